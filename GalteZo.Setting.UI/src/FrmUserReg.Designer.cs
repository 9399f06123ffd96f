namespace GalteZo.Setting.UI
{
    partial class FrmUserReg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UserPwd2 = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.UserPwd = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.tel = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_save);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(438, 196);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.UserPwd2);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.UserPwd);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.tel);
            this.groupBox1.Controls.Add(this.myLabel13);
            this.groupBox1.Controls.Add(this.UserNO);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(15, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 143);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // UserPwd2
            // 
            this.UserPwd2.Border.Class = "TextBoxBorder";
            this.UserPwd2.Location = new System.Drawing.Point(82, 77);
            this.UserPwd2.Name = "UserPwd2";
            this.UserPwd2.Number = false;
            this.UserPwd2.PasswordChar = '*';
            this.UserPwd2.Size = new System.Drawing.Size(307, 21);
            this.UserPwd2.TabIndex = 2;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(21, 80);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "确认密码：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserPwd
            // 
            this.UserPwd.Border.Class = "TextBoxBorder";
            this.UserPwd.Location = new System.Drawing.Point(82, 48);
            this.UserPwd.Name = "UserPwd";
            this.UserPwd.Number = false;
            this.UserPwd.PasswordChar = '*';
            this.UserPwd.Size = new System.Drawing.Size(307, 21);
            this.UserPwd.TabIndex = 2;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(21, 51);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "重设密码：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tel
            // 
            this.tel.BackColor = System.Drawing.Color.White;
            this.tel.Border.Class = "TextBoxBorder";
            this.tel.Location = new System.Drawing.Point(82, 108);
            this.tel.Name = "tel";
            this.tel.Number = false;
            this.tel.Size = new System.Drawing.Size(307, 21);
            this.tel.TabIndex = 8;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(21, 111);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "邮    箱：";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserNO
            // 
            this.UserNO.BackColor = System.Drawing.Color.White;
            this.UserNO.Border.Class = "TextBoxBorder";
            this.UserNO.Location = new System.Drawing.Point(82, 18);
            this.UserNO.Name = "UserNO";
            this.UserNO.Number = false;
            this.UserNO.Size = new System.Drawing.Size(307, 21);
            this.UserNO.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(21, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "用  户  ID：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_save
            // 
            this.Btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_save.Location = new System.Drawing.Point(244, 155);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(75, 25);
            this.Btn_save.TabIndex = 18;
            this.Btn_save.Text = "保存";
            this.Btn_save.UseVisualStyleBackColor = false;
            this.Btn_save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(324, 155);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 22;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmUserReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(444, 225);
            this.Name = "FrmUserReg";
            this.ShowInTaskbar = true;
            this.Text = "用户注册";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyButton Btn_save;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserPwd;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyTextBox tel;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyTextBox UserPwd2;
        private MyControls.MyLabel myLabel2;

    }
}
