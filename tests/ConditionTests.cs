/*
 * Tests saving, restoring and deleting search conditions in the main window. Each title dialog is
 * handled by a UI.when_shown callback that must be armed before the click that opens it.
 * checked_texts reads back which rows are ticked, and that is how each restore is verified. Every
 * test starts on a new database through UI.start, so the saved-condition table starts empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using netRadio.db;
using netRadio.NHK;
using Xunit;

namespace netRadio.Tests
{
    /// <summary>
    /// The "ui" collection shares ServerFixture, and xUnit runs the tests inside one collection one
    /// after another, never in parallel.
    /// </summary>
    [Collection("ui")]
    public class ConditionTests
    {
        static readonly string drama = ListAPI._genre_list.First(g => g.nibble == "0300").content;

        /// <summary>
        /// 条件保存 with the dialog answered: the title typed and OK, or キャンセル.
        /// </summary>
        static void save(Form1 form, string title, bool ok = true)
        {
            // This is armed before the click below because the save button opens the title dialog
            // modally, so that click does not return until the callback has typed the title and
            // closed the dialog.
            UI.when_shown(dialog =>
            {
                UI.find<TextBox>(dialog, "textBox_title").Text = title;
                UI.click(dialog, ok ? "button_ok" : "button_cancel");
            });
            UI.click(form, "button_query_save");
        }

        static string[] checked_texts(Form1 form, string list)
        {
            return UI.find<ListView>(form, list).CheckedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Saved_conditions_are_listed_restored_and_deleted_by_their_titles()
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service", "ＮＨＫ総合", "FM802");
            UI.check(form, "listView_genre", drama);
            save(form, "ドラマ");
            UI.check(form, "listView_service", "ＮＨＫＥテレ");
            // With no texts, check unticks every genre row, so the second condition holds one
            // channel and no genre.
            UI.check(form, "listView_genre");
            save(form, "Eテレ");
            // The cancelled dialog must save nothing: the list check below expects only two rows.
            save(form, "取消", ok: false);
            Assert.Equal(new[] { "ドラマ", "Eテレ" }, UI.column(form, "listView_queryCondition", 0));

            UI.select(form, "listView_queryCondition", "ドラマ");
            UI.click(form, "button_query_select");
            Assert.Equal(new[] { "ＮＨＫ総合", "FM802" }, checked_texts(form, "listView_service"));
            Assert.Equal(new[] { drama }, checked_texts(form, "listView_genre"));

            ListView saved = UI.find<ListView>(form, "listView_queryCondition");
            // Clearing the earlier selection of ドラマ leaves only Eテレ selected when the handler
            // runs.
            saved.SelectedItems.Clear();
            UI.select(form, "listView_queryCondition", "Eテレ");
            // PerformClick has no double-click form, so the handler is called by reflection with a
            // two-click left-button event.
            UI.invoke(form, "listView_queryCondition_MouseDoubleClick", saved, UI.double_click);
            Assert.Equal(new[] { "ＮＨＫＥテレ" }, checked_texts(form, "listView_service"));
            Assert.Empty(checked_texts(form, "listView_genre"));

            // Delete acts on the still-selected Eテレ row, and the row must leave both the list and
            // the database table.
            UI.click(form, "button_query_delete");
            Assert.Equal(new[] { "ドラマ" }, UI.column(form, "listView_queryCondition", 0));
            Assert.Equal(new[] { "ドラマ" }, handle.get_Table_Qcond_List().Select(q => q.title));
            form.Close();
        }

        [Fact]
        public void Saving_without_a_channel_and_restoring_or_deleting_without_a_selection_show_errors()
        {
            Form1 form = UI.start();
            UI.check(form, "listView_service");
            foreach (string button in new[] { "button_query_save", "button_query_select", "button_query_delete" })
            {
                // This is armed anew for each button because when_shown stops after the first
                // window it finds.
                Func<string> box = UI.close_message_box();
                UI.click(form, button);
                Assert.Equal("エラー", box());
            }
            // None of the three failed clicks may write a condition.
            Assert.Empty(handle.get_Table_Qcond_List());
            form.Close();
        }
    }
}
