using MyControls;
namespace GalteZo.Setting.UI
{
    partial class FrmReportXmlPath
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码部分

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.SendFailpath = new MyControls.MyTextBox();
            this.SCustompath = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.SendSuccesspath = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.CCustompath = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.Btn_SendFailpath = new MyControls.MyButton();
            this.RCustompath = new MyControls.MyTextBox();
            this.Btn_SCustomsPath = new MyControls.MyButton();
            this.Btn_SendSuccesspath = new MyControls.MyButton();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_CCustomsPath = new MyControls.MyButton();
            this.Custompath = new MyControls.MyTextBox();
            this.Btn_RCustomsPath = new MyControls.MyButton();
            this.myLabel5 = new MyControls.MyLabel();
            this.Btn_CustomsPath = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new System.Drawing.Size(544, 266);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(440, 222);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 108;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(362, 222);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_Save.TabIndex = 105;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // SendFailpath
            // 
            this.SendFailpath.BackColor = System.Drawing.Color.White;
            this.SendFailpath.Border.Class = "TextBoxBorder";
            this.SendFailpath.Location = new System.Drawing.Point(153, 77);
            this.SendFailpath.Name = "SendFailpath";
            this.SendFailpath.Number = false;
            this.SendFailpath.Size = new System.Drawing.Size(322, 21);
            this.SendFailpath.TabIndex = 15;
            // 
            // SCustompath
            // 
            this.SCustompath.BackColor = System.Drawing.Color.White;
            this.SCustompath.Border.Class = "TextBoxBorder";
            this.SCustompath.Location = new System.Drawing.Point(153, 168);
            this.SCustompath.Name = "SCustompath";
            this.SCustompath.Number = false;
            this.SCustompath.Size = new System.Drawing.Size(322, 21);
            this.SCustompath.TabIndex = 15;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(12, 80);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(107, 12);
            this.myLabel2.TabIndex = 13;
            this.myLabel2.Text = "报文发送失败路径：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(12, 171);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(131, 12);
            this.myLabel9.TabIndex = 13;
            this.myLabel9.Text = "预录入报文失败路径：";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SendSuccesspath
            // 
            this.SendSuccesspath.BackColor = System.Drawing.Color.White;
            this.SendSuccesspath.Border.Class = "TextBoxBorder";
            this.SendSuccesspath.Location = new System.Drawing.Point(153, 46);
            this.SendSuccesspath.Name = "SendSuccesspath";
            this.SendSuccesspath.Number = false;
            this.SendSuccesspath.Size = new System.Drawing.Size(322, 21);
            this.SendSuccesspath.TabIndex = 15;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(12, 49);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(107, 12);
            this.myLabel1.TabIndex = 13;
            this.myLabel1.Text = "报文发送成功路径：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CCustompath
            // 
            this.CCustompath.BackColor = System.Drawing.Color.White;
            this.CCustompath.Border.Class = "TextBoxBorder";
            this.CCustompath.Location = new System.Drawing.Point(153, 140);
            this.CCustompath.Name = "CCustompath";
            this.CCustompath.Number = false;
            this.CCustompath.Size = new System.Drawing.Size(322, 21);
            this.CCustompath.TabIndex = 15;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(12, 143);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(131, 12);
            this.myLabel7.TabIndex = 13;
            this.myLabel7.Text = "二次申报报文失败路径：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_SendFailpath
            // 
            this.Btn_SendFailpath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendFailpath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendFailpath.Location = new System.Drawing.Point(477, 77);
            this.Btn_SendFailpath.Name = "Btn_SendFailpath";
            this.Btn_SendFailpath.Size = new System.Drawing.Size(26, 21);
            this.Btn_SendFailpath.TabIndex = 14;
            this.Btn_SendFailpath.TabStop = false;
            this.Btn_SendFailpath.Text = "...";
            this.Btn_SendFailpath.UseVisualStyleBackColor = false;
            this.Btn_SendFailpath.Click += new System.EventHandler(this.Btn_SendFailpath_Click);
            // 
            // RCustompath
            // 
            this.RCustompath.BackColor = System.Drawing.Color.White;
            this.RCustompath.Border.Class = "TextBoxBorder";
            this.RCustompath.Location = new System.Drawing.Point(153, 108);
            this.RCustompath.Name = "RCustompath";
            this.RCustompath.Number = false;
            this.RCustompath.Size = new System.Drawing.Size(322, 21);
            this.RCustompath.TabIndex = 15;
            // 
            // Btn_SCustomsPath
            // 
            this.Btn_SCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SCustomsPath.Location = new System.Drawing.Point(477, 168);
            this.Btn_SCustomsPath.Name = "Btn_SCustomsPath";
            this.Btn_SCustomsPath.Size = new System.Drawing.Size(26, 21);
            this.Btn_SCustomsPath.TabIndex = 14;
            this.Btn_SCustomsPath.TabStop = false;
            this.Btn_SCustomsPath.Text = "...";
            this.Btn_SCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_SCustomsPath.Click += new System.EventHandler(this.Btn_SCustomsPath_Click);
            // 
            // Btn_SendSuccesspath
            // 
            this.Btn_SendSuccesspath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendSuccesspath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendSuccesspath.Location = new System.Drawing.Point(477, 46);
            this.Btn_SendSuccesspath.Name = "Btn_SendSuccesspath";
            this.Btn_SendSuccesspath.Size = new System.Drawing.Size(26, 21);
            this.Btn_SendSuccesspath.TabIndex = 14;
            this.Btn_SendSuccesspath.TabStop = false;
            this.Btn_SendSuccesspath.Text = "...";
            this.Btn_SendSuccesspath.UseVisualStyleBackColor = false;
            this.Btn_SendSuccesspath.Click += new System.EventHandler(this.Btn_SendSuccesspath_Click);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(12, 111);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(131, 12);
            this.myLabel3.TabIndex = 13;
            this.myLabel3.Text = "填单打印报文失败路径：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_CCustomsPath
            // 
            this.Btn_CCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CCustomsPath.Location = new System.Drawing.Point(477, 140);
            this.Btn_CCustomsPath.Name = "Btn_CCustomsPath";
            this.Btn_CCustomsPath.Size = new System.Drawing.Size(26, 21);
            this.Btn_CCustomsPath.TabIndex = 14;
            this.Btn_CCustomsPath.TabStop = false;
            this.Btn_CCustomsPath.Text = "...";
            this.Btn_CCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_CCustomsPath.Click += new System.EventHandler(this.Btn_CCustomsPath_Click);
            // 
            // Custompath
            // 
            this.Custompath.BackColor = System.Drawing.Color.White;
            this.Custompath.Border.Class = "TextBoxBorder";
            this.Custompath.Location = new System.Drawing.Point(153, 16);
            this.Custompath.Name = "Custompath";
            this.Custompath.Number = false;
            this.Custompath.Size = new System.Drawing.Size(322, 21);
            this.Custompath.TabIndex = 15;
            // 
            // Btn_RCustomsPath
            // 
            this.Btn_RCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_RCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RCustomsPath.Location = new System.Drawing.Point(477, 108);
            this.Btn_RCustomsPath.Name = "Btn_RCustomsPath";
            this.Btn_RCustomsPath.Size = new System.Drawing.Size(26, 21);
            this.Btn_RCustomsPath.TabIndex = 14;
            this.Btn_RCustomsPath.TabStop = false;
            this.Btn_RCustomsPath.Text = "...";
            this.Btn_RCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_RCustomsPath.Click += new System.EventHandler(this.Btn_RCustomsPath_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(12, 19);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(107, 12);
            this.myLabel5.TabIndex = 13;
            this.myLabel5.Text = "报文接收成功路径：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_CustomsPath
            // 
            this.Btn_CustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CustomsPath.Location = new System.Drawing.Point(477, 16);
            this.Btn_CustomsPath.Name = "Btn_CustomsPath";
            this.Btn_CustomsPath.Size = new System.Drawing.Size(26, 21);
            this.Btn_CustomsPath.TabIndex = 14;
            this.Btn_CustomsPath.TabStop = false;
            this.Btn_CustomsPath.Text = "...";
            this.Btn_CustomsPath.UseVisualStyleBackColor = false;
            this.Btn_CustomsPath.Click += new System.EventHandler(this.Btn_CustomsPath_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SendFailpath);
            this.groupBox1.Controls.Add(this.SendSuccesspath);
            this.groupBox1.Controls.Add(this.SCustompath);
            this.groupBox1.Controls.Add(this.Btn_CustomsPath);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.Controls.Add(this.Btn_RCustomsPath);
            this.groupBox1.Controls.Add(this.Custompath);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.Btn_CCustomsPath);
            this.groupBox1.Controls.Add(this.CCustompath);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.Btn_SendSuccesspath);
            this.groupBox1.Controls.Add(this.Btn_SendFailpath);
            this.groupBox1.Controls.Add(this.Btn_SCustomsPath);
            this.groupBox1.Controls.Add(this.RCustompath);
            this.groupBox1.Location = new System.Drawing.Point(15, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(517, 201);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            // 
            // FrmReportXmlPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 295);
            this.Name = "FrmReportXmlPath";
            this.Text = "报文文件路径设置";
            this.Load += new System.EventHandler(this.FrmReportXmlPath_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MyButton Btn_Close;
        private MyButton Btn_Save;
        private MyTextBox CCustompath;
        private MyLabel myLabel7;
        private MyTextBox RCustompath;
        private MyLabel myLabel3;
        private MyButton Btn_CCustomsPath;
        private MyTextBox Custompath;
        private MyButton Btn_RCustomsPath;
        private MyLabel myLabel5;
        private MyButton Btn_CustomsPath;
        private MyTextBox SCustompath;
        private MyLabel myLabel9;
        private MyButton Btn_SCustomsPath;
        private MyTextBox SendFailpath;
        private MyLabel myLabel2;
        private MyTextBox SendSuccesspath;
        private MyLabel myLabel1;
        private MyButton Btn_SendFailpath;
        private MyButton Btn_SendSuccesspath;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
