/*
 * Collects employee leave-query filters in a dialog and turns them into a SQL condition string in
 * StrWhere. The constructor loads the department list, Btn_Qry_Click appends one condition per
 * filled field and closes with OK, and the caller reads StrWhere afterwards.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpRandpQry : FrmBase
    {
        /// <summary>
        /// Each filled field appends a fragment starting with " and " after 1=1, so callers place
        /// this after their Where; it stays 1=1 when nothing is filled.
        /// </summary>
        public string StrWhere = SQLDefine.W_READY;
        public FrmEmpRandpQry()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these department settings replace the designer's
            // DEPT_NAME display field.
            IniDDW();
        }
        private void IniDDW()
        {
            var dt = GetBaseData.UserDept;
            dept.DisplayField = "DEPT_NO";
            dept.SetFilterCol = "DEPT_NO";
            dept.SetColName = "DEPT_NO";
            dept.Dt = dt;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its SQL literal, e.g. O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Empty picker text skips that bound; the yyyy-MM-dd format lets the dates compare as
            // text.
            if (Randpday_bg.Text != "")
            {
                StrWhere += " and Randpday>='" + EscapeSql(Randpday_bg.Text) + "'";
            }
            if (Randpday_ed.Text != "")
            {
                StrWhere += " and Randpday<='" + EscapeSql(Randpday_ed.Text) + "'";
            }
            if (UserName.Text != "")
            {
                StrWhere += " and UserName like '%" + EscapeSql(UserName.Text) + "%'";
            }
            if (UserNO.Text != "")
            {
                StrWhere += " and UserNO like '%" + EscapeSql(UserNO.Text) + "%'";
            }
            if (Reason.Text != "")
            {
                StrWhere += " and Reason like '%" + EscapeSql(Reason.Text) + "%'";
            }
            if (dept.Text != "")
            {
                StrWhere += " and dept ='" + EscapeSql(dept.Text) + "'";
            }
            // Setting DialogResult closes the modal dialog and tells the caller StrWhere is ready
            // to read.
            DialogResult = DialogResult.OK;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmEmpRandpQry_Load(object sender, EventArgs e)
        {
            ActiveControl = UserNO;
        }
    }
}
