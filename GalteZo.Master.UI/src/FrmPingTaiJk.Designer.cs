namespace GalteZo.Master.UI
{
    partial class FrmPingTaiJk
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
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Neturl = new MyControls.MyTextBox();
            this.userName = new MyControls.MyTextBox();
            this.userpwd = new MyControls.MyTextBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Neturl);
            this.PanrentPanel.Controls.Add(this.userName);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.userpwd);
            this.PanrentPanel.Controls.Add(this.myLabel17);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Size = new System.Drawing.Size(486, 149);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(405, 103);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 180;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(341, 103);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 150;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Neturl
            // 
            this.Neturl.Border.Class = "TextBoxBorder";
            this.Neturl.ForeColor = System.Drawing.Color.Black;
            this.Neturl.Location = new System.Drawing.Point(77, 64);
            this.Neturl.Name = "NetUrl";
            this.Neturl.Number = false;
            this.Neturl.Size = new System.Drawing.Size(394, 21);
            this.Neturl.TabIndex = 30;
            // 
            // userName
            // 
            this.userName.Border.Class = "TextBoxBorder";
            this.userName.ForeColor = System.Drawing.Color.Black;
            this.userName.Location = new System.Drawing.Point(77, 26);
            this.userName.Name = "UserName";
            this.userName.Number = false;
            this.userName.Size = new System.Drawing.Size(165, 21);
            this.userName.TabIndex = 0;
            // 
            // userpwd
            // 
            this.userpwd.Border.Class = "TextBoxBorder";
            this.userpwd.ForeColor = System.Drawing.Color.Black;
            this.userpwd.Location = new System.Drawing.Point(306, 27);
            this.userpwd.Name = "UserPwd";
            this.userpwd.Number = false;
            this.userpwd.PasswordChar = '*';
            this.userpwd.Size = new System.Drawing.Size(165, 21);
            this.userpwd.TabIndex = 20;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.ForeColor = System.Drawing.Color.Black;
            this.myLabel17.Location = new System.Drawing.Point(16, 67);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(53, 12);
            this.myLabel17.TabIndex = 0;
            this.myLabel17.Text = "服务器：";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(16, 29);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "用户名：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(249, 30);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "密  码：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmPingTaiJk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 176);
            this.Name = "FrmPingTaiJk";
            this.Text = "平台接口设置";
            this.Load += new System.EventHandler(this.FrmPingTaiJk_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyTextBox Neturl;
        private MyControls.MyTextBox userName;
        private MyControls.MyTextBox userpwd;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel2;
    }
}
