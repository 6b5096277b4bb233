namespace netRadio
{
    partial class Form_Setting_Broadcast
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
            this.components = new System.ComponentModel.Container();
            this.panel_cntl = new System.Windows.Forms.Panel();
            this.button_save = new System.Windows.Forms.Button();
            this.button_service = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.label_area = new System.Windows.Forms.Label();
            this.comboBox_area = new System.Windows.Forms.ComboBox();
            this.panel_body = new System.Windows.Forms.Panel();
            this.listView_service = new System.Windows.Forms.ListView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_cntl.SuspendLayout();
            this.panel_body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_cntl
            // 
            this.panel_cntl.Controls.Add(this.button_save);
            this.panel_cntl.Controls.Add(this.button_service);
            this.panel_cntl.Controls.Add(this.button_close);
            this.panel_cntl.Controls.Add(this.label_area);
            this.panel_cntl.Controls.Add(this.comboBox_area);
            this.panel_cntl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_cntl.Location = new System.Drawing.Point(0, 0);
            this.panel_cntl.Name = "panel_cntl";
            this.panel_cntl.Size = new System.Drawing.Size(391, 100);
            this.panel_cntl.TabIndex = 0;
            // 
            // button_save
            // 
            this.button_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_save.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_save.Location = new System.Drawing.Point(12, 9);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(85, 43);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            this.toolTip1.SetToolTip(this.button_save, "チェックしたチャネルとＮＨＫの地域を保存します。");
            // 
            // button_service
            // 
            this.button_service.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_service.Image = global::netRadio.Properties.Resources.mente35x35;
            this.button_service.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_service.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_service.Location = new System.Drawing.Point(120, 9);
            this.button_service.Name = "button_service";
            this.button_service.Size = new System.Drawing.Size(95, 43);
            this.button_service.TabIndex = 2;
            this.button_service.Text = "放送局";
            this.button_service.UseVisualStyleBackColor = true;
            this.button_service.Click += new System.EventHandler(this.button_service_Click);
            this.toolTip1.SetToolTip(this.button_service, "放送局を追加・編集・削除します。");
            // 
            // button_close
            // 
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_close.Image = global::netRadio.Properties.Resources.close35x35;
            this.button_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_close.Location = new System.Drawing.Point(290, 9);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(89, 43);
            this.button_close.TabIndex = 3;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // label_area
            // 
            this.label_area.AutoSize = true;
            this.label_area.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_area.Location = new System.Drawing.Point(12, 67);
            this.label_area.Name = "label_area";
            this.label_area.Text = "ＮＨＫの地域";
            // 
            // comboBox_area
            // 
            this.comboBox_area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_area.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_area.Location = new System.Drawing.Point(120, 64);
            this.comboBox_area.Name = "comboBox_area";
            this.comboBox_area.Size = new System.Drawing.Size(123, 28);
            this.comboBox_area.TabIndex = 4;
            this.toolTip1.SetToolTip(this.comboBox_area, "ＮＨＫの番組表を取得する地域を選択します。");
            // 
            // panel_body
            // 
            this.panel_body.Controls.Add(this.listView_service);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Location = new System.Drawing.Point(0, 100);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(391, 370);
            this.panel_body.TabIndex = 5;
            // 
            // listView_service
            // 
            this.listView_service.CheckBoxes = true;
            this.listView_service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_service.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView_service.Location = new System.Drawing.Point(0, 0);
            this.listView_service.Name = "listView_service";
            this.listView_service.Size = new System.Drawing.Size(391, 370);
            this.listView_service.TabIndex = 0;
            this.toolTip1.SetToolTip(this.listView_service, "チェックした放送局がチャンネルの一覧に表示されます。");
            this.listView_service.UseCompatibleStateImageBehavior = false;
            // 
            // Form_Setting_Broadcast
            // 
            this.AcceptButton = this.button_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(391, 470);
            this.Controls.Add(this.panel_body);
            this.Controls.Add(this.panel_cntl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setting_Broadcast";
            this.Text = "チャネルと地域の設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Setting_Broadcast_FormClosed);
            this.Load += new System.EventHandler(this.Form_Setting_Broadcast_Load);
            this.panel_cntl.ResumeLayout(false);
            this.panel_cntl.PerformLayout();
            this.panel_body.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_cntl;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_service;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Label label_area;
        private System.Windows.Forms.ComboBox comboBox_area;
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.ListView listView_service;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
