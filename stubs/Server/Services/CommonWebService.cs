// Stand-in for the application server's CommonWebService.asmx (proxy: Common.Client CommonWebSerice/CommonWebService.cs,
// wrapper: CallCommonService). The SQL methods run the client's T-SQL on the stand-in's SQLite
// database; keys, bill numbers, the clock, the version and the login come from the database too.
// Other parts add their operations in CommonWebService.<Part>.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GalteZo.StandInServer.Services
{
	public partial class CommonWebService : ServiceBase
	{
		/// <summary>Runs the statements in one transaction; the rows they changed, as SQL Server counts them (an error comes back as a SOAP fault).</summary>
		public int ExcStr(string strSql)
		{
			return Db.Execute(strSql);
		}

		/// <summary>As ExcStr, but 1 on success (BaseOp.ExecuteSql: 成功返回1).</summary>
		public int ExecuteSql(string strSql)
		{
			Db.Execute(strSql);
			return 1;
		}

		public byte[] ReturnDataSet(string strSql)
		{
			return Pack(Db.Query(strSql));
		}

		/// <summary>The parameterised path: @names in the SQL, values sent apart (null = database null).</summary>
		public byte[] ReturnDataSetParam(string strSql, string[] paramNames, string[] paramValues)
		{
			paramNames = paramNames ?? new string[0];
			paramValues = paramValues ?? new string[0];
			if (paramNames.Length != paramValues.Length) throw new ArgumentException("paramNames and paramValues differ in length.");
			var args = paramNames.Select((n, i) => new KeyValuePair<string, object>(n.StartsWith("@") ? n : "@" + n, (object)paramValues[i] ?? DBNull.Value));
			return Pack(Db.Query(strSql, args.ToList()));
		}

		/// <summary>The first column of every row, one value a line.</summary>
		public string ReturnString(string strSql)
		{
			var ds = Db.Query(strSql);
			var t = ds.Tables.Cast<DataTable>().FirstOrDefault();
			if (t == null || t.Columns.Count == 0) return "";
			return string.Join("\r\n", t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0], CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// The next key of a table, from sys_tableid. A table not counted yet starts after the
		/// largest value of its integer primary key (when it has one), so seeded rows are skipped.
		/// </summary>
		public long GetTableId(string tableName)
		{
			if (string.IsNullOrWhiteSpace(tableName)) throw new ArgumentException("No table name.");
			tableName = tableName.Trim();
			return Db.Atomic(() =>
			{
				object cur = Db.Value("select id from sys_tableid where tablename = @p0", tableName);
				long next = cur == null ? LargestKey(tableName) + 1 : Convert.ToInt64(cur) + 1;
				if (cur == null) Db.Run("insert into sys_tableid (tablename, id) values (@p0, @p1)", tableName, next);
				else Db.Run("update sys_tableid set id = @p1 where tablename = @p0", tableName, next);
				return next;
			});
		}

		long LargestKey(string table)
		{
			if (!Regex.IsMatch(table, @"^[A-Za-z_][A-Za-z0-9_]*$")) return 0;
			var cols = Db.Select("pragma table_info(\"" + table + "\")");
			var keys = cols.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["pk"]) > 0).ToList();
			if (keys.Count != 1) return 0;
			string type = Convert.ToString(keys[0]["type"]).ToLowerInvariant();
			if (!type.Contains("int") && !type.Contains("numeric") && !type.Contains("decimal")) return 0;
			object max = Db.Value("select max(\"" + keys[0]["name"] + "\") from \"" + table + "\"");
			return max == null || max is DBNull ? 0 : Convert.ToInt64(max);
		}

		/// <summary>
		/// The next bill number of a bill type: prefix + date (dateformat) + running number
		/// (seqlen digits), from sys_billno; the running number starts again when the date part
		/// changes. A type without a row gets prefix = type, yyyyMMdd, 4 digits.
		/// </summary>
		public string GetBillNo(string billType)
		{
			if (string.IsNullOrWhiteSpace(billType)) throw new ArgumentException("No bill type.");
			return Db.Atomic(() =>
			{
				var t = Db.Select("select prefix, dateformat, seqlen, curdate, curno from sys_billno where billtype = @p0", billType);
				if (t.Rows.Count == 0)
				{
					Db.Run("insert into sys_billno (billtype, prefix, dateformat, seqlen, curdate, curno) values (@p0, @p0, 'yyyyMMdd', 4, '', 0)", billType);
					t = Db.Select("select prefix, dateformat, seqlen, curdate, curno from sys_billno where billtype = @p0", billType);
				}
				var r = t.Rows[0];
				string format = Convert.ToString(r["dateformat"]);
				string date = format.Length == 0 ? "" : DateTime.Now.ToString(format, CultureInfo.InvariantCulture);
				long no = date == Convert.ToString(r["curdate"]) ? Convert.ToInt64(r["curno"]) + 1 : 1;
				Db.Run("update sys_billno set curdate = @p1, curno = @p2 where billtype = @p0", billType, date, no);
				return Convert.ToString(r["prefix"]) + date + no.ToString(CultureInfo.InvariantCulture).PadLeft(Convert.ToInt32(r["seqlen"]), '0');
			});
		}

		/// <summary>The next running number of a kind (sys_enterno).</summary>
		public long GetEnterNo(string enterType)
		{
			return Db.Atomic(() =>
			{
				object cur = Db.Value("select curno from sys_enterno where entertype = @p0", enterType ?? "");
				long next = cur == null ? 1 : Convert.ToInt64(cur) + 1;
				if (cur == null) Db.Run("insert into sys_enterno (entertype, curno) values (@p0, @p1)", enterType ?? "", next);
				else Db.Run("update sys_enterno set curno = @p1 where entertype = @p0", enterType ?? "", next);
				return next;
			});
		}

		public string GetServerDate()
		{
			return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}

		public DateTime NowTime()
		{
			return DateTime.Now;
		}

		public int InsertLog(string userName, string computerName, string computerIp, string operateMemo)
		{
			return Db.Run("insert into sys_log (username, computername, computerip, memo, logtime) values (@p0, @p1, @p2, @p3, @p4)",
				userName, computerName, computerIp, operateMemo, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
		}

		/// <summary>The program version the database holds (the client updates itself when its own is lower).</summary>
		public int GetVersion()
		{
			object v = Db.Value("select max(version) from sys_version");
			return v == null || v is DBNull ? 0 : Convert.ToInt32(v);
		}

		/// <summary>The address the client reached this server at.</summary>
		public string IPaddress()
		{
			return Request.LocalEndPoint.Address.ToString();
		}

		/// <summary>
		/// Checks the user code and password (as stored in users.password) of an active user;
		/// answers one row of the user and organisation, or no row when refused. A good login
		/// counts in users.logincount / logdate / ip.
		/// </summary>
		public byte[] Login(string userNo, string userPwd)
		{
			var t = Db.Select(@"select u.userid, u.usercode as userno, u.username, u.empid, u.zjgsid as orgid, u.zjgsid as userorgid,
					u.deptid, d.name as dept, u.groupid, u.usertel, u.useroffadd, u.reminder, u.feerang, u.datarang,
					o.orgname, o.orgshortname, o.orgename, o.orgfullename, o.orgaddress, o.orgtel, o.orgfax, o.orgemail,
					o.web_site, o.orgbank, o.orgaccountno, o.orgcurrency
				from users u
				left join orgss o on o.orgid = u.zjgsid
				left join dept_t d on d.dept_id = u.deptid
				where u.usercode = @p0 and u.password = @p1 and ifnull(u.isuse, 'Y') = 'Y'", userNo ?? "", userPwd ?? "");
			if (t.Rows.Count > 0)
				Db.Run("update users set logincount = ifnull(logincount, 0) + 1, logdate = @p1, ip = @p2 where userid = @p0",
					t.Rows[0]["userid"], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), Request.RemoteEndPoint.Address.ToString());
			return Pack(t);
		}
	}
}
