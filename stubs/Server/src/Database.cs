// Part of the stand-in application server (see stubs/Server/README.md).
// The stand-in's SQLite database (Debian's Mono.Data.Sqlite). On first start it is built from
// db/schema/*.sql and then db/seed/*.sql, each in name order. T-SQL from the client goes
// through TSql; the server's own code uses the native methods with parameters (@p0, @p1 ...).
// A stored procedure that the client names with exec is a row of standin_procedure
// (name, params: '@a,@b', body: SQL that uses those parameters), added by the part that needs it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GalteZo.StandInServer
{
	public sealed class Database : IDisposable
	{
		readonly SqliteConnection conn;
		readonly object gate = new object();
		SqliteTransaction tx;

		public string FilePath { get; private set; }

		public Database(string path, string sqlFolder)
		{
			SqlFunctions.Register();
			FilePath = Path.GetFullPath(path);
			bool fresh = !File.Exists(FilePath) || new FileInfo(FilePath).Length == 0;
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			conn = new SqliteConnection("Data Source=" + FilePath);
			conn.Open();
			if (!fresh) return;
			try
			{
				Atomic(() => { Build(sqlFolder); return 0; });
			}
			catch
			{
				conn.Dispose();
				File.Delete(FilePath);
				throw;
			}
		}

		void Build(string folder)
		{
			if (folder == null || !Directory.Exists(folder)) throw new DirectoryNotFoundException("No db folder with schema/ and seed/: " + folder);
			foreach (string part in new[] { "schema", "seed" })
			{
				string dir = Path.Combine(folder, part);
				if (!Directory.Exists(dir)) continue;
				foreach (string file in Directory.GetFiles(dir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
				{
					try { Run(File.ReadAllText(file)); }
					catch (Exception ex) { throw new InvalidOperationException(part + "/" + Path.GetFileName(file) + ": " + ex.Message, ex); }
				}
			}
		}

		/// <summary>Runs <paramref name="work"/> alone and in one transaction (all or nothing).</summary>
		public T Atomic<T>(Func<T> work)
		{
			lock (gate)
			{
				if (tx != null) return work();
				tx = conn.BeginTransaction();
				try
				{
					T result = work();
					tx.Commit();
					return result;
				}
				catch
				{
					tx.Rollback();
					throw;
				}
				finally
				{
					tx.Dispose();
					tx = null;
				}
			}
		}

		SqliteCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> args)
		{
			var cmd = conn.CreateCommand();
			cmd.CommandText = sql;
			if (tx != null) cmd.Transaction = tx;
			if (args != null)
				foreach (var a in args) cmd.Parameters.Add(new SqliteParameter(a.Key, a.Value ?? DBNull.Value));
			return cmd;
		}

		static IEnumerable<KeyValuePair<string, object>> Numbered(object[] args)
		{
			for (int i = 0; i < args.Length; i++) yield return new KeyValuePair<string, object>("@p" + i, args[i]);
		}

		// ---- native SQLite, parameters @p0, @p1 ... ---------------------------------------------
		public int Run(string sql, params object[] args)
		{
			lock (gate) using (var cmd = Command(sql, Numbered(args))) return cmd.ExecuteNonQuery();
		}

		public DataTable Select(string sql, params object[] args)
		{
			lock (gate) using (var cmd = Command(sql, Numbered(args))) using (var r = cmd.ExecuteReader()) return Read(r, "Table");
		}

		public object Value(string sql, params object[] args)
		{
			lock (gate) using (var cmd = Command(sql, Numbered(args))) return cmd.ExecuteScalar();
		}

		// ---- T-SQL as the client sends it --------------------------------------------------------
		/// <summary>Runs a T-SQL batch in one transaction; returns the rows its inserts, updates and deletes changed.</summary>
		public int Execute(string tsql)
		{
			var statements = Translate(tsql);
			return Atomic(() =>
			{
				// total_changes(): a statement's own count (sqlite3_changes) stays stale after create/drop.
				long before = Convert.ToInt64(Value("select total_changes()"));
				var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (var st in statements) Run(st, vars, null);
				return (int)(Convert.ToInt64(Value("select total_changes()")) - before);
			});
		}

		/// <summary>Runs a T-SQL batch; each statement that returns rows gives a table (Table, Table1 ...).</summary>
		public DataSet Query(string tsql, IList<KeyValuePair<string, object>> args = null)
		{
			var statements = Translate(tsql);
			var ds = new DataSet("NewDataSet");
			var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			if (args != null) foreach (var a in args) vars[a.Key] = a.Value;
			Atomic(() => { foreach (var st in statements) Run(st, vars, ds); return 0; });
			return ds;
		}

		/// <summary>The parameters a statement names (SQLite wants no others).</summary>
		static IEnumerable<KeyValuePair<string, object>> Used(IEnumerable<KeyValuePair<string, object>> args, SqlStatement st)
		{
			if (args == null || st.Sql == null) return null;
			return args.Where(a => Regex.IsMatch(st.Sql, Regex.Escape(a.Key) + @"(?![\w@#$])", RegexOptions.IgnoreCase)).ToList();
		}

		static List<SqlStatement> Translate(string tsql)
		{
			var list = TSql.Translate(tsql);
			if (list.Count == 0) throw new ArgumentException("No SQL statement was given.");
			return list;
		}

		/// <summary>Runs one statement; vars are the batch's parameters and T-SQL variables.</summary>
		int Run(SqlStatement st, Dictionary<string, object> vars, DataSet into)
		{
			if (st.IsProcedure) return Procedure(st, into);
			if (st.Declares != null) foreach (string v in st.Declares) vars[v] = DBNull.Value;
			if (st.Sql == null) return 0;
			if (st.Dynamic)
			{
				string text;
				using (var cmd = Command(st.Sql, Used(vars, st))) text = Convert.ToString(cmd.ExecuteScalar());
				int n = 0;
				foreach (var inner in Translate(text)) n += Math.Max(0, Run(inner, vars, into));
				return n;
			}
			if (st.Assigns != null && st.Assigns.Count > 0)
			{
				// select @a = x ...: the variables take the last row's values (none: they keep theirs).
				using (var cmd = Command(st.Sql, Used(vars, st)))
				using (var r = cmd.ExecuteReader())
					while (r.Read())
						for (int i = 0; i < st.Assigns.Count && i < r.FieldCount; i++) vars[st.Assigns[i]] = r.GetValue(i);
				return 0;
			}
			using (var cmd = Command(st.Sql, Used(vars, st)))
			{
				if (into == null) return cmd.ExecuteNonQuery();
				using (var r = cmd.ExecuteReader())
				{
					if (r.FieldCount > 0) into.Tables.Add(Read(r, into.Tables.Count == 0 ? "Table" : "Table" + into.Tables.Count));
					return Math.Max(0, r.RecordsAffected);
				}
			}
		}

		int Procedure(SqlStatement st, DataSet into)
		{
			DataTable def;
			try { def = Select("select params, body from standin_procedure where name = @p0 collate nocase", st.Procedure); }
			catch (SqliteException) { def = null; }
			if (def == null || def.Rows.Count == 0) throw new InvalidOperationException("Could not find stored procedure '" + st.Procedure + "'.");
			var names = (def.Rows[0][0] as string ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).ToList();
			var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (string n in names) values[n] = DBNull.Value;
			for (int i = 0; i < st.Arguments.Count; i++)
			{
				var a = st.Arguments[i];
				string name = a.Key ?? (i < names.Count ? names[i] : null);
				if (name == null || !values.ContainsKey(name)) throw new ArgumentException("Procedure " + st.Procedure + " has no parameter " + (a.Key ?? "#" + (i + 1)) + ".");
				values[name] = a.Value;
			}
			int changed = 0;
			foreach (var inner in TSql.Translate(def.Rows[0][1] as string ?? ""))
			{
				changed += Math.Max(0, Run(inner, values, into));
			}
			return changed;
		}

		/// <summary>Reads a result into a DataTable; a column whose values don't all fit its declared type becomes text.</summary>
		static DataTable Read(SqliteDataReader r, string name)
		{
			var dt = new DataTable(name);
			int n = r.FieldCount;
			var declared = new Type[n];
			for (int i = 0; i < n; i++)
			{
				try { declared[i] = r.GetFieldType(i); } catch { declared[i] = typeof(string); }
				if (declared[i] == null || declared[i] == typeof(object)) declared[i] = typeof(string);
			}
			var rows = new List<object[]>();
			while (r.Read())
			{
				var row = new object[n];
				for (int i = 0; i < n; i++)
				{
					object v;
					try { v = r.GetValue(i); } catch { v = r.IsDBNull(i) ? DBNull.Value : (object)r.GetString(i); }
					row[i] = v ?? DBNull.Value;
				}
				rows.Add(row);
			}
			for (int i = 0; i < n; i++)
			{
				var values = rows.Select(x => x[i]).Where(v => !(v is DBNull)).ToList();
				Type t = declared[i];
				if (values.Count > 0 && !values.All(v => v.GetType() == t))
				{
					var kinds = values.Select(v => v.GetType()).Distinct().ToList();
					t = kinds.Count == 1 ? kinds[0] : kinds.All(k => k == typeof(long) || k == typeof(double)) ? typeof(double) : typeof(string);
				}
				string col = r.GetName(i);
				if (string.IsNullOrEmpty(col)) col = "Column" + (i + 1);
				string unique = col;
				for (int k = 1; dt.Columns.Contains(unique); k++) unique = col + k;
				dt.Columns.Add(unique, t);
			}
			foreach (var row in rows)
			{
				for (int i = 0; i < n; i++)
				{
					Type t = dt.Columns[i].DataType;
					if (row[i] is DBNull || row[i].GetType() == t) continue;
					row[i] = t == typeof(string) ? (row[i] is byte[] ? Convert.ToBase64String((byte[])row[i]) : Convert.ToString(row[i], System.Globalization.CultureInfo.InvariantCulture))
						: Convert.ChangeType(row[i], t, System.Globalization.CultureInfo.InvariantCulture);
				}
				dt.Rows.Add(row);
			}
			dt.AcceptChanges();
			return dt;
		}

		public void Dispose()
		{
			lock (gate) conn.Dispose();
		}
	}
}
