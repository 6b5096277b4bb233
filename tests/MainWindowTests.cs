/*
 * Tests the main window's first start and its basic buttons. It checks the lists filled from a new
 * database, that a resize goes to the results panel, and that seeding happens only once per
 * database file. It also covers the select-all, clear and exit buttons, and a round trip of the
 * drawing settings through the registry. Every test except the last opens its window through
 * UI.start, which points the program at a fresh database file.
 */
using System.Linq;
using System.Windows.Forms;
using netRadio.db;
using netRadio.NHK;
using netRadio.view;
using Xunit;

namespace netRadio.Tests
{
    [Collection("ui")]
    public class MainWindowTests
    {
        [Fact]
        public void Start_seeds_a_new_database_once_and_fills_the_lists()
        {
            Form1 form = UI.start();

            Assert.Equal(ListAPI._genre_list.Select(g => g.content), UI.column(form, "listView_genre", 0));
            // Only 14 rows are expected here, although 87 stations are stored below.
            Assert.Equal(14, UI.column(form, "listView_service", 0).Length);
            // The subitems of the first row are the name, the code g1, and a third column expected
            // to read "0".
            Assert.Equal(new[] { "ＮＨＫ総合", "g1", "0" }, UI.find<ListView>(form, "listView_service").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Empty(UI.column(form, "listView_queryCondition", 0));
            Assert.Equal(87, handle.get_Table_Service_List().Count);
            Assert.Equal("大阪", handle.get_Table_Preference_Dic()[constants.preference_key_NHK_Area].value);

            // Made taller with no ResizeBegin before it, as a maximize is, the results take the height.
            Panel results = UI.find<Panel>(form, "panel_result");
            int panel = results.Height;
            form.Height += 100;
            Assert.Equal(panel + 100, results.Height);
            form.Close();

            // A second start on the same database seeds nothing again.
            Form1 again = new Form1();
            again.Show();
            Assert.Equal(87, handle.get_Table_Service_List().Count);
            Assert.Equal(14, UI.column(again, "listView_service", 0).Length);
            // The preference table still has one entry, so the area was not added a second time.
            Assert.Single(handle.get_Table_Preference_Dic());
            again.Close();
        }

        [Fact]
        public void Select_all_and_clear_check_and_uncheck_every_row()
        {
            Form1 form = UI.start();
            foreach (string list in new[] { "genre", "service" })
            {
                ListView view = UI.find<ListView>(form, "listView_" + list);
                // The genre buttons are named with junre, so the button name is built with that
                // spelling for the genre list.
                UI.click(form, "button_" + (list == "genre" ? "junre" : list) + "_all");
                Assert.Equal(view.Items.Count, view.CheckedItems.Count);
                UI.click(form, "button_" + (list == "genre" ? "junre" : list) + "_clear");
                Assert.Empty(view.CheckedItems);
            }
            form.Close();
        }

        [Fact]
        public void Exit_closes_the_main_window()
        {
            Form1 form = UI.start();
            UI.click(form, "button_exit");
            // Close disposes a form that was opened with Show, so IsDisposed shows that the exit
            // button closed the window.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Table_drawing_settings_survive_write_reset_and_read()
        {
            parameters.prm_font_program.size = 12.5f;
            parameters.prm_font_time.italic = true;
            parameters.prm_back_color_horizontal.red = 7;
            parameters.prm_line_width = 3;
            parameters.write_registry();

            // reset_value brings the defaults (8 and 161 here) back into memory, so the values
            // 12.5, true, 7 and 3 seen after read_registry can only come from the registry.
            parameters.reset_value();
            Assert.Equal(8f, parameters.prm_font_program.size);
            Assert.Equal(161, parameters.prm_back_color_horizontal.red);

            parameters.read_registry();
            Assert.Equal(12.5f, parameters.prm_font_program.size);
            Assert.True(parameters.prm_font_time.italic);
            Assert.Equal(7, parameters.prm_back_color_horizontal.red);
            Assert.Equal(3f, parameters.prm_line_width);
            // The stored red of 7 is combined with full alpha and green and blue of 240.
            Assert.Equal(System.Drawing.Color.FromArgb(255, 7, 240, 240), parameters.prm_back_color_horizontal.get_Color());

            // Deleting the key tree and resetting again lets later tests and runs start from the
            // defaults.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(constants.RegistryKey);
            parameters.reset_value();
        }
    }
}
