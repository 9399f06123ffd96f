/*
 * Checks both dates and builds invoice search conditions. D_Date is bounded by the two dates,
 * invno matches anywhere, and Status must match exactly.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>发票查询条件 (FrmMainInvoiceList): StrWhere 是 " and ..." 条件, 接在 OparateInv.RetrieveList 的 "where 1=1" 后</summary>
    public class FrmMainInvoQry : FrmQryBase
    {
        public string StrWhere = "";
        readonly System.Windows.Forms.TextBox bedate, eddate, invno, status;

        public FrmMainInvoQry()
        {
            Text = "发票查询";
            string[] month = BaseOp.ThisMonthFirstDAyAndLastDay();
            bedate = AddField("日期从", month[0]);
            eddate = AddField("到", month[1]);
            invno = AddField("发票号", "");
            status = AddField("状态", "");
        }

        protected override bool BuildResult()
        {
            if (!CheckDate(bedate) || !CheckDate(eddate))
            {
                return false;
            }
            string w = "";
            if (bedate.Text != "") w += " and D_Date >= '" + SqlText(bedate.Text) + "'";
            // The end date gets 23:59:59 so that invoices on that day still match.
            if (eddate.Text != "") w += " and D_Date <= '" + SqlText(eddate.Text) + " 23:59:59'";
            if (invno.Text.Trim() != "") w += " and invno like '%" + SqlText(invno.Text) + "%'";
            if (status.Text.Trim() != "") w += " and Status = '" + SqlText(status.Text) + "'";
            // A trailing space is always added, so when no field is filled StrWhere is a single
            // space.
            StrWhere = w + " ";
            return true;
        }
    }
}
