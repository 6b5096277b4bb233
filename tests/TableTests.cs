using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace netRadio.Tests
{
    [Collection("ui")]
    public class TableTests
    {
        /// <summary>
        /// The programme drawn at that column and time (the grid: 25 px labels, 300 px a column,
        /// 200 px an hour).
        /// </summary>
        static NHK.Program at(Form_TableFormat table, int column, int hour, int minute)
        {
            view.TableFormat grid = (view.TableFormat)UI.field(table, "_TableFormat");
            return grid.query_program_at_mouse_position(position(column, hour, minute));
        }

        static Point position(int column, int hour, int minute)
        {
            return new Point(25 + 300 * column + 150, 25 + hour * 200 + minute * 200 / 60);
        }

        [Fact]
        public void Table_draws_channels_or_dates_and_opens_the_detail()
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service", "ＮＨＫ総合", "朝日放送(ABC)", "毎日放送(MBS)");
            UI.click(form, "button_search");
            UI.click(form, "button_TableFormat");
            Form_TableFormat table = form._Form_TableFormat;

            // One column a channel, for the first date in the select box; a programme running
            // past midnight fills its day to the bottom.
            Assert.True(UI.find<Button>(table, "button_change").Visible);
            Assert.Equal("ニュース７", at(table, 0, 19, 15).title);
            Assert.Equal("ABCアフタヌーン", at(table, 1, 14, 0).title);
            Assert.Equal("ヤングタウン", at(table, 2, 23, 30).title);
            Assert.Null(at(table, 0, 3, 0));

            // Made taller and wider with no ResizeBegin before it, as a maximize is, the table
            // area takes the added size.
            Panel body = UI.find<Panel>(table, "panel_body");
            Size size = body.Size;
            table.Size += new Size(100, 100);
            Assert.Equal(size + new Size(100, 100), body.Size);

            // Scrolled, the channel row and the hour column are drawn where the view now starts
            // (the event as Mono raises it for the vertical bar).
            body.AutoScrollPosition = new Point(300, 3000);
            UI.invoke(table, "panel_body_Scroll", body, new ScrollEventArgs(ScrollEventType.EndScroll, 3000, ScrollOrientation.HorizontalScroll));
            Bitmap image = ((view.TableFormat)UI.field(table, "_TableFormat"))._myBitmap;
            Assert.Equal(view.parameters.prm_back_color_horizontal.get_Color().ToArgb(), image.GetPixel(340, 3003).ToArgb());
            Assert.Equal(view.parameters.prm_back_color_time.get_Color().ToArgb(), image.GetPixel(303, 3100).ToArgb());

            // 切換: one column a date, for the channel chosen in the select box.
            UI.click(table, "button_change");
            NHK.Program drama = at(table, 1, 20, 30);
            Assert.Equal("大河ドラマ", drama.title);
            Assert.Equal(DateTime.Today.AddDays(1), drama.get_start_DateTime().Date);
            UI.find<ComboBox>(table, "comboBox_user_select").SelectedIndex = 1;
            NHK.Program afternoon = at(table, 3, 14, 0);
            Assert.Equal("ABCアフタヌーン", afternoon.title);
            Assert.Equal(DateTime.Today.AddDays(3), afternoon.get_start_DateTime().Date);

            Point p = position(3, 14, 0);
            UI.invoke(table, "pictureBox_Program_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
            Assert.Contains("桂吉弥", UI.find<TextBox>(form._Form_Detail, "textBox_detail").Text);

            // A search over one channel: 図化 again shows it in the fixed date mode.
            UI.check(form, "listView_service", "ＮＨＫＥテレ");
            UI.click(form, "button_search");
            UI.click(form, "button_TableFormat");
            Assert.Same(table, form._Form_TableFormat);
            Assert.False(UI.find<Button>(table, "button_change").Visible);
            Assert.Equal("きょうの料理", at(table, 1, 21, 10).title);
            Assert.Null(at(table, 0, 19, 15));

            // Several channels with one date (tomorrow's lists not fetched): one column a channel.
            UI.check(form, "listView_service", "ＮＨＫ総合", "ＮＨＫＥテレ");
            UI.click(form, "button_search");
            NHK.ListAPI._date_on_program.Remove(DateTime.Today.AddDays(1));
            UI.click(form, "button_TableFormat");
            Assert.False(UI.find<Button>(table, "button_change").Visible);
            Assert.Equal("ニュース７", at(table, 0, 19, 15).title);
            Assert.Equal("きょうの料理", at(table, 1, 21, 10).title);

            table.Close();
            Assert.Null(form._Form_TableFormat);
            UI.click(form, "button_TableFormat");
            Assert.NotSame(table, form._Form_TableFormat);
            form.Close();
        }
    }
}
