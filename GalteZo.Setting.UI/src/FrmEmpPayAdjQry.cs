/*
 * Collects pay-adjustment filters in a dialog and builds them into a SQL condition string held in
 * the public StrWhere. The constructor seeds StrWhere and loads the department list, and the query
 * button appends one clause per filled field before returning OK, so a caller reads StrWhere after
 * the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpPayAdjQry : FrmBase
    {
        public String StrWhere;

        public FrmEmpPayAdjQry()
        {
            InitializeComponent();
            StrWhere = SQLDefine.W_READY;
            IniDDW();
        }

        /// <summary>
        /// 加载下拉列表框数据
        /// </summary>
        private void IniDDW()
        {
            DataTable dt_1 =GetBaseData.UserDept;
            // All three column settings name "dept", replacing the designer's deptname and deptid,
            // so the combo shows and filters on the dept column of the UserDept table.
            dept.DisplayField = "dept";
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";
            dept.Dt = dt_1;
            
        }

        /// <summary>
        /// Each non-empty field appends one " and ..." clause after 1=1; empty fields add nothing.
        /// StrWhere is only set in the constructor, so a second click appends to the first click's
        /// clauses.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {

            if (PayAdjday_bg.Text != "")
            {
                // Both date bounds are inclusive and compared as yyyy-MM-dd text; doubling quotes
                // turns O'Neil into O''Neil inside the literal.
                StrWhere += " and payadjday>='" + PayAdjday_bg.Text.Replace("'", "''") + "'";
            }
            if (PayAdjday_ed.Text != "")
            {
                StrWhere += " and payadjday<='" + PayAdjday_ed.Text.Replace("'", "''") + "'";
            }
            if (UserName.Text != "")
            {
                StrWhere += " and username='" + UserName.Text.Replace("'", "''") + "'";
            }
            if (UserNO.Text != "")
            {
                StrWhere += " and userno='" + UserNO.Text.Replace("'", "''") + "'";
            }
            if (Reason.Text != "")
            {
                StrWhere += " and reason='" + Reason.Text.Replace("'", "''") + "'";
            }
            if (dept.Text != "")
            {
                StrWhere += " and dept='" + dept.Text.Replace("'", "''") + "'";
            }

            // Setting DialogResult closes a modal form with OK; the Close button leaves without
            // it.
            DialogResult = DialogResult.OK;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmEmpPayAdjQry_Load(object sender, EventArgs e)
        {
            // Starts the cursor in the employee-number box.
            ActiveControl = UserNO;
        }    

    }
}
