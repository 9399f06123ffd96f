namespace GalteZo.Setting.UI
{
    partial class FrmSysLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Btn_OpenLog = new MyControls.MyButton();
            this.Btn_DelLog = new MyControls.MyButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Btn_Close = new MyControls.MyButton();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.PanrentPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.myColorPanel1);
            this.PanrentPanel.Controls.Add(this.panel1);
            this.PanrentPanel.Size = new System.Drawing.Size(825, 416);
            // 
            // Btn_OpenLog
            // 
            this.Btn_OpenLog.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OpenLog.Location = new System.Drawing.Point(13, 13);
            this.Btn_OpenLog.Name = "Btn_OpenLog";
            this.Btn_OpenLog.Size = new System.Drawing.Size(122, 28);
            this.Btn_OpenLog.TabIndex = 0;
            this.Btn_OpenLog.Text = "打开日志";
            this.Btn_OpenLog.UseVisualStyleBackColor = true;
            this.Btn_OpenLog.Click += new System.EventHandler(this.Btn_OpenLog_Click);
            // 
            // Btn_DelLog
            // 
            this.Btn_DelLog.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DelLog.Location = new System.Drawing.Point(13, 41);
            this.Btn_DelLog.Name = "Btn_DelLog";
            this.Btn_DelLog.Size = new System.Drawing.Size(122, 28);
            this.Btn_DelLog.TabIndex = 0;
            this.Btn_DelLog.Text = "删除日志";
            this.Btn_DelLog.UseVisualStyleBackColor = true;
            this.Btn_DelLog.Click += new System.EventHandler(this.Btn_DelLog_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.Btn_OpenLog);
            this.panel1.Controls.Add(this.Btn_Close);
            this.panel1.Controls.Add(this.Btn_DelLog);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 408);
            this.panel1.TabIndex = 1;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(13, 69);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(122, 28);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myColorPanel1.Controls.Add(this.txtLog);
            this.myColorPanel1.Location = new System.Drawing.Point(157, 3);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.SteelBlue;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(665, 408);
            this.myColorPanel1.TabIndex = 2;
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.Color.White;
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(1, 1);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(663, 406);
            this.txtLog.TabIndex = 0;
            this.txtLog.Text = "";
            // 
            // FrmSysLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 443);
            this.MaximizeBox = true;
            this.Name = "FrmSysLog";
            this.Text = "系统日志";
            this.PanrentPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MyControls.MyButton Btn_DelLog;
        private MyControls.MyButton Btn_OpenLog;
        private System.Windows.Forms.Panel panel1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyColorPanel myColorPanel1;
        private System.Windows.Forms.RichTextBox txtLog;
    }
}
