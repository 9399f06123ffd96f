/*
 * Lets the user view and change the login server address and port. On Load both values are read
 * from the [LoginPara] section of the ini file and decrypted. On OK they are encrypted, written
 * back and combined into BaseOp.UrlPath, and the form closes with DialogResult.OK to tell the
 * caller the setting was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    /// <summary>
    /// 连接服务器:设置登录时连接的服务器地址和端口(保存在配置文件[LoginPara]中,与FrmLogin读取的同一项)
    /// </summary>
    public class FrmApply : FrmBase
    {
        private MyTextBox Txt_IP;
        private MyTextBox Txt_Port;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmApply()
        {
            InitializeComponent();
        }

        private void FrmApply_Load(object sender, EventArgs e)
        {
            // Both fields are decrypted with the same key that Btn_Ok_Click encrypts with, so
            // changing the key on one side alone leaves the stored values unreadable.
            Txt_IP.Text = PublicClass.Decrypt(BaseOp.ReadIniData("LoginPara", "IP", ""), "CHANGEME");
            Txt_Port.Text = PublicClass.Decrypt(BaseOp.ReadIniData("LoginPara", "port", ""), "CHANGEME");
            this.ActiveControl = Txt_IP;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Txt_IP.Text.Trim() == "")
            {
                BaseOp.Msg("服务器地址不能为空！");
                this.ActiveControl = Txt_IP;
                return;
            }
            string ip = Txt_IP.Text.Trim();
            string port = Txt_Port.Text.Trim();
            // The port is written only if the IP write succeeded, because || stops at the first
            // false; an empty port is still saved.
            if (!BaseOp.WriteIniData("LoginPara", "IP", PublicClass.Encrypt(ip, "CHANGEME"))
                || !BaseOp.WriteIniData("LoginPara", "port", PublicClass.Encrypt(port, "CHANGEME")))
            {
                BaseOp.Msg("保存失败：找不到配置文件！");
                return;
            }
            // 与FrmLogin.GetUrlAndPort相同的规则
            BaseOp.UrlPath = (ip.Contains("http") ? ip : "http://" + ip) + (port.Length > 0 ? ":" + port : "");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Txt_IP = new MyTextBox();
            this.Txt_Port = new MyTextBox();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            MyLabel lblIp = new MyLabel();
            lblIp.AutoSize = true;
            lblIp.BackColor = Color.Transparent;
            lblIp.Location = new Point(20, 22);
            lblIp.Text = "服务器地址：";
            MyLabel lblPort = new MyLabel();
            lblPort.AutoSize = true;
            lblPort.BackColor = Color.Transparent;
            lblPort.Location = new Point(20, 54);
            lblPort.Text = "端      口：";
            this.Txt_IP.Border.Class = "TextBoxBorder";
            this.Txt_IP.Location = new Point(100, 18);
            this.Txt_IP.Name = "Txt_IP";
            this.Txt_IP.Size = new Size(190, 21);
            this.Txt_IP.TabIndex = 0;
            this.Txt_Port.Border.Class = "TextBoxBorder";
            this.Txt_Port.Location = new Point(100, 50);
            this.Txt_Port.Name = "Txt_Port";
            this.Txt_Port.Number = true;
            this.Txt_Port.Size = new Size(80, 21);
            this.Txt_Port.TabIndex = 1;
            this.Btn_Ok.Location = new Point(134, 88);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 24);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "确 定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(215, 88);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 24);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "取 消";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(lblIp);
            this.PanrentPanel.Controls.Add(lblPort);
            this.PanrentPanel.Controls.Add(this.Txt_IP);
            this.PanrentPanel.Controls.Add(this.Txt_Port);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new Size(320, 155);
            this.Name = "FrmApply";
            this.Text = "连接服务器";
            this.Load += new EventHandler(this.FrmApply_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
