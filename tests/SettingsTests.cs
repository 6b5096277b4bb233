/*
 * Drives the broadcast settings window and the station maintenance windows it opens. The tests
 * then check the effect on the main channel list, on the area used by the next search and on the
 * station table. Every nested window is modal, so each callback is armed with UI.when_shown inside
 * the callback of the window that opens it: settings, then maintenance, then the add or edit
 * dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using netRadio.db;
using Xunit;

namespace netRadio.Tests
{
    [Collection("ui")]
    public class SettingsTests
    {
        /// <summary>
        /// Unlike UI.check, which sets every row, this clears only the named rows and keeps the
        /// other ticks as the settings window showed them.
        /// </summary>
        static void uncheck(Form form, params string[] texts)
        {
            foreach (ListViewItem item in UI.find<ListView>(form, "listView_service").Items)
            {
                if (texts.Contains(item.Text)) item.Checked = false;
            }
        }

        [Fact]
        public void Settings_change_the_channel_list_and_the_area_of_the_next_search()
        {
            Form1 form = UI.start();
            int stations = 0;
            UI.when_shown(settings =>
            {
                // This is read before any change: the settings list shows all 87 stored stations,
                // not just the channels of the main window.
                stations = UI.column(settings, "listView_service", 0).Length;
                uncheck(settings, "FM802", "Kiss FM");
                // The area is chosen by its display text, and the request path checked below is
                // expected to follow it.
                UI.find<ComboBox>(settings, "comboBox_area").SelectedItem = "東京";
                UI.click(settings, "button_save");
            });
            UI.click(form, "button_broadcast");

            Assert.Equal(87, stations);
            // The field is null once the settings window has been saved and closed.
            Assert.Null(form._Form_Setting_Broadcast);
            string[] channels = UI.column(form, "listView_service", 0);
            // 14 channels by default minus FM802 and Kiss FM leaves the 12 now listed.
            Assert.Equal(12, channels.Length);
            Assert.DoesNotContain("FM802", channels);
            UI.check(form, "listView_service", "ＮＨＫ総合");
            var requests = UI.requests_during(() => UI.click(form, "button_search"));
            // The list path is expected to carry 130 here, where the default area gave 270; both
            // are matched as they stand.
            Assert.Contains(requests, r => r.Contains("/v1/pg/list/130/g1/"));

            // 設定 opens again and shows what was saved; 閉じる saves nothing.
            object area = null;
            int on_list = 0;
            UI.when_shown(settings =>
            {
                area = UI.find<ComboBox>(settings, "comboBox_area").SelectedItem;
                on_list = UI.find<ListView>(settings, "listView_service").CheckedItems.Count;
                uncheck(settings, "ＮＨＫ総合");
                UI.click(settings, "button_close");
            });
            UI.click(form, "button_broadcast");
            Assert.Equal("東京", area);
            // The reopened window ticks the same 12 stations that were saved.
            Assert.Equal(12, on_list);
            // The main list is still 12 rows although ＮＨＫ総合 was unticked before closing.
            Assert.Equal(12, UI.column(form, "listView_service", 0).Length);
            form.Close();
        }

        [Fact]
        public void Station_maintenance_adds_edits_and_deletes_stations()
        {
            Form1 form = UI.start();
            string[] in_settings = null;
            string[] shown_for_edit = null;
            string no_selection = null;
            UI.when_shown(settings =>
            {
                // This is armed inside the settings callback because button_service opens
                // maintenance modally; this timer still ticks while the settings callback waits on
                // that click.
                UI.when_shown(maintenance =>
                {
                    UI.when_shown(dialog =>
                    {
                        UI.find<TextBox>(dialog, "textBox_name").Text = "テスト局";
                        UI.find<TextBox>(dialog, "textBox_code").Text = "TEST";
                        // The type is picked by its text NHK, and the stored type is expected to
                        // be constants.station_type_NHK.
                        UI.find<ComboBox>(dialog, "comboBox_type").SelectedItem = "NHK";
                        UI.find<TextBox>(dialog, "textBox_note").Text = "メモ";
                        UI.click(dialog, "button_ok");
                    });
                    UI.click(maintenance, "button_add");

                    UI.select(maintenance, "listView_service", "テスト局");
                    UI.when_shown(dialog =>
                    {
                        // The four edit fields are read before the name changes, to prove the
                        // dialog opens filled with the chosen station.
                        shown_for_edit = new[] { "textBox_name", "textBox_code", "comboBox_type", "textBox_note" }
                            .Select(name => UI.find<Control>(dialog, name).Text).ToArray();
                        UI.find<TextBox>(dialog, "textBox_name").Text = "テスト局２";
                        UI.click(dialog, "button_ok");
                    });
                    UI.click(maintenance, "button_edit");

                    // 朝日放送(ABC) is in the main window's channel list.
                    UI.select(maintenance, "listView_service", "朝日放送(ABC)");
                    // No callback is armed for this click, so the delete is expected to open no
                    // window.
                    UI.click(maintenance, "button_delete");

                    // With nothing selected after the delete, edit is expected to raise an error
                    // box; its title is kept for the assert outside.
                    Func<string> box = UI.close_message_box();
                    UI.click(maintenance, "button_edit");
                    no_selection = box();
                    UI.click(maintenance, "button_close");
                });
                UI.click(settings, "button_service");
                // This is read after maintenance closes, to see that settings reloaded its list
                // from the table.
                in_settings = UI.column(settings, "listView_service", 0);
                UI.click(settings, "button_close");
            });
            UI.click(form, "button_broadcast");

            Assert.Equal(new[] { "テスト局", "TEST", "NHK", "メモ" }, shown_for_edit);
            Table_Service added = handle.get_Table_Service_List().Single(s => s.code == "TEST");
            // The name is as edited; the type and note are as added.
            Assert.Equal(new object[] { "テスト局２", constants.station_type_NHK, "メモ" }, new object[] { added.name, added.type, added.note });
            Assert.Contains("テスト局２", in_settings);
            Assert.DoesNotContain("朝日放送(ABC)", in_settings);
            Assert.Equal("エラー", no_selection);

            // The deleted station leaves the channel list, and the main window still searches.
            string[] channels = UI.column(form, "listView_service", 0);
            // 14 minus the deleted 朝日放送(ABC) leaves 13, and the added station does not join this
            // list.
            Assert.Equal(13, channels.Length);
            Assert.DoesNotContain("朝日放送(ABC)", channels);
            UI.click(form, "button_service_all");
            UI.click(form, "button_search");
            // An MBS programme in the results shows that searching all remaining channels still
            // works after the deletion.
            Assert.Contains("MBSあさいちばん", UI.column(form, "listView_program", 1));
            form.Close();
        }
    }
}
