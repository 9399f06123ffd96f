/*
 * Holds the login-time reference data as static tables, filling some fields here and others on
 * BaseOp. Each loader replaces its table with a fresh query through Query, scoped to the current
 * organisation or user. GetMyWork also builds the semicolon-separated reminder list and loads this
 * user's form-usage table from an XML file beside the executable. The GetTip family counts
 * Sac_Remind rows for the user by status code. Every loader reads BaseOp.Orgid or BaseOp.Userid,
 * so they can run only after those are set.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 基础数据:登录成功后由FrmLogin依次加载,各模块从这里读取(the tables it reads are in db/schema/01_main.sql)
	/// </summary>
	public static partial class GetBaseData
	{
		#region 基础数据表
		/// <summary>用户可用的部门</summary>
		public static DataTable UserDept;
		/// <summary>用户可用的仓库</summary>
		public static DataTable UserWhs;
		/// <summary>用户可用的口岸</summary>
		public static DataTable UserPort;
		/// <summary>有导出数据权限的用户(列:用户编号)</summary>
		public static DataTable UserExport;
		/// <summary>员工(empid, empno, empname)</summary>
		public static DataTable Emp;
		/// <summary>上报设置(设置模块保存后更新)</summary>
		public static DataTable ReportXml;
		/// <summary>我的工作:主窗体打开各窗体的次数,保存在MyWorkFile中</summary>
		public static DataTable Workdt;
		/// <summary>我的工作中需要提醒的项目,以;分隔</summary>
		public static string MyWorkList = "";
		/// <summary>Workdt的保存文件</summary>
		public static string MyWorkFile = "";
		#endregion

		/// <summary>
		/// 执行带参数的查询:@orgid为当前机构,@userid为当前用户
		/// </summary>
		private static DataTable Query(string arg_sql)
		{
			CallCommonService svr = new CallCommonService();
			// Both parameters are always bound even when the SQL names only one, so any loader can
			// use @orgid or @userid freely.
			return svr.ReturnDataTable(arg_sql, new string[] { "@orgid", "@userid" }, new object[] { BaseOp.Orgid, BaseOp.Userid });
		}

		/// <summary>
		/// 系统代码
		/// </summary>
		public static void SysCode()
		{
			BaseOp.SysCodeTable = Query("select * from syscode where orgid=@orgid order by typeid, orderid");
		}

		/// <summary>
		/// 币种及汇率
		/// </summary>
		public static void GetCur()
		{
			BaseOp.CurrencyTable = Query("select * from currency where orgid=@orgid order by id");
		}

		/// <summary>
		/// 我的工作:提醒项目,以及本机保存的窗体使用次数
		/// </summary>
		public static void GetMyWork()
		{
			BaseOp.MyWork = Query("select * from usermywork where userid=@userid order by sortno");
			MyWorkList = "";
			foreach (DataRow row in BaseOp.MyWork.Rows)
			{
				// Each workitem is followed by ';' and the last one is trimmed below. Rows A and B
				// give "A;B", and no rows give an empty string.
				MyWorkList = MyWorkList + row["workitem"].ToString() + ";";
			}
			MyWorkList = MyWorkList.TrimEnd(';');

			// The user id is part of the file name, so each user on a machine keeps a separate
			// table; user 12 gets MyWork12.xml.
			MyWorkFile = Path.Combine(Application.StartupPath, "MyWork" + BaseOp.Userid.ToString() + ".xml");
			Workdt = new DataTable("MyWork");
			if (File.Exists(MyWorkFile))
			{
				// An existing file supplies the table's contents. The four columns below are
				// created only when no file exists yet.
				Workdt.ReadXml(MyWorkFile);
			}
			else
			{
				Workdt.Columns.Add("ClassName", typeof(string));
				Workdt.Columns.Add("ClassText", typeof(string));
				Workdt.Columns.Add("Namespace", typeof(string));
				Workdt.Columns.Add("Count", typeof(int));
			}
		}

		/// <summary>
		/// 部门
		/// </summary>
		public static void GetDeptInfo()
		{
			// The name comes back twice, as dept and deptname, so controls bound by either column
			// name can use this table.
			UserDept = Query("select dept_id as deptid, name as dept, name as deptname from dept_t where orgid=@orgid and isuse='Y' order by dept_id");
		}

		/// <summary>
		/// 系统参数
		/// </summary>
		public static void GetSyspara()
		{
			BaseOp.Syspara = Query("select * from syspara where orgid=@orgid");
		}

		/// <summary>
		/// 单据打印报表
		/// </summary>
		public static void BillReport()
		{
			BaseOp.BillReport = Query("select * from billreport where orgid=@orgid order by reporttype, reportname");
		}

		/// <summary>
		/// 仓库
		/// </summary>
		public static void Getwhs()
		{
			// The same warehouse columns are repeated under several aliases, the same set UserWhs
			// returns in UserQryRole, so either table can feed the same controls.
			BaseOp.whs = Query("select whid, whcode, whname, whid as whsid, whname as whsname, whid as wh_id, whcode as Code, whname as Name, whname as textname from base_warehouse where orgid=@orgid order by whcode");
		}

		/// <summary>
		/// 导出数据权限
		/// </summary>
		public static void Export()
		{
			UserExport = Query("select userid as 用户编号, modulename from userexport where orgid=@orgid");
		}

		/// <summary>
		/// 常用报表
		/// </summary>
		public static void GetMyReport()
		{
			BaseOp.MyReport = Query("select * from usermyreport where userid=@userid order by sortno");
		}

		/// <summary>
		/// 默认数据:员工
		/// </summary>
		public static void GetDefalutData()
		{
			// Employees are the users rows whose zjgsid equals the organisation, with usercode and
			// username renamed to empno and empname.
			Emp = Query("select empid, usercode as empno, username as empname from users where zjgsid=@orgid and isuse='Y' order by usercode");
		}

		/// <summary>
		/// 个人业务权限:可见的客户、仓库、口岸、业务类型(为空表示不限)
		/// </summary>
		public static void UserQryRole()
		{
			UserCs = Query("select cscode from useracl where userid=@userid");
			// This is an inner join on warehouse code, so a userwhs code with no matching
			// base_warehouse row is dropped.
			UserWhs = Query("select w.whid, w.whcode, w.whname, w.whid as whsid, w.whname as whsname, w.whid as wh_id, w.whcode as Code, w.whname as Name, w.whname as textname from userwhs u join base_warehouse w on w.whcode=u.whscode where u.userid=@userid");
			UserPort = Query("select portcode from userport where userid=@userid");
			UserStoretype = Query("select storetype from userstoretype where userid=@userid");
		}

		/// <summary>
		/// 银行账户
		/// </summary>
		public static void GetAccount()
		{
			BaseOp.Account = Query("select * from bankaccount where orgid=@orgid");
		}

		/// <summary>
		/// 费用名称 (the name also as fee_name/displaycol and ENGLISH_NAME, the columns the fee-profit and
		/// receivable/payable query dialogs show and filter by)
		/// </summary>
		public static void GetFeeName()
		{
			BaseOp.FeeName = Query("select *, feename as fee_name, feename as displaycol, feename as ENGLISH_NAME from feename where orgid=@orgid order by feename");
		}

		/// <summary>
		/// 用户角色:各角色可用的功能(Function)及功能项(FunctionItem)
		/// </summary>
		public static void GetUserRole()
		{
			// Returns the userfunction rows of every role linked to the user with ifright=1. Roles
			// linked with any other ifright value contribute nothing.
			BaseOp.UserRoleTable = Query("select f.* from userfunction f where f.userroleid in (select d.userroleid from userdetail d where d.userid=@userid and d.ifright=1)");
		}

		/// <summary>
		/// 按类型返回往来单位
		/// </summary>
		public static DataTable GetCs(string arg_cstype)
		{
			// Passes straight through to BaseOp.ReturnCs, so GetBaseData callers get exactly what
			// that returns.
			return BaseOp.ReturnCs(arg_cstype);
		}

		#region 我的工作提醒数量
		/// <summary>
		/// 当前用户某类待办提醒的数量
		/// </summary>
		private static int GetTip(string arg_kind)
		{
			CallCommonService svr = new CallCommonService();
			// The status code is bound as @kind, so the wrappers below differ only in the code
			// string they pass.
			DataTable dt = svr.ReturnDataTable("select count(*) from Sac_Remind where Userid=@userid and OPStatus=@kind",
				new string[] { "@userid", "@kind" }, new object[] { BaseOp.Userid, arg_kind });
			// count(*) always yields exactly one row, so Rows[0][0] is present. A user with no
			// reminders of that kind gets 0.
			return Convert.ToInt32(dt.Rows[0][0]);
		}

		/// <summary>合同审核</summary>
		public static int GetHtShTip()
		{
			return GetTip("HTSH");
		}

		/// <summary>接单审核</summary>
		public static int GetJdShTip()
		{
			return GetTip("JDSH");
		}

		/// <summary>报关单审核</summary>
		public static int GetBgdShTip()
		{
			return GetTip("BGDSH");
		}

		/// <summary>邮件</summary>
		public static int GetEmailTip()
		{
			return GetTip("EMAIL");
		}

		/// <summary>付款提醒</summary>
		public static int GetFkTxTip()
		{
			return GetTip("FKTX");
		}
		#endregion
	}
}
