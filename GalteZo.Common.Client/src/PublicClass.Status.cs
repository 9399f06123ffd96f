/*
 * Records bill and contract operations as rows of the billstatus table through the common service,
 * and adds row and date helpers for forms. Each status row is stamped with the operator details
 * held in BaseOp and with an operation time that falls back to server time. The helpers are a
 * letter numbering used for release numbers, two change checks on a DataRow's Current and Original
 * versions, and a check that a date lies in the server's current month.
 */
using System;
using System.Data;

namespace GalteZo.Common.Client
{
	public static partial class PublicClass
	{
		/// <summary>
		/// 记录单据操作状态(表billstatus:每次操作一行)
		/// </summary>
		/// <param name="arg_refid">单据ID</param>
		/// <param name="arg_storeid">关联的业务ID</param>
		/// <param name="arg_opstatus">操作状态</param>
		/// <param name="arg_memo">备注</param>
		/// <returns>写入的行数,失败为-1</returns>
		public static int BillStatus(long arg_refid, long arg_storeid, string arg_opstatus, string arg_memo)
		{
			// Passing null makes TryParse fail in the overload below, so server time is used.
			return BillStatus(arg_refid, arg_storeid, arg_opstatus, arg_memo, null);
		}

		/// <param name="arg_optime">操作时间(空或无法识别时取服务器时间)</param>
		public static int BillStatus(long arg_refid, long arg_storeid, string arg_opstatus, string arg_memo, string arg_optime)
		{
			DateTime opdate;
			// Null or unrecognised text fails TryParse, so the server clock is used rather than
			// the client's.
			if (!DateTime.TryParse(arg_optime, out opdate))
			{
				opdate = BaseOp.GetServerDateTime();
			}
			try
			{
				// Each call inserts exactly one row. The recid comes from BaseOp.GetTableId, and
				// the computer, network card, user and phone fields come from the BaseOp session.
				// The returned table is not used.
				new CallCommonService().ReturnDataTable(
					"insert into billstatus (recid, refid, storeid, opdate, opstatus, computername, netcardid, opuserno, opusername, memo, tel)"
					+ " values (@recid, @refid, @storeid, @opdate, @opstatus, @computername, @netcardid, @opuserno, @opusername, @memo, @tel)",
					new string[] { "@recid", "@refid", "@storeid", "@opdate", "@opstatus", "@computername", "@netcardid", "@opuserno", "@opusername", "@memo", "@tel" },
					new object[] { BaseOp.GetTableId("billstatus"), arg_refid, arg_storeid, opdate, arg_opstatus, BaseOp.ComputerName, BaseOp.NetCarID, BaseOp.Userno, BaseOp.Username, arg_memo, BaseOp.UserTel });
				// Returns 1 whenever no exception occurs, not a count reported by the database.
				return 1;
			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so callers only see -1.
				LogTool.WriteEduAppLog(ex.Message, ex.StackTrace);
				return -1;
			}
		}

		/// <summary>
		/// 记录合同操作状态(合同ID作为单据ID)
		/// </summary>
		public static int ContractStatus(long arg_contractid, long arg_storeid, string arg_status, string arg_memo)
		{
			return BillStatus(arg_contractid, arg_storeid, arg_status, arg_memo);
		}

		/// <summary>
		/// 序号转为字母序号:1为A,26为Z,27为AA
		/// </summary>
		public static string RetunABC(int arg_num)
		{
			string ret = "";
			// Worked example for 28. First pass: 27, 27%26=1 gives 'B', 27/26=1. Second pass: 0
			// gives 'A', then 0. The result is "AB". Zero or a negative number gives an empty
			// result.
			while (arg_num > 0)
			{
				// Decrementing first gives a base-26 numbering with no zero digit, so 26 yields
				// "Z" instead of "A@"-style output.
				arg_num--;
				ret = (char)('A' + arg_num % 26) + ret;
				arg_num /= 26;
			}
			return ret;
		}

		/// <summary>
		/// 行中该列是否被改动(新增的行视为改动)
		/// </summary>
		public static bool IsDataChanged(DataRow arg_row, string arg_col)
		{
			// Added rows have no Original version, so comparing them would throw. They are treated
			// as changed instead.
			if (arg_row.RowState == DataRowState.Added)
			{
				return true;
			}
			if (arg_row.RowState != DataRowState.Modified)
			{
				return false;
			}
			// Uses object Equals on boxed values, so DBNull against DBNull counts as unchanged.
			return !arg_row[arg_col, DataRowVersion.Current].Equals(arg_row[arg_col, DataRowVersion.Original]);
		}

		/// <summary>
		/// 行中是否有任何列被改动
		/// </summary>
		/// <param name="arg_name">所属表名</param>
		public static bool IsModifyData(DataRow arg_row, string arg_name)
		{
			// arg_name is not used. Unlike IsDataChanged, Added rows return false here.
			if (arg_row.RowState != DataRowState.Modified)
			{
				return false;
			}
			foreach (DataColumn col in arg_row.Table.Columns)
			{
				if (!arg_row[col, DataRowVersion.Current].Equals(arg_row[col, DataRowVersion.Original]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 该列日期是否在服务器当前月内,不在时提示
		/// </summary>
		public static bool IsCurrenMonth(DataRow arg_row, string arg_col)
		{
			return IsCurrenMonth(arg_row, arg_col, "日期");
		}

		/// <param name="arg_label">提示中的日期名称</param>
		public static bool IsCurrenMonth(DataRow arg_row, string arg_col, string arg_label)
		{
			DateTime date;
			DateTime now = BaseOp.GetServerDateTime();
			// A DBNull or unparsable value fails TryParse, so the message is shown and false is
			// returned.
			if (DateTime.TryParse(arg_row[arg_col].ToString(), out date) && date.Year == now.Year && date.Month == now.Month)
			{
				return true;
			}
			BaseOp.Msg(arg_label + "必须在本月(" + now.ToString("yyyy-MM") + ")内!");
			return false;
		}
	}
}
