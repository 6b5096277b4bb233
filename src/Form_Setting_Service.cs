/*
 * Lets the user add, edit and delete the service rows kept in the database through db.handle,
 * listed in a four-column list view. On load the columns are built once and the rows are read.
 * Every change, whether from the input dialog or the delete button, is followed by a full reload,
 * which also asks the parent Form_Setting_Broadcast to redraw. Each row carries its database id in
 * a fifth subitem that is not shown; edit and delete parse it back to find the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using netRadio.db;
using netRadio.NHK;

namespace netRadio
{
    public partial class Form_Setting_Service : Form
    {
        /// <summary>
        /// Owner form. It must be assigned before the form loads, because every reload calls its
        /// redraw and FormClosed writes to it.
        /// </summary>
        public Form_Setting_Broadcast _parent_form = null;
        /// <summary>
        /// Rows from the latest reload, replaced on each call of draw_listView_service.
        /// </summary>
        private List<Table_Service> _service_list;



        public Form_Setting_Service()
        {
            InitializeComponent();
        }

        private void Form_Setting_Service_Load(object sender, EventArgs e)
        {
            initialize();
        }

        private void initialize()
        {
            //リストビューの初期化
            initalize_listView_service();

            //リストビューの表示
            draw_listView_service();

        }

        /// <summary>
        /// Reads all service rows, refills the list view from them, then lets the parent redraw so
        /// both forms show the same data.
        /// </summary>
        private void draw_listView_service()
        {
            _service_list = db.handle.get_Table_Service_List();

            set_listView_service(_service_list);

            _parent_form.redraw();
        }

        /// <summary>
        /// Adds the column headers. It runs once, from Load; a second call would append another set
        /// of four columns.
        /// </summary>
        private void initalize_listView_service()
        {
            ListView cmp = listView_service;
            cmp.FullRowSelect = true;
            cmp.GridLines = true;
            cmp.View = View.Details;

            ColumnHeader colN = new ColumnHeader();
            colN.Text = "チャネル";
            colN.Width = 180;
            colN.TextAlign = HorizontalAlignment.Center;

            ColumnHeader colCode = new ColumnHeader();
            colCode.Text = "コード";
            colCode.Width = 100;
            colCode.TextAlign = HorizontalAlignment.Center;

            ColumnHeader colType = new ColumnHeader();
            colType.Text = "種別";
            colType.Width = 100;
            colType.TextAlign = HorizontalAlignment.Center;

            ColumnHeader colNote = new ColumnHeader();
            colNote.Text = "ノート";
            colNote.Width = 200;
            colNote.TextAlign = HorizontalAlignment.Center;

            ColumnHeader[] colAry = new ColumnHeader[] { colN, colCode, colType, colNote };
            cmp.Columns.AddRange(colAry);

            cmp.MultiSelect = false;
        }

        private void set_listView_service(List<Table_Service> list)
        {
            ListView cmp = listView_service;

            LoggerClass.NLogInfo("list.Count=" + list.Count);

            // Items are cleared first so that a reload replaces the rows instead of appending to
            // them; an empty list leaves the view empty.
            cmp.Items.Clear();

            foreach (Table_Service ts in list)
            {

                // The id goes in a fifth subitem that has no column, so the Details view does not
                // show it, but SubItems[4] can still read it back.
                ListViewItem itemA = new ListViewItem(new string[] {  ts.name
                                                                     ,ts.code
                                                                     ,ts.get_display_string_for_type()
                                                                     ,ts.note
                                                                     , ""+ts._id
                                                                    });

                cmp.Items.Add(itemA);

            }


        }


        /// <summary>
        /// 追加ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_add_Click(object sender, EventArgs e)
        {
            // A new, empty row is handed to the input dialog, so adding shares the edit path.
            Table_Service target = new Table_Service();
            exec_diag_inputService(target);

        }

        private void exec_diag_inputService(Table_Service target)
        {
            diag_inputService diag = new diag_inputService();
            diag._target = target;
            // Only an OK result reloads the list; any other result leaves it as it was.
            if (diag.ShowDialog(this) == DialogResult.OK)
            {
                draw_listView_service();
            }
        }


        /// <summary>
        /// 編輯ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_edit_Click(object sender, EventArgs e)
        {
            exec_edit();
        }

        private void listView_service_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            exec_edit();
        }

        private void exec_edit()
        {
            // MultiSelect is off, so at most one row is selected and SelectedItems[0] is the row
            // the user picked.
            if (listView_service.SelectedItems.Count < 1)
            {
                MessageBox.Show("チャンネルが選択されていません。", "エラー"
                                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The row is fetched again by its id rather than taken from _service_list, so the
            // dialog gets the database's current values.
            Table_Service target = db.handle.get_Table_Service_By_ID(long.Parse(listView_service.SelectedItems[0].SubItems[4].Text));
            exec_diag_inputService(target);
        }



        private void button_delete_Click(object sender, EventArgs e)
        {
            if (listView_service.SelectedItems.Count < 1)
            {
                MessageBox.Show("チャンネルが選択されていません。", "エラー"
                                      , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Deletes the selected row by the id kept in its hidden subitem, then reloads both the
            // list and the parent.
            db.handle.exec_sql(Table_Service.make_delete_sql(long.Parse(listView_service.SelectedItems[0].SubItems[4].Text)));

            draw_listView_service();

        }

        private void Form_Setting_Service_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the parent's reference to this form, which is now closed.
            _parent_form._Form_Setting_Service = null;

        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();

        }

  




    }
}
