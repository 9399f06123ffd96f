/*
 * Query dialog that collects a customer number, a collecting department, a date range and an "only
 * unsettled" flag, and turns them into filter text for the caller. On load it fills the date
 * pickers from BaseOp and binds the department list to GetBaseData.UserDept. OK appends clauses to
 * the public StrWhere and StrWhere2 fields, sets DialogResult to OK and closes. The caller reads
 * those fields once the dialog returns OK; Cancel closes without setting OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GalteZo.Common.Client;

namespace GalteZo.Report.UI
{
    public partial class FrmGatheringAccountQry : FrmBase
    {
        /// <summary>
        /// StrWhere receives every filter, while StrWhere2 receives only the department and
        /// customer clauses. Each clause begins with " and ", so either string can be appended to
        /// an existing condition.
        /// </summary>
        public string StrWhere = "";
        public string StrWhere2 = "";
        /// <summary>
        /// Replaced by the start picker's text whenever that text is not empty.
        /// </summary>
        public string BgDate = "2016-08-01";
        public FrmGatheringAccountQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.date_bg.Text.Length > 0)
            {
                this.BgDate = this.date_bg.Text;
                StrWhere = StrWhere + " and { TG_DJ.clrq >= CAST('" + this.date_bg.Text + "' AS DATE) } ";
            }
            if (this.date_ed.Text.Length > 0)
            {
                StrWhere = StrWhere + " and { TG_DJ.clrq <= CAST('" + this.date_ed.Text + "' AS DATE) } ";
            }
            if (this.dept.Text.Length > 0)
            {
                // Single quotes are doubled, so a value like O'Neil becomes O''Neil inside the
                // quoted literal.
                StrWhere = StrWhere + " and { TG_DJ.skdep = '" + this.dept.Text.Replace("'", "''") + "' } ";
                StrWhere2 = StrWhere2 + " and { TG_DJ.skdep = '" + this.dept.Text.Replace("'", "''") + "' } ";
            }
            if (this.csno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and { TG_DJ.csno = '" + this.csno.Text.Replace("'", "''") + "'} ";
                StrWhere2 = StrWhere2 + " and { TG_DJ.csno = '" + this.csno.Text.Replace("'", "''") + "'} ";
            }
            if (Btn_OnlyStill.Checked)
            {
                // The unsettled filter goes into StrWhere only.
                StrWhere = StrWhere + " and TG_DJ.itemcode = 0 ";
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // "1=1" is an always-true condition, so no customer is excluded. Only the first
            // returned row is used.
            DataRow[] dr = BaseOp.SelectCs("1=1");
            if (dr != null)
            {
                this.csno.Text = dr[0]["csno"].ToString();
            }
        }
        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGatheringAccountQry_Load(object sender, EventArgs e)
        {
            // Both strings go through DateTime.Parse, so a string that does not parse throws here.
            string[] dates = BaseOp.PreMonthFirstDAyAndLastDay();
            this.date_bg.Value = DateTime.Parse(dates[0]);
            this.date_ed.Value = DateTime.Parse(dates[1]);

            //部门
            DataTable dt = GetBaseData.UserDept;
            // Display, filtering and column name all use the table's "dept" column.
            this.dept.DisplayField = "dept";
            this.dept.SetFilterCol = "dept";
            this.dept.SetColName = "dept";
            this.dept.Dt = dt;
        }
    }
}
