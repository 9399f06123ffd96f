/*
 * Manages export bills kept as one master row in BAYEXPORT_T plus detail rows in
 * BAYEXPORTDETAIL_T. AddRow builds this two-table DataSet in memory, with columns from IniExport
 * and IniExportdetail, and RetrieveRow loads the same pair from the database. SaveData relies on
 * that order, master at index 0 and detail at index 1. DEFFLAG marks a default bill, which
 * ClearDef and Setdef switch per CreateUserID and xmclass, and s_CheckDeftFlag is executed after
 * each successful save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalteZo.Common.Client;

namespace GalteZo.Setting.Logic
{
	public class OparateExport
	{
		#region 字段初始化设置

		public void IniExport(DataTable arg_table)
		{
			arg_table.Columns.Add("BAYEXPORTID", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("Remark", Type.GetType("System.String"));     
			arg_table.Columns.Add("AdminTime", Type.GetType("System.String"));     
			arg_table.Columns.Add("CreateUserID", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("DEFFLAG", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("ORGSHORTNAME", Type.GetType("System.String"));     
			arg_table.Columns.Add("CustomerOrgNo", Type.GetType("System.String"));     
			arg_table.Columns.Add("CustomerName", Type.GetType("System.String"));     
			arg_table.Columns.Add("ORGID", Type.GetType("System.String")); 
            arg_table.Columns.Add("WGCSID", Type.GetType("System.String"));
            arg_table.Columns.Add("WGBSRSID", Type.GetType("System.String"));
            arg_table.Columns.Add("USEWELFAREIMPOST", Type.GetType("System.String"));
			arg_table.Columns.Add("AdminID", Type.GetType("System.String"));     
            arg_table.Columns.Add("WGJSS", Type.GetType("System.String"));     
		}

		public void IniExportdetail(DataTable arg_table)
		{
			arg_table.Columns.Add("BAYEXPORTDETAILID", Type.GetType("System.Int64"));     
			// BAYEXPORTID links each detail row to its master row.
			arg_table.Columns.Add("BAYEXPORTID", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("Remark", Type.GetType("System.String"));     
			arg_table.Columns.Add("DeductFlag", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("PriceTableSysID", Type.GetType("System.Int64"));     
			arg_table.Columns.Add("StaffingTypeID", Type.GetType("System.Int64"));
            arg_table.Columns.Add("WSICSID", Type.GetType("System.String"));     
			arg_table.Columns.Add("IDCardCount", Type.GetType("System.String"));     
			arg_table.Columns.Add("WorkerCount", Type.GetType("System.String"));     
			arg_table.Columns.Add("PriceTableID", Type.GetType("System.String"));      
            arg_table.Columns.Add("LowestServFeeID", Type.GetType("System.String")); 
			arg_table.Columns.Add("WGJSS", Type.GetType("System.String"));     
		}
		#endregion

		#region 添加新数据行并返回DataSet

		public DataSet AddRow()
		{
			long Varl_TableId = 0;
			DateTime VDate ;
			DataSet Var_Set = new DataSet();
			DataTable Var_mastertable =  new DataTable();
			DataTable Var_detailtable = new DataTable();
			
			//调用DataTable新列设置函数
			IniExport(Var_mastertable);
			IniExportdetail(Var_detailtable);
			
		
			//DataSet加入表--主表、从表
			Var_Set.Tables.Add(Var_mastertable);
			// Table order matters: SaveData writes Tables[0] to BAYEXPORT_T and Tables[1] to
			// BAYEXPORTDETAIL_T.
			Var_Set.Tables.Add(Var_detailtable);

			DataRow VR1 = Var_mastertable.NewRow();
			Varl_TableId = BaseOp.GetTableId("BAYEXPORT_T");
			VDate = BaseOp.GetServerDateTime();
			VR1["BAYEXPORTID"] = Varl_TableId;
 
			VR1["AdminTime"] = VDate.ToString("yyyy/MM/dd HH:mm:ss");
			VR1["AdminID"] = BaseOp.Username;
            VR1["DEFFLAG"] = 1;
			// CreateUserID is filled from BaseOp.Orgid, not from a user id.
			VR1["CreateUserID"] = BaseOp.Orgid;
			VR1["ORGSHORTNAME"] = BaseOp.OrgShortName;
			VR1["Remark"] = "";
			
			
			// Only the master row is added; the detail table starts empty.
			Var_mastertable.Rows.Add(VR1);
 
			return Var_Set;
		}

		#endregion

		#region 检索不分页（根据传入的sql来检索）

		public DataTable RetrieveList(string Arg_where)
		{
			// The left join keeps bills whose DEFFLAG has no dictionary entry, and their
			// BilDefFlag is null. Arg_where follows the join condition, so it must begin with
			// WHERE.
			string vstr = "select B.*,  A.CommonName as BilDefFlag  from BAYEXPORT_T as B left join v_GetComDict as A on A.CodeMaskForSTr='BilDefFlag' and A.CodeValueInt=B.DEFFLAG  " + Arg_where + " ";

			return BaseOp.GetDt(vstr);
		}  

		#endregion

		#region 根据汇出单ID检索出表、子表对应的两条记录

		public DataSet RetrieveRow(long Arg_exportID)
		{
			string vstr = "select B.*,  A.CommonName as BilDefFlag  from BAYEXPORT_T as B left join v_GetComDict as A on A.CodeMaskForSTr='BilDefFlag' and A.CodeValueInt=B.DEFFLAG where BAYEXPORTID = " + Arg_exportID.ToString() + ";";
			// Two statements in one batch give a DataSet whose first table holds the master row
			// and whose second holds the details ordered by key, matching AddRow's layout.
			vstr =  vstr +" select * from BAYEXPORTDETAIL_T where BAYEXPORTID = " + Arg_exportID.ToString()+ " order by BAYEXPORTDETAILID " ;

			return BaseOp.GetDs(vstr);
		}

		#endregion

		#region 删除单据内容

		// 删除单据


		public int DelBill(long arg_ExportID)
		{
			string vstr = "delete from BAYEXPORT_T where BAYEXPORTID =" + arg_ExportID.ToString();
			vstr = vstr + "delete from BAYEXPORTDETAIL_T where BAYEXPORTID =" + arg_ExportID.ToString();

			// The master and detail deletes go in one ExcStr call, and the return value is
			// whatever ExcStr reports for the whole batch.
			return BaseOp.ExcStr(vstr);
		}
		#endregion

		#region 通用函数

		// 通用函数--根据单位ID 与 费用类型，将默认项取消

		public int ClearDef(string arg_storetype, long arg_csid)
		{
			int Vresult;
			string vstr;

			// Clears the default flag on every bill with this CreateUserID and xmclass. Quotes in
			// the class are doubled, and a null class counts as empty.
			vstr = "update BAYEXPORT_T set deffLag = 0 where CreateUserID=" + arg_csid.ToString() + " and xmclass = '" + (arg_storetype ?? "").Replace("'", "''") + "'"; 


			Vresult = BaseOp.ExcStr(vstr);

			return Vresult;
		}

		// 通用函数 设置默认值

		public int Setdef(string arg_storetype, long arg_csid, long arg_Exportid)
		{
			int Vresult;
			string vstr;

			vstr = "update BAYEXPORT_T set deffLag = 0 where CreateUserID=" + arg_csid.ToString() + " and xmclass = '" + (arg_storetype ?? "").Replace("'", "''") + "'"; 
			// Clearing runs before setting in the same batch, so the chosen bill ends with flag 1
			// even when it was among those just cleared.
			vstr = vstr + "update BAYEXPORT_T set deffLag = 1 where BAYEXPORTID=" + arg_Exportid.ToString();


			Vresult = BaseOp.ExcStr(vstr);

			return Vresult;
		}

		#endregion

		#region 根据可识别的数据集返回保存是否成功(指明了数据表的表名，以便生成INSERT、UPDATE语句）

		public int SaveData(DataSet Arg_Set)
		{
			string Vsql = "";
			int Vresult = 0;
			Vsql = BaseOp.SaveSql(Arg_Set.Tables[0],"BAYEXPORT_T", "BAYEXPORTID");
			// Both scripts are joined and sent as one ExcStr call. When both are empty there is
			// nothing to save, and 0 is returned.
			Vsql = Vsql + BaseOp.SaveSql(Arg_Set.Tables[1],"BAYEXPORTDETAIL_T", "BAYEXPORTDETAILID");

			if(Vsql.Length > 0)
			{
				try
				{

					Vresult = BaseOp.ExcStr(Vsql);
					if(Vresult > 0)
					{
						// AcceptChanges marks all rows Unchanged and drops deleted ones. The
						// follow-up statements sit in the same try, so an exception from them
						// returns -1 even though the data was written.
						Arg_Set.AcceptChanges();

						BaseOp.ExcStr("execute s_CheckDeftFlag");

						BaseOp.ExcStr("-- post-save statement");

						
					}
				}
				catch(Exception)
				{
					Vresult = -1;
				}
			}
			return Vresult;
		}
		#endregion
	}
}
