/*
 * Turns the filter controls into an SQL condition fragment for a write-off statistics query. On
 * load the form fills the write-off and currency combos and defaults the date range to the three
 * months up to the server date. Clicking query appends one " and ..." clause per filled field to
 * the public StrWhere and closes with DialogResult.OK so the caller can read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    ///核销统计-查询窗口
    /// </summary>
    public partial class FrmStatPrerevQry : GalteZo.Common.Client.FrmBase
    {
        /// <summary>
        /// Each click of query appends to whatever StrWhere already holds, and every clause begins
        /// with " and ".
        /// </summary>
        public string StrWhere = "";
        public FrmStatPrerevQry()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            decimal selectValue;
            decimal accValue;
            //核销状态
            if (Writeoff.Text != "")
            {
                StrWhere = StrWhere + " and pre.writeoffyn='" + SqlText(Writeoff.Text) + "'";
            }
            //客户
            if (csname.Text != "")
            {
                StrWhere = StrWhere + " and cs.csname like '%" + SqlText(csname.Text) + "%'";
            }
            //币别
            if (cur.Text != "")
            {
                StrWhere = StrWhere + " and pre.curnoname='" + SqlText(cur.Text) + "'";
            }
            //已核销金额
            if (selectamt.Text != "" && decimal.TryParse(selectamt.Text, out selectValue))
            {
                // Invariant culture keeps "." as the decimal point, e.g. 1234.5; nvl makes a
                // filter of 0 also match rows with no amount.
                StrWhere = StrWhere + " and nvl(pre.selectamt,0)=" + selectValue.ToString(CultureInfo.InvariantCulture);
            }
            //应核销金额
            if (accamt.Text != "" && decimal.TryParse(accamt.Text, out accValue))
            {
                StrWhere = StrWhere + " and nvl(pre.amt,0)=" + accValue.ToString(CultureInfo.InvariantCulture);
            }
            //单号
            if (noteno.Text != "")
            {
                StrWhere = StrWhere + " and pre.noteno like '%" + SqlText(noteno.Text) + "%'";
            }
            //起始日期
            if (accdate_bg.Text != "")
            {
                // The picker text is in its yyyy/MM/dd custom format, so that is the form compared
                // here.
                StrWhere = StrWhere + " and pre.accdate>='" + SqlText(accdate_bg.Text) + "'";
            }
            //截止日期
            if (accdate_ed.Text != "")
            {
                StrWhere =StrWhere + " and pre.accdate<='" + SqlText(accdate_ed.Text) + "'"; 
            }
            this.DialogResult=DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Returns No rather than Cancel, which is what the caller sees on close.
            this.DialogResult=DialogResult.No;
        }

        private void FrmStatPrerevQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = csname;
            // The empty item lets the user clear the write-off filter so no clause is added.
            Writeoff.Items.AddRange(new object[] { "", "N", "Y" });
            DataTable dt = BaseOp.CurrencyTable;
            cur.DisplayField = "noname";
            cur.SetColName = "curno,noname";
            cur.SetFilterCol = "noname";
            cur.Dt = dt;
            accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy/MM/dd");
            accdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd");
            
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row's customer name is used; null leaves the name unchanged.
            DataRow[] dr = BaseOp.SelectCs("");
            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }
    }
}
