/*
 * Builds a SQL filter fragment from the query fields and leaves it in StrWhere, then closes with
 * DialogResult.OK so the caller can read it. Each non-empty field adds one " and ..." clause. Load
 * fills the fee name and payment combos, binds the dept and fee name combos to data tables, and
 * sets the date range to the last three months of server time. The lookup button copies a customer
 * name into csname.
 */
using System;
using System.Windows.Forms;
using GalteZo.Financia.Logic;
using System.Text;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public partial class FrmFeeAdjustQry : GalteZo.Common.Client.FrmBase
    {
        public string StrWhere;
        public string cstype = "";
        public FrmFeeAdjustQry(string arg_type)
        {
            InitializeComponent();
            // Btn_FindCsno_Click passes this value to BaseOp.SelectCs.
            cstype = "1";

        }

        /// <summary>
        /// Doubles each single quote so user text stays inside the SQL string literal, e.g. a'b
        /// becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            StringBuilder strBuild = new StringBuilder();
            // Dates are compared as yyyy-MM-dd text, the picker format that Load also writes.
            if (accdate_bg.Text != "")
                strBuild.Append(" and accdate >='" + SqlText(accdate_bg.Text) + "' ");
            if (accdate_ed.Text != "")
                strBuild.Append(" and accdate <='" + SqlText(accdate_ed.Text) + "' ");
            // Without a wildcard, like matches the whole text unless the user types % or _. The
            // csname, accbillno, cash, noteno and deptno clauses append % for a prefix match.
            if (carriageno.Text != "")
                strBuild.Append(" and carriageno like '" + SqlText(carriageno.Text) + "'");
            if (billno.Text != "")
                strBuild.Append(" and x1.billno like '" + SqlText(billno.Text) + "'");
            if (csname.Text != "")
                strBuild.Append(" and x8.csname like '" + SqlText(csname.Text) + "%' ");
            if (feename.Text != "")
                strBuild.Append(" and feename like '" + SqlText(feename.Text) + "'");
            if (truckno.Text != "")
                strBuild.Append(" and truckno like '" + SqlText(truckno.Text) + "'");
            if (accbillno.Text != "")
                strBuild.Append(" and x1.accbillno like '" + SqlText(accbillno.Text) + "%' ");
            if (cash.Text != "")
                strBuild.Append(" and cash like '" + SqlText(cash.Text) + "%' ");
            if (noteno.Text != "")
                strBuild.Append(" and noteno like '" + SqlText(noteno.Text) + "%' ");
            decimal amount;
            // Text that does not parse adds no clause. The parsed value is written with the
            // invariant culture, so 12,5 parsed under a comma-decimal culture is emitted as 12.5.
            if (accamt.Text != "" && decimal.TryParse(accamt.Text, out amount))
                strBuild.Append(" and accamt =" + amount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (dept.Text != "")
                strBuild.Append(" and deptno like'" + SqlText(dept.Text) + "%' ");
            // Every clause starts with " and ", so the caller must append this after an existing
            // condition. With no field filled it is an empty string.
            StrWhere = strBuild.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // With ShowDialog, setting DialogResult closes the form, and StrWhere keeps its
            // earlier value.
            this.DialogResult = DialogResult.No;
        }

        #region · 事件 ·

        private void FrmFeeAdjustQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = accbillno;
            System.Data.DataTable sourceData;
            sourceData = BaseOp.FeeName;
            foreach (System.Data.DataRow dr in sourceData.Rows)
                feename.Items.Add(dr["feename"]);

            cash.Items.Add("现金");
            cash.Items.Add("非现金");
            sourceData = GetBaseData.UserDept;
            dept.DisplayField = "dept";
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";
            dept.Dt = sourceData;

            feename.DisplayField = "feename";
            feename.SetColName = "feename";
            feename.SetFilterCol = "feename";
            feename.IsExists = false;
            feename.PopAutosize = true;
            feename.Dt = BaseOp.FeeName;

            // Uses server time rather than the local clock.
            accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            accdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
        }


        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row is read. A null result leaves csname as it was.
            System.Data.DataRow[] dr = BaseOp.SelectCs(cstype);
            if (dr != null)
                csname.Text = dr[0]["csname"].ToString();
        }
        #endregion


    }
}
