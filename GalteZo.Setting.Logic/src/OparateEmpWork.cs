/*
 * Lists rows by a caller's filter placed between two stored SQL fragments, and saves an edited
 * DataTable back to its table under the key column.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using ResourceHost;
namespace GalteZo.Setting.Logic
{
    public class OparateEmpWork
    {
        public DataTable RetrieveList(string arg_where)
        {
            string fSql = TextLookup.KX0HrYNeb(17066) + arg_where + TextLookup.KX0HrYNeb(17136);
            return GalteZo.Common.Client.BaseOp.GetDt(fSql);
        }

        public int SaveData(System.Data.DataTable Arg_table)
        {
            string fSaveSql = GalteZo.Common.Client.BaseOp.SaveSql(Arg_table, TextLookup.KX0HrYNeb(17208), TextLookup.KX0HrYNeb(17226));
            int fRow = 0;
            // Same result codes as the other SaveData: 0 when there is nothing to run, -1 on an
            // exception, otherwise the count from ExcStr.
            if (fSaveSql.Length > 0)
            {
                try
                {
                    fRow = GalteZo.Common.Client.BaseOp.ExcStr(fSaveSql);
                    if (fRow > 0)
                    {
                        Arg_table.AcceptChanges();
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
