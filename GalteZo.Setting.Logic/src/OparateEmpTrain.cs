/*
 * Loads, creates, checks and saves records of one table through BaseOp, with all SQL text and
 * column names drawn from TextLookup. InsertRow runs a query, appends a new row holding a fresh id
 * from GetTableId, two fixed values and the current time as text, and returns the DataSet. That
 * row stays only in memory until SaveData gets the same DataSet. RetrieveList and RetrieveRow
 * append a caller's filter or id to stored SQL text.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using ResourceHost;

namespace GalteZo.Setting.Logic
{
    public class OparateEmpTrain
    {
        public DataSet InsertRow()
        {
            string fSql = TextLookup.KX0HrYNeb(16606);            
            DataSet fDs = GalteZo.Common.Client.BaseOp.GetDs(fSql);
            DataRow fDr = fDs.Tables[0].NewRow();
            fDr[TextLookup.KX0HrYNeb(16712)] = GalteZo.Common.Client.BaseOp.GetTableId(TextLookup.KX0HrYNeb(16736));
            fDr[TextLookup.KX0HrYNeb(13508)] = TextLookup.KX0HrYNeb(13532);
            fDr[TextLookup.KX0HrYNeb(360)] = TextLookup.KX0HrYNeb(864);
            fDr[TextLookup.KX0HrYNeb(16756)] = DateTime.Now.ToString(TextLookup.KX0HrYNeb(8412));
            fDs.Tables[0].Rows.Add(fDr);
            return fDs;
        }

        public int Audit(string EmpTrainID)
        {
            string fSql = TextLookup.KX0HrYNeb(16776);
            // Single quotes are doubled so the id cannot end the string literal early; a null id
            // fills the placeholder with an empty string.
            fSql = string.Format(fSql, EmpTrainID == null ? null : EmpTrainID.Replace("'", "''"));
            return GalteZo.Common.Client.BaseOp.ExcStr(fSql);
        }

        public DataTable RetrieveList(string arg_where)
        {
            string fSql = TextLookup.KX0HrYNeb(16896)+arg_where;
            return GalteZo.Common.Client.BaseOp.GetDt(fSql);
        }

        public DataSet RetrieveRow(long Arg_TableId)
        {
            string fSql = TextLookup.KX0HrYNeb(16980) + Arg_TableId.ToString();
            return GalteZo.Common.Client.BaseOp.GetDs(fSql);
        }



        public int SaveData(System.Data.DataSet Arg_Set)
        {
            string fSaveSql = GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[0], TextLookup.KX0HrYNeb(16736), TextLookup.KX0HrYNeb(16712));
            int fRow = 0;
            // An empty statement from SaveSql skips execution, so the result is 0.
            if (fSaveSql.Length > 0)
            {
                try
                {
                    fRow = GalteZo.Common.Client.BaseOp.ExcStr(fSaveSql);
                    // AcceptChanges runs only after a positive count, so a failed or thrown save
                    // leaves the rows marked as changed for a retry; an exception gives -1.
                    if (fRow > 0)
                    {
                        Arg_Set.AcceptChanges();
                        GalteZo.Common.Client.BaseOp.OpenSaved();
                    }
                }
                catch (Exception )
                {
                    fRow = -1;
                }
            }
            return fRow;
        }
    }
}
