using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using netRadio.NHK;
using netRadio.db;
using System.Linq;
using System.Data.SQLite;

namespace netRadio
{
    public partial class Form1 : Form
    {
        private List<NHK.Program> _program_list;

        private Dictionary<string, Table_Preference> _preference_dic;
        private Table_Preference _NHK_Area;

        private Size _form_size_org;
        private Size _list_size_org;
        private Size _list_size_minimum;

        public Form_Detail _Form_Detail;
        public Form_TableFormat _Form_TableFormat;
        public Form_Setting_Broadcast _Form_Setting_Broadcast;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // The database is prepared in the constructor, before Load reads preferences, channels
            // and saved conditions from it.
            handle.create_new_db();
        }

        /// <summary>
        /// フォームのLoadイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void Form1_Load(object sender, EventArgs e)
        {
            initialize();
            // A maximize raises Resize with no ResizeBegin before it: it is measured from here.
            Form1_ResizeBegin(sender, e);
        }

        /// <summary>
        /// 画面を初期化します。
        /// </summary>
        private void initialize()
        {
            _preference_dic = handle.get_Table_Preference_Dic();
            // The area preference must exist in the table. Indexing the dictionary with a missing
            // key throws KeyNotFoundException during Load.
            _NHK_Area = _preference_dic[constants.preference_key_NHK_Area];

            // Columns and view settings are set up before any rows are filled in below.
            initalize_listView_genre();
            initalize_listView_service();
            initalize_listView_program();
            initalize_listView_queryCondition();

            set_listView_genre(false, null);
            set_listView_service(false, null);
            set_listView_queryCondition();
        }

