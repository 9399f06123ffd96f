using MyControls;

namespace GalteZo.Main
{
    partial class FrmRegIp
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
            this.Txt_RegNo = new MyControls.MyTextBox();
            this.Btn_close = new MyControls.MyButton();
            this.myLabel2 = new MyControls.MyLabel();
            this.Btn_ok = new MyControls.MyButton();
            this.Txt_Server = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.Txt_Orgname = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Txt_RegNo);
            this.PanrentPanel.Controls.Add(this.Btn_close);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.Btn_ok);
            this.PanrentPanel.Controls.Add(this.Txt_Orgname);
            this.PanrentPanel.Controls.Add(this.myLabel3);
            this.PanrentPanel.Controls.Add(this.Txt_Server);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Size = new System.Drawing.Size(384, 144);
            // 
            // Txt_RegNo
            // 
            this.Txt_RegNo.Border.Class = "TextBoxBorder";
            this.Txt_RegNo.Location = new System.Drawing.Point(68, 78);
            this.Txt_RegNo.Name = "Txt_RegNo";
            this.Txt_RegNo.Number = false;
            this.Txt_RegNo.Size = new System.Drawing.Size(293, 21);
            this.Txt_RegNo.TabIndex = 7;
            // 
            // Btn_close
            // 
            this.Btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_close.Location = new System.Drawing.Point(301, 108);
            this.Btn_close.Name = "Btn_close";
            this.Btn_close.Size = new System.Drawing.Size(58, 25);
            this.Btn_close.TabIndex = 9;
            this.Btn_close.Text = "关闭(&C)";
            this.Btn_close.UseVisualStyleBackColor = false;
            this.Btn_close.Click += new System.EventHandler(this.Btn_close_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(24, 78);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(41, 12);
            this.myLabel2.TabIndex = 6;
            this.myLabel2.Text = "授权码";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_ok
            // 
            this.Btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ok.Location = new System.Drawing.Point(239, 108);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_ok.TabIndex = 8;
            this.Btn_ok.Text = "确定(&O)";
            this.Btn_ok.UseVisualStyleBackColor = false;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Txt_Server
            // 
            this.Txt_Server.Border.Class = "TextBoxBorder";
            this.Txt_Server.Location = new System.Drawing.Point(68, 48);
            this.Txt_Server.Name = "Txt_Server";
            this.Txt_Server.Number = false;
            this.Txt_Server.ReadOnly = true;
            this.Txt_Server.Size = new System.Drawing.Size(293, 21);
            this.Txt_Server.TabIndex = 5;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(24, 48);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "地址";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(24, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 4;
            this.myLabel3.Text = "单位名";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Orgname
            // 
            this.Txt_Orgname.Border.Class = "TextBoxBorder";
            this.Txt_Orgname.Location = new System.Drawing.Point(68, 18);
            this.Txt_Orgname.Name = "Txt_Orgname";
            this.Txt_Orgname.Number = false;
            this.Txt_Orgname.ReadOnly = true;
            this.Txt_Orgname.Size = new System.Drawing.Size(293, 21);
            this.Txt_Orgname.TabIndex = 5;
            // 
            // FrmRegIp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 171);
            this.MinimizeBox = false;
            this.Name = "FrmRegIp";
            this.Text = "IP授权认证";
            this.Load += new System.EventHandler(this.FrmRegIp_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MyTextBox Txt_RegNo;
        private MyButton Btn_close;
        private MyLabel myLabel2;
        private MyButton Btn_ok;
        private MyTextBox Txt_Server;
        private MyLabel myLabel1;
        private MyTextBox Txt_Orgname;
        private MyLabel myLabel3;

    }
}
