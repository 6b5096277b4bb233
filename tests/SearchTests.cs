/*
 * Runs searches from the main window against the programme server that ServerFixture started. The
 * tests check the rows of listView_program and the GET lines the server logged. search is the
 * shared start: it opens a new window, ticks the given channels and clicks search.
 * UI.requests_during wraps an action so tests can assert both on request paths and on requests
 * that were never sent. The detail tests compare Form1._Form_Detail by reference to tell a reused
 * window from a new one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using netRadio.NHK;
using Xunit;

namespace netRadio.Tests
{
    [Collection("ui")]
    public class SearchTests
    {
        /// <summary>
        /// Both dates are in the MM月dd日 form that the time column and the detail text are expected
        /// to use, computed from DateTime.Today when the class loads.
        /// </summary>
        static readonly string today = DateTime.Today.ToString("MM月dd日");
        static readonly string tomorrow = DateTime.Today.AddDays(1).ToString("MM月dd日");

        static Form1 search(params string[] channels)
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service", channels);
            UI.click(form, "button_search");
            return form;
        }

        [Fact]
        public void Search_by_channel_lists_NHK_today_and_tomorrow_and_the_Radiko_week()
        {
            Form1 form = null;
            // form is assigned inside the lambda, so the request log covers both the window start
            // and the search.
            var requests = UI.requests_during(() => form = search("ＮＨＫ総合", "朝日放送(ABC)"));

            string[] channel = UI.column(form, "listView_program", 0);
            string[] time = UI.column(form, "listView_program", 2);
            // Ten NHK rows, five of them starting tomorrow, show that two days of the NHK list
            // were fetched; the Radiko station gives 14 rows over the week.
            Assert.Equal(10, channel.Count(c => c == "ＮＨＫ総合"));
            Assert.Equal(5, time.Where((t, i) => channel[i] == "ＮＨＫ総合" && t.StartsWith(tomorrow)).Count());
            Assert.Equal(14, channel.Count(c => c == "朝日放送(ABC)"));
            Assert.Contains("ABCアフタヌーン", UI.column(form, "listView_program", 1));
            // The NHK list request carries today's date as yyyy-MM-dd; the path parts 270 and g1
            // are matched as they stand.
            Assert.Contains(requests, r => r.Contains("/v1/pg/list/270/g1/" + DateTime.Today.ToString("yyyy-MM-dd") + ".json"));
            Assert.Contains(requests, r => r.Contains("station_id=ABC"));
            form.Close();
        }

        [Fact]
        public void A_Radiko_station_the_server_cannot_serve_shows_an_error_and_the_search_goes_on()
        {
            Form1 form = UI.start();
            // This settings callback adds ラジオNIKKEI第2, the station the server is expected to fail
            // for, to the main channel list.
            UI.when_shown(settings =>
            {
                UI.check(settings, "listView_service", "朝日放送(ABC)", "ラジオNIKKEI第2");
                UI.click(settings, "button_save");
            });
            UI.click(form, "button_broadcast");
            // Ticking every channel makes the failing station part of the search alongside
            // 朝日放送(ABC).
            UI.click(form, "button_service_all");
            // This is armed before the search click so the error box raised during the search gets
            // closed and the search can go on.
            Func<string> box = UI.close_message_box();
            UI.click(form, "button_search");

            Assert.Equal("エラー", box());
            // The ABC rows still arrive, so an error on one station does not stop the others.
            Assert.Equal(14, UI.column(form, "listView_program", 0).Count(c => c == "朝日放送(ABC)"));
            Assert.True(form.Visible);
            form.Close();
        }

        [Fact]
        public void Search_with_no_channel_shows_an_error_and_sends_no_request()
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service");
            Func<string> box = UI.close_message_box();
            var requests = UI.requests_during(() => UI.click(form, "button_search"));

            Assert.Equal("エラー", box());
            // No request at all shows that the empty-selection check comes before any network
            // call.
            Assert.Empty(requests);
            Assert.Empty(UI.column(form, "listView_program", 0));
            form.Close();
        }

        [Fact]
        public void Search_by_genre_asks_NHK_per_genre_and_day_and_skips_Radiko()
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service", "ＮＨＫ総合", "ＮＨＫＥテレ", "朝日放送(ABC)");
            UI.check(form, "listView_genre", ListAPI._genre_list.First(g => g.nibble == "0300").content);
            var requests = UI.requests_during(() => UI.click(form, "button_search"));

            Assert.Equal(new[] { "大河ドラマ", "大河ドラマ" }, UI.column(form, "listView_program", 1));
            // Two NHK channels times two days gives 4 genre requests, each with 0300 in the path.
            Assert.Equal(4, requests.Count(r => r.Contains("/v1/pg/genre/270/") && r.Contains("/0300/")));
            // No logged line names radiko, so the genre search leaves out the Radiko station it
            // was given.
            Assert.DoesNotContain(requests, r => r.Contains("radiko"));
            form.Close();
        }

        [Fact]
        public void Double_click_shows_the_detail_and_reuses_the_window_until_it_is_closed()
        {
            Form1 form = search("ＮＨＫ総合", "朝日放送(ABC)");
            ListView results = UI.find<ListView>(form, "listView_program");

            // The handler works on the selected row, so the row is selected by its title in column
            // 1 before the call.
            results.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "ニュース７").Selected = true;
            UI.invoke(form, "listView_program_MouseDoubleClick", results, UI.double_click);
            Form_Detail detail = form._Form_Detail;
            string text = UI.find<TextBox>(detail, "textBox_detail").Text;
            Assert.Contains("ニュース７", text);
            Assert.Contains("http://www.nhk.or.jp/news7/today/", text);
            // The detail text shows today's date followed directly by an opening parenthesis.
            Assert.Contains(today + "(", text);

            results.SelectedItems.Clear();
            results.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "ABCアフタヌーン").Selected = true;
            UI.invoke(form, "listView_program_MouseDoubleClick", results, UI.double_click);
            // The second double-click refills the open detail window instead of building a new
            // one.
            Assert.Same(detail, form._Form_Detail);
            text = UI.find<TextBox>(detail, "textBox_detail").Text;
            Assert.Contains("桂吉弥", text);
            Assert.Contains("リスナーと作る午後", text);
            // The old programme's text is gone, so the text box is overwritten and not appended
            // to.
            Assert.DoesNotContain("ニュース７", text);

            detail.Close();
            // Closing the detail window sets the field back to null, so the next double-click
            // builds a fresh window.
            Assert.Null(form._Form_Detail);
            UI.invoke(form, "listView_program_MouseDoubleClick", results, UI.double_click);
            Assert.NotSame(detail, form._Form_Detail);
            Assert.True(form._Form_Detail.Visible);
            form.Close();
        }

        [Fact]
        public void A_failed_info_lookup_still_shows_the_rest_of_the_detail()
        {
            Form1 form = UI.start();
            // The detail window is built directly with only _parent_form set, so draw can run on a
            // programme of the test's own making.
            Form_Detail detail = new Form_Detail { _parent_form = form };
            detail.Show();
            // This id is not expected to be known to the server, so the info lookup for it fails.
            detail._program = new NHK.Program("19990101999", "2026-01-01T05:00:00+09:00", "2026-01-01T06:00:00+09:00",
                new Service("ＮＨＫ総合", "g1"), "不明な番組", "副題");
            detail.draw();

            string text = UI.find<TextBox>(detail, "textBox_detail").Text;
            Assert.Contains("不明な番組", text);
            // With no URL line, the test checks that only the info part is dropped while the title
            // still shows.
            Assert.DoesNotContain("URL", text);
            form.Close();
        }
    }
}
