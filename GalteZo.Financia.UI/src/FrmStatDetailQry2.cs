/*
 * Collects filter criteria for a fee detail query and hands them back to the caller instead of
 * running the query. On load it fills default dates and binds the dropdowns to shared lookup
 * tables. On Find it appends one " and ..." clause per non-empty field to StrWhere, builds
 * strShowDate, returns DialogResult.OK and closes. The caller should read StrWhere and strShowDate
 * only after an OK result; Close returns Cancel.
 */
using MyControls;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;



namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 费用明细表查询
    /// </summary>
    public partial class FrmStatDetailQry2 : FrmBase
    {
        /// <summary>
        /// Each clause starts with " and ", so the caller must join this onto an existing
        /// condition. Find appends to whatever value this already holds.
        /// </summary>
        public string StrWhere;//查询条件
        public string strShowDate;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmStatDetailQry2()
        {
            StrWhere = "";
            strShowDate = "";//显示查询日期
            InitializeComponent();
        }

        //加载
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmStatDetailQry2_Load(object sender, EventArgs e)
        {
            ActiveControl = billno;
            //初始化日期查询条件
            string[] nowFrstDaylast = BaseOp.PreMonthFirstDAyAndLastDay();
            // Element 0 becomes the start date and element 1 the end date.
            feedate_bg.Text = nowFrstDaylast[0];
            feedate_ed.Text = nowFrstDaylast[1];
            //初始化添加制单部门本人才所属的部门
            DataTable dtUserDept = GetBaseData.UserDept;
            // The department combo is hidden, but the text set here still becomes a feedeptid
            // clause on Find, so the user's own department limits the query by default.
            dept.DisplayField = "dept";
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";
            dept.Dt = dtUserDept;
            dept.Text = BaseOp.Dept;
            //费用类型
            DataView dv = new DataView(BaseOp.SysCodeTable);
            // Only the fee_type rows of the system code table become fee type choices. The sort is
            // set on the copied table's default view.
            dv.RowFilter = "namecode='fee_type'";
            DataTable dt = dv.ToTable();
            dt.DefaultView.Sort = "orderid asc";
            storetype.DisplayField = "codeno";
            storetype.Dt = dt;
            storetype.IsExists = false;
            storetype.PopAutosize = true;
            //初始化费用名称下拉
            feename.DisplayField = "codename";
            feename.SetColName = "feename";
            feename.SetFilterCol = "codecate";
            feename.IsExists = false;
            feename.PopAutosize = true;
            feename.Dt = BaseOp.FeeName;
        }

        //查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Find_Click(object sender, EventArgs e)
        {
            string carrynostr = "";//应收流水
            string strBar = "";//应收流水
            string[] arrBar;
            string billnostr = "";//费用单号
            string strNo = "";//费用单号
            string[] arrNo;
            if (carryno.Text.Length > 0)
            {
                // The full-width comma is replaced first, so either comma separates values. For
                // example "A1，B2" becomes " and carryno in ('A1','B2')". Parts are not trimmed,
                // and "A1," also yields an empty '' entry.
                strBar = carryno.Text.Replace('，', ',');
                if (strBar.Contains(","))
                {
                    arrBar = strBar.Split(',');
                    foreach (string s in arrBar)
                    {
                        if (carrynostr == "")
                        {
                            carrynostr = "'" + SqlEscape(s) + "'";
                        }
                        else
                        {
                            carrynostr = carrynostr + ",'" + SqlEscape(s) + "'";
                        }
                    }
                }
                else
                {
                    // Without a comma the whole text becomes a one-item IN list.
                    carrynostr = "'" + SqlEscape(strBar) + "'";
                }
                StrWhere = StrWhere + " and carryno in (" + carrynostr + ")";
            }
            if (cs_name.Text.Length > 0)
            {
                // Customer name must match exactly; no wildcard is added.
                StrWhere = StrWhere + " and cs_name='" + SqlEscape(cs_name.Text) + "'";
            }
            if (billno.Text.Length > 0)
            {
                strNo = billno.Text.Replace('，', ',');
                if (strNo.Contains(","))
                {
                    arrNo = strNo.Split(',');
                    foreach (string s in arrNo)
                    {
                        if (billnostr == "")
                        {
                            billnostr = "'" + SqlEscape(s) + "'";
                        }
                        else
                        {
                            billnostr = billnostr + ",'" + SqlEscape(s) + "'";
                        }
                    }
                }
                else
                {
                    billnostr = "'" + SqlEscape(strNo) + "'";
                }
                StrWhere = StrWhere + " and feebillno in (" + billnostr + ")";
            }
            if (dept.Text.Length > 0)
            {
                StrWhere = StrWhere + " and feedeptid='" + SqlEscape(dept.Text) + "'";
            }
            if (storetype.Text.Length > 0)
            {
                StrWhere = StrWhere + " and feetype='" + SqlEscape(storetype.Text) + "'";
            }
            if (feename.Text.Length > 0)
            {
                StrWhere = StrWhere + " and feename='" + SqlEscape(feename.Text) + "'";
            }
            // Dates are compared as the picker's text, and an empty picker adds no bound on that
            // side.
            if (feedate_bg.Text.Length > 0)
            {
                StrWhere = StrWhere + " and feedate>='" + SqlEscape(feedate_bg.Text) + "'";
            }
            if (feedate_ed.Text.Length > 0)
            {
                StrWhere = StrWhere + " and feedate<='" + SqlEscape(feedate_ed.Text) + "'";
            }
            // This is built even when a date is empty, giving for example "至2013-01-31".
            strShowDate = feedate_bg.Text + "至" + feedate_ed.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        //转义条件值中的单引号
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value stays inside its quoted literal, e.g. O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //关闭
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller to ignore StrWhere.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //选择普通客户名称
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_SelectCs_Click(object sender, EventArgs e)
        {
            // A null result leaves the name unchanged. Otherwise only the first returned row's
            // cs_name is used.
            DataRow[] dr = BaseOp.SelectCs("g");
            if (dr != null)
            {
                cs_name.Text = dr[0]["cs_name"].ToString();
            }
        }

    }
}
