/*
 * Collects voucher search fields in a dialog and turns them into a SQL where clause in StrWhere.
 * The two date fields start at the first and last day of the current month. BuildResult stops on a
 * bad date; otherwise it adds one condition per filled field after "where 1=1", so an empty form
 * selects everything.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>凭证查询条件 (FrmCredenceDetailList): StrWhere 是 " where ..." 形式</summary>
    public class FrmCredenceQry : FrmQryBase
    {
        public string StrWhere = "";
        readonly System.Windows.Forms.TextBox bedate, eddate, billno, subject, summary;

        public FrmCredenceQry()
        {
            Text = "凭证查询";
            string[] month = BaseOp.ThisMonthFirstDAyAndLastDay();
            bedate = AddField("凭证日期从", month[0]);
            eddate = AddField("到", month[1]);
            billno = AddField("凭证号", "");
            subject = AddField("科目", "");
            summary = AddField("摘要", "");
        }

        protected override bool BuildResult()
        {
            if (!CheckDate(bedate) || !CheckDate(eddate))
            {
                return false;
            }
            string w = " where 1=1";
            if (bedate.Text != "") w += " and Credence_Date >= '" + SqlText(bedate.Text) + "'";
            // The time is added so that rows at any hour of the end day still match.
            if (eddate.Text != "") w += " and Credence_Date <= '" + SqlText(eddate.Text) + " 23:59:59'";
            if (billno.Text.Trim() != "") w += " and Credence_billno like '%" + SqlText(billno.Text) + "%'";
            // The subject text matches a code by prefix, or a name anywhere in the name.
            if (subject.Text.Trim() != "") w += " and (subjectcode like '" + SqlText(subject.Text) + "%' or subjectname like '%" + SqlText(subject.Text) + "%')";
            if (summary.Text.Trim() != "") w += " and summary like '%" + SqlText(summary.Text) + "%'";
            StrWhere = w;
            return true;
        }
    }
}
