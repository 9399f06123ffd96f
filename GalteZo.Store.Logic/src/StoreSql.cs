using System;
using System.Collections.Generic;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 仓储业务类共用的数据库操作: queries with their values as parameters (CallCommonService's
    /// parameterised path), the screens' where text placed after a select, and saving the rows a
    /// screen changed into the base tables.
    /// </summary>
    internal static class StoreSql
    {
        /// <summary>参数化查询, 返回第一个结果表; args are name, value pairs ("@id", 5).</summary>
        internal static DataTable Dt(string sql, params object[] args)
        {
            string[] names;
            object[] values;
            Split(args, out names, out values);
            return new CallCommonService().ReturnDataTable(sql, names, values);
        }

        /// <summary>参数化查询, 返回全部结果表 (one per select of the batch).</summary>
        internal static DataSet Ds(string sql, params object[] args)
        {
            string[] names;
            object[] values;
            Split(args, out names, out values);
            return new CallCommonService().ReturnDataSet(sql, names, values);
        }

        /// <summary>执行语句, 返回受影响的行数 (the batch ends with a select of changes()).</summary>
        internal static int Exec(string sql, params object[] args)
        {
            DataTable t = Dt(sql + "; select changes() as n", args);
            return t.Rows.Count == 0 ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        private static void Split(object[] args, out string[] names, out object[] values)
        {
            names = new string[args.Length / 2];
            values = new object[args.Length / 2];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = (string)args[2 * i];
                values[i] = args[2 * i + 1];
            }
        }

        /// <summary>
        /// 查询条件: the screens hand in " where ..." or " and ..." text written against the
        /// columns they show; it is placed after "select * from (arg_select) alias".
        /// </summary>
        internal static string Wrap(string arg_select, string arg_alias, string arg_where)
        {
            return "select * from (" + arg_select + ") " + arg_alias + " " + Where(arg_where);
        }

        /// <summary>
        /// 查询条件 on names under further aliases (as OparateStoreStat.WhsMoveDetail joins them): as Wrap, with the
        /// rows of arg_names (storeid, nameid and the names) of each row joined under each of arg_aliases, those
        /// after the first on its nameid; each row of the select is given once. arg_names holds no name the query
        /// dialogs write without an alias (csname, pdno, ...), so those stay unambiguous.
        /// </summary>
        internal static string Join(string arg_select, string arg_alias, string arg_names, string arg_where, params string[] arg_aliases)
        {
            string sql = "select distinct " + arg_alias + ".* from (" + arg_select + ") " + arg_alias;
            foreach (string alias in arg_aliases)
            {
                sql += " join (" + arg_names + ") " + alias + " on " + alias + ".storeid=" + arg_alias + ".storeid and " + alias + ".nameid is " + arg_aliases[0] + ".nameid";
            }
            return sql + " " + Where(arg_where);
        }

        /// <summary>The screens' " where ...", " and ..." or " order by ..." text as a where clause (and its order).</summary>
        internal static string Where(string arg_where)
        {
            string where = (arg_where ?? "").Trim();
            if (where.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
            {
                where = "where 1=1 " + where;
            }
            else if (where.Length > 0 && !where.StartsWith("where ", StringComparison.OrdinalIgnoreCase)
                && !where.StartsWith("order ", StringComparison.OrdinalIgnoreCase))
            {
                where = "where " + where;
            }
            return where;
        }

        /// <summary>
        /// 保存: the added, changed and deleted rows of each table go to its base table; columns
        /// the base table does not hold (names joined in or selected under a second name) stay
        /// out. Returns the number of statements run, -1 when the server refuses them.
        /// </summary>
        internal static int Save(DataTable[] arg_tables, string[] arg_tablenames, string[] arg_keys)
        {
            DataTable[] copies = new DataTable[arg_tables.Length];
            for (int i = 0; i < arg_tables.Length; i++)
            {
                DataTable baseCols = BaseOp.GetDt("select * from " + arg_tablenames[i] + " where 1=0");
                DataTable copy = arg_tables[i].Copy();
                List<string> drop = new List<string>();
                foreach (DataColumn c in copy.Columns)
                {
                    if (!baseCols.Columns.Contains(c.ColumnName))
                    {
                        drop.Add(c.ColumnName);
                    }
                }
                foreach (string name in drop)
                {
                    copy.Columns.Remove(name);
                }
                copies[i] = copy;
            }
            try
            {
                return new CallCommonService().SaveTables(copies, arg_tablenames, arg_keys);
            }
            catch (Exception ex)
            {
                LogTool.WriteEduAppLog(ex.Message, ex.StackTrace);
                return -1;
            }
        }

        /// <summary>数值 (DBNull and empty text count 0).</summary>
        internal static double Num(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
            {
                return 0;
            }
            return Convert.ToDouble(value);
        }
    }
}
