/*
 * Changes the logged-in user's password. The old entry is checked against BaseOp.UserPwd, and the
 * new one must be non-empty and typed the same twice. The users row is then updated through the
 * common service and read again to confirm. BaseOp.UserPwd is updated, and the form closed with
 * DialogResult.OK, only after that check succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    /// <summary>
    /// 修改当前登录用户的密码
    /// </summary>
    public class FrmModifyPassWord : FrmBase
    {
        private MyTextBox Txt_OldPwd;
        private MyTextBox Txt_NewPwd;
        private MyTextBox Txt_NewPwd2;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmModifyPassWord()
        {
            InitializeComponent();
        }

        private void FrmModifyPassWord_Load(object sender, EventArgs e)
        {
            this.ActiveControl = Txt_OldPwd;
        }

        //确定
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, moving focus to the box to
            // correct; the comparison is exact, with no trimming.
            if (Txt_OldPwd.Text != BaseOp.UserPwd)
            {
                BaseOp.Msg("原密码不正确！");
                this.ActiveControl = Txt_OldPwd;
                return;
            }
            if (Txt_NewPwd.Text == "")
            {
                BaseOp.Msg("新密码不能为空！");
                this.ActiveControl = Txt_NewPwd;
                return;
            }
            if (Txt_NewPwd.Text != Txt_NewPwd2.Text)
            {
                BaseOp.Msg("两次输入的新密码不一致！");
                this.ActiveControl = Txt_NewPwd2;
                return;
            }
            CallCommonService svr = new CallCommonService();
            // The same names and values arrays serve both the update and the check, so @pwd and
            // @userid mean the same thing in both queries.
            string[] names = new string[] { "@pwd", "@userid" };
            object[] values = new object[] { Txt_NewPwd.Text, BaseOp.Userid };
            svr.ReturnDataTable("update users set password=@pwd where userid=@userid", names, values);
            DataTable dt = svr.ReturnDataTable("select count(*) from users where userid=@userid and password=@pwd", names, values);
            // count(*) returns one row. Zero means no users row for this user now holds the new
            // password, so the update is treated as failed and the form stays open.
            if (Convert.ToInt32(dt.Rows[0][0]) == 0)
            {
                BaseOp.Msg("密码修改失败！");
                return;
            }
            // 锁屏解锁时核对的是这里保存的密码
            BaseOp.UserPwd = Txt_NewPwd.Text;
            BaseOp.Msg("密码修改成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Txt_OldPwd = new MyTextBox();
            this.Txt_NewPwd = new MyTextBox();
            this.Txt_NewPwd2 = new MyTextBox();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            string[] captions = new string[] { "原 密 码：", "新 密 码：", "确认密码：" };
            MyTextBox[] boxes = new MyTextBox[] { this.Txt_OldPwd, this.Txt_NewPwd, this.Txt_NewPwd2 };
            string[] names = new string[] { "Txt_OldPwd", "Txt_NewPwd", "Txt_NewPwd2" };
            for (int i = 0; i < boxes.Length; i++)
            {
                MyLabel lbl = new MyLabel();
                lbl.AutoSize = true;
                lbl.BackColor = Color.Transparent;
                lbl.Location = new Point(30, 22 + i * 32);
                lbl.Text = captions[i];
                boxes[i].Border.Class = "TextBoxBorder";
                boxes[i].Location = new Point(100, 18 + i * 32);
                boxes[i].Name = names[i];
                boxes[i].PasswordChar = '*';
                boxes[i].Size = new Size(180, 21);
                boxes[i].TabIndex = i;
                this.PanrentPanel.Controls.Add(lbl);
                this.PanrentPanel.Controls.Add(boxes[i]);
            }
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new Point(124, 118);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 24);
            this.Btn_Ok.TabIndex = 3;
            this.Btn_Ok.Text = "确 定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new Point(205, 118);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 24);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.Text = "取 消";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            // 
            // FrmModifyPassWord
            // 
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new Size(320, 185);
            this.Name = "FrmModifyPassWord";
            this.Text = "修改密码";
            this.Load += new EventHandler(this.FrmModifyPassWord_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
