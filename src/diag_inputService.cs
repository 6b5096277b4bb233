using System;
using System.Windows.Forms;

using netRadio.db;

namespace netRadio
{
    /// <summary>
    /// 放送局を追加・編集するダイアログです。
    /// </summary>
    public partial class diag_inputService : Form
    {
        /// <summary>
        /// Must be set before the dialog is shown. An _id of -1 is a new station.
        /// </summary>
        public Table_Service _target = null;

        public diag_inputService()
        {
            InitializeComponent();
        }

        private void diag_inputService_Load(object sender, EventArgs e)
        {
            textBox_name.Text = _target.name;
            textBox_code.Text = _target.code;
            // The items are the two strings get_display_string_for_type gives.
            comboBox_type.SelectedItem = _target.get_display_string_for_type();
            textBox_note.Text = _target.note;
        }

        /// <summary>
        /// [OK]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            _target.name = textBox_name.Text;
            _target.code = textBox_code.Text;
            _target.type = "Radiko".Equals(comboBox_type.SelectedItem) ? constants.station_type_Radiko : constants.station_type_NHK;
            _target.note = textBox_note.Text;

            if (_target._id == -1)
            {
                handle.exec_sql(_target.make_insert_sql());
            }
            else
            {
                handle.exec_sql(_target.make_update_sql());
            }
        }
    }
}
