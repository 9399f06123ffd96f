/*
 * Wraps CallCommonService for the master-data logic classes. Each helper turns a flat list of
 * name/value pairs into parallel arrays and runs the SQL. The smaller helpers build on the larger
 * ones: Execute on Count, Count on Value, Value on Table. Save hands a whole data set to
 * SaveTables and accepts its changes only on success.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 基础资料各类的参数化SQL: the values travel as parameters (@name) through
    /// CallCommonService's parameterised path, never spliced into the text.
    /// Arguments come in pairs: "@name", value, "@name2", value2 ...
    /// </summary>
    internal static class MasterSql
    {
        private static void Split(object[] pairs, out string[] names, out object[] values)
        {
            names = new string[pairs.Length / 2];
            values = new object[pairs.Length / 2];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = (string)pairs[2 * i];
                values[i] = pairs[2 * i + 1];
            }
        }

        /// <summary>一条查询,返回第一个结果表</summary>
        internal static DataTable Table(string sql, params object[] pairs)
        {
            string[] names;
            object[] values;
            Split(pairs, out names, out values);
            return new CallCommonService().ReturnDataTable(sql, names, values);
        }

        /// <summary>多条查询(以分号分开),每条一个结果表</summary>
        internal static DataSet Set(string sql, params object[] pairs)
        {
            string[] names;
            object[] values;
            Split(pairs, out names, out values);
            return new CallCommonService().ReturnDataSet(sql, names, values);
        }

        /// <summary>第一行第一列的值(无行时为 null)</summary>
        internal static object Value(string sql, params object[] pairs)
        {
            DataTable dt = Table(sql, pairs);
            // A null cell comes back as DBNull, not null, so callers test both.
            return dt.Rows.Count == 0 || dt.Columns.Count == 0 ? null : dt.Rows[0][0];
        }

        internal static int Count(string sql, params object[] pairs)
        {
            object v = Value(sql, pairs);
            // No row and a null cell both count as 0.
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        /// <summary>执行修改语句,返回最后一条语句改动的行数</summary>
        internal static int Execute(string sql, params object[] pairs)
        {
            // The modifying statements return no rows, so the select changes() result is the table
            // Count reads its first cell from.
            return Count(sql + ";\nselect changes()", pairs);
        }

        /// <summary>
        /// 保存数据集: arg_set.Tables[i] 的新增、修改、删除行写入 arg_tablenames[i] (主键 arg_keys[i]),
        /// 一个批次全部成功或全部失败。成功后 AcceptChanges 并返回语句数; 失败返回 -1。
        /// </summary>
        internal static int Save(DataSet arg_set, string[] arg_tablenames, string[] arg_keys)
        {
            // Tables are matched to names and keys by position; tables in the set beyond
            // arg_tablenames.Length are not sent.
            DataTable[] tables = new DataTable[arg_tablenames.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                tables[i] = arg_set.Tables[i];
            }
            try
            {
                int n = new CallCommonService().SaveTables(tables, arg_tablenames, arg_keys);
                // Accepted only after SaveTables returns, so on failure the rows keep their Added,
                // Modified and Deleted states and can be saved again.
                arg_set.AcceptChanges();
                return n;
            }
            catch (Exception)
            {
                // Every exception becomes -1; the message is not passed on.
                return -1;
            }
        }
    }
}
