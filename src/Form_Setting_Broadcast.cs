using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using netRadio.db;

namespace netRadio
{
    /// <summary>
    /// 使用するチャネルとＮＨＫの地域を設定する画面です。
    /// </summary>
    public partial class Form_Setting_Broadcast : Form
    {
        public Form1 _parent_form = null;
        public Form_Setting_Service _Form_Setting_Service = null;
        private Table_Preference _NHK_Area;

        public Form_Setting_Broadcast()
        {
            InitializeComponent();
        }

        private void Form_Setting_Broadcast_Load(object sender, EventArgs e)
        {
            initalize_listView_service();

            // The area is chosen by name; the names are the keys of _prefectures_dic.
            _NHK_Area = handle.get_Table_Preference_Dic()[constants.preference_key_NHK_Area];
            comboBox_area.Items.AddRange(constants._prefectures_dic.Keys.ToArray());
            comboBox_area.SelectedItem = _NHK_Area.value;

            set_listView_service();
        }

        /// <summary>
        /// 放送局の一覧を再表示し、親フォームにも伝えます。
        /// </summary>
        public void redraw()
        {
            set_listView_service();
            _parent_form.redraw();
        }

        private void initalize_listView_service()
        {
            ListView cmp = listView_service;
            cmp.FullRowSelect = true;
            cmp.GridLines = true;
            cmp.View = View.Details;

            cmp.Columns.Add("チャネル", 180, HorizontalAlignment.Center);
            cmp.Columns.Add("コード", 100, HorizontalAlignment.Center);
            cmp.Columns.Add("種別", 80, HorizontalAlignment.Center);
        }

        /// <summary>
        /// Lists every station and checks those in region 1's channel list. The fourth value is
        /// the hidden station id that saving reads back.
        /// </summary>
        private void set_listView_service()
        {
            List<long> on_list = handle.get_Table_Broadcast_List_For_Prefecture(1).Select(t => t.serv_id).ToList();

            listView_service.Items.Clear();
            foreach (Table_Service ts in handle.get_Table_Service_List())
            {
                ListViewItem lvi = new ListViewItem(new string[] { ts.name, ts.code, ts.get_display_string_for_type(), "" + ts._id });
                lvi.Checked = on_list.Contains(ts._id);
                listView_service.Items.Add(lvi);
            }
        }

        /// <summary>
        /// [保存]ボタン押下：region 1's channel list is replaced by the checked stations.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            handle.exec_sql(Table_Broadcast.get_delete_sql(1));
            foreach (ListViewItem item in listView_service.CheckedItems)
            {
                handle.exec_sql(new Table_Broadcast(long.Parse(item.SubItems[3].Text), item.SubItems[0].Text).make_insert_sql());
            }

            _NHK_Area.value = (string)comboBox_area.SelectedItem;
            handle.exec_sql(_NHK_Area.make_update_sql());

            _parent_form.redraw();
        }

        /// <summary>
        /// [放送局]ボタン押下：放送局のメンテナンス画面を開きます。
        /// </summary>
        private void button_service_Click(object sender, EventArgs e)
        {
            if (_Form_Setting_Service == null)
            {
                _Form_Setting_Service = new Form_Setting_Service();
                _Form_Setting_Service._parent_form = this;
                _Form_Setting_Service.ShowDialog(this);
            }
        }

        private void Form_Setting_Broadcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the parent's reference so that 設定 opens this form again.
            _parent_form._Form_Setting_Broadcast = null;
        }
    }
}
