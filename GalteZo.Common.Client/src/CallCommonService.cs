/*
 * Wraps the SOAP proxy for CommonWebService.asmx, and each method forwards its arguments and
 * returns the answer. Byte[] replies are rebuilt into a DataSet or DataTable through
 * ByteToDataSet. Login also copies the returned user and organisation row into BaseOp's static
 * fields, and other code reads the logged-in user from there. BaseOp.UrlPath must be set before
 * any instance is made, because the constructor builds the endpoint from it.
 */
using System;
using System.Data;
using GalteZo.Common.Client.CommonWebSerice;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 通用服务调用(CommonWebService.asmx)
	/// </summary>
	public partial class CallCommonService
	{
		private CommonWebService Service;

		public CallCommonService()
		{
			Service = new CommonWebService();
			// Each construction also overwrites BaseOp.UrlFullName, so it holds the endpoint of
			// the latest wrapper built, whether this one or a CallReportService.
			Service.Url = BaseOp.UrlPath + "/CommonWebService.asmx";
			// Timeout is in milliseconds, so 1200000 ms is 20 minutes.
			Service.Timeout = 1200000;
			BaseOp.UrlFullName = Service.Url;
		}

		public int ExcStr(string arg_sql)
		{
			return Service.ExcStr(arg_sql);
		}

		public int ExecuteSql(string arg_sql)
		{
			return Service.ExecuteSql(arg_sql);
		}

		public DataSet ReturnDataSet(string arg_sql)
		{
			// The service sends the DataSet as bytes, and ByteToDs rebuilds it on the client.
			return ByteToDataSet.ByteToDs(Service.ReturnDataSet(arg_sql));
		}

		public DataTable ReturnDataTable(string arg_sql)
		{
			// Only the first table is returned, and a result with no tables throws
			// IndexOutOfRangeException.
			return ReturnDataSet(arg_sql).Tables[0];
		}

		/// <summary>
		/// 参数化SQL:语句中以@名称引用参数,值另行传送(不拼入语句)
		/// </summary>
		/// <param name="arg_sql">SQL语句,如 select * from mg07 where userno=@userno</param>
		/// <param name="arg_names">参数名,如 @userno</param>
		/// <param name="arg_values">参数值,null 传为数据库空值</param>
		public DataTable ReturnDataTable(string arg_sql, string[] arg_names, object[] arg_values)
		{
			return ReturnDataSet(arg_sql, arg_names, arg_values).Tables[0];
		}

		public string ReturnString(string arg_sql)
		{
			return Service.ReturnString(arg_sql);
		}

		public long GetTableId(string arg_tablename)
		{
			return Service.GetTableId(arg_tablename);
		}

		public string GetBillNo(string arg_type)
		{
			return Service.GetBillNo(arg_type);
		}

		public long GetEnterNo(string arg_type)
		{
			return Service.GetEnterNo(arg_type);
		}

		public string GetServerDate()
		{
			return Service.GetServerDate();
		}

		public DateTime NowTime()
		{
			return Service.NowTime();
		}

		public int InsertLog(string arg_username, string arg_computername, string arg_ip, string arg_memo)
		{
			return Service.InsertLog(arg_username, arg_computername, arg_ip, arg_memo);
		}

		public int GetVersion()
		{
			return Service.GetVersion();
		}

		public string IPaddress()
		{
			return Service.IPaddress();
		}

		/// <summary>
		/// 登录:服务端核对账户和密码,成功时返回该用户及其机构的一行,据此填写BaseOp的用户信息
		/// </summary>
		/// <returns>成功返回1,否则0</returns>
		public int Login(string arg_userno, string arg_pwd)
		{
			// An empty first table counts as a failed login, and nothing in BaseOp is changed.
			DataTable dt = ByteToDataSet.ByteToDs(Service.Login(arg_userno, arg_pwd)).Tables[0];
			if (dt.Rows.Count == 0)
			{
				return 0;
			}
			DataRow row = dt.Rows[0];
			BaseOp.Userid = ToLong(row, "userid");
			BaseOp.Userno = ToStr(row, "userno");
			BaseOp.Username = ToStr(row, "username");
			// The password is kept as the caller passed it, while every other field comes from the
			// returned row.
			BaseOp.UserPwd = arg_pwd;
			BaseOp.Empid = ToLong(row, "empid");
			BaseOp.Orgid = ToLong(row, "orgid");
			BaseOp.UserOrgid = ToLong(row, "userorgid");
			// deptid is narrowed from long to int, and in the default unchecked context a value
			// past int's range wraps instead of throwing.
			BaseOp.Deptid = (int)ToLong(row, "deptid");
			BaseOp.Dept = ToStr(row, "dept");
			BaseOp.GroupID = ToLong(row, "groupid");
			BaseOp.UserTel = ToStr(row, "usertel");
			BaseOp.UserOffAdd = ToStr(row, "useroffadd");
			BaseOp.Reminder = ToStr(row, "reminder");
			BaseOp.Feerang = ToStr(row, "feerang");
			BaseOp.Datarang = ToStr(row, "datarang");
			BaseOp.OrgName = ToStr(row, "orgname");
			BaseOp.OrgShortName = ToStr(row, "orgshortname");
			BaseOp.OrgEname = ToStr(row, "orgename");
			BaseOp.OrgFullEname = ToStr(row, "orgfullename");
			BaseOp.OrgAddress = ToStr(row, "orgaddress");
			BaseOp.OrgTel = ToStr(row, "orgtel");
			BaseOp.OrgFax = ToStr(row, "orgfax");
			BaseOp.OrgEmail = ToStr(row, "orgemail");
			BaseOp.web_site = ToStr(row, "web_site");
			BaseOp.orgbank = ToStr(row, "orgbank");
			BaseOp.orgaccountno = ToStr(row, "orgaccountno");
			BaseOp.Orgcurrency = ToStr(row, "orgcurrency");
			return 1;
		}

		/// <summary>
		/// A missing column gives an empty string, and a DBNull cell also becomes an empty string
		/// through ToString, so Login does not fail on an absent field.
		/// </summary>
		private static string ToStr(DataRow arg_row, string arg_col)
		{
			return arg_row.Table.Columns.Contains(arg_col) ? arg_row[arg_col].ToString() : "";
		}

		/// <summary>
		/// Parses the ToStr text, and empty, non-numeric or out-of-range text gives 0. For example,
		/// "12" gives 12, while "" and "1.5" both give 0.
		/// </summary>
		private static long ToLong(DataRow arg_row, string arg_col)
		{
			long l;
			return long.TryParse(ToStr(arg_row, arg_col), out l) ? l : 0;
		}

		public string SetPdno(long arg_CspdimportSetid)
		{
			return Service.SetPdno(arg_CspdimportSetid);
		}

		/// <summary>
		/// Returns nothing, so a failure shows only as an exception from the proxy call.
		/// </summary>
		public void AutoComputeFee(long arg_storeid, long arg_csid, string arg_feetype, string arg_username)
		{
			Service.AutoComputeFee(arg_storeid, arg_csid, arg_feetype, arg_username);
		}

		public void AutoComputeTruckFee(long arg_storeid, long arg_csid, string arg_feetype, string arg_username)
		{
			Service.AutoComputeTruckFee(arg_storeid, arg_csid, arg_feetype, arg_username);
		}

		public void ComPutePayAndRetrieveFee(long arg_storeid, long arg_csid, string arg_feetype, string arg_username)
		{
			Service.ComPutePayAndRetrieveFee(arg_storeid, arg_csid, arg_feetype, arg_username);
		}

		public void UpdateTransPort(long arg_storeid)
		{
			Service.UpdateTransPort(arg_storeid);
		}
	}
}
