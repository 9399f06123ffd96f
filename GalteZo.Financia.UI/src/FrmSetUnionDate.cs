/*
 * Asks for the voucher date, number and summary used by a merged print. The date starts at
 * BaseOp.GetServerDate's value and must be blank or a valid date; the number and summary are only
 * trimmed.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>合并打印的凭证日期、凭证号与摘要 (FrmCredenceDetailList 合并打印)</summary>
    public class FrmSetUnionDate : FrmQryBase
    {
        public string Credence_date = "";
        public string Credence_billno = "";
        public string Summary = "";
        readonly System.Windows.Forms.TextBox date, billno, summary;

        public FrmSetUnionDate()
        {
            Text = "合并打印";
            date = AddField("凭证日期", BaseOp.GetServerDate());
            billno = AddField("凭证号", "");
            summary = AddField("摘要", "");
        }

        protected override bool BuildResult()
        {
            if (!CheckDate(date))
            {
                return false;
            }
            // This may be empty because CheckDate accepts a blank box; otherwise it is already in
            // yyyy-MM-dd form.
            Credence_date = date.Text;
            Credence_billno = billno.Text.Trim();
            Summary = summary.Text.Trim();
            return true;
        }
    }
}
