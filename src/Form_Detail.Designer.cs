namespace netRadio
{
    partial class Form_Detail
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_detail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_detail
            // 
            this.textBox_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_detail.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_detail.Location = new System.Drawing.Point(0, 0);
            this.textBox_detail.Multiline = true;
            this.textBox_detail.Name = "textBox_detail";
            this.textBox_detail.ReadOnly = true;
            this.textBox_detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_detail.Size = new System.Drawing.Size(500, 300);
            this.textBox_detail.TabIndex = 0;
            // 
            // Form_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.textBox_detail);
            this.Name = "Form_Detail";
            this.Text = "番組詳細";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Detail_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_detail;
    }
}
