/*
 * Creates, reads, copies, saves and approves buy-truck records through SQL text put together from
 * ConstString pieces and run by the Common helpers. InsertRow builds a one-row DataSet with the
 * column layout from IniTable and default values. RetrieveRow and RetrieveList load existing data.
 * SaveData writes the first table back, and SaveAs turns a loaded row into a new record that
 * SaveData can then insert. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GalteZo.Common.Client;

namespace GalteZo.Truck.Logic
{
    using Common = global::GalteZo.Common.Client.Common;

    public class OparateBuyTruck
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public int IfExist(string Arg_carno)
        {
            // A null car number is treated as empty, and single quotes are doubled so an
            // apostrophe stays inside the SQL literal; int.Parse throws if the query result is
            // empty or not numeric.
            string ls_carno = (Arg_carno ?? "").Replace("'", "''");
            return int.Parse(Common.ReturnValu(ConstString.Mstr_getbuy1 + ls_carno + ConstString.Mstr_getbuy2));
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
		private void IniTable(DataTable arg_table)
        {
            // Column types come from type names through Type.GetType; the table must have no
            // columns yet, because adding a name that already exists throws
            // DuplicateNameException.
            arg_table.Columns.Add(ConstString.Mts_tyreid,Type.GetType(ConstString.Mstr_longtype));
            arg_table.Columns.Add(ConstString.Mts_deleteflag,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_inserttime,Type.GetType(ConstString.Mstr_datetype));
            arg_table.Columns.Add(ConstString.Mts_orgid,Type.GetType(ConstString.Mstr_inttype));
            arg_table.Columns.Add(ConstString.Mts_amount1,Type.GetType(ConstString.Mstr_decimaltype));
            arg_table.Columns.Add(ConstString.Mts_amount2,Type.GetType(ConstString.Mstr_decimaltype));
            arg_table.Columns.Add(ConstString.Mts_amount3,Type.GetType(ConstString.Mstr_decimaltype));
            arg_table.Columns.Add(ConstString.Mts_status,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_text1,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_opercd,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_text2,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_reson,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_approvecd,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_text3,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_text4,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_text5,Type.GetType(ConstString.Mstr_stringtype));
            arg_table.Columns.Add(ConstString.Mts_currency,Type.GetType(ConstString.Mstr_stringtype));
            // Mts_oper_cd is a decimal column, separate from the string column Mts_opercd;
            // InsertRow fills both.
            arg_table.Columns.Add(ConstString.Mts_oper_cd,Type.GetType(ConstString.Mstr_decimaltype));
            arg_table.Columns.Add(ConstString.Mts_yes_no,Type.GetType(ConstString.Mstr_inttype));
            arg_table.Columns.Add(ConstString.Mts_number1,Type.GetType(ConstString.Mstr_inttype));
        }
		/// <function> <summary>InsertRow</summary>
        /// 创建一条带默认值的新记录
        /// </function>
        /// <return>返回包含一行新记录的Dataset</return>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public DataSet InsertRow()
        {				
            long l_tableid = 0;
            DataSet	  st_logic=new DataSet();
            DataTable	dt_logic=new System.Data.DataTable();
            //创建表结构
            IniTable(dt_logic);
            st_logic.Tables.Add(dt_logic);
            // NewRow must come after IniTable, because the row takes its columns from the table as
            // it is at that moment.
            DataRow	dr_logic=dt_logic.NewRow();
            //获取表ID
            l_tableid = Common.GetTableId(ConstString.Mstr_tabname);
            //赋值
            dr_logic[ConstString.Mts_tyreid] = l_tableid;
            // Organisation, user and currency come from Common, so each new row belongs to the
            // current session.
            dr_logic[ConstString.Mts_orgid] = Common.Orgid;
            dr_logic[ConstString.Mts_opercd] = Common.Username;
            // The server time is used, not the local clock, and is formatted with Mstr_datefull
            // before it goes into the date-typed column.
            dr_logic[ConstString.Mts_inserttime] = Common.GetServerDateTime().ToString(ConstString.Mstr_datefull);
            dr_logic[ConstString.Mts_deleteflag] = ConstString.Mstr_str_0;
            dr_logic[ConstString.Mts_status] = ConstString.Mstr_status;
            dr_logic[ConstString.Mts_currency] = Common.Orgcurrency;
            dr_logic[ConstString.Mts_oper_cd]    = ConstString.Mstr_oper_default;
            // Every column not set here, such as the amounts and texts, stays DBNull; Rows.Add
            // leaves the row Added, so SaveData will insert it.
            dr_logic[ConstString.Mts_yes_no] = 0;
            dt_logic.Rows.Add(dr_logic);
            return st_logic;
        }
				
		/// <function> <summary>RetrieveList</summary>
        /// 检索并返回弹出框信息
        /// </function>
        /// <param name="arg_where" type="string">查询条件</param>
        /// <return>返回检索结果DataTable</return>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public DataTable RetrieveList(string arg_where)
        {	
            // arg_where goes in verbatim between Mstr_str_where and Mstr_str_okey, so the caller
            // passes only the condition text.
            string ls_logicsql=ConstString.Mstr_str_select	+ 
				ConstString.Mts_carno+ConstString.Mstr_str_com+
				ConstString.Mts_custid+ConstString.Mstr_str_com+
				ConstString.Mts_model+ConstString.Mstr_str_com+	
				ConstString.Mts_source+ConstString.Mstr_str_com+			
				ConstString.Mts_fromdate+ConstString.Mstr_str_com+
				ConstString.Mts_todate+ConstString.Mstr_str_com+
				ConstString.Mts_seazon+ConstString.Mstr_str_com+
				ConstString.Mts_tyrecode+ConstString.Mstr_str_com+
				ConstString.Mts_buyprice+ConstString.Mstr_str_com+
				ConstString.Mts_contractno			+  ConstString.Mstr_str_from+ 
                ConstString.Mstr_tabname + ConstString.Mstr_str_where + arg_where +
				ConstString.Mstr_str_okey;
            return Common.ReturnDataTable(ls_logicsql);
        }

		/// <function> <summary>RetrieveRow</summary>
        /// 检索并返回带细节的Dataset
        /// </function>
        /// <param name="Arg_Tyreid" type="long">记录ID</param>
        /// <return>返回检索结果Dataset</return>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public DataSet RetrieveRow(long Arg_Tyreid)
		{
			// The id is a long, so it is appended without quoting.
			string ls_sql = ConstString.Mstr_dattyre + Arg_Tyreid.ToString();
            DataSet st_tyreli = new DataSet();
            st_tyreli = Common.ReturnDataSet(ls_sql);
            return st_tyreli;
		}

        /// <function> <summary>SaveData</summary>
        /// 保存Dataset中第一个表的修改
        /// </function>
        /// <param name="Arg_Set" type="dataset">LogicForm的dataset</param>
        /// <return>成功后返回事务处理结果status，小于等于0为处理失败</return>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public int SaveData(DataSet Arg_Set)
		{
			int status=0;
			// Only Tables[0] is saved, with rows matched on Mts_keycolumn; a status of zero or
			// less means failure.
			status = Common.PublicSaveData(Arg_Set.Tables[0],ConstString.Mstr_tabname,ConstString.Mts_keycolumn);
			if(status > 0)    
			{      
				// Changes are accepted only on success, so after a failure the rows keep their
				// Added or Modified state and the same DataSet can be saved again.
				Arg_Set.AcceptChanges();   
				Common.OpenSaved();
			}
			return status;
		}
        /// <function> <summary>SaveAs</summary>
        /// 将第一行记录标记为新记录并重新设置ID、操作人、时间和状态
        /// </function>
        /// <param name="arg_table" type="DataTable">要另存的记录表</param>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public void SaveAs(DataTable arg_table)
        {
            DateTime ldtm_server = Common.GetServerDateTime();
            // SetAdded throws InvalidOperationException unless row 0 is Unchanged, so it must come
            // from a retrieve or a successful SaveData; any other rows are left as they are.
            arg_table.Rows[0].SetAdded();
            // Clearing the reason and approver means the copy starts unapproved and must go
            // through Approve again.
            arg_table.Rows[0][ConstString.Mts_reson] = "";
            arg_table.Rows[0][ConstString.Mts_approvecd] = "";
            // A fresh table id replaces the key, so saving inserts a new record and the source
            // record is left as it is.
            arg_table.Rows[0][ConstString.Mts_keycolumn] = Common.GetTableId(ConstString.Mstr_tabname);
            arg_table.Rows[0][ConstString.Mts_opercd] = Common.Username;
            arg_table.Rows[0][ConstString.Mts_inserttime] = ldtm_server.ToString(ConstString.Mstr_datefull);
            arg_table.Rows[0][ConstString.Mts_status] = ConstString.Mstr_status;

        }


		/// <function> <summary>Approve</summary>
        /// 设置 Approvecd 字段
        /// </function>
        /// <param name="arg_TyreID" type="long">记录ID</param>
        /// <param name="arg_approve" type="string">授权人</param>
        /// <return>返回执行结果</return>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public int Approve(long arg_TyreID, string arg_approve)
		{

			// The approver is null-guarded and quote-doubled like the car number in IfExist; the
			// id is appended unquoted, and the result of ExcStr is returned unchanged.
			string Ls_sql = ConstString.Mstr_sql+ (arg_approve ?? "").Replace("'", "''") +ConstString.Mstr_sql1 + arg_TyreID.ToString();
			return Common.ExcStr(Ls_sql);

		}

	}
}
