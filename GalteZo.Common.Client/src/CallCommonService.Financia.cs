using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
	// The finance part's additions: the parameterised path with all result
	// tables, and saving a bill's tables with parameterised statements (new SQL takes its values as
	// parameters).
	public partial class CallCommonService
	{
		/// <summary>
		/// 参数化SQL, 返回全部结果表 (several statements, one table each); values as in
		/// ReturnDataTable(arg_sql, arg_names, arg_values).
		/// </summary>
		public DataSet ReturnDataSet(string arg_sql, string[] arg_names, object[] arg_values)
		{
			string[] values = new string[arg_values.Length];
			for (int i = 0; i < arg_values.Length; i++)
			{
				object v = arg_values[i];
				values[i] = v == null || v == DBNull.Value ? null
					: v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
					: v is bool ? ((bool)v ? "1" : "0")
					: Convert.ToString(v, CultureInfo.InvariantCulture);
			}
			return ByteToDataSet.ByteToDs(Service.ReturnDataSetParam(arg_sql, arg_names, values));
		}

		/// <summary>
		/// 保存数据表的新增、修改、删除行 (one batch, all or nothing): arg_tables[i] goes to table
		/// arg_tablenames[i], rows found by their key column arg_keynames[i]. Returns the number of
		/// statements run (0 when nothing changed); the server's refusal comes back as an exception.
		/// </summary>
		public int SaveTables(DataTable[] arg_tables, string[] arg_tablenames, string[] arg_keynames)
		{
			StringBuilder sql = new StringBuilder();
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			int statements = 0;
			Func<object, string> param = v =>
			{
				string n = "@p" + values.Count;
				names.Add(n);
				values.Add(v);
				return n;
			};
			for (int t = 0; t < arg_tables.Length; t++)
			{
				DataTable table = arg_tables[t];
				string key = arg_keynames[t];
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Added)
					{
						List<string> cols = new List<string>();
						List<string> ps = new List<string>();
						foreach (DataColumn c in table.Columns)
						{
							if (row[c] == DBNull.Value) continue;
							cols.Add(c.ColumnName);
							ps.Add(param(row[c]));
						}
						sql.Append("insert into ").Append(arg_tablenames[t]).Append(" (").Append(string.Join(", ", cols.ToArray()))
							.Append(") values (").Append(string.Join(", ", ps.ToArray())).Append(");\n");
					}
					else if (row.RowState == DataRowState.Modified)
					{
						List<string> sets = new List<string>();
						foreach (DataColumn c in table.Columns)
						{
							if (string.Equals(c.ColumnName, key, StringComparison.OrdinalIgnoreCase)) continue;
							if (!row[c, DataRowVersion.Current].Equals(row[c, DataRowVersion.Original]))
								sets.Add(c.ColumnName + " = " + param(row[c]));
						}
						if (sets.Count == 0) continue;
						sql.Append("update ").Append(arg_tablenames[t]).Append(" set ").Append(string.Join(", ", sets.ToArray()))
							.Append(" where ").Append(key).Append(" = ").Append(param(row[key, DataRowVersion.Original])).Append(";\n");
					}
					else if (row.RowState == DataRowState.Deleted)
					{
						sql.Append("delete from ").Append(arg_tablenames[t]).Append(" where ").Append(key).Append(" = ")
							.Append(param(row[key, DataRowVersion.Original])).Append(";\n");
					}
					else
					{
						continue;
					}
					statements++;
				}
			}
			if (statements > 0)
			{
				ReturnDataSet(sql.ToString(), names.ToArray(), values.ToArray());
			}
			return statements;
		}
	}
}
