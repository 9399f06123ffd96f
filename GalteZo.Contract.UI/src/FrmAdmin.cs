/*
 * Checks the typed password against the users row with userid 0; a mismatch keeps the dialog open,
 * so callers proceed only on DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 管理员确认: editing an audited contract needs the system administrator's password (the
    /// system user, userid 0). OK closes with DialogResult.OK only when the password matches.
    /// </summary>
    public class FrmAdmin : FrmBase
    {
        private Label Lbl_pwd;
        private TextBox pwd;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        public FrmAdmin()
        {
            InitializeComponent();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The password goes in as the @pwd parameter, not inside the SQL text, and the query
            // returns one count row.
            DataTable dt = new CallCommonService().ReturnDataTable("select count(*) from users where userid=0 and password=@pwd",
                new string[] { "@pwd" }, new object[] { pwd.Text });
            // No row or a count of 0 both mean a wrong password.
            if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0][0]) == 0)
            {
                BaseOp.Msg("管理员密码不正确!");
                pwd.SelectAll();
                this.ActiveControl = pwd;
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.Lbl_pwd = new Label();
            this.pwd = new TextBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.SuspendLayout();
            this.Lbl_pwd.AutoSize = true;
            this.Lbl_pwd.Location = new Point(16, 22);
            this.Lbl_pwd.Text = "管理员密码:";
            this.pwd.Location = new Point(100, 18);
            this.pwd.Name = "pwd";
            this.pwd.PasswordChar = '*';
            this.pwd.Size = new Size(170, 21);
            this.Btn_Ok.Location = new Point(100, 56);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(82, 28);
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(188, 56);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "取消";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new Size(292, 123);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.Lbl_pwd, this.pwd, this.Btn_Ok, this.Btn_Close });
            this.Name = "FrmAdmin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "管理员确认";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
