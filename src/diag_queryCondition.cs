using System;
using System.Windows.Forms;

namespace netRadio
{
    /// <summary>
    /// 検索条件のタイトルを入力するダイアログです。
    /// </summary>
    public partial class diag_queryCondition : Form
    {
        public diag_queryCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [OK]ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender">イベントの発信者です。</param>
        /// <param name="e">イベントハンドラ引数です。</param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // The caller reads the title from its own Tag once this dialog returns OK.
            this.Owner.Tag = textBox_title.Text;
        }
    }
}
