/*
 * Manages userreg rows for registration: InsertRow gives a one-row set ready for a new entry,
 * IsExist counts how many rows use a user number, and SaveData writes added and modified rows back
 * through CallCommonService.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Setting.Logic
{
	/// <summary>
	/// 用户注册(FrmUserReg):注册的用户ID、密码和邮箱,存于 userreg 表
	/// </summary>
	public class OparateUser
	{
		#region 返回一行新的注册数据

		public DataSet InsertRow(long arg_userid)
		{
			DataSet Var_Set = new DataSet();
			// The query with id 0 is used to get the table's columns; Copy gives a table that can
			// be added to the new set.
			DataTable Var_Table = new CallCommonService().ReturnDataTable(
				"select * from userreg where userregid=@id", new[] { "@id" }, new object[] { 0 }).Copy();
			Var_Set.Tables.Add(Var_Table);
			DataRow VR1 = Var_Table.NewRow();
			// The new row gets a fresh table ID and the current Orgid. It stays in the Added state
			// so that SaveData inserts it.
			VR1["userregid"] = BaseOp.GetTableId("userreg");
			VR1["userid"] = arg_userid;
			VR1["orgid"] = BaseOp.Orgid;
			Var_Table.Rows.Add(VR1);
			return Var_Set;
		}

		#endregion

		#region 检测用户ID是否已注册

		public int IsExist(string arg_userno)
		{
			DataTable dt = new CallCommonService().ReturnDataTable(
				"select count(*) from userreg where UserNO=@userno", new[] { "@userno" }, new object[] { arg_userno ?? "" });
			// A return greater than 0 means the number is already taken.
			return Convert.ToInt32(dt.Rows[0][0]);
		}

		#endregion

		#region 保存:新增行插入,修改行更新;失败返回-1

		public int SaveData(DataSet Arg_Set)
		{
			int Vresult = 0;
			CallCommonService service = new CallCommonService();
			try
			{
				foreach (DataRow row in Arg_Set.Tables[0].Rows)
				{
					// values and names are in the same order, so each value fills the parameter at
					// its position.
					object[] values = { row["userregid"], row["userid"], row["orgid"], row["UserNO"], row["UserPwd"], row["tel"] };
					string[] names = { "@id", "@userid", "@orgid", "@userno", "@userpwd", "@tel" };
					if (row.RowState == DataRowState.Added)
					{
						service.ReturnDataTable("insert into userreg (userregid, userid, orgid, UserNO, UserPwd, tel) values (@id, @userid, @orgid, @userno, @userpwd, @tel)", names, values);
						Vresult++;
					}
					else if (row.RowState == DataRowState.Modified)
					{
						service.ReturnDataTable("update userreg set userid=@userid, orgid=@orgid, UserNO=@userno, UserPwd=@userpwd, tel=@tel where userregid=@id", names, values);
						Vresult++;
					}
				}
				// This is reached only when every row has been written. After a failure the rows
				// keep their Added or Modified state, and -1 is returned. Deleted and unchanged
				// rows are skipped.
				Arg_Set.AcceptChanges();
			}
			catch (Exception)
			{
				Vresult = -1;
			}
			return Vresult;
		}

		#endregion
	}
}
