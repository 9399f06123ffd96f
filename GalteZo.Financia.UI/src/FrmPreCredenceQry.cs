/*
 * Collects a start and end date and, on OK, exposes them as BeDate and EdDate plus an inclusive
 * person_date range in StrWhere. Both boxes start with the two values that
 * BaseOp.ThisMonthFirstDAyAndLastDay returns.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>预凭证起止日期 (FrmPreCredenceList): StrWhere 与 BeDate/EdDate</summary>
    public class FrmPreCredenceQry : FrmQryBase
    {
        public string StrWhere = "";
        public string BeDate = "";
        public string EdDate = "";
        readonly System.Windows.Forms.TextBox bedate, eddate;

        public FrmPreCredenceQry()
        {
            Text = "预凭证查询";
            string[] month = BaseOp.ThisMonthFirstDAyAndLastDay();
            bedate = AddField("日期从", month[0]);
            eddate = AddField("到", month[1]);
        }

        protected override bool BuildResult()
        {
            if (!CheckDate(bedate) || !CheckDate(eddate))
            {
                return false;
            }
            // CheckDate lets a blank box pass, so blanks are rejected here as a separate step.
            // When this check runs, any text left in the boxes has already been rewritten as
            // yyyy-MM-dd.
            if (bedate.Text == "" || eddate.Text == "")
            {
                BaseOp.Msg("请输入起止日期!");
                return false;
            }
            BeDate = bedate.Text;
            EdDate = eddate.Text;
            // Unlike FrmStatPrepayQry's clauses, this condition has no leading "and", so the
            // caller can use it as a complete condition.
            StrWhere = " person_date >='" + SqlText(BeDate) + "' and person_date <='" + SqlText(EdDate) + "'";
            return true;
        }
    }
}
