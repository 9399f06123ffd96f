/*
 * Builds the filter for fee return records as a string of " and ..." conditions using the x1 and
 * x8 table aliases, after checking both dates. The dates start at the current month's bounds. Bill
 * number, customer name and note number match by prefix.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>返费记录查询条件 (FrmFeeStrikeList): StrWhere 是 " and ..." 条件</summary>
    public class FrmGatheringQry : FrmQryBase
    {
        public string StrWhere = "";
        readonly string Billtype;
        readonly System.Windows.Forms.TextBox bedate, eddate, billno, csname, noteno;

        public FrmGatheringQry(string arg_billtype)
        {
            Billtype = arg_billtype;
            Text = "返费记录查询";
            string[] month = BaseOp.ThisMonthFirstDAyAndLastDay();
            bedate = AddField("日期从", month[0]);
            eddate = AddField("到", month[1]);
            billno = AddField("单号", "");
            csname = AddField("客户", "");
            noteno = AddField("单号/备注", "");
        }

        protected override bool BuildResult()
        {
            if (!CheckDate(bedate) || !CheckDate(eddate))
            {
                return false;
            }
            // Starting empty means a form with no filled fields yields an empty StrWhere, so the
            // caller's query needs its own where.
            string w = "";
            if (bedate.Text != "") w += " and x1.accdate >= '" + SqlText(bedate.Text) + "'";
            // The end date gets a time so that the whole last day counts.
            if (eddate.Text != "") w += " and x1.accdate <= '" + SqlText(eddate.Text) + " 23:59:59'";
            if (billno.Text.Trim() != "") w += " and x1.accbillno like '" + SqlText(billno.Text) + "%'";
            if (csname.Text.Trim() != "") w += " and x8.csname like '" + SqlText(csname.Text) + "%'";
            if (noteno.Text.Trim() != "") w += " and x1.noteno like '" + SqlText(noteno.Text) + "%'";
            StrWhere = w;
            return true;
        }
    }
}
