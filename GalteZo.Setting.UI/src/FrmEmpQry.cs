/*
 * Shows a small dialog that turns employee number and name filters into a where-clause text for a
 * list query. The caller should read StrWhere only after the dialog returns OK; cancelling leaves
 * it unchanged.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// 员工查询:按工号、姓名生成查询条件,调用方在返回OK后读取 StrWhere
    /// </summary>
    public class FrmEmpQry : FrmBase
    {
        /// <summary>
        /// The lists' where text: "1=1", then one " and ..." condition per filled field.
        /// </summary>
        public string StrWhere = "";

        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserName;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;

        public FrmEmpQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so typed text stays inside the quoted literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Restarting from the base text on each click keeps conditions from piling up across
            // repeated searches.
            StrWhere = SQLDefine.W_READY;
            if (UserNO.Text != "")
            {
                StrWhere += " and UserNO like '%" + SqlText(UserNO.Text) + "%'";
            }
            if (UserName.Text != "")
            {
                StrWhere += " and UserName like '%" + SqlText(UserName.Text) + "%'";
            }
            // Assigning DialogResult closes a modal dialog and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing this way does not return OK, so callers should ignore StrWhere.
            Close();
        }

        private void InitializeComponent()
        {
            this.myLabel1 = new MyControls.MyLabel();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.UserName = new MyControls.MyTextBox();
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.UserNO);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.UserName);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Size = new System.Drawing.Size(300, 110);
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 20);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "员工工号";
            this.UserNO.Location = new System.Drawing.Point(90, 16);
            this.UserNO.Name = "UserNO";
            this.UserNO.Size = new System.Drawing.Size(180, 21);
            this.UserNO.TabIndex = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(20, 50);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "员工姓名";
            this.UserName.Location = new System.Drawing.Point(90, 46);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(180, 21);
            this.UserName.TabIndex = 1;
            this.Btn_Qry.Location = new System.Drawing.Point(148, 78);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(58, 25);
            this.Btn_Qry.TabIndex = 2;
            this.Btn_Qry.Text = "查找";
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            this.Btn_Close.Location = new System.Drawing.Point(212, 78);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "取消";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            this.ClientSize = new System.Drawing.Size(302, 137);
            this.Name = "FrmEmpQry";
            this.Text = "员工查询";
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
