/*
 * Holds the client's shared session state and a set of static helpers that WinForms screens call
 * directly. Login data (user, organisation details, lookup DataTables, host callbacks) lives in
 * public static fields, and the export, report, log and lookup helpers read it, so those fields
 * must be filled before helpers such as ReturnExchangerate, CodeView or ButtonRole run. Editing
 * follows one path: rows are created with AddRow or InsertRow, which take keys from GetTableId.
 * SaveData then turns the DataTable's Added, Modified and Deleted rows into SQL text through
 * InsertSql, UpdateSql and DeleteSql and sends it to CallCommonService in one call. The remaining
 * helpers export grids to files, read spreadsheets back, print FastReport reports, open selection
 * dialogs and format values.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using System.Text;
using System.Reflection;
using DataSet = System.Data.DataSet;
using MyControls;
using System.Runtime.CompilerServices;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 定义通用函数
	/// </summary>
	public static partial class BaseOp
	{
		#region 委托定义
		/// <summary>
		/// Callback types that the host shell supplies; instances are kept in the static fields
		/// Addtab, Removetab, ButtonClicked, ButtonOpen, SelectTab, OpenForm, WorkRefresh and
		/// GetTipCount, which start out null, so invoking one before the host assigns it throws
		/// NullReferenceException.
		/// </summary>
		public delegate void AddButton(Form arg_frm);
		public delegate void RemoveButton(string arg_name);
		public delegate void ClickButtonClicked(object sender, EventArgs e);
		public delegate void ClickButtonOpen(object sender, EventArgs e);
		public delegate void SelectButton(string arg_frmname);
		public delegate bool DelegageOpenForm(string arg_frmname);
		public delegate void delegWorkRefresh();
		public delegate void delegGetTipCount(int arg_count);
		#endregion

		#region 全局变量定义
		public static Color MyBackColor = Color.FromArgb(110, 160, 200);

		/// <summary>
		/// Path of the settings file used by ReadIniData and WriteIniData: the application's
		/// startup folder plus a fixed looked-up suffix, computed once when the class is first
		/// used, so it is an absolute path for the Win32 profile calls.
		/// </summary>
		static string IniFilePath = System.Windows.Forms.Application.StartupPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25678);

		/// <summary>
		/// UrlPath is joined with Orgid and looked-up literals to build a parameter value in
		/// ExportToPdf and the RptPrint overloads; until a caller sets it, that parameter is built
		/// from empty text.
		/// </summary>
		public static string UrlPath = "";
		public static string UrlFullName = "";

		/// <summary>
		/// Session identity. ButtonRole skips all permission trimming while Userid is zero or
		/// negative, which is its default before it is assigned.
		/// </summary>
		public static long Userid;
		public static string Userno;
		public static string Username;
		public static string UserOffAdd;
		public static string Reminder;
		public static string Feerang;
		public static string Datarang;
		public static long Empid;
		/// <summary>
		/// Orgid is converted to text and placed inside the report parameter built from UrlPath.
		/// </summary>
		public static long Orgid;
		public static long UserOrgid;
		public static int Deptid;
		/// <summary>
		/// Organisation details read by the grid exports, which put them into the title block, and
		/// by the report helpers, which pass them as parameters; an unset field is null and
		/// concatenates as empty text in the exports.
		/// </summary>
		public static string Dept;
		public static string OrgName;
		public static string OrgShortName;
		public static string OrgEname;
		public static string OrgFullEname;
		public static string OrgAddress;
		public static string OrgTel;
		public static string OrgFax;
		public static string OrgEmail;
		public static string web_site;
		public static string orgbank;
		public static string orgaccountno;
		public static string Orgcurrency;
		public static long GroupID;
		/// <summary>
		/// Folder prefix for report templates: ExportToPdf and RptPrint load RptPath plus the
		/// caller's file name, so the names passed in must be relative to this folder.
		/// </summary>
		public static string RptPath = System.Windows.Forms.Application.StartupPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25706);
		/// <summary>
		/// ComputerName is written into change-log statements and sent by InsertLog; InsertLog
		/// returns early when it equals the same looked-up string that is also used as the ini
		/// section name and the report table name.
		/// </summary>
		public static string ComputerName;
		public static string ComputerIp;
		public static string LoginComputer;
		public static string UserPwd;
		/// <summary>
		/// Lookup tables held for the session and filtered in memory: SysCodeTable by CodeView,
		/// CurrencyTable by ReturnExchangerate, UserRoleTable by ButtonRole, Account by
		/// ReturnAccount and Syspara by GetSysparaValue. Each must be assigned before its helper
		/// runs, or Select is called on null and throws.
		/// </summary>
		public static DataTable SysCodeTable;
		public static DataTable CurrencyTable;
		public static DataTable UserRoleTable;
		public static DataTable whs;
		public static DataTable Account;
		public static DataTable FeeName;
		public static DataTable MyWork;
		public static DataTable MyReport;
		public static DataTable Syspara;
		public static DataTable CourierReport;
		public static DataTable BillReport;
		public static string UserTel;
		public static string NetCarID;
		/// <summary>
		/// Owner assigned to the print windows that Print opens; an owned form stays above its
		/// owner and closes with it.
		/// </summary>
		public static System.Windows.Forms.Form MainForm;
		public static string EnterpriseCode;
		public static string ManualNo;
		public static string CopCode;
		public static string InterfaceID;
		public static string RegistrationCode;
		public static string WebAddress;
		public static AddButton Addtab;
		public static RemoveButton Removetab;
		public static ClickButtonClicked ButtonClicked;
		public static ClickButtonOpen ButtonOpen;
		public static SelectButton SelectTab;
		public static DelegageOpenForm OpenForm;
		public static delegWorkRefresh WorkRefresh;
		public static delegGetTipCount GetTipCount;

		#endregion

		#region 外部接口(声明)
		/// <summary>
		/// Win32 profile API used to read and write the settings file; both calls receive the full
		/// IniFilePath.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		/// <summary>
		/// Entry points of a native zip library loaded from MyZip.dll; string arguments are
		/// marshalled as ANSI, that is, in the system code page.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("MyZip.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern int MyZip_AddDirectory(string PathName, string ZipFile);
		[System.Runtime.InteropServices.DllImport("MyZip.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern int MyZip_ExtractFileAll(string ZipFile, string PathName);
		#endregion

		#region 常用函数
		/// <summary>
		/// 打开列表选择窗体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenSaved()
		{
			// The form is shown modeless and no reference is kept, so it lives until the user
			// closes it.
			FrmSaved frm = new FrmSaved();
			frm.Show();
		}
		/// <summary>
		/// 读Ini配置文件值
		/// </summary>
		/// <param name="Section">小节名</param>
		/// <param name="Key">键名</param>
		/// <param name="NoText">如读到空则用此值代替，有些键值是程序开发者特定的参数， 这个特定的参数不常改动，但他确也是一个可以变化的值，这时用到此参数</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadIniData(string Section, string Key, string NoText)
		{
			// A missing file returns empty text, not NoText; NoText is only the default that the
			// Win32 call copies back when the section or key is absent.
			if (File.Exists(IniFilePath))
			{
				// GetPrivateProfileString copies at most 1024 characters, terminator included,
				// into this buffer, so longer values come back truncated.
				StringBuilder val = new StringBuilder(1024);
				GetPrivateProfileString(Section, Key, NoText, val, 1024, IniFilePath);
				return val.ToString();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// 写Ini配置文件值
		/// </summary>
		/// <param name="Section">小节名</param>
		/// <param name="Key">键名</param>
		/// <param name="Value">键值</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WriteIniData(string Section, string Key, string Value)
		{
			// Writing is refused when the file does not exist, so this method never creates the
			// settings file; a zero return from the API means the write failed.
			if (File.Exists(IniFilePath))
			{
				long OpStation = WritePrivateProfileString(Section, Key, Value, IniFilePath);
				if (OpStation == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// 获得中文字符串首字母
		/// </summary>
		/// <param name="CnStr"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFirstLetter(string CnStr)
		{
			// Builds the result by calling GetCharSpellCode for each UTF-16 char in turn and
			// concatenating the returned strings; an empty input gives an empty string, and null
			// throws on Length.
			string strTemp = "";
			int iLen = CnStr.Length;
			int i = 0;
			for (i = 0; i <= iLen - 1; i++)
			{
				strTemp += GetCharSpellCode(CnStr.Substring(i, 1));
			}
			return strTemp;
		}

		/// <summary>
		/// Maps one character by range lookup. string.CompareTo orders by the current culture, and
		/// the first boundary the character sorts below decides the result, so the ladder of
		/// boundary strings must stay in ascending order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetCharSpellCode(string str)
		{
			// Characters that sort before the first boundary are handled directly: the first
			// character is upper-cased and returned, except digits, which map to the same fixed
			// string that is used as the fallback at the end.
			if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20948)) < 0)
			{
				string FirstChar = str.Substring(0, 1).ToUpper();
				if (Char.IsNumber(FirstChar, 0))
				{
					return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
				}

				return FirstChar;
			}
			else
			{
				// Each test returns the value paired with the first boundary that str sorts
				// before; removing or reordering a line shifts every range after it.
				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20954)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20960);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20966)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20972);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20978)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20984);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20990)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20996);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21002)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21008);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21014)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21020);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21026)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21032);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21038)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21044);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21050)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21056);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21062)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21068);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21074)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14690);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21080)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21086);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21092)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21098);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21104)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21110);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21116)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21122);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21128)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21134);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21140)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21146);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21152)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14728);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21158)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21164);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21170)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21176);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21182)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21188);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21194)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21200);

				if (str.CompareTo(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21206)) < 0) return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21212);

				// Characters that sort at or after the last boundary all get the fixed fallback
				// string.
				return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			}
		}
		/// <summary>
		/// 返回当月开始日期和结束日期
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] ThisMonthFirstDAyAndLastDay()
		{
			// Both entries are text built by round-tripping through format strings: date[0] is
			// today in a first format, and date[1] formats the date one month ahead with that same
			// format, parses it back, steps back one day and formats the result with a second
			// format. Which day date[1] lands on therefore depends on what the first format keeps
			// of the date.
			string[] date = new string[2];

			DateTime ThisDate = DateTime.Today;
			date[0] = ThisDate.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218));
			date[1] = DateTime.Parse(ThisDate.AddMonths(1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218))).AddDays(-1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			return date;
		}
		/// <summary>
		/// 返回指定日期所在月的开始日期和结束日期
		/// </summary>
		/// <param name="arg_date">指定日期</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] ThatMonthFirstDAyAndLastDay(string arg_date)
		{
			string[] date = new string[2];

			// DateTime.Parse uses the current culture, so arg_date must be in a form it accepts,
			// or a FormatException reaches the caller.
			DateTime ThatDate = DateTime.Parse(arg_date);
			date[0] = ThatDate.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218));
			date[1] = DateTime.Parse(ThatDate.AddMonths(1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218))).AddDays(-1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			return date;
		}
		/// <summary>
		/// 得到上月的月初和月末
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] PreMonthFirstDAyAndLastDay()
		{
			string[] date = new string[2];
			DateTime ThatDate = DateTime.Today;
			// date[0] applies the first format to the date one month back and re-parses it;
			// date[1] re-parses today in the first format and subtracts one day, so both ends
			// depend on what that format keeps.
			date[0] = DateTime.Parse(ThatDate.AddMonths(-1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218))).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			date[1] = DateTime.Parse(ThatDate.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21218))).AddDays(-1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			return date;
		}
		/// <summary>
		/// 返回今年的开始日期和结束日期
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] ThisYearFirstDAyAndLastDay()
		{
			string[] date = new string[2];
			DateTime ThisDate = DateTime.Today;
			// Same round-trip pattern with a different first format, applied to today and to today
			// plus one year, with the latter stepped back one day.
			date[0] = DateTime.Parse(ThisDate.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21242))).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			date[1] = DateTime.Parse(ThisDate.AddYears(1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21242))).AddDays(-1).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12866));
			return date;
		}
		/// <summary>
		/// 根据数据表获得插入SQL语句
		/// </summary>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string InsertSql(DataTable arg_table, string tablename, string keyname)
		{
			// i counts the rows already processed and is used only so the column list is built
			// once, from the first Added row; later rows reuse that order because the inner loop
			// always walks arg_table.Columns in the same sequence.
			int i = 0;
			StringBuilder stbCols = new StringBuilder();
			StringBuilder stbLine = new StringBuilder();
			string strTmp = "";
			StringBuilder stbValue = new StringBuilder();
			// Select with DataViewRowState.Added returns only rows added since the last
			// AcceptChanges, so rows that are already saved are skipped; keyname is not read by
			// this method.
			DataRow[] rows = arg_table.Select(null, null, DataViewRowState.Added);
			foreach (DataRow row in rows)
			{
				StringBuilder temp = new StringBuilder("");
				foreach (DataColumn col in arg_table.Columns)
				{
					// Columns whose name ends with a looked-up suffix are left out of both the
					// column list and the values, so such columns are never inserted.
					if (!col.ColumnName.EndsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266)))
					{
						if (i == 0)
						{
							stbCols.Append(col.ColumnName);
							stbCols.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276));
						}

						// DataRow indexers return DBNull rather than null, and DBNull.ToString()
						// is empty, so missing values and empty strings both take this branch and
						// are written as one fixed literal.
						if (row[col] == null || row[col].ToString().Length == 0)
						{
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
						}
						else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516))
						{
							// For the first checked type name the value is wrapped in a delimiter,
							// and each occurrence of that delimiter inside the value is replaced
							// first, so embedded delimiters do not end the literal early.
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
						}
						else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
						{
							// The second checked type name goes through Convert.ToDateTime and a
							// fixed format, so the value must be convertible to DateTime or this
							// throws.
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + Convert.ToDateTime(row[col]).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8104)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);

						}
						else
						{
							strTmp = row[col].ToString();
						}

						temp.Append(strTmp);
						temp.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276));

					}
				}
				stbValue.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21302));
				// Drops the separator appended after the last value; if every column were
				// excluded, temp would be empty and Substring(0, -1) would throw
				// ArgumentOutOfRangeException.
				stbValue.Append(temp.ToString().Substring(0, temp.Length - 1));
				stbValue.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21322));
				i = i + 1;
			}
			// stbCols is filled only when at least one Added row exists, so a table with no new
			// rows returns an empty string, which SaveData treats as nothing to insert.
			if (stbCols.Length > 0)
			{
				string colValue = stbCols.ToString().Substring(0, stbCols.Length - 1);
				// Removes the last 7 characters of the accumulated value groups, so the per-row
				// suffix appended after each group must be exactly seven characters long for the
				// statement to end correctly.
				string allValue = stbValue.ToString().Substring(0, stbValue.Length - 7);
				stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21344));
				stbLine.Append(tablename);
				stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14764));
				stbLine.Append(colValue);
				stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14776));
				stbLine.Append(allValue);
			}
			return stbLine.ToString();
		}
		/// <summary>
		/// 根据数据表获得修改表的SQL语句
		/// </summary>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns>SQL语句</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UpdateSql(DataTable arg_table, string tablename, string keyname)
		{
			string strTmp = "";
			StringBuilder stbLine = new StringBuilder();
			string allValue = "";
			string newValue = "";
			// ModifiedCurrent selects rows edited since the last AcceptChanges; each such row with
			// at least one changed column produces its own statement.
			DataRow[] rows = arg_table.Select(null, null, DataViewRowState.ModifiedCurrent);
			foreach (DataRow row in rows)
			{
				StringBuilder temp = new StringBuilder("");
				foreach (DataColumn col in arg_table.Columns)
				{
					// The key column is found by a case-insensitive name match, and its current
					// value, quoted for the two checked type names, becomes the row's condition.
					if (col.ColumnName.ToLower() == keyname.ToLower())
					{
						if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516) || col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
						{
							allValue = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
						}
						else
						{
							allValue = row[col].ToString();
						}
						// If the key column carries the excluded suffix, the suffix is removed
						// from its name in the condition.
						if (col.ColumnName.EndsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266)))
						{
							newValue = col.ColumnName.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266), "") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372) + allValue;
						}
						else
						{
							newValue = col.ColumnName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372) + allValue;
						}

					}
					// Only columns without the suffix whose Current and Original versions differ
					// are put in the change list. Equals compares the boxed values, so an
					// unchanged DBNull equals itself and is skipped.
					if (!col.ColumnName.EndsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266)) && !row[col, DataRowVersion.Current].Equals(row[col, DataRowVersion.Original]))
					{

						if (row[col] == null || row[col].ToString().Length == 0)
						{
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
						}
						else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516))
						{
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
						}
						else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
						{
							strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + Convert.ToDateTime(row[col]).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8104)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
						}
						else
						{
							strTmp = row[col].ToString();
						}
						temp.Append(col.ColumnName);
						temp.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372));
						temp.Append(strTmp);
						temp.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276));
					}
				}
				// A modified row whose changes are all in excluded columns produces no statement.
				if (temp.Length > 0)
				{
					stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21378));
					stbLine.Append(tablename);
					stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21398));
					stbLine.Append(temp.ToString().Substring(0, temp.Length - 1));
					stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21412));
					stbLine.Append(newValue + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21432));
				}
			}
			return stbLine.ToString();
		}
		/// <summary>
		/// 根据数据表获得删除SQL语句
		/// </summary>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DeleteSql(DataTable arg_table, string tablename, string keyname)
		{
			// Deleted rows expose only their Original version, which is why the key is read with
			// DataRowVersion.Original below; reading the default version of a deleted row throws.
			StringBuilder strAll = new StringBuilder();
			StringBuilder stbLine = new StringBuilder();
			// With no deleted rows an empty string is returned before the template is built.
			DataRow[] rows = arg_table.Select(null, null, DataViewRowState.Deleted);
			if (rows.Length == 0)
			{
				return strAll.ToString();
			}

			// stbLine is built once and used as a composite format template; each deleted row's
			// condition is put into it by string.Format, so a table name containing braces would
			// make Format throw.
			stbLine.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21440)).Append(tablename).Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21460));
			foreach (DataRow row in rows)
			{
				StringBuilder stb = new StringBuilder("");
				// For the first checked type name the key value is placed between two literals
				// with embedded delimiters replaced; any other type is written as plain text after
				// a comparison literal.
				if (arg_table.Columns[keyname].DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516))
				{
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21510));
					stb.Append(keyname);
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21516));
					stb.Append(row[keyname, DataRowVersion.Original].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)));
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21524));
				}
				else
				{
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21510));
					stb.Append(keyname);
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372));
					stb.Append(row[keyname, DataRowVersion.Original].ToString());
					stb.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21540));
				}
				// Drops the last 4 characters of each condition fragment before it goes into the
				// template.
				string allValue = stb.ToString().Substring(0, stb.Length - 4);
				// One formatted statement is appended per deleted row; deletions are not combined
				// into a single condition.
				strAll.Append(string.Format(stbLine.ToString(), allValue));
			}
			return strAll.ToString();
		}
		/// <summary>
		/// 根据数据表获得更改数据库中表的SQL语句集
		/// </summary>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SaveSql(DataTable arg_table, string tablename, string keyname)
		{
			// Concatenates inserts, then updates, then deletes for the same table; the text is
			// only returned, not executed, and the row states are left unchanged.
			StringBuilder stb = new StringBuilder();
			stb.Append(InsertSql(arg_table, tablename, keyname));
			stb.Append(UpdateSql(arg_table, tablename, keyname));
			stb.Append(DeleteSql(arg_table, tablename, keyname));
			return stb.ToString();
		}/// <summary>
		 /// 插入一行
		 /// </summary>
		 /// <param name="arg_dgv"></param>
		 /// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow InsertRow(DataGridView arg_dgv, DataTable arg_table, string tablename, string keyname)
		{
			// The new row goes right after the grid's current row, or to index 0 when the grid is
			// empty: with 5 grid rows and the current row at index 2 it is inserted at index 3.
			// The grid index is used on the table, so the grid must show arg_table's rows in the
			// same order.
			int p = 0;
			int i = 0;
			int k = arg_dgv.Rows.Count;
			if (k > 0)
			{
				p = arg_dgv.CurrentRow.Index;
			}
			DataRow row = arg_table.NewRow();
			// The key comes from the server through GetTableId before the row is added, so every
			// call makes one service round trip, and an exception there leaves the table
			// unchanged.
			row[keyname] = GetTableId(tablename);
			// A second column, named by a looked-up string, is preset to a fixed literal;
			// arg_table must have that column or the assignment throws.
			row[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8442)] = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			if (k == 0)
			{
				i = 0;
			}
			else
			{
				i = p + 1;
			}
			arg_table.Rows.InsertAt(row, i);
			arg_dgv.Focus();
			// Moves the current cell to column 0 of the new row so editing starts there.
			arg_dgv.CurrentCell = arg_dgv[0, i];
			return row;
		}
		/// <summary>
		/// 在指定DataTable中新增列并插入数据
		/// </summary>
		/// <param name="arg_dgv">DataGridView</param>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow AddRow(DataGridView arg_dgv, DataTable arg_table, string tablename, string keyname)
		{
			// i is the grid's row count before the Add, used below as the new row's index; this
			// matches only when the grid shows arg_table's rows unsorted and in table order.
			int i = arg_dgv.Rows.Count;  //行数
			DataRow row = arg_table.NewRow();
			row[keyname] = GetTableId(tablename);
			row[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8442)] = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			arg_table.Rows.Add(row);
			arg_dgv.Focus();
			arg_dgv.CurrentCell = arg_dgv[0, i];
			return row;
		}
		/// <summary>
		/// 插入行
		/// </summary>
		/// <param name="arg_table"></param>
		/// <param name="tablename"></param>
		/// <param name="keyname"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow AddRow(DataTable arg_table, string tablename, string keyname)
		{
			// Variant without a grid: only the key is filled, the second preset column is not
			// touched, and the row is appended at the end.
			DataRow row = arg_table.NewRow();
			row[keyname] = GetTableId(tablename);
			arg_table.Rows.Add(row);
			return row;
		}
		/// <summary>
		/// 在指定DataTable中增加一列并插入数据
		/// </summary>
		/// <param name="arg_dgv">DataGridView</param>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <param name="arg_bool">是否重载</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow AddRow(DataGridView arg_dgv, DataTable arg_table, string tablename, string keyname, bool arg_bool)
		{
			// Same as the grid overload without moving focus or the current cell; arg_dgv and
			// arg_bool are not read.
			DataRow row = arg_table.NewRow();
			row[keyname] = GetTableId(tablename);
			row[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8442)] = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			arg_table.Rows.Add(row);
			return row;
		}
		/// <summary>
		/// 删除DataGridView当前行对应数据
		/// </summary>
		/// <param name="Arg_Grid">DataGridView</param>
		/// <param name="arg_tablename">表名</param>
		/// <param name="arg_colname">列名</param>
		/// <param name="arg_keyvalue">关键值</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DeleteRow(DataGridView Arg_Grid, string arg_tablename, string arg_colname, long arg_keyvalue)
		{
			// Deletes in the database first, using a statement built from table, column and key
			// value, then removes the grid's current row. Returns 1 when both steps succeed and -1
			// on any exception, including one raised after the database delete has already gone
			// through.
			CallCommonService myService = new CallCommonService();
			string strMyWork = "";
			int iMyWork = 0;
			try
			{
				strMyWork = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21554) + arg_tablename + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21572) + arg_colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21618) + arg_keyvalue;
				myService.ExcStr(strMyWork);
				// After RemoveAt the grid moves CurrentRow to a neighbouring row, which is then
				// selected; when no row is left CurrentRow is null, the access throws and the
				// method returns -1.
				Arg_Grid.Rows.RemoveAt(Arg_Grid.CurrentRow.Index);
				Arg_Grid.Focus();
				Arg_Grid.Rows[Arg_Grid.CurrentRow.Index].Selected = true;
				iMyWork = 1;
			}
			catch (Exception)
			{
				iMyWork = -1;
			}
			return iMyWork;
		}
		/// <summary>
		/// 删除指定位置的行
		/// </summary>
		/// <param name="arg_grid">DataGridView</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteRow(DataGridView arg_grid)
		{
			// Removes only the grid's current row; any exception, such as there being no current
			// row, is swallowed, so the caller gets no signal either way.
			try
			{
				int i = arg_grid.CurrentRow.Index;
				arg_grid.Rows.RemoveAt(i);
				arg_grid.Focus();
				arg_grid.Rows[arg_grid.CurrentRow.Index].Selected = true;
			}
			catch (Exception)
			{

			}
		}
		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="arg_table">数据表</param>
		/// <param name="tablename">表名</param>
		/// <param name="keyname">主键名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SaveData(DataTable arg_table, string tablename, string keyname)
		{
			// Builds inserts, updates and deletes in that order and sends them in one ExcStr call.
			// Returns 0 without calling the service when there is nothing to save, the service's
			// result on success, and -1 on an exception.
			CallCommonService myService = new CallCommonService();
			int iMyWork = 0;
			string strOperAll = InsertSql(arg_table, tablename, keyname) + UpdateSql(arg_table, tablename, keyname) + DeleteSql(arg_table, tablename, keyname);
			if (strOperAll.Length > 0)
			{
				try
				{
					iMyWork = myService.ExcStr(strOperAll);
					// AcceptChanges runs only after the service call returns without throwing; it
					// turns Added and Modified rows into Unchanged and drops Deleted ones. On
					// failure the row states stay as they were, so the next SaveData generates the
					// same statements again.
					arg_table.AcceptChanges();
				}
				catch (Exception)
				{
					iMyWork = -1;
				}
			}
			return iMyWork;
		}
		/// <summary>
		/// 获得数据表组合键值
		/// </summary>
		/// <param name="arg_tablename">表名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long GetTableId(string arg_tablename)
		{
			// Each call creates a new CallCommonService and asks the server for the next id for
			// arg_tablename; exceptions are not caught here.
			CallCommonService myGetid = new CallCommonService();
			return myGetid.GetTableId(arg_tablename);
		}
		/// <summary>
		/// 获得系统自动编号
		/// </summary>
		/// <param name="arg_type">单据类型</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBillNo(string arg_type)
		{
			// Same pass-through pattern as GetTableId, asking the service for the next number of
			// the given type.
			CallCommonService MyGetBillNo = new CallCommonService();
			return MyGetBillNo.GetBillNo(arg_type);
		}
		/// <summary>
		/// 得到查询的结果集
		/// </summary>
		/// <param name="arg_select">sql语句</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetDt(string arg_select)
		{
			// The query text is sent unchanged and exceptions reach the caller; GetDs below does
			// the same for a DataSet.
			CallCommonService myResult = new CallCommonService();
			return myResult.ReturnDataTable(arg_select);
		}
		/// <summary>
		/// 得到查询的结果集DataSet
		/// </summary>
		/// <param name="arg_select">sql语句</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSet GetDs(string arg_select)
		{
			CallCommonService myResult = new CallCommonService();
			return myResult.ReturnDataSet(arg_select);
		}
		/// <summary>
		/// 执行sql语句用update且返回结果确认sql语句是否执行成功
		/// </summary>
		/// <param name="arg_sql">执行的sql语句</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ExcStr(string arg_sql)
		{
			// An empty statement returns 0 without contacting the service, and failures are
			// written through LogTool and returned as -1, so callers can tell nothing-to-do, the
			// service result and failure apart. A null statement is not caught by the empty check.
			int iResult = 1;
			if (arg_sql == "")
			{
				return 0;
			}
			try
			{
				CallCommonService myService = new CallCommonService();
				iResult = myService.ExcStr(arg_sql);
			}
			catch (Exception ex)
			{
				LogTool.WriteEduAppLog(ex.Message, ex.StackTrace);
				iResult = -1;
			}
			return iResult;
		}
		/// <summary>
		/// 执行通用Sql语句
		/// </summary>
		/// <param name="arg_sql">Sql语句</param>
		/// <returns>成功返回1</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ExecuteSql(string arg_sql)
		{
			// Same contract as ExcStr, routed to the service's ExecuteSql call.
			int iResult = 1;
			if (arg_sql == "")
			{
				return 0;
			}
			try
			{
				CallCommonService myService = new CallCommonService();
				iResult = myService.ExecuteSql(arg_sql);
			}
			catch (Exception ex)
			{
				LogTool.WriteEduAppLog(ex.Message, ex.StackTrace);
				iResult = -1;
			}
			return iResult;
		}
		/// <summary>
		/// 得到服务器当前日期
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetServerDate()
		{
			CallCommonService myService = new CallCommonService();
			return myService.GetServerDate();
		}
		/// <summary>
		/// 得到服务器当前日期和时间
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetServerDateTime()
		{
			// Falls back to the local clock when the service call throws, so a value is always
			// returned, but it may come from the client machine.
			DateTime datetime = DateTime.Now;
			try
			{
				CallCommonService myService = new CallCommonService();
				datetime = myService.NowTime();
			}
			catch (Exception)
			{
				datetime = DateTime.Now;
			}
			return datetime;
		}
		#endregion
		#region 系统自定义常用函数
		/// <summary>
		/// 根据币种名称从全局币种表中返回该币种汇率
		/// </summary>
		/// <param name="arg_curname">币种名称</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ReturnExchangerate(string arg_curname)
		{
			// Defaults to 1 when no currency row matches, so an unknown name converts at par. A
			// matching row's rate is read as text and parsed with double.Parse under the current
			// culture, which throws on text that is not a number.
			double exchangerate = 1;
			DataRow[] rows = CurrencyTable.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21628) + arg_curname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
			if (rows.Length > 0)
			{
				exchangerate = double.Parse(rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21652)].ToString());
			}
			return exchangerate;
		}
		/// <summary>
		/// 根据参数编码从参数表中提取对应的参数值
		/// </summary>
		/// <param name="arg_code">参数编码</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetSysparaValue(string arg_code)
		{
			// Returns an empty string when no parameter row matches; if several rows share the
			// code only the first is used.
			string strValue = "";
			DataRow[] rows = Syspara.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21680) + arg_code + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
			if (rows.Length > 0)
			{
				strValue = rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21710)].ToString();
			}
			return strValue;
		}
		/// <summary>
		/// 根据银行名称返回银行账号和银行帐户币种
		/// </summary>
		/// <param name="arg_bank">银行名称</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] ReturnAccount(string arg_bank)
		{

			// Returns account, currency and rate text in that order. The rate comes from
			// ReturnExchangerate for the account's currency and is formatted with a fixed format;
			// an unknown bank yields two empty strings and a fixed literal for the rate.
			string[] strValueArr = new string[3];
			DataRow[] rows = Account.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21738) + arg_bank + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
			if (rows.Length > 0)
			{
				strValueArr[0] = rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21756)].ToString();  //账号
				string strCur = rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21778)].ToString();
				strValueArr[1] = strCur;  //币种
				strValueArr[2] = ReturnExchangerate(strCur).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21798));  //汇率
			}
			else
			{
				strValueArr[0] = "";
				strValueArr[1] = "";
				strValueArr[2] = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(17994);
			}
			return strValueArr;
		}

		/// <summary>
		/// 根据类型从代码类型表中返回对应的数据视图
		/// </summary>
		/// <param name="arg_type">调用代码类型表类型</param>
		/// <returns>返回数据视图</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataView CodeView(string arg_type)
		{
			// Each call creates a new DataView on the shared SysCodeTable, so filters set by
			// different callers do not interfere, while edits through any view change the shared
			// table.
			DataView vw = new DataView(SysCodeTable);
			vw.RowFilter = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21812) + arg_type + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
			return vw;
		}
		/// <summary>
		/// 根据类型从门店类型表中返回对应的数据视图
		/// </summary>
		/// <param name="arg_type">调用门店类型表类型</param>
		/// <returns>返回数据视图</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataView StoreType(string arg_type)
		{
			// Same filter shape as CodeView, applied to GetBaseData.UserStoretype.
			DataView vw = new DataView(GetBaseData.UserStoretype);
			vw.RowFilter = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21812) + arg_type + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
			return vw;
		}
		/// <summary>
		/// 将表内容导出到Excel表
		/// </summary>
		/// <param name="dgv">DataGridView</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExportToExcel(DataGridView dgv)
		{
			// Writes the grid as delimited text to a file chosen in a save dialog; cancelling the
			// dialog does nothing.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21836);
			saveFileDialog.FilterIndex = 0;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.CreatePrompt = true;
			saveFileDialog.Title = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21890);
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Stream myStream;
				myStream = saveFileDialog.OpenFile();
				// Encoding.GetEncoding(0) is the system's default ANSI code page, so characters
				// outside that code page cannot be written as themselves.
				StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
				string str = "";
				try
				{
					//写标题
					for (int i = 0; i < dgv.ColumnCount; i++)
					{
						// The header line starts with the first column's text only if that column
						// is visible. When it is hidden, the first visible header is still
						// preceded by the separator, so the line starts with an empty field.
						if (i == 0 && dgv.Columns[i].Visible)
						{
							str = dgv.Columns[i].HeaderText;
						}
						if (i > 0 && dgv.Columns[i].Visible)
						{
							str += vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21914);
							str += dgv.Columns[i].HeaderText;
						}
					}
					sw.WriteLine(str);
					//写内容
					for (int j = 0; j < dgv.Rows.Count; j++)
					{
						string tempStr = "";
						for (int k = 0; k < dgv.Columns.Count; k++)
						{
							// A separator comes before every visible column after the first, and
							// null or hidden cells add nothing, so the data fields line up with
							// the header fields built above.
							if (k > 0 && dgv.Columns[k].Visible)
							{
								tempStr += vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21914);
							}
							if ((dgv.Rows[j].Cells[k].Value == null) || (!dgv.Rows[j].Cells[k].Visible))
							{
								tempStr = tempStr == null ? "" : tempStr;
							}
							else
							{
								tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
							}
						}
						sw.WriteLine(tempStr);
					}
					sw.Close();
					myStream.Close();
				}
				catch (Exception e)
				{
					MessageBox.Show(e.ToString());
				}
				finally
				{
					sw.Close();
					myStream.Close();
				}
			}
		}
		/// <summary>
		/// 将表内容导出到Excel表
		/// </summary>
		/// <param name="dgv">DataGridView</param>
		/// <param name="m_strTitle">标题</param>
		/// <param name="arg_showtitle">是否显示表头</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExportToExcel(DataGridView dgv, string m_strTitle, bool arg_showtitle)
		{
			// The target folder comes from the settings file. When it is unset or missing, the
			// user is offered the settings dialog and the export is abandoned either way, even if
			// a folder is set in that dialog.
			string strPath = ReadIniData(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21938), "");
			// The path is the folder, a separator literal, the title and an extension literal, so
			// a title with characters not allowed in file names makes the write below throw, which
			// is caught and reported.
			string strMyFile = strPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902) + m_strTitle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21962);
			if (strPath == "")
			{
				if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21974), MsgType.YesNo) == DialogResult.Yes)
				{
					using (FrmSetMyWork frm = new FrmSetMyWork(true))
					{
						frm.ShowDialog();
					}
				}
				return;
			}
			else
			{
				if (!Directory.Exists(strPath))
				{
					if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22014), MsgType.YesNo) == DialogResult.Yes)
					{
						using (FrmSetMyWork frm = new FrmSetMyWork(true))
						{
							frm.ShowDialog();
						}
					}
					return;
				}
			}
			try
			{
				string strtemp;
				// strtemp first holds the organisation title text and is later reused for each
				// data cell.
				strtemp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22056) + OrgName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22102)
					+ OrgFullEname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22146) + OrgAddress + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22168) + OrgTel + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22196) + OrgFax + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22210)
					+ OrgEmail + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22238) + web_site + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22266) + m_strTitle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22330);
				StringBuilder wlStr = new StringBuilder();
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22376));
				if (arg_showtitle)
				{
					// k counts columns that are visible and have a non-empty header, the same test
					// used for header and data cells, and is written into the title markup with
					// the title text; all three tests must stay identical.
					int k = 0;
					for (int i = 0; i < dgv.Columns.Count; i++)
					{
						if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
						{
							k++;
						}
					}
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22540));
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22558) + k + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22642) + strtemp + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22648));//插入EXCEL中类似ＨＴＭＬ格式的换行和标题
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22672));
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22692));

				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22800));
				for (int i = 0; i < dgv.Columns.Count; i++)
				{
					if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
					{
						wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22836) + dgv.Columns[i].HeaderText + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22898));
					}
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22912));
				for (int j = 0; j < dgv.Rows.Count; j++)
				{
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22926));
					for (int i = 0; i < dgv.Columns.Count; i++)
					{
						if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
						{
							// String values get an extra marker inside the cell markup and other
							// types do not; a null cell becomes an empty cell, so every row has
							// the same number of cells.
							strtemp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22938) + (dgv.Rows[j].Cells[i].Value is String ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22950) : "")
								+ vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22642) + (dgv.Rows[j].Cells[i].Value == null ? "" : dgv.Rows[j].Cells[i].Value.ToString()) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22898);
							wlStr.Append(strtemp);
						}
					}
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22912));
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22672));
				// The text is written as UTF-8 through Encoding.UTF8.GetBytes, which produces no
				// byte-order mark.
				File.WriteAllBytes(strMyFile, Encoding.UTF8.GetBytes(wlStr.ToString()));
			}
			catch (Exception ex)
			{
				Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23028) + Environment.NewLine + ex.Message);
				return;
			}
			// The user is asked whether to open the file only after a successful write;
			// Process.Start hands the path to the shell's associated program.
			if (Msg(m_strTitle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23064), MsgType.YesNo) == DialogResult.Yes)
			{
				System.Diagnostics.Process.Start(strMyFile);
			}
		}
		/// <summary>
		/// 将表内容导出到Excel表
		/// </summary>
		/// <param name="dgv">DataGridView</param>
		/// <param name="m_strTitle">标题</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ExportToExcel(DataGridView dgv, string m_strTitle)
		{
			// Same export as the overload with the flag, except the title block is always written
			// and the full path is returned. An empty string is returned when the folder is unset
			// or missing or the write fails, so callers test for empty to know whether a file
			// exists.
			string strPath = ReadIniData(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21938), "");
			string strMyFile = strPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902) + m_strTitle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21962);
			if (strPath == "")
			{
				if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21974), MsgType.YesNo) == DialogResult.Yes)
				{
					using (FrmSetMyWork frm = new FrmSetMyWork(true))
					{
						frm.ShowDialog();
					}
				}
				return "";
			}
			else
			{
				if (!Directory.Exists(strPath))
				{
					if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22014), MsgType.YesNo) == DialogResult.Yes)
					{
						using (FrmSetMyWork frm = new FrmSetMyWork(true))
						{
							frm.ShowDialog();
						}
					}
					return "";
				}
			}
			try
			{
				string strtemp;
				strtemp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22056) + OrgName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22102)
					+ OrgFullEname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22146) + OrgAddress + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22168) + OrgTel + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22196) + OrgFax + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22210)
					+ OrgEmail + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22238) + web_site + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22266) + m_strTitle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22330);
				StringBuilder wlStr = new StringBuilder();
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22376));
				int k = 0;
				for (int i = 0; i < dgv.Columns.Count; i++)
				{
					if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
					{
						k++;
					}
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22540));
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22558) + k + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22642) + strtemp + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22648));//插入EXCEL中类似ＨＴＭＬ格式的换行和标题
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22672));
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22692));

				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22800));
				for (int i = 0; i < dgv.Columns.Count; i++)
				{
					if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
					{
						wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22836) + dgv.Columns[i].HeaderText + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22898));
					}
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22912));
				for (int j = 0; j < dgv.Rows.Count; j++)
				{
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22926));
					for (int i = 0; i < dgv.Columns.Count; i++)
					{
						if ((dgv.Columns[i].Visible) && (dgv.Columns[i].HeaderText != ""))
						{
							strtemp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22938) + (dgv.Rows[j].Cells[i].Value is String ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22950) : "")
								+ vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22642) + (dgv.Rows[j].Cells[i].Value == null ? "" : dgv.Rows[j].Cells[i].Value.ToString()) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22898);
							wlStr.Append(strtemp);
						}
					}
					wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22912));
				}
				wlStr.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22672));
				File.WriteAllBytes(strMyFile, Encoding.UTF8.GetBytes(wlStr.ToString()));
				return strMyFile;
			}
			catch (Exception ex)
			{
				Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23028) + Environment.NewLine + ex.Message);
				return "";
			}
		}
		/// <summary>
		/// 将EXCEL文件内容读取到DataGridView
		/// </summary>
		/// <param name="Path">EXCEL文件路径</param>
		/// <param name="dgv">DataGridView</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable DataGridViewFromExcel(string Path, DataGridView dgv)
		{

			// Reads a workbook through OLE DB, using a connection string built around Path.
			string connStr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23098) + Path + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23192);

			OleDbConnection conn = new OleDbConnection(connStr);

			conn.Open();
			// 在这里获得SHEET名称，即工作簿里的子项
			// 如果你的工作簿里只有sheet1，这个可以不要。
			DataTable schemaTable = conn.GetOleDbSchemaTable(
			   OleDbSchemaGuid.Tables,
				new object[] { null, null, null, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23294) });
			// Table names come from the provider's schema, filtered by a looked-up restriction;
			// only sheetNames[0] is queried, so a workbook with no matching entry throws
			// IndexOutOfRangeException.
			string[] sheetNames = new string[schemaTable.Rows.Count];
			for (int i = 0; i < schemaTable.Rows.Count; i++)
			{
				sheetNames[i] = schemaTable.Rows[i][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23308)].ToString();
			}
			string strExcel = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23332) + sheetNames[0] + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23366);
			// The adapter opens its own connection from connStr; conn was needed only for the
			// schema lookup.
			OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, connStr);
			DataTable dtExecl = new DataTable();
			myCommand.Fill(dtExecl);
			DataTable dt = new DataTable();
			// The result has one untyped column per grid column, named after its DataPropertyName,
			// so binding it back fills the grid columns that bind by property name.
			foreach (DataGridViewColumn c in dgv.Columns)
			{
				DataColumn a = new DataColumn();
				a.ColumnName = c.DataPropertyName;
				dt.Columns.Add(a);
			}
			foreach (DataRow r in dtExecl.Rows)
			{
				int i = 0;
				DataRow t = dt.NewRow();
				foreach (DataColumn c in dt.Columns)
				{
					// Values are copied by position: grid column i receives spreadsheet column i,
					// so the sheet must have at least as many columns as the grid, in the same
					// order, or r[i] throws.
					t[c] = r[i];
					i = i + 1;
				}
				dt.Rows.Add(t);
			}
			// The grid is rebound to the new table, replacing its previous DataSource.
			dgv.DataSource = dt;
			return dt;
		}
		/// <summary>
		/// Excel转化为DataTable
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable ExcelToDataTable(string filePath)
		{
			// Drives a hidden Excel instance to read the first worksheet: row 1 of the worksheet's
			// current region supplies column names, and each later row becomes a DataRow of
			// displayed text.
			ApplicationClass excel = new ApplicationClass();
			DataTable dt = new DataTable();
			try
			{
				excel.Visible = false;
				WorkbookClass workbook = (WorkbookClass)excel.Workbooks.Open(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
				Sheets sheets = (Sheets)workbook.Worksheets;
				Microsoft.Office.Interop.Excel.Worksheet worksheet = sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
				//读取第一行创建列
				for (int i = 1; i <= worksheet.Cells.CurrentRegion.Columns.Count; i++)
				{
					Range range = (Range)worksheet.Cells[1, i];
					// Column names are the header cells' displayed Text; an empty text is given a
					// generated name by Columns.Add, and a duplicate throws, which the catch below
					// reports through Msg.
					dt.Columns.Add(range.Text.ToString());
				}
				//将数据读入到DataTable中
				for (int i = 2; i <= worksheet.Cells.CurrentRegion.Rows.Count; i++)//从第二行数据开始
				{
					DataRow row = dt.NewRow();
					for (int j = 1; j <= worksheet.Cells.CurrentRegion.Columns.Count; j++)
					{
						Range range = (Range)worksheet.Cells[i, j];
						// Cells are read as the text Excel displays, so numbers and dates arrive
						// formatted, not as raw values.
						row[j - 1] = range.Text.ToString();
					}
					dt.Rows.Add(row);
				}
			}
			catch (Exception ex)
			{
				// On an error the message is shown, and the rows read so far are still returned.
				Msg(ex.Message);
			}
			finally
			{
				// In finally the workbooks are closed, Excel is quit and the instance is passed to
				// KillApplication.Kill, on success and on failure.
				excel.Application.Workbooks.Close();
				excel.Quit();
				KillApplication.Kill(excel);
			}
			return dt;
		}
		/// <summary>
		/// 根据查询语句取得某列值，并与换行符隔开
		/// </summary>
		/// <param name="Arg_Select">查询语句</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetValue(string Arg_Select)
		{
			// The method starts from the same fixed literal it falls back to on failure, so a
			// failed query and a query whose result equals that literal cannot be told apart.
			string strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			try
			{
				CallCommonService myService = new CallCommonService();
				strTmp = myService.ReturnString(Arg_Select);
			}
			catch (Exception)
			{
				strTmp = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			}
			return strTmp;
		}
		/// <summary>
		/// 将一行数据中除了包含Id字符外的值赋值到对应的另一行中
		/// </summary>
		/// <param name="Arg_FromRow">源行</param>
		/// <param name="Arg_ToRow">目标行</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyRow(DataRow Arg_FromRow, DataRow Arg_ToRow)
		{
			// Walks the target row's columns and skips any whose name contains a looked-up
			// fragment; every other target column must exist in the source row's table, or the
			// indexer throws.
			DataTable tmptable = Arg_ToRow.Table;
			foreach (DataColumn col in tmptable.Columns)
			{
				if (!col.ColumnName.Contains(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23372)))
				{
					Arg_ToRow[col.ColumnName] = Arg_FromRow[col.ColumnName];
				}
			}

		}
		/// <summary>
		/// 返回从查询窗体中选择的数据集(查询id等于参数表value_int+100101)
		/// </summary>
		/// <param name="arg_isMulSelect">是否复选</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] SelectCs(string arg_isMulSelect)
		{
			// Shows the lookup dialog modally and returns its SelectRow only when it closes with
			// OK; any other result gives null, which callers must check.
			DataRow[] rows = null;
			using (FrmFindAllcs frm = new FrmFindAllcs(arg_isMulSelect))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 返回使用状态从查询窗体中选择的数据集(传入查询id参数)
		/// </summary>
		/// <param name="arg_isMulSelect">是否复选</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] SelectUseCs(string arg_isMulSelect, string arg_iscs)
		{
			DataRow[] rows = null;
			// Passes a fixed looked-up string as the middle argument, together with the caller's
			// two flags.
			using (FrmFindAllcs frm = new FrmFindAllcs(arg_isMulSelect, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8644), arg_iscs))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 返回从传入的查询窗体中选择的数据集(查询id等于参数表value_int+100101)
		/// </summary>
		/// <param name="arg_isMulSelect">是否复选</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] SelectCs(string arg_isMulSelect, string arg_iscs)
		{
			DataRow[] rows = null;
			// arg_iscs is parsed with int.Parse before the dialog opens, so text that is not an
			// integer throws FormatException.
			using (FrmFindAllcs frm = new FrmFindAllcs(arg_isMulSelect, int.Parse(arg_iscs)))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 返回使用状态为"可用"的查询窗体
		/// </summary>
		/// <param name="arg_isMulSelect">是否复选</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] SelectUseCs(string arg_isMulSelect)
		{
			DataRow[] rows = null;
			using (FrmFindAllcs frm = new FrmFindAllcs(arg_isMulSelect, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8644)))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 从客户查询窗体中选择数据集
		/// </summary>
		/// <param name="arg_if_MulSelect">是否复选</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] SelectTrade(string arg_if_MulSelect)
		{
			DataRow[] rows = null;
			using (FrmFindTrade frm = new FrmFindTrade(arg_if_MulSelect))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 输出报表
		/// </summary>
		/// <param name="arg_MySet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名(报表类型为文件全名)</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Print(DataSet arg_MySet, string arg_FileName, string arg_date_bg, string arg_date_ed)
		{
			// Opens FrmPrint modeless and returns at once; making MainForm the owner keeps the
			// print window above the main window and closes it with it. The other Print overloads
			// follow the same pattern.
			FrmPrint frmprint = new FrmPrint(arg_MySet, arg_FileName, arg_date_bg, arg_date_ed);
			frmprint.Show();
			frmprint.Owner = MainForm;
		}
		/// <summary>
		/// 输出报表
		/// </summary>
		/// <param name="arg_MySet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名(报表类型为文件全名)</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Print(DataSet arg_MySet, string arg_FileName, string arg_date_bg, string arg_date_ed, string arg_dept)
		{
			FrmPrint frmprint = new FrmPrint(arg_MySet, arg_FileName, arg_date_bg, arg_date_ed, arg_dept);
			frmprint.Show();
			frmprint.Owner = MainForm;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ExportToPdf(DataSet arg_MySet, string arg_ReportName, string arg_Filename)
		{
			// Uses the same configured folder as the grid exports and returns the PDF path, or an
			// empty string when the folder is unset or missing or the export throws.
			string strMyFile = ReadIniData(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21938), "");
			// A timestamp from DateTime.Now, formatted with a looked-up pattern, is placed between
			// the caller's name and the extension, so the name changes from one export to the
			// next.
			string strFile = strMyFile + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902) + arg_Filename + System.DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23386)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23414);
			if (strMyFile == "")
			{
				if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21974), MsgType.YesNo) == DialogResult.Yes)
				{
					using (FrmSetMyWork frm = new FrmSetMyWork(true))
					{
						frm.ShowDialog();
					}

				}
				return "";
			}
			if (!Directory.Exists(strMyFile))
			{
				if (Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22014), MsgType.YesNo) == DialogResult.Yes)
				{
					using (FrmSetMyWork frm = new FrmSetMyWork(true))
					{
						frm.ShowDialog();
					}

				}
				return "";
			}
			try
			{
				using (FastReport.Report tReport = new FastReport.Report())
				{
					string reportPath = RptPath + arg_ReportName;
					// RegisterData registers tables under their TableName, so the first table is
					// renamed to a fixed name before registration; this also renames the table in
					// the caller's DataSet.
					arg_MySet.Tables[0].TableName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920);
					tReport.Load(reportPath);
					tReport.RegisterData(arg_MySet);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23426), UrlPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23450) + Orgid.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23500));
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23520), Username);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23542), OrgName);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23570), OrgFullEname);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23608), OrgAddress);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23642), OrgTel);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23668), OrgFax);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23694), OrgEmail);
					tReport.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23724), web_site);
					// Prepare builds the pages from the data and parameters set above, and the PDF
					// export then writes those prepared pages.
					tReport.Prepare();
					FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
					pdf.Export(tReport, strFile);
					tReport.Dispose();
				}
				
				return strFile;
			}
			catch (Exception ex)
			{
				Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23754) + ex.Message);
				return "";
			}
		}
		/// <summary>
		/// 输出报表
		/// </summary>
		/// <param name="arg_MySet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名(报表类型为文件全名)</param>
		/// <param name="arg_parm">参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Print(DataSet arg_MySet, string arg_FileName, string[] arg_parm)
		{
			FrmPrint frmprint = new FrmPrint(arg_MySet, arg_FileName, arg_parm);
			frmprint.Show();
			frmprint.Owner = MainForm;
		}
		/// <summary>
		/// 打开所有窗体编辑文本价中只读属性
		/// </summary>
		/// <param name="arg_enable"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetEditControlEnable(System.Windows.Forms.GroupBox arg_group, bool arg_enable)
		{
			// Only the group box's direct children are visited; nested containers are not
			// searched. Text boxes become read-only when arg_enable is false, date pickers are
			// enabled or disabled, and combo boxes get a white background in both cases.
			foreach (Control ctl in arg_group.Controls)
			{
				if (ctl is MyControls.MyTextBox)
				{
					MyTextBox ctlo = (MyTextBox)ctl;
					if (arg_enable)
					{
						ctlo.ReadOnly = false;
					}
					else
					{
						ctlo.ReadOnly = true;
					}
				}
				if (ctl is MyControls.MyComBox)
				{
					MyComBox ctlo = (MyComBox)ctl;
					ctlo.BackColor = Color.White;
				}
				if (ctl is MyControls.MyDateTimePaicker)
				{
					ctl.Enabled = arg_enable;
				}
			}
		}
		/// <summary>
		/// 为窗体控件设置可用性
		/// </summary>
		/// <param name="arg_frm">窗体</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ButtonRole(Form arg_frm)
		{
			string strMytag = "";//无工具栏时默认
			string strFormName = arg_frm.Name;
			// With no signed-in user (Userid zero or less) every button is left as designed.
			if (Userid <= 0)
			{
				return;
			}
			// The user's role row for this form supplies strMytag, the text listing permitted
			// button names; with no row it stays empty and every controllable button is hidden.
			DataRow[] rows = UserRoleTable.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23774) + strFormName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
			if (rows.Length > 0)
			{
				strMytag = rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23798)].ToString();
			}
			// Only ToolStrips placed directly on the form are examined, not those inside panels or
			// other containers.
			foreach (Control ctl in arg_frm.Controls)
			{
				if (ctl is System.Windows.Forms.ToolStrip)
				{
					System.Windows.Forms.ToolStrip vts = (ToolStrip)ctl;
					foreach (ToolStripItem button in vts.Items)
					{
						// Buttons whose lower-cased name contains a looked-up fragment are exempt.
						// For the rest, permission is a substring test: a button named Add stays
						// visible when strMytag contains AddNew, so a name that is part of another
						// permitted name is granted with it.
						if (button is MyToolStripButton && (!button.Name.ToLower().Contains(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23810))))
						{
							if (!strMytag.Contains(button.Name))
							{
								MyToolStripButton vtsb = (MyToolStripButton)button;
								vtsb.Visible = false;
								// IfControl marks the item as hidden by permissions; this method
								// never makes a button visible again, so a second call for a user
								// with more rights does not reveal buttons already hidden.
								vtsb.IfControl = true;
							}
						}
						if (button is MyToolStripSplitButton && (!button.Name.ToLower().Contains(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23810))))
						{
							if (!strMytag.Contains(button.Name))
							{
								MyToolStripSplitButton vtsb = (MyToolStripSplitButton)button;
								vtsb.Visible = false;
								vtsb.IfControl = true;
							}
						}
						if (button is MyToolStripDropDownButton && (!button.Name.ToLower().Contains(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23810))))
						{
							if (!strMytag.Contains(button.Name))
							{
								MyToolStripDropDownButton vtsb = (MyToolStripDropDownButton)button;
								vtsb.Visible = false;
								vtsb.IfControl = true;
							}
						}
					}
				}
			}
		}
		#endregion
		#region 公共函数
		/// <summary>
		/// 从司机查询窗体中选择
		/// </summary>
		/// <param name="arg_isMulSelect"></param>
		/// <returns></returns>
		public static DataRow[] SelectDriver(string arg_isMulSelect)
		{
			DataRow[] rows = null;
			using (FrmFindDriver frm = new FrmFindDriver(arg_isMulSelect))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 选择员工
		/// </summary>
		/// <param name="arg_isMulSelect"></param>
		/// <param name="arg_isUser"></param>
		/// <returns></returns>
		public static DataRow[] SelectUser(string arg_isMulSelect, string arg_isUser)
		{
			DataRow[] rows = null;
			using (FrmFindUser frm = new FrmFindUser(arg_isMulSelect, arg_isUser))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
		/// <summary>
		/// 返回常用资料表
		/// </summary>
		/// <param name="arg_cstype"></param>
		/// <returns></returns>
		public static DataTable ReturnCs(string arg_cstype)
		{
			// Queries the server on every call instead of using a cached table; arg_cstype is
			// placed between literals in the statement text.
			return GetDt(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23824) + arg_cstype + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
		}
		#region 分享数据到指定Table
		/// <summary>
		/// 分享数据到指定Table
		/// </summary>
		/// <param name="arg_table"></param>
		/// <param name="arg_fromrow"></param>
		/// <param name="arg_keyname"></param>
		public static void ShareData(DataTable arg_table, DataRow arg_fromrow, string arg_keyname)
		{
			// Upserts one row into arg_table by key: the filter is built from the key's text, the
			// first match is updated, and otherwise a new row is created. Only columns present in
			// both tables are copied, and a column that rejects the value, for example through a
			// type mismatch, is skipped silently.
			DataRow[] rows = null;
			DataRow myrow = null;
			string str = arg_fromrow[arg_keyname].ToString();
			rows = arg_table.Select(arg_keyname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372) + str);
			if (rows.Length > 0)
			{
				myrow = rows[0];
			}
			else
			{
				myrow = arg_table.NewRow();
				// New rows are inserted at index 0 so they appear first in a grid bound in table
				// order; InsertAt adds them in the Added state, so a later SaveData inserts them.
				arg_table.Rows.InsertAt(myrow, 0);
			}
			foreach (DataColumn col in arg_table.Columns)
			{
				if (arg_fromrow.Table.Columns.Contains(col.ColumnName))
				{
					try
					{
						myrow[col.ColumnName] = arg_fromrow[col.ColumnName];
					}
					catch (Exception)
					{

					}
				}
			}
		}
		/// <summary>
		/// 分享数据到指定table
		/// </summary>
		/// <param name="arg_table"></param>
		/// <param name="arg_fromtable"></param>
		/// <param name="arg_keyname"></param>
		public static void ShareData(DataTable arg_table, DataTable arg_fromtable, string arg_keyname)
		{
			DataRow[] rows = null;
			DataRow myrow = null;
			string str = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			// AcceptChanges on the source first marks all its rows Unchanged and removes its
			// deleted rows, which keeps the loop away from deleted rows whose values cannot be
			// read; any changes pending in arg_fromtable will no longer be generated by SaveSql or
			// SaveData for that table.
			arg_fromtable.AcceptChanges();
			foreach (DataRow row in arg_fromtable.Rows)
			{
				str = row[arg_keyname].ToString();
				rows = arg_table.Select(arg_keyname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21372) + str);
				if (rows.Length > 0)
				{
					myrow = rows[0];
					foreach (DataColumn col in arg_table.Columns)
					{
						if (arg_fromtable.Columns.Contains(col.ColumnName))
						{
							// Unlike the single-row overload, copy errors are not caught here, so
							// a rejected value aborts the loop after the earlier rows have already
							// been shared.
							myrow[col.ColumnName] = row[col.ColumnName];
						}
					}
				}
				else
				{
					myrow = arg_table.NewRow();
					foreach (DataColumn col in arg_table.Columns)
					{
						if (arg_fromtable.Columns.Contains(col.ColumnName))
						{
							myrow[col.ColumnName] = row[col.ColumnName];
						}
					}
					arg_table.Rows.InsertAt(myrow, 0);
				}
			}
		}
		#endregion
		#region 判断是否重复（DataTable型）
		/// <summary>
		/// 判断是否重复（DataTable型）
		/// </summary>
		/// <param name="arg_dgv"></param>
		/// <param name="arg_table"></param>
		/// <param name="arg_colname"></param>
		/// <param name="arg_index"></param>
		/// <returns></returns>
		public static bool IfRepetition(DataGridView arg_dgv, DataTable arg_table, string arg_colname, int arg_index)
		{
			// Looks up the grid cell's current text in arg_table; any match, including the edited
			// row when its value is already committed to the table, clears the cell and shows a
			// warning.
			string str = arg_dgv[arg_colname, arg_index].Value.ToString();
			DataRow[] rows = arg_table.Select(arg_colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21516) + str + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
			if (rows.Length > 0)
			{
				arg_dgv[arg_colname, arg_index].Value = "";
				MessageBox.Show(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23944), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23982), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion
		#region 忽略大小写判断是否重复
		/// <summary>
		/// 忽略大小写判断是否重复
		/// </summary>
		/// <param name="arg_dgv"></param>
		/// <param name="arg_colname"></param>
		/// <param name="arg_index"></param>
		/// <returns></returns>
		public static bool Repetion(DataGridView arg_dgv, string arg_colname, int arg_index, string value)
		{
			// Compares value with the column in every grid row except arg_index, using ordinal,
			// case-sensitive string equality; Convert.ToString turns null cells into empty text.
			// EndEdit first commits the cell being edited, so its new value is part of the scan.
			int x = 0;
			bool b = false;
			arg_dgv.EndEdit();
			string str = "";
			string s1 = value;
			for (int i = 0; i < arg_dgv.Rows.Count; i++)
			{
				str = Convert.ToString(arg_dgv[arg_colname, i].Value);
				if (str == s1)
				{
					x = arg_dgv.Rows.IndexOf(arg_dgv.Rows[i]);
					if (x != arg_index)
					{
						b = true;
						break;
					}
				}
			}
			// On a duplicate only the warning is shown; unlike the other overload, the cell is not
			// cleared.
			if (b)
			{
				Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23944));
			}
			return b;
		}
		/// <summary>
		/// 忽略大小写判断是否重复
		/// </summary>
		/// <param name="arg_dgv"></param>
		/// <param name="arg_colname"></param>
		/// <param name="arg_index"></param>
		/// <returns></returns>
		public static bool Repetion(DataGridView arg_dgv, string arg_colname, int arg_index)
		{
			int x = 0;
			bool b = false;
			arg_dgv.EndEdit();
			string str = "";
			// The value is read from the checked cell itself after EndEdit; a null cell makes
			// ToString throw.
			string s1 = arg_dgv[arg_colname, arg_index].Value.ToString();
			for (int i = 0; i < arg_dgv.Rows.Count; i++)
			{
				x = arg_dgv.Rows[i].Index;
				if (x != arg_index)
				{
					str = Convert.ToString(arg_dgv[arg_colname, i].Value);
					if (str == s1)
					{
						b = true;
						break;
					}
				}
			}
			if (b)
			{
				// On a duplicate the checked cell is cleared before the warning is shown.
				arg_dgv[arg_colname, arg_index].Value = "";
				Msg(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23944));
			}
			return b;
		}
		#endregion
		#region Msg
		/// <summary>
		/// 系统消息框
		/// </summary>
		/// <param name="arg_msg">消息框提示</param>
		/// <param name="arg_msgtype">消息框类型</param>
		/// <returns></returns>
		public static DialogResult Msg(string arg_msg, int arg_msgtype)
		{
			// Type 3 uses the cancel-capable form, and every other type value goes to FrmMsg along
			// with the type; the form is disposed after ShowDialog returns its result.
			if (arg_msgtype == 3)
			{
				using (FrmMsgCancle frm = new FrmMsgCancle (arg_msg))
				{
                    return frm.ShowDialog();
                }
			}
			else
			{
				using (FrmMsg frm = new FrmMsg(arg_msg, arg_msgtype))
				{
					return frm.ShowDialog();
				}
			}
			
		}
		/// <summary>
		/// Shorthand that always passes type 1.
		/// </summary>
		public static DialogResult Msg(string arg_msg)
		{
			using (FrmMsg frm = new FrmMsg(arg_msg, 1))
			{
				return frm.ShowDialog();
			}
		}
		#endregion


		/// <summary>
		/// 插入系统用户日志
		/// </summary>
		/// <param name="arg_oparatememo"></param>
		public static void InsertLog(string arg_oparatememo)
		{
			// Skips logging when ComputerName equals the looked-up string; otherwise user name,
			// computer name, IP address and memo go to the service in one call, and exceptions are
			// not caught.
			if (ComputerName == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920))
			{
				return;
			}
			CallCommonService myLog = new CallCommonService();
			myLog.InsertLog(Username, ComputerName, ComputerIp, arg_oparatememo);
			
		}
		/// <summary>
		/// 判断是否是日期格式
		/// </summary>
		/// <param name="StrSource"></param>
		/// <returns></returns>
		public static bool IsDate(string StrSource)
		{
			// Empty input counts as a valid date, so an empty optional field passes; null reaches
			// Regex.IsMatch, which throws ArgumentNullException.
			if (StrSource == "")
			{
				return true;
			}
			else
			{
				return System.Text.RegularExpressions.Regex.IsMatch(StrSource, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23994));
			}
		}
		/// <summary>
		/// 全角数字转变为半角
		/// </summary>
		/// <param name="QJstr"></param>
		/// <returns></returns>
		public static string GetBanJiao(string QJstr)
		{

			char[] c = QJstr.ToCharArray();
			for (int i = 0; i < c.Length; i++)
			{
				// Encoding.Unicode is UTF-16 little-endian, so b[0] is the low byte and b[1] the
				// high byte. A high byte of 255 means a character from U+FF00 to U+FFFF; adding 32
				// to the low byte and clearing the high byte maps it down, for example U+FF11
				// (bytes 0x11, 0xFF) becomes 0x31, 0x00, which is '1'. The byte cast wraps for low
				// bytes above 223, and all other characters are unchanged.
				byte[] b = Encoding.Unicode.GetBytes(c, i, 1);
				if (b.Length == 2)
				{
					if (b[1] == 255)
					{
						b[0] = (byte)(b[0] + 32);
						b[1] = 0;
						c[i] = Encoding.Unicode.GetChars(b)[0];
					}
				}
			}
			return new string(c);
		}
		
		/// <summary>
		/// 替换字符
		/// </summary>
		/// <param name="arg_str"></param>
		/// <returns></returns>
		public static string StrReplace(string arg_str)
		{
			// Applies six replacements left to right, each to the output of the previous one, so a
			// later pattern also sees text produced by an earlier replacement; keep this order
			// when editing.
			return arg_str.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24560), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24566)).Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24572), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276)).Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24578), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24584)).Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24590), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3726)).Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14758), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14764)).Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14770), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14776));
		}
		/// <summary>
		/// 获得字符串长度
		/// </summary>
		/// <param name="arg_str"></param>
		/// <returns></returns>
		public static int GetstrLen(string arg_str)
		{
			
			// Counts bytes in the system default ANSI encoding after one replacement, so a
			// character that takes two bytes in that code page counts as two.
			byte[] bstr = System.Text.Encoding.Default.GetBytes(arg_str.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12896), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112)));
			return bstr.Length;
		}
		/// <summary>
		/// 得到流水号
		/// </summary>
		/// <param name="arg_Type"></param>
		/// <returns></returns>
		public static long GetEnterNo(string arg_Type)
		{
			CallCommonService myGetid = new CallCommonService();
			return myGetid.GetEnterNo(arg_Type);
		}
		/// <summary>
		/// 去除头尾指定字符
		/// </summary>
		/// <param name="val"></param>
		/// <param name="searchchar"></param>
		/// <returns></returns>
		public static string TrimEndString(string val, char searchchar)
		{
			// Removes every leading and trailing repeat of searchchar, not only one on each side.
			return val.TrimStart(searchchar).TrimEnd(searchchar);
		}
		/// <summary>
		/// 得到某个表的修改数据
		/// </summary>
		/// <param name="arg_table"></param>
		/// <param name="arg_Coltable"></param>
		/// <param name="arg_MainIdCol">外键列</param>
		/// <param name="arg_ChildIdCol">内键列</param>
		/// <param name="arg_Bigtype">明细类型</param>
		/// <param name="arg_SmallType">子单类型</param>
		/// <param name="arg_ModifiedCount">数据库记数</param>
		/// <param name="arg_ModifiedTime">数据库时间</param>
		/// <returns></returns>
		public static string GetModifyData(DataTable arg_table, DataTable arg_Coltable, string arg_MainIdCol, string arg_ChildIdCol, string arg_SortNoCol, string arg_Bigtype, string arg_SmallType, string arg_ModifiedCount, string arg_ModifiedTime)
		{
			// Builds one change-log statement. For each Modified row, every non-suffix column that
			// has a label row in arg_Coltable and whose Current value differs from its Original
			// adds a value group: main id, child id, sort number, both types, label, column name,
			// ComputerName, arg_ModifiedCount, arg_ModifiedTime, Username, old text and new text.
			string strtmp = "";
			string mystr = "";
			string mystrnew = "";
			string mystrold = "";
			string allmystr = "";
			string colname = "";
			string colchin = "";
			string mainId = "";
			string childId = "";
			string sortNo = "";
			DataRow[] r = arg_table.Select(null, null, DataViewRowState.ModifiedCurrent);
			DataRow[] crow;
			foreach (DataRow row in r)
			{
				foreach (DataColumn col in arg_table.Columns)
				{
					colname = col.ColumnName;
					if (!col.ColumnName.EndsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266)))
					{
						crow = arg_Coltable.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24596) + colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
						if (crow.Length > 0)
						{
							colchin = crow[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24618)].ToString();
							mainId = (row[arg_MainIdCol]).ToString();
							childId = (row[arg_ChildIdCol]).ToString();
							// An empty arg_SortNoCol uses one literal as the sort number;
							// otherwise the row's value is used, and a DBNull there becomes empty
							// text through ToString.
							if (arg_SortNoCol == "")
							{
								sortNo = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(0);
							}
							else
							{
								sortNo = row[arg_SortNoCol] == null ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112) : row[arg_SortNoCol].ToString();
							}
							// Changes are recorded column by column, so one edited row with three
							// labelled changed columns adds three groups.
							if (!row[col, DataRowVersion.Current].Equals(row[col, DataRowVersion.Original]))
							{

								// New and old values are formatted the same way: empty or DBNull
								// becomes a fixed literal, the two checked type names are wrapped
								// with embedded delimiters replaced, and anything else is written
								// as ToString text.
								if (row[col] == null || row[col].ToString().Length == 0)
								{
									mystrnew = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
								}
								else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516) || col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
								{
									mystrnew = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
								}
								else
								{
									mystrnew = row[col].ToString();
								}
								if (row[col, DataRowVersion.Original] == null || row[col, DataRowVersion.Original].ToString().Length == 0)
								{
									mystrold = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
								}
								else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516) || col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
								{
									mystrold = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col, DataRowVersion.Original].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
								}
								else
								{
									mystrold = row[col, DataRowVersion.Original].ToString();
								}
								// strtmp accumulates the groups; each ends with a looked-up
								// suffix, and the trim below removes it from the last group.
								allmystr = strtmp + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21302) + mainId + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + childId + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + sortNo + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24636) + arg_Bigtype + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + arg_SmallType + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + colchin + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + ComputerName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24654) + arg_ModifiedCount + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24636) + arg_ModifiedTime + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + Username + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24654) + mystrold + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + mystrnew + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24662);
								strtmp = allmystr;

							}
						}
					}
				}
			}
			if (strtmp.Length > 0)
			{
				mystr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24680);
				// Cuts the last 7 characters, which must be exactly the suffix appended after the
				// final group, then puts the statement head with its looked-up target fragment in
				// front.
				strtmp = strtmp.Substring(0, strtmp.Length - 7);
				allmystr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24986) + mystr + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14776) + strtmp;
			}
			return allmystr;
		}
		/// <summary>
		/// 得到某个表的修改数据
		/// </summary>
		/// <param name="arg_table"></param>
		/// <param name="arg_Coltable"></param>
		/// <param name="MainId">外键值</param>
		/// <param name="ChildId">内键值</param>
		/// <param name="arg_Bigtype">明细类型</param>
		/// <param name="arg_SmallType">子单类型</param>
		/// <param name="arg_ModifiedCount">数据库记数</param>
		/// <param name="arg_ModifiedTime">数据库时间</param>
		/// <returns></returns>
		public static string GetModifyData2(DataTable arg_table, DataTable arg_Coltable, string MainId, string ChildId, string arg_SortNoCol, string arg_Bigtype, string arg_SmallType, string arg_ModifiedCount, string arg_ModifiedTime)
		{
			// Same log statement as GetModifyData, but MainId and ChildId are fixed values from
			// the caller instead of per-row columns, and a different statement head is used.
			string strtmp = "";
			string mystr = "";
			string mystrnew = "";
			string mystrold = "";
			string allmystr = "";
			string colname = "";
			string colchin = "";
			string sortNo = "";
			DataRow[] r = arg_table.Select(null, null, DataViewRowState.ModifiedCurrent);
			DataRow[] crow;
			foreach (DataRow row in r)
			{
				foreach (DataColumn col in arg_table.Columns)
				{
					colname = col.ColumnName;
					if (!col.ColumnName.EndsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21266)))
					{
						crow = arg_Coltable.Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24596) + colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408));
						if (crow.Length > 0)
						{
							colchin = crow[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24618)].ToString();
							if (arg_SortNoCol == "")
							{
								sortNo = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(0);
							}
							else
							{
								sortNo = row[arg_SortNoCol] == null ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112) : row[arg_SortNoCol].ToString();
							}
							if (!row[col, DataRowVersion.Current].Equals(row[col, DataRowVersion.Original]))
							{

								if (row[col] == null || row[col].ToString().Length == 0)
								{
									mystrnew = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
								}
								else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516) || col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
								{
									mystrnew = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
								}
								else
								{
									mystrnew = row[col].ToString();
								}
								if (row[col, DataRowVersion.Original] == null || row[col, DataRowVersion.Original].ToString().Length == 0)
								{
									mystrold = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21282);
								}
								else if (col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8516) || col.DataType.Name == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9180))
								{
									mystrold = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408) + row[col, DataRowVersion.Original].ToString().Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21294)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14408);
								}
								else
								{
									mystrold = row[col, DataRowVersion.Original].ToString();
								}
								allmystr = strtmp + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21302) + MainId + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + ChildId + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + sortNo + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24636) + arg_Bigtype + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + arg_SmallType + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + colchin + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + colname + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + ComputerName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24654) + arg_ModifiedCount + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24636) + arg_ModifiedTime + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24644) + Username + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24654) + mystrold + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21276) + mystrnew + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24662);
								strtmp = allmystr;

							}
						}
					}
				}
			}
			if (strtmp.Length > 0)
			{
				mystr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24680);
				strtmp = strtmp.Substring(0, strtmp.Length - 7);
				allmystr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25048) + mystr + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(14776) + strtmp;
			}
			return allmystr;
		}
		/// <summary>
		/// 判断是否为数字和英文字母
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static bool IsNumAndEnCh(string input)
		{
			// A null input throws ArgumentNullException in Regex.IsMatch.
			return Regex.IsMatch(input, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25106));
		}
		/// <summary>
		/// 金额转换为中文大写
		/// </summary>
		/// <param name="num">金额</param>
		/// <returns></returns>
		public static string AmountWords(decimal num)
		{
			// Turns an amount into words by walking the digits of the amount counted in
			// hundredths, taking a digit word from strDigits and a place word from strUnits for
			// each position.
			string strDigits = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25188);
			string strUnits = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25212);
			string strChar = "";
			string strNum = "";
			string strResult = "";
			int i = 0;
			int iLen = 0;
			string strWord = "";
			string strUnit = "";
			int iZeroCount = 0;
			string strZero = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3112);
			// The sign is dropped and the value is rounded to two decimals with Math.Round's
			// default to-even rule before scaling, so -12.345 is treated as 12.34.
			num = Math.Round(Math.Abs(num), 2);
			// For example, 1204.50 gives strNum "120450" and iLen 6; the last two digits are the
			// hundredths.
			strNum = ((long)(num * 100)).ToString();
			iLen = strNum.Length;
			// More than 15 digits, that is an amount of 10^13 or more, returns a fixed literal
			// instead of words.
			if (iLen > 15)
			{
				return vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25246);
			}
			// strUnits is cut from the left so that its characters line up with strNum: for iLen 6
			// it starts at index 9, and digit i uses unit character i of the shortened string.
			// This holds only while the full units string is 15 characters long.
			strUnits = strUnits.Substring(15 - iLen);
			// Trace for "120450": 1 and 2 get their digit and unit words, the 0 writes nothing and
			// is counted, 4 sits at the group position and gets a zero word, its digit and its
			// unit, 5 gets digit and unit, and the final 0 writes nothing and triggers the closing
			// character.
			for (i = 0; i < iLen; i++)
			{
				strChar = strNum.Substring(i, 1);
				int iDigit = Convert.ToInt32(strChar);
				// isSection marks the digit just before the two hundredths digits (iLen-3) and
				// every fourth digit above it, where a group place word may be written even for a
				// zero; for iLen 6 only i = 3 qualifies.
				bool isSection = (i == iLen - 3 || i == iLen - 7 || i == iLen - 11 || i == iLen - 15);
				if (!isSection)
				{
					// A zero at an ordinary position writes nothing and is counted, so the next
					// non-zero digit gets one zero word in front; a run of zeros collapses into a
					// single zero word.
					if (strChar == strZero)
					{
						strWord = "";
						strUnit = "";
						iZeroCount++;
					}
					else if (iZeroCount != 0)
					{
						strWord = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25254) + strDigits.Substring(iDigit, 1);
						strUnit = strUnits.Substring(i, 1);
						iZeroCount = 0;
					}
					else
					{
						strWord = strDigits.Substring(iDigit, 1);
						strUnit = strUnits.Substring(i, 1);
						iZeroCount = 0;
					}
				}
				else
				{
					if (strChar != strZero && iZeroCount != 0)
					{
						strWord = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25254) + strDigits.Substring(iDigit, 1);
						strUnit = strUnits.Substring(i, 1);
						iZeroCount = 0;
					}
					else if (strChar != strZero)
					{
						strWord = strDigits.Substring(iDigit, 1);
						strUnit = strUnits.Substring(i, 1);
						iZeroCount = 0;
					}
					else if (iZeroCount >= 3)
					{
						// A zero at a group position after three or more zeros leaves the whole
						// group silent. Otherwise, for numbers of 11 or more digits no word is
						// written and strUnit keeps its previous value; below that, only the
						// group's place word is written. In every case the zero is counted.
						strWord = "";
						strUnit = "";
						iZeroCount++;
					}
					else if (iLen >= 11)
					{
						strWord = "";
						iZeroCount++;
					}
					else
					{
						strWord = "";
						strUnit = strUnits.Substring(i, 1);
						iZeroCount++;
					}
				}
				// Positions iLen-3 and iLen-11 always write their place word, even when the digits
				// around them are zero.
				if (i == iLen - 11 || i == iLen - 3)
				{
					strUnit = strUnits.Substring(i, 1);
				}
				strResult = strResult + strWord + strUnit;
				// When the last hundredths digit is zero, the character 整 is appended after it.
				if (i == iLen - 1 && strChar == strZero)
				{
					strResult = strResult + '整';
				}
			}
			// A zero amount replaces whatever the loop built with one fixed literal.
			if (num == 0)
			{
				strResult = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25260);
			}
			return strResult;
		}
		
		/// <summary>
		/// 判断是否为数字(Double型)
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static bool IsNum(string input)
		{
			double i = 0;
			// double.TryParse uses the current culture and its default number styles, so signs,
			// thousands separators, exponents and surrounding whitespace are accepted.
			if (double.TryParse(input, out i))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 判断是否完结
		/// </summary>
		/// <param name="arg_billtype">单据类型</param>
		/// <param name="arg_tableid">ID</param>
		/// <returns></returns>
		public static bool isEnd(string arg_billtype,long arg_tableid)
		{
			// The query text combines arg_tableid and arg_billtype; its single result is parsed
			// with int.Parse, which throws FormatException for any returned text that is not an
			// integer. A count above zero gives true.
			int i = int.Parse(GetValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25270) + arg_tableid + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25394) + arg_billtype + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25436)));
			if (i > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 输出报表(两个时间)
		/// </summary>
		/// <param name="arg_DataSet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名</param>
		/// <param name="arg_date_bg">起始日期字串</param>
		/// <param name="arg_end">结束日期字串</param>
		/// <param name="arg_dept">部门</param>
		public static void RptPrint(DataSet arg_DataSet, string arg_FileName, string arg_date_bg, string arg_end, string arg_dept)
		{
			// Loads the template from RptPath plus arg_FileName, renames the caller's first table
			// to the fixed registration name, sets user, organisation, period and department
			// parameters, and prints without showing the print dialog.
			FastReport.Report report = new FastReport.Report();
			String reportPath = RptPath + arg_FileName;
			String deptName = "";
			arg_DataSet.Tables[0].TableName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920);
			report.Load(reportPath);
			// Returns silently when the report reports that it is already running; no data or
			// parameters are applied in that case.
			if (report.IsRunning)
			{
				return;
			}
			// An empty department falls back to a fixed literal for the department parameter.
			if (arg_dept == "")
			{
				deptName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25498);
			}
			else
			{
				deptName = arg_dept;
			}
			report.RegisterData(arg_DataSet);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23426), UrlPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23450) + Orgid.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23500));
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23520), Username);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25510), UserTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25538), UserOffAdd);
			// The period parameter is the two date strings joined by a literal; they are neither
			// parsed nor checked.
			string str_Bill = arg_date_bg + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25572) + arg_end;
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25582), str_Bill);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25604), deptName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23542), OrgName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25626), OrgShortName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23570), OrgFullEname);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23608), OrgAddress);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23642), OrgTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23668), OrgFax);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23694), OrgEmail);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23724), web_site);
			report.PrintSettings.ShowDialog = false;
			report.Print();
		}
		/// <summary>
		/// 输出报表(两个时间)
		/// </summary>
		/// <param name="arg_DataSet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名</param>
		/// <param name="arg_date_bg">起始日期字串</param>
		/// <param name="arg_end">结束日期字串</param>
		public static void RptPrint(DataSet arg_DataSet, string arg_FileName, string arg_date_bg, string arg_end)
		{
			// Same as the overload with a department, without the department parameter.
			FastReport.Report report = new FastReport.Report();
			String reportPath = RptPath + arg_FileName;
			arg_DataSet.Tables[0].TableName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920);
			report.Load(reportPath);
			if (report.IsRunning)
			{
				return;
			}
			report.RegisterData(arg_DataSet);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23426), UrlPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23450) + Orgid.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23500));
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23520), Username);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25510), UserTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25538), UserOffAdd);
			string str_Bill = arg_date_bg + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25572) + arg_end;
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25582), str_Bill);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23542), OrgName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25626), OrgShortName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23570), OrgFullEname);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23608), OrgAddress);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23642), OrgTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23668), OrgFax);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23694), OrgEmail);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23724), web_site);
			report.PrintSettings.ShowDialog = false;
			report.Print();
		}
		/// <summary>
		/// 输出报表
		/// </summary>
		/// <param name="arg_DataSet">报表数据集</param>
		/// <param name="arg_FileName">报表文件名</param>
		public static void RptPrint(DataSet arg_DataSet, string arg_FileName)
		{
			// Sets only the user and organisation parameters, with no period and no department.
			FastReport.Report report = new FastReport.Report();
			String reportPath = RptPath + arg_FileName;
			arg_DataSet.Tables[0].TableName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920);
			report.Load(reportPath);
			if (report.IsRunning)
			{
				return;
			}
			report.RegisterData(arg_DataSet);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23426), UrlPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23450) + Orgid.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23500));
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23520), Username);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25510), UserTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25538), UserOffAdd);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23542), OrgName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25626), OrgShortName);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23570), OrgFullEname);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23608), OrgAddress);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23642), OrgTel);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23668), OrgFax);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23694), OrgEmail);
			report.Report.SetParameterValue(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(23724), web_site);
			report.PrintSettings.ShowDialog = false;
			report.Print();
		}
		/// <summary>
		/// 选择日期窗体
		/// </summary>
		/// <param name="arg_ctl"></param>
		/// <param name="arg_format"></param>
		public static void SelectDate(Control arg_ctl, string arg_format)
		{
			// Opens FrmDate modeless just below the control, converting the control's location to
			// screen coordinates through its parent, so the control must have a parent.
			FrmDate frm = new FrmDate(arg_ctl, arg_format);
			//设置窗体位置
			int whidth;
			int height;
			System.Drawing.Point loc = arg_ctl.Parent.PointToScreen(arg_ctl.Location);
			whidth = loc.X;
			height = loc.Y + arg_ctl.Height;
			// If the popup would pass the right edge of the primary screen's working area, it is
			// right-aligned with the control instead: a control at X 1800 with width 100 and a
			// 250-wide popup on a 1920-wide area gives X 1800 - 250 + 100 = 1650.
			if ((loc.X + frm.Width > Screen.PrimaryScreen.WorkingArea.Width))
			{
				//需要重新设置x
				whidth = loc.X - frm.Width + arg_ctl.Width;
			}
			// If it would pass the bottom, it is moved up: Y 1000, control height 20, popup height
			// 200 and area height 1040 give Y 1000 - 200 + 20 - 2 = 818. Only the primary screen
			// is checked, even when the control is on another monitor.
			if ((loc.Y + arg_ctl.Height + frm.Height) > Screen.PrimaryScreen.WorkingArea.Height)
			{
				//需要重新设置y
				height = loc.Y - frm.Height + arg_ctl.Height - 2;
			}
			frm.Location = new System.Drawing.Point(whidth, height);
			// The control's form becomes the owner, so the popup stays above that form and closes
			// with it.
			frm.Owner = arg_ctl.FindForm();
			frm.Show();
			// SendKeys.Send sends a fixed key string to whichever window is active right after
			// Show.
			SendKeys.Send(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25664));
		}
		#endregion
	}
}
