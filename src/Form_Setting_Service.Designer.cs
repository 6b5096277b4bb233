namespace netRadio
{
    partial class Form_Setting_Service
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
        	this.listView_service = new System.Windows.Forms.ListView();
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	this.panel_cntl = new System.Windows.Forms.Panel();
        	this.panel_body = new System.Windows.Forms.Panel();
        	this.button_close = new System.Windows.Forms.Button();
        	this.button_delete = new System.Windows.Forms.Button();
        	this.button_edit = new System.Windows.Forms.Button();
        	this.button_add = new System.Windows.Forms.Button();
        	this.panel_cntl.SuspendLayout();
        	this.panel_body.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// listView_service
        	// 
        	this.listView_service.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.listView_service.Location = new System.Drawing.Point(0, 0);
        	this.listView_service.Name = "listView_service";
        	this.listView_service.Size = new System.Drawing.Size(391, 370);
        	this.listView_service.TabIndex = 0;
        	this.listView_service.UseCompatibleStateImageBehavior = false;
        	this.listView_service.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_service_MouseDoubleClick);
        	// 
        	// panel_cntl
        	// 
        	this.panel_cntl.Controls.Add(this.button_close);
        	this.panel_cntl.Controls.Add(this.button_delete);
        	this.panel_cntl.Controls.Add(this.button_edit);
        	this.panel_cntl.Controls.Add(this.button_add);
        	this.panel_cntl.Dock = System.Windows.Forms.DockStyle.Top;
        	this.panel_cntl.Location = new System.Drawing.Point(0, 0);
        	this.panel_cntl.Name = "panel_cntl";
        	this.panel_cntl.Size = new System.Drawing.Size(391, 61);
        	this.panel_cntl.TabIndex = 4;
        	// 
        	// panel_body
        	// 
        	this.panel_body.Controls.Add(this.listView_service);
        	this.panel_body.Dock = System.Windows.Forms.DockStyle.Top;
        	this.panel_body.Location = new System.Drawing.Point(0, 61);
        	this.panel_body.Name = "panel_body";
        	this.panel_body.Size = new System.Drawing.Size(391, 370);
        	this.panel_body.TabIndex = 5;
        	// 
        	// button_close
        	// 
        	this.button_close.DialogResult = System.Windows.Forms.DialogResult.OK;
        	this.button_close.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.button_close.Image = global::netRadio.Properties.Resources.close35x35;
        	this.button_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.button_close.Location = new System.Drawing.Point(290, 10);
        	this.button_close.Name = "button_close";
        	this.button_close.Size = new System.Drawing.Size(89, 43);
        	this.button_close.TabIndex = 4;
        	this.button_close.Text = "閉じる";
        	this.button_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.button_close.UseVisualStyleBackColor = true;
        	this.button_close.Click += new System.EventHandler(this.button_close_Click);
        	// 
        	// button_delete
        	// 
        	this.button_delete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.button_delete.Image = global::netRadio.Properties.Resources.dust35;
        	this.button_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.button_delete.Location = new System.Drawing.Point(182, 9);
        	this.button_delete.Name = "button_delete";
        	this.button_delete.Size = new System.Drawing.Size(75, 43);
        	this.button_delete.TabIndex = 3;
        	this.button_delete.Text = "削除";
        	this.button_delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.button_delete.UseVisualStyleBackColor = true;
        	this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
        	// 
        	// button_edit
        	// 
        	this.button_edit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.button_edit.Image = global::netRadio.Properties.Resources.add35x35;
        	this.button_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.button_edit.Location = new System.Drawing.Point(97, 9);
        	this.button_edit.Name = "button_edit";
        	this.button_edit.Size = new System.Drawing.Size(75, 43);
        	this.button_edit.TabIndex = 2;
        	this.button_edit.Text = "編集";
        	this.button_edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.button_edit.UseVisualStyleBackColor = true;
        	this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
        	// 
        	// button_add
        	// 
        	this.button_add.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.button_add.Image = global::netRadio.Properties.Resources.add35x351;
        	this.button_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.button_add.Location = new System.Drawing.Point(12, 9);
        	this.button_add.Name = "button_add";
        	this.button_add.Size = new System.Drawing.Size(75, 43);
        	this.button_add.TabIndex = 1;
        	this.button_add.Text = "追加";
        	this.button_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.button_add.UseVisualStyleBackColor = true;
        	this.button_add.Click += new System.EventHandler(this.button_add_Click);
        	// 
        	// Form_Setting_Service
        	// 
        	this.AcceptButton = this.button_close;
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(391, 411);
        	this.ControlBox = false;
        	this.Controls.Add(this.panel_body);
        	this.Controls.Add(this.panel_cntl);
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "Form_Setting_Service";
        	this.Text = "放送局のメンテナンス";
        	this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Setting_Service_FormClosed);
        	this.Load += new System.EventHandler(this.Form_Setting_Service_Load);
        	this.panel_cntl.ResumeLayout(false);
        	this.panel_body.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Panel panel_cntl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListView listView_service;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.Button button_edit;
        private System.Windows.Forms.Button button_delete;
        
        #endregion
    }
}