        /// <summary>
        /// ジャンルを表示します。
        /// </summary>
        /// <param name="flg">チェックの有無</param>
        private void set_listView_genre(bool flg, Dictionary<string, int> save)
        {
            ListView lv = this.listView_genre;

            lv.Items.Clear();
            foreach (Genre g in ListAPI._genre_list)
            {
                ListViewItem lvi = new ListViewItem(new String[] { g.content, g.nibble });
                // A saved selection takes precedence over flg. With save null, flg alone decides,
                // so the "select all" and "clear" buttons pass true and false.
                if (save != null && save.ContainsKey(g.nibble))
                {
                    lvi.Checked = true;
                }
                else if(flg == true)
                {
                    lvi.Checked = true;
                }
                else
                {
                    lvi.Checked = false;
                }
                lv.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 親フォームの画面を再表示します。
        /// </summary>
        public void redraw()
        {
            //放送エリアの表示も更新する。
            _NHK_Area = handle.get_Table_Preference_Dic()[constants.preference_key_NHK_Area];
            this.set_listView_service(false, null);
        }
        /// <summary>
        /// チャネルを表示します。
        /// </summary>
        /// <param name="flg">チェックの有無</param>
        private void set_listView_service(bool flg, Dictionary<string, int> save)
        {
            ListView lv = this.listView_service;

            // Channels are read for prefecture 1 regardless of the stored area preference.
            List<Table_Broadcast> l_broadcast = handle.get_Table_Broadcast_List_For_Prefecture(1);

            lv.Items.Clear();
            foreach (Table_Broadcast t in l_broadcast)
            {
                Table_Service serv = t.serv_info;
                // A station deleted in maintenance leaves its row here with no service; it is left out.
                if (serv == null) continue;
                ListViewItem lvi = new ListViewItem(new String[] {
                    serv.name, serv.code, serv.type.ToString() });
                // Matching is on serv.code, the same key a saved condition stores for channels.
                if (save != null && save.ContainsKey(serv.code))
                {
                    lvi.Checked = true;
                }
                else if(flg == true)
                {
                    lvi.Checked = true;
                }
                else
                {
                    lvi.Checked = false;
                }
                lv.Items.Add(lvi);
            }

        }

        /// <summary>
        /// [ジャンルを全て選択]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_junre_all_Click(object sender, EventArgs e)
        {
            set_listView_genre(true, null);
        }

        /// <summary>
        /// [ジャンル選択をクリア]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_junre_clear_Click(object sender, EventArgs e)
        {
            set_listView_genre(false, null);
        }

        /// <summary>
        /// [全チャネルを選択]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_service_all_Click(object sender, EventArgs e)
        {
            set_listView_service(true, null);
        }

        /// <summary>
        /// [チャネル選択をクリア]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_service_clear_Click(object sender, EventArgs e)
        {
            set_listView_service(false, null);
        }

        /// <summary>
        /// 検索条件リストを表示します。
        /// </summary>
        private void set_listView_queryCondition()
        {
            ListView lv = this.listView_queryCondition;

            List<Table_Qcond> l = handle.get_Table_Qcond_List();

            lv.Items.Clear();
            foreach (Table_Qcond t in l)
            {
                // The record id goes into a second sub-item that has no column, so users see only
                // the title. The delete and restore handlers parse this hidden value as a long to
                // address the record.
                ListViewItem lvi = new ListViewItem(new String[] { t.title, t._id.ToString() });
                lv.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 検索条件リストを初期化します。
        /// </summary>
        private void initalize_listView_queryCondition()
        {
            ListView lv = this.listView_queryCondition;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.View = View.Details;

            // カラムヘッダ
            ColumnHeader colHeader = new ColumnHeader();
            colHeader.Text = "検索条件";
            colHeader.Width = 200;
            colHeader.TextAlign = HorizontalAlignment.Center;
            ColumnHeader[] colHeaderRegValue = { colHeader };
            lv.Columns.AddRange(colHeaderRegValue);

            lv.MultiSelect = false;
        }

        /// <summary>
        /// ジャンルリストを初期化します。
        /// </summary>
        private void initalize_listView_genre()
        {
            ListView lv = this.listView_genre;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.View = View.Details;

            // カラムヘッダ
            ColumnHeader colHeader = new ColumnHeader();
            colHeader.Text = "ジャンル";
            colHeader.Width = 350;
            colHeader.TextAlign = HorizontalAlignment.Center;
            ColumnHeader[] colHeaderRegValue = { colHeader };
            lv.Columns.AddRange(colHeaderRegValue);

            lv.MultiSelect = true;
        }

        /// <summary>
        /// チャネルリストを初期化します。
        /// </summary>
        private void initalize_listView_service()
        {
            ListView lv = this.listView_service;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.View = View.Details;

            // カラムヘッダ
            ColumnHeader colHeader = new ColumnHeader();
            colHeader.Text = "チャネル";
            colHeader.Width = 180;
            colHeader.TextAlign = HorizontalAlignment.Center;
            ColumnHeader[] colHeaderRegValue = { colHeader };
            lv.Columns.AddRange(colHeaderRegValue);

            lv.MultiSelect = true;
        }

        /// <summary>
        /// 検索結果リストを初期化します。
        /// </summary>
        private void initalize_listView_program()
        {
            ListView lv = this.listView_program;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.View = View.Details;

            // カラムヘッダ
            ColumnHeader chColum = new ColumnHeader();
            chColum.Text = "チャネル";
            chColum.Width = 150;
            chColum.TextAlign = HorizontalAlignment.Center;

            ColumnHeader chTitle = new ColumnHeader();
            chTitle.Text = "タイトル";
            chTitle.Width = 450;
            chTitle.TextAlign = HorizontalAlignment.Left;

            ColumnHeader chBroadcastTime = new ColumnHeader();
            chBroadcastTime.Text = "放送時間";
            chBroadcastTime.Width = 230;
            chBroadcastTime.TextAlign = HorizontalAlignment.Center;

            ColumnHeader[] colHeaderRegValue = { chColum, chTitle, chBroadcastTime };
            lv.Columns.AddRange(colHeaderRegValue);

            lv.MultiSelect = false;
        }

        /// <summary>
        ///検索結果リストにデータを追加
        /// </summary>
        private void set_listView_program()
        {
            ListView lv = this.listView_program;
            lv.Items.Clear();

            ListViewItem lvi;
            int i = 0;
            string time = null;
            foreach (NHK.Program p in _program_list)
            {
                // Under a Japanese culture, this produces text such as "03月05日(火)  21時00分  ～
                // 22時00分". Only the start carries a date, so a program that crosses midnight shows
                // just the end time of the next day.
                time = p.get_start_DateTime().ToString("MM月dd日(ddd)  ")
                    + p.get_start_DateTime().ToString("HH時mm分  ～  ")
                    + p.get_end_DateTime().ToString("HH時mm分");
                // The fourth sub-item holds the row's position in _program_list. The list view has
                // only three columns, so it is not displayed, but the double-click handler parses
                // it back to find the program. Rows must therefore be added in the same order as
                // _program_list.
                lvi = new ListViewItem(new String[] {p.service.name, p.title, time, i.ToString()});
                lv.Items.Add(lvi);
                i++;
            }
        }

        /// <summary>
        /// [検索]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_search_Click(object sender, EventArgs e)
        {

            // At least one channel is required. Without one there is nothing to query, so the
            // search stops before calling the listing API.
            if (listView_service.CheckedItems.Count < 1)
            {
                MessageBox.Show("チャンネルが一つも選択されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When no genre is checked, the search is not narrowed by genre, so all programs on
            // the checked channels are requested.
            if (listView_genre.CheckedItems.Count < 1)
            {
                // The area preference value is passed to every search so listings come for that
                // region.
                _program_list = ListAPI.get_programList(listView_service.CheckedItems, _NHK_Area.value);
            }
            else
            {
                _program_list = ListAPI.get_programList(listView_service.CheckedItems, listView_genre.CheckedItems, _NHK_Area.value);
            }
            set_listView_program();
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// フォームサイズ調整の開始イベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void Form1_ResizeBegin(object sender, EventArgs e)
        {
            // The form and result-panel sizes are captured at Load and when a drag starts. Every
            // later resize is measured as a difference from these values.
            _form_size_org = this.Size;
            _list_size_org = this.panel_result.Size;
            _list_size_minimum = this.panel_result.MinimumSize;
        }

        /// <summary>
        /// フォームサイズ変更イベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void Form1_Resize(object sender, EventArgs e)
        {
            exec_Resize();
        }

        /// <summary>
        /// フォームサイズ調整の終了イベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            exec_Resize();
        }

        /// <summary>
        /// プログラムリスト一覧ビューを条件に応じてリサイズします。
        /// </summary>
        private void exec_Resize()
        {
            // A Resize before Load (autoscaling while the form is built) has no sizes to measure
            // from; the panel keeps its own.
            if (_form_size_org.IsEmpty) return;
            Size form_size = this.Size;

            // フォームの変更サイズを求める。
            int form_dheight = form_size.Height - _form_size_org.Height;

            // フォームサイズの変更に合わせて、一覧ビューのサイズを変更
            int change_height = _list_size_org.Height + form_dheight;
            // The height is clamped to the minimum captured from panel_result, so the results area
            // never collapses below it.
            if (change_height < _list_size_minimum.Height)
            {
                change_height = _list_size_minimum.Height;
            }
            Size result_size = this.panel_result.Size;
            result_size.Height = change_height;
            this.panel_result.Size = result_size;
        }

        /// <summary>
        /// listView_programのダブルクリック
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void listView_program_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView view = listView_program;
            if (view.SelectedItems.Count < 1)
            {
                return;
            }

            // Sub-item 3 is the hidden index written by set_listView_program. It is valid only
            // while _program_list is the same list that filled the view, which holds because every
            // search replaces both together.
            int id = int.Parse(view.SelectedItems[0].SubItems[3].Text);
            if (_Form_Detail == null)
            {
                _Form_Detail = new Form_Detail();
                _Form_Detail._parent_form = this;
                _Form_Detail.Show();
            }
            // The detail window is created once and then reused, so each double-click only swaps
            // the program and redraws.
            _Form_Detail._program = _program_list[id];
            _Form_Detail.draw();
        }

        /// <summary>
        /// [保存]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_query_save_Click(object sender, EventArgs e)
        {
            // The same one-channel rule applies to saving, so a stored condition always contains
            // at least one channel.
            if (listView_service.CheckedItems.Count < 1)
            {
                MessageBox.Show("チャンネルが一つも選択されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            diag_queryCondition diag = new diag_queryCondition();
            DialogResult dr = diag.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                handle.register_queryCondition(((string)this.Tag), listView_service.CheckedItems, listView_genre.CheckedItems);
                // The saved-condition list is reloaded so the new entry appears together with its
                // database id.
                this.set_listView_queryCondition();
            }
        }

        /// <summary>
        /// [削除]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_query_delete_Click(object sender, EventArgs e)
        {
            ListView view = this.listView_queryCondition;
            if (view.SelectedItems.Count < 1)
            {
                MessageBox.Show("保存条件が一つも選択されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The hidden id from the second sub-item selects the record to delete. The list is
            // then reloaded from the database so it never shows a removed entry.
            handle.delete_queryCondition_By_ID(long.Parse(view.SelectedItems[0].SubItems[1].Text));
            this.set_listView_queryCondition();
        }

        /// <summary>
        /// [条件選択]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_query_select_Click(object sender, EventArgs e)
        {
            exec_select_queryCondition();
        }

        /// <summary>
        /// listView_queryConditionのダブルクリック
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void listView_queryCondition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            exec_select_queryCondition();
        }

        /// <summary>
        /// 検索条件を復帰させます。
        /// </summary>
        private void exec_select_queryCondition()
        {
            ListView view = this.listView_queryCondition;
            if (view.SelectedItems.Count < 1)
            {
                MessageBox.Show("保存条件が一つも選択されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The saved channels and genres are applied with flg false, so an item is checked only
            // if its key is in the saved dictionary. Everything else is unchecked.
            queryCondition result = handle.get_queryCondition_By_ID(long.Parse(view.SelectedItems[0].SubItems[1].Text));
            set_listView_service(false, result.service);
            set_listView_genre(false, result.genre);
        }

        /// <summary>
        /// [図化]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_TableFormat_Click(object sender, EventArgs e)
        {
            if (_Form_TableFormat == null)
            {
                _Form_TableFormat = new Form_TableFormat();
                // The table window keeps a reference to the current result list. A later search
                // assigns a new list to _program_list, so an open window only shows it after this
                // button is pressed again.
                _Form_TableFormat._programList_target = _program_list;
                _Form_TableFormat._parent_form = this;
                _Form_TableFormat.Show();
            }
            else
            { 
                // The existing window is reused. It is given the latest results, then
                // reinitialised and redrawn.
                _Form_TableFormat._programList_target = _program_list;
                _Form_TableFormat.initialize();
                _Form_TableFormat.draw();
            }
        }

        /// <summary>
        /// [設定]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_broadcast_Click(object sender, EventArgs e)
        {
            //取り合えずポップアップで出す。
            if (_Form_Setting_Broadcast == null)
            {
                // The settings form is shown modally, so the main form waits until it closes. It
                // is created only while the field is still null.
                _Form_Setting_Broadcast = new Form_Setting_Broadcast();
                _Form_Setting_Broadcast._parent_form = this;
                _Form_Setting_Broadcast.ShowDialog();
            }
        }

        /// <summary>
        /// [終了]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
