/*
 * Builds SQL for daily cash reports and runs it through BaseOp to list, load, create, save,
 * delete, approve and print them. Several methods join multiple SELECT statements into one batch,
 * so BaseOp.GetDs returns one DataSet whose tables follow statement order, and callers must index
 * tables by that order. InsertRow returns an empty header/detail DataSet with one added header
 * row, and SaveData expects that same shape, with the header in table 0 and the details in table
 * 1. Values spliced into SQL pass through SqlNumber or SqlText first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
	public class OparateDayMoney
	{
		//--获取车队表中的组织单元信息返回数据集。
		public DataTable ReturnOrgName()
		{
			String ms_STR;
			ms_STR="select * from v_sys_Org where OrgType in (10,20,30) and isHide=0";
			return BaseOp.GetDt(ms_STR);
		}
		//--查询记录是否已审批
		public string isAuditing(Int64 arg_DayMoney_Mid)
		{
			return BaseOp.GetValue("select isAudit from T_DayMoney where DayMoney_Mid="+arg_DayMoney_Mid.ToString()+"");
		}
	
		//--取得插入行生成的数据集返回。
		public DataSet InsertRow()
		{
			DateTime vs_SerDate=BaseOp.GetServerDateTime();
			Int64 v_DayMoney_MID=0;

			string ms_STR="select DayMoney_MID,LoginID,OrgID,ZJHM,Money";
			ms_STR+=",isAudit,Auditor,AuditDate,Text,InputMan,InputDate,CWA,JSY";
			ms_STR+=" from T_DayMoney where 1=2";
			// The "1=2" condition returns no rows but keeps each table's columns, giving two empty
			// tables to fill.
			ms_STR+=" select * from S_DayMoneyDetail where 1=2";
			DataSet vs_Set=BaseOp.GetDs(ms_STR);
			DataRow vo_Row=vs_Set.Tables[0].NewRow();

			// The key is taken before saving, so SaveData can later pass it to the procedure
			// without reading it back.
			v_DayMoney_MID=BaseOp.GetTableId("T_DayMoney");
			vo_Row["DayMoney_MID"]=v_DayMoney_MID;		//- 日报标识
			vo_Row["OrgID"]=BaseOp.Orgid;		//- 组织单元ID
			vo_Row["isAudit"]="0";					//- 是否审批
			vo_Row["InputMan"]=BaseOp.Username;		//- 录入人
			// The input date comes from the server clock, not the client's, and is stored as
			// yyyy-MM-dd text.
			vo_Row["InputDate"]=vs_SerDate.ToString("yyyy-MM-dd");	//- 录入时间 
																	
			vs_Set.Tables[0].Rows.Add(vo_Row);

			return vs_Set;
		}

		//--完成返回记录集的查询。
		public DataTable RetrieveList(string Arg_where)
		{
			// Arg_where is inserted unchanged, so the caller must supply a complete condition.
			string ms_STR="Select * from V_Financial_DayMoney Where "+Arg_where+" Order by DayMoney_MID ASC ";

			return BaseOp.GetDt(ms_STR);	
		}
    
        public DataTable DayMoneyAuditList(string Arg_where)
        {
            // The procedure is called with only the current user's ID.
            string ms_Str = "exec P_DayMoneyAudit_List " + BaseOp.Userid.ToString() +"";
            return BaseOp.GetDt(ms_Str);
        }
		//--完成返回单行记录集。
		public DataSet RetrieveRow(string Arg_DayMoney_MID,string arg_orgid,string arg_date)
		{
			// Five tables, in order: header, details, audited tickets for the org's xzqh on the
			// date, BillClose rows by cwrq, then BillClose rows by jcrq. A non-numeric ID becomes
			// NULL, which matches no row.
			string ms_STR="Select  * from V_Financial_DayMoney Where DayMoney_MID="+SqlNumber(Arg_DayMoney_MID);
			ms_STR=ms_STR+" Select  * from S_DayMoneyDetail Where DayMoney_MID="+SqlNumber(Arg_DayMoney_MID);
			//--证件
            ms_STR=ms_STR+" Select * from V_Financial_Ticket Where isAudit=1 and xzqh = (Select xzqh from T_Org where OrgID=" + SqlNumber(arg_orgid) + ") and CWRQ = '" + SqlText(arg_date) + "'";
			//--结算员
			ms_STR=ms_STR+" Select * from V_Financial_BillClose Where  orgid=" + SqlNumber(arg_orgid) + " and cwrq = '"+ SqlText(arg_date) + "'";
			//--稽查员
            ms_STR = ms_STR + " Select * from V_Financial_BillClose Where  orgid=" + SqlNumber(arg_orgid) + " and jcrq = '" + SqlText(arg_date) + "'";

			return BaseOp.GetDs(ms_STR);
		}
        //日报过账显示
        public DataSet RetrieveRow(string arg_orgid, string arg_date)
        {
            // Builds a blank header row carrying the given OrgID and has no detail table, so the
            // tickets table is at index 1, not 2 as in the other overload.
            string ms_STR = "Select '' as DayMoney_MID,'' AS LoginID, '" + SqlText(arg_orgid) + "' AS OrgID,'' AS ZJHM,'' AS Money,0 AS isAudit,'' AS Auditor,'' AS AuditDate,'' AS Text,'' AS InputMan,'' AS InputDate,1 as CWA,0 as JSY ";
			
			//--证件
            ms_STR = ms_STR + " Select * from V_Financial_Ticket Where isAudit=1 and xzqh = (Select xzqh from T_Org where OrgID=" + SqlNumber(arg_orgid) + ") and CWRQ = '" + SqlText(arg_date) + "'";
			//--结算员
            ms_STR = ms_STR + " Select * from V_Financial_BillClose Where  orgid=" + SqlNumber(arg_orgid) + " and cwrq = '" + SqlText(arg_date) + "'";
			//--稽查员
            ms_STR = ms_STR + " Select * from V_Financial_BillClose Where  orgid=" + SqlNumber(arg_orgid) + " and jcrq = '" + SqlText(arg_date) + "'";

            return BaseOp.GetDs(ms_STR);
        }

        /// <summary>
        /// 按车辆完成的显示 
        /// </summary>
        public DataSet GetData(string arg_orgid, string arg_date)
        {
            // The procedure's result sets come first and the BillClose rows come last.
            string ms_STR = "spVehicle_DayMoney " + SqlNumber(arg_orgid) + " , '" + SqlText(arg_date) + "'";           
            //--结算员
            ms_STR = ms_STR + " Select * from V_Financial_BillClose Where  orgid=" + SqlNumber(arg_orgid) + " and cwrq = '" + SqlText(arg_date) + "'";

            return BaseOp.GetDs(ms_STR);
        }
		

		//--对数据集的处理完成数据保存
		public int SaveData(DataSet Arg_Set)
		{
			string ms_SQL="";		int v_rec=0;

			ms_SQL=BaseOp.SaveSql(Arg_Set.Tables[0],"T_DayMoney","");
			ms_SQL+=BaseOp.SaveSql(Arg_Set.Tables[1],"S_DayMoneyDetail", "where 之前写日报明细求和更新的表数据 != ");		
			// The state is read before AcceptChanges resets it to Unchanged, which is how a new
			// report is told apart. Table 0 must hold at least one row.
			DataRowState v_RowState=Arg_Set.Tables[0].Rows[0].RowState;

			if(ms_SQL.Length>0)
			{
				try
				{
					v_rec=BaseOp.ExcStr(ms_SQL);
					// Changes are accepted only when the batch affects rows, so a result of 0
					// leaves them pending.
					if(v_rec>0)
					{
						//--生成该日的现金业务明细表
						Arg_Set.AcceptChanges();
						// The business-detail procedure runs only for new reports. Its failure is
						// only shown to the user and does not change the returned count.
						if(v_RowState==DataRowState.Added)
						{
							string v_DayMoney_MID=Arg_Set.Tables[0].Rows[0]["DayMoney_MID"].ToString();
							string v_Sql="exec P_DayMoney_CurrencyBusiness {0}";
							try
							{
								BaseOp.ExcStr(String.Format(v_Sql,v_DayMoney_MID));
							}
							catch (Exception ex)
							{
								BaseOp.Msg(ex.Message);
							}
						}						
						BaseOp.OpenSaved();
					}
				}
				catch (Exception)
				{
					// Any failure of the main batch returns -1. A result of 0 means no SQL was
					// built or no rows were affected.
					v_rec=-1;	
				}
			}

			return v_rec;
		}					
							
		//--完成业务后台类的删除处理。
		public int DelBill(Int64 Arg_DayMoney_MID)
		{
			int v_int;
            string ms_SQL= "Delete from T_DayMoney where DayMoney_MID="+Arg_DayMoney_MID.ToString()+"";
            // Both deletes run as one batch, and the returned count is whatever ExcStr reports for
            // it.
            ms_SQL = ms_SQL + " Delete from T_Withdraw where DayMoney_MID=" + Arg_DayMoney_MID.ToString();
			v_int=BaseOp.ExcStr(ms_SQL);
			return v_int;
		}
		
		//--查询结算单号记录是否已审批
		public string isBillAudit(Int64 arg_Contractid)
		{
			return BaseOp.GetValue("select isAudit from T_BillClose where ContractID="+arg_Contractid.ToString()+"");
		}

		//--完成审批处理
		public int Approve(Int64 arg_DayMoney_MID,string arg_approve)
		{
			// A non-numeric arg_approve becomes NULL, so isAudit is set to NULL.
			string SQL_STR="Update T_DayMoney Set isAudit="+SqlNumber(arg_approve)+" where DayMoney_MID=" + arg_DayMoney_MID.ToString();
			return BaseOp.ExcStr(SQL_STR);
		}

		//--完成打印。
		public void Print(string arg_DayMoney_MID)
		{
			CallProceService v_op =new CallProceService();
			// Int64.Parse throws if the ID is not a valid number.
			DataSet v_Set=v_op.DayMoneyPrint(Int64.Parse(arg_DayMoney_MID));

			BaseOp.Print(v_Set,"OrgDayMoney.rpt","","");
		}

		//--转义SQL字符串中的单引号
		private static string SqlText(string arg_value)
		{
			// Single quotes are doubled, so O'Neil becomes O''Neil, and null becomes an empty
			// string.
			return arg_value==null ? "" : arg_value.Replace("'","''");
		}

		//--取得SQL数值参数
		private static string SqlNumber(string arg_value)
		{
			Int64 v_num;
			// "12" gives 12, while "" or "x" gives the SQL literal NULL.
			return Int64.TryParse(arg_value,out v_num) ? v_num.ToString() : "NULL";
		}

	}

}
