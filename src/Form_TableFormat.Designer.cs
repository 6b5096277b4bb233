namespace netRadio
{
    partial class Form_TableFormat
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TableFormat));
        	this.panel_control = new System.Windows.Forms.Panel();
        	this.label_user_select = new System.Windows.Forms.Label();
        	this.comboBox_user_select = new System.Windows.Forms.ComboBox();
        	this.panel_body = new System.Windows.Forms.Panel();
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	this.pictureBox_Program = new System.Windows.Forms.PictureBox();
        	this.button_change = new System.Windows.Forms.Button();
        	this.panel_control.SuspendLayout();
        	this.panel_body.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_Program)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// panel_control
        	// 
        	this.panel_control.Controls.Add(this.label_user_select);
        	this.panel_control.Controls.Add(this.comboBox_user_select);
        	this.panel_control.Controls.Add(this.button_change);
        	this.panel_control.Location = new System.Drawing.Point(0, 0);
        	this.panel_control.Name = "panel_control";
        	this.panel_control.Size = new System.Drawing.Size(679, 44);
        	this.panel_control.TabIndex = 0;
        	// 
        	// label_user_select
        	// 
        	this.label_user_select.AutoSize = true;
        	this.label_user_select.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.label_user_select.Location = new System.Drawing.Point(113, 11);
        	this.label_user_select.Name = "label_user_select";
        	this.label_user_select.Size = new System.Drawing.Size(87, 20);
        	this.label_user_select.TabIndex = 2;
        	this.label_user_select.Text = "チャネル選択";
        	// 
        	// comboBox_user_select
        	// 
        	this.comboBox_user_select.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.comboBox_user_select.FormattingEnabled = true;
        	this.comboBox_user_select.Location = new System.Drawing.Point(222, 7);
        	this.comboBox_user_select.Name = "comboBox_user_select";
        	this.comboBox_user_select.Size = new System.Drawing.Size(123, 28);
        	this.comboBox_user_select.TabIndex = 1;
        	this.toolTip1.SetToolTip(this.comboBox_user_select, "表示したいチャネルあるいは日付を選択します。");
        	this.comboBox_user_select.SelectedIndexChanged += new System.EventHandler(this.comboBox_user_select_SelectedIndexChanged);
        	// 
        	// panel_body
        	// 
        	this.panel_body.AutoScroll = true;
        	this.panel_body.Controls.Add(this.pictureBox_Program);
        	this.panel_body.Location = new System.Drawing.Point(0, 43);
        	this.panel_body.MinimumSize = new System.Drawing.Size(678, 438);
        	this.panel_body.Name = "panel_body";
        	this.panel_body.Size = new System.Drawing.Size(678, 438);
        	this.panel_body.TabIndex = 1;
        	this.panel_body.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_body_Scroll);
        	this.panel_body.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panel_body_MouseWheel);
        	// 
        	// pictureBox_Program
        	// 
        	this.pictureBox_Program.Location = new System.Drawing.Point(0, 0);
        	this.pictureBox_Program.Name = "pictureBox_Program";
        	this.pictureBox_Program.Size = new System.Drawing.Size(237, 173);
        	this.pictureBox_Program.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        	this.pictureBox_Program.TabIndex = 0;
        	this.pictureBox_Program.TabStop = false;
        	this.toolTip1.SetToolTip(this.pictureBox_Program, "番組の上でマウスをダブルクリックすると番組詳細が表示されます。");
        	this.pictureBox_Program.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Program_MouseDoubleClick);
        	// 
        	// button_change
        	// 
        	this.button_change.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.button_change.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.button_change.Location = new System.Drawing.Point(11, 4);
        	this.button_change.Name = "button_change";
        	this.button_change.Size = new System.Drawing.Size(96, 33);
        	this.button_change.TabIndex = 0;
        	this.button_change.Text = "切換";
        	this.toolTip1.SetToolTip(this.button_change, "チャネル別／日付別表示を切り替えます。");
        	this.button_change.UseVisualStyleBackColor = true;
        	this.button_change.Click += new System.EventHandler(this.button_change_Click);
        	// 
        	// Form_TableFormat
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(681, 480);
        	this.Controls.Add(this.panel_body);
        	this.Controls.Add(this.panel_control);
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.Name = "Form_TableFormat";
        	this.Text = "番組表";
        	this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_TableFormat_FormClosed);
        	this.Load += new System.EventHandler(this.Form_TableFormat_Load);
        	this.ResizeBegin += new System.EventHandler(this.Form_TableFormat_ResizeBegin);
        	this.ResizeEnd += new System.EventHandler(this.Form_TableFormat_ResizeEnd);
        	this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_TableFormat_Paint);
        	this.Resize += new System.EventHandler(this.Form_TableFormat_Resize);
        	this.panel_control.ResumeLayout(false);
        	this.panel_control.PerformLayout();
        	this.panel_body.ResumeLayout(false);
        	this.panel_body.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_Program)).EndInit();
        	this.ResumeLayout(false);
        }
        private System.Windows.Forms.PictureBox pictureBox_Program;
        private System.Windows.Forms.Button button_change;
        private System.Windows.Forms.Panel panel_control;
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.ComboBox comboBox_user_select;
        private System.Windows.Forms.Label label_user_select;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion
    }
}
