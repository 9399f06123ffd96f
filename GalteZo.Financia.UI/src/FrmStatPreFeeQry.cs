/*
 * Collects filter criteria in a query dialog and turns them into SQL condition text. The
 * constructor relabels fields for one bill type, and Load fills the fee and currency lists and
 * sets a default date range. The picture buttons copy a selected customer's data into text boxes.
 * The query button appends one condition per non-empty field to StrWhere and closes with OK, so a
 * caller should read StrWhere after that result; the close button returns No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
using MyControls;


namespace GalteZo.Financia.UI
{
    public partial class FrmStatPreFeeQry : FrmBase
    {
        /// <summary>
        /// Every clause starts with "and", so this text fits only after an existing condition, not
        /// as a whole WHERE clause.
        /// </summary>
        public string StrWhere = "";
        public FrmStatPreFeeQry(string arg_billtype)
        {
            InitializeComponent();

            // Only "csdebt" changes the captions; any other value keeps the designer labels.
            if (arg_billtype == "csdebt")
            {
                this.Lbl_cslinker.Text = "客户联系人:";
                this.Lbl_accbillno.Text = "预收单号：";
                this.Lbl_accdate.Text = "预收日期：";
                this.Lbl_accamt.Text = "预收金额：";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, e.g. O'Neil
        /// becomes O''Neil; value must not be null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            //加载条件字符串
            if (Writeoff.Text != "")
            {
                StrWhere += "and  clagent='" + SqlText(Writeoff.Text) + "' ";
            }

            if (cslinker.Text != "")
            {
                StrWhere += "and  agentlinker LIKE '%" + SqlText(cslinker.Text) + "%' ";
            }

            if (csname.Text != "")
            {
                StrWhere += "and  agent LIKE '%" + SqlText(csname.Text) + "%' ";
            }

            if (accbillno.Text != "")
            {
                StrWhere += "and  accbillno LIKE '%" + SqlText(accbillno.Text) + "%' ";
            }

            if (accdate_bg.Text != "")
            {
                // Dates compare as "yyyy-MM-dd" text, and both ends of the range are inclusive.
                StrWhere += "and  accdate>='" + SqlText(accdate_bg.Text) + "' ";
            }
            if (accdate_ed.Text != "")
            {
                StrWhere += "and  accdate<='" + SqlText(accdate_ed.Text) + "' ";
            }
            if (feename.Text != "")
            {
                StrWhere += "and  FeeName='" + SqlText(feename.Text) + "' ";
            }
            if (feename.Text != "")
            {
                StrWhere += "and  FeeName='" + SqlText(feename.Text) + "' ";
            }
            if (currency.Text != "")
            {
                StrWhere += "and  currency='" + SqlText(currency.Text) + "' ";
            }
            if (accamt.Text != "")
            {
                StrWhere += "and  accamt='" + SqlText(accamt.Text) + "'";
            }
            if (bsaccamt.Text != "")
            {
                StrWhere += "and  bsaccamt='" + SqlText(bsaccamt.Text) + "'";
            }
            // Setting DialogResult on a modal form closes it, so this comes after all clauses are
            // built.
            base.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.No;
        }

        private void FrmStatPreFeeQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = accbillno;
            //feename
            feename.DisplayField = "FeeEngName";
            // Overrides the designer's Text/Value binding so fee values and filtering use the
            // FeeName column.
            feename.SetColName = "FeeName";
            feename.SetFilterCol = "FeeName";
            feename.IsExists = false;
            feename.PopAutosize = true;
            feename.Dt = BaseOp.FeeName;
            DataTable dt1 = BaseOp.CurrencyTable;
            currency.DisplayField = "currname";
            currency.SetColName = "currshort";
            currency.SetFilterCol = "currname";
            currency.Dt = dt1;
            Writeoff.Items.AddRange(new object[] { "一月", "二月", "三月" });
            // Defaults to the three months ending at the server's date, not the local clock.
            accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            accdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] rows = BaseOp.SelectCs("wmcsc");
            // Only the first selected row is used; a null result leaves the name unchanged.
            if (rows != null)
            {
                csname.Text = rows[0]["nmcsc"].ToString();
            }

        }

        private void Btn_cslinker_Click(object sender, EventArgs e)
        {
            DataRow[] rows = BaseOp.SelectCs("wmcsc");
            if (rows != null)
            {
                // Same selection as the customer lookup, but fills the contact box from another
                // column.
                cslinker.Text = rows[0]["示例客户"].ToString();
            }

        }
    }
}
