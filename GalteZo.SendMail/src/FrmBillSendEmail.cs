/*
 * Provides a small mail window that sends an optional attached file, or just a message, to the
 * addresses typed by the user. The constructor builds the fields and buttons in code. SendMail
 * checks the input, reads the SMTP settings from the [Mail] ini section on every send, sends, logs
 * and closes. Any failure from building or sending the mail is shown to the user, and the window
 * stays open so it can be sent again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.SendMail
{
    /// <summary>
    /// 发送邮件: mails an exported bill file (fee documents from FrmShowTabFee, store receipts
    /// from FrmReiStoreList) or, opened without a bill from the help tool, a plain message.
    /// The mail goes out through the SMTP server named in the client's ini file, section [Mail]:
    /// Host, Port (25), User, Password, From, Ssl (1 = on).
    /// </summary>
    public class FrmBillSendEmail : Form
    {
        /// <summary>
        /// BillType and BillId are used only in the log line written after a successful send.
        /// </summary>
        readonly string BillType;
        readonly string BillId;
        readonly TextBox Txt_To, Txt_Cc, Txt_Subject, Txt_Body, Txt_File;

        /// <summary>
        /// With every argument empty, the window opens with no attachment and an empty subject.
        /// </summary>
        public FrmBillSendEmail() : this("", "", "", "", "")
        {
        }

        /// <param name="arg_type">单据类型</param>
        /// <param name="arg_path">附件 (导出的单据文件)</param>
        /// <param name="arg_billid">单据标识</param>
        /// <param name="arg_client">客户</param>
        /// <param name="arg_subject">主题</param>
        public FrmBillSendEmail(string arg_type, string arg_path, string arg_billid, string arg_client, string arg_subject)
        {
            BillType = arg_type ?? "";
            BillId = arg_billid ?? "";
            Text = "发送邮件";
            TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Txt_To = AddField(fields, "收件人", "");
            Txt_Cc = AddField(fields, "抄送", "");
            // The subject is the client and the subject joined by a space, then trimmed, so two
            // empty values give "".
            Txt_Subject = AddField(fields, "主题", ((arg_client ?? "") + " " + (arg_subject ?? "")).Trim());
            Txt_File = AddField(fields, "附件", arg_path ?? "");
            Txt_Body = AddField(fields, "内容", "");
            Txt_Body.Multiline = true;
            Txt_Body.Height = 160;
            // The panel flows right to left, so close, added first, sits at the far right, with
            // send to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Text = "关闭(&C)", Size = new Size(75, 24) };
            Button send = new Button { Text = "发送(&S)", Size = new Size(75, 24) };
            close.Click += (s, e) => Close();
            send.Click += (s, e) => SendMail();
            buttons.Controls.Add(close);
            buttons.Controls.Add(send);
            // The Fill panel is added before the Bottom one, so docking places the buttons first
            // and the fields take the rest of the space.
            Controls.Add(fields);
            Controls.Add(buttons);
            ClientSize = new Size(520, 380);
            StartPosition = FormStartPosition.CenterParent;
        }

        static TextBox AddField(TableLayoutPanel arg_panel, string arg_label, string arg_text)
        {
            TextBox box = new TextBox { Dock = DockStyle.Fill, Text = arg_text };
            arg_panel.Controls.Add(new Label { Text = arg_label, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
            arg_panel.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Each check shows a message and returns at the first failure; nothing is sent until all
        /// of them pass.
        /// </summary>
        void SendMail()
        {
            if (Txt_To.Text.Trim() == "")
            {
                BaseOp.Msg("请输入收件人!");
                Txt_To.Focus();
                return;
            }
            string host = BaseOp.ReadIniData("Mail", "Host", "");
            if (host == "")
            {
                BaseOp.Msg("没有设置邮件服务器 ([Mail] Host)!");
                return;
            }
            // An empty path means no attachment; a path that does not exist stops the send.
            if (Txt_File.Text != "" && !File.Exists(Txt_File.Text))
            {
                BaseOp.Msg("附件不存在: " + Txt_File.Text);
                return;
            }
            int port;
            // An empty or non-numeric Port falls back to 25.
            if (!int.TryParse(BaseOp.ReadIniData("Mail", "Port", "25"), out port))
            {
                port = 25;
            }
            string user = BaseOp.ReadIniData("Mail", "User", "");
            // From defaults to User. If both are empty, MailAddress throws inside the try, and the
            // error is shown to the user.
            string from = BaseOp.ReadIniData("Mail", "From", user);
            try
            {
                using (MailMessage mail = new MailMessage())
                using (SmtpClient client = new SmtpClient(host, port))
                {
                    mail.From = new MailAddress(from);
                    foreach (string to in Txt_To.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        mail.To.Add(to.Trim());
                    }
                    foreach (string cc in Txt_Cc.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        mail.CC.Add(cc.Trim());
                    }
                    mail.Subject = Txt_Subject.Text;
                    mail.Body = Txt_Body.Text;
                    if (Txt_File.Text != "")
                    {
                        mail.Attachments.Add(new Attachment(Txt_File.Text));
                    }
                    // Credentials are set only when User is given; the password is read only then.
                    if (user != "")
                    {
                        client.Credentials = new NetworkCredential(user, BaseOp.ReadIniData("Mail", "Password", ""));
                    }
                    // SSL is on only for the exact value "1".
                    client.EnableSsl = BaseOp.ReadIniData("Mail", "Ssl", "0") == "1";
                    client.Send(mail);
                }
                // The log line and the closing happen only after Send returns without an
                // exception.
                BaseOp.InsertLog("发送邮件 " + BillType + " " + BillId + " 给 " + Txt_To.Text);
                BaseOp.Msg("邮件已发送!");
                Close();
            }
            catch (Exception ex)
            {
                BaseOp.Msg("邮件发送失败: " + ex.Message);
            }
        }
    }
}
