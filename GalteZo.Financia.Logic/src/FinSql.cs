using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// The parameterised calls that the Logic classes written for this part (OparateFinancia,
    /// OparateCredence) use for their new SQL: values travel apart from the SQL as @p0, @p1 ...
    /// </summary>
    internal static class FinSql
    {
        static string[] Names(object[] arg_values)
        {
            string[] names = new string[arg_values.Length];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = "@p" + i;
            }
            return names;
        }

        internal static DataSet Set(string arg_sql, params object[] arg_values)
        {
            return new CallCommonService().ReturnDataSet(arg_sql, Names(arg_values), arg_values);
        }

        internal static DataTable Table(string arg_sql, params object[] arg_values)
        {
            return Set(arg_sql, arg_values).Tables[0];
        }

        /// <summary>The first column of the first row, "" when there is none.</summary>
        internal static string Value(string arg_sql, params object[] arg_values)
        {
            DataTable t = Table(arg_sql, arg_values);
            return t.Rows.Count == 0 || t.Columns.Count == 0 ? "" : t.Rows[0][0].ToString();
        }

        /// <summary>Runs the statements; 1 when they ran, -1 when the server refused them (as BaseOp.ExcStr).</summary>
        internal static int Exec(string arg_sql, params object[] arg_values)
        {
            try
            {
                Set(arg_sql, arg_values);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Saves the bill's tables (Tables[i] to arg_tables[i], keyed by arg_keys[i]) in one batch;
        /// the number of rows written, 0 when nothing changed, -1 when the server refused.
        /// </summary>
        internal static int Save(DataSet arg_set, string[] arg_tables, string[] arg_keys)
        {
            DataTable[] tables = new DataTable[arg_tables.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                tables[i] = arg_set.Tables[i];
            }
            try
            {
                int x = new CallCommonService().SaveTables(tables, arg_tables, arg_keys);
                arg_set.AcceptChanges();
                return x;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The lists hand their filters over in two forms: a whole condition (" cs_MID=5", "0=1")
        /// or a run of " and ..." clauses from the query windows. Either is joined after the
        /// fixed condition.
        /// </summary>
        internal static string AndWhere(string arg_where)
        {
            string w = (arg_where ?? "").Trim();
            if (w == "")
            {
                return "";
            }
            if (w.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
            {
                return " " + w;
            }
            if (w.StartsWith("where ", StringComparison.OrdinalIgnoreCase))
            {
                w = w.Substring(6);
            }
            return " and " + w;
        }
    }
}
