/*
 * Collects free-text feedback and, if it is not blank, sends it to the common service's InsertLog
 * with the current user, computer name and IP and a fixed label in front. It then thanks the user
 * and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    /// <summary>
    /// 意见反馈:反馈内容记入服务器的系统日志
    /// </summary>
    public class FrmFeedback : FrmBase
    {
        private TextBox Txt_Content;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmFeedback()
        {
            InitializeComponent();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Txt_Content.Text.Trim() == "")
            {
                BaseOp.Msg("请输入反馈内容！");
                this.ActiveControl = Txt_Content;
                return;
            }
            CallCommonService svr = new CallCommonService();
            // Null user, computer or IP values are sent as empty strings, and the text is trimmed
            // so leading and trailing blank lines are not logged.
            svr.InsertLog(BaseOp.Username ?? "", BaseOp.ComputerName ?? "", BaseOp.ComputerIp ?? "", "意见反馈：" + Txt_Content.Text.Trim());
            BaseOp.Msg("感谢您的反馈！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Txt_Content = new TextBox();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            this.Txt_Content.Location = new Point(12, 12);
            this.Txt_Content.Multiline = true;
            this.Txt_Content.Name = "Txt_Content";
            this.Txt_Content.ScrollBars = ScrollBars.Vertical;
            this.Txt_Content.Size = new Size(376, 130);
            this.Btn_Ok.Location = new Point(232, 150);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 24);
            this.Btn_Ok.Text = "提 交";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(313, 150);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 24);
            this.Btn_Close.Text = "取 消";
            this.Btn_Close.Click += delegate { this.Close(); };
            this.PanrentPanel.Controls.Add(this.Txt_Content);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.ClientSize = new Size(400, 215);
            this.Name = "FrmFeedback";
            this.Text = "意见反馈";
            this.PanrentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
