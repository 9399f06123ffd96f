/*
 * Displays an error dialog whose caption label and read-only, scrollable detail box are set from
 * the two constructor arguments. The OK button's DialogResult closes it without a click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    /// <summary>
    /// 程序异常提示:上面是给用户看的说明,下面是原始的错误信息
    /// </summary>
    public class FrmShowError : FrmBase
    {
        private Label Lbl_Message;
        private TextBox Txt_Detail;
        private MyButton Btn_Ok;

        public FrmShowError(string arg_message, string arg_detail)
        {
            InitializeComponent();
            this.Lbl_Message.Text = arg_message;
            this.Txt_Detail.Text = arg_detail;
        }

        private void InitializeComponent()
        {
            this.Lbl_Message = new Label();
            this.Txt_Detail = new TextBox();
            this.Btn_Ok = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            this.Lbl_Message.Location = new Point(12, 10);
            this.Lbl_Message.Name = "Lbl_Message";
            this.Lbl_Message.Size = new Size(396, 36);
            this.Lbl_Message.TextAlign = ContentAlignment.MiddleLeft;
            this.Txt_Detail.Location = new Point(12, 50);
            this.Txt_Detail.Multiline = true;
            this.Txt_Detail.Name = "Txt_Detail";
            this.Txt_Detail.ReadOnly = true;
            this.Txt_Detail.ScrollBars = ScrollBars.Vertical;
            this.Txt_Detail.Size = new Size(396, 90);
            this.Btn_Ok.DialogResult = DialogResult.OK;
            this.Btn_Ok.Location = new Point(333, 148);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 24);
            this.Btn_Ok.Text = "确 定";
            this.PanrentPanel.Controls.Add(this.Lbl_Message);
            this.PanrentPanel.Controls.Add(this.Txt_Detail);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new Size(420, 210);
            this.Name = "FrmShowError";
            this.Text = "系统错误";
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
