/*
 * Reads and writes rows of the collectreg table through static BaseOp helpers that take SQL text
 * and return a DataTable, a DataSet or a scalar string. A new record starts in InsertRow, which
 * shapes an empty table with IniCollectReg and fills defaults from the current session values held
 * on BaseOp; SaveData later turns that table's changes into SQL and runs it. Listing goes through
 * CreateWhere, which appends a restriction chosen by BaseOp.Datarang. String ids are checked with
 * IsNumber before they are placed in SQL text. The class keeps no instance state, so its methods
 * can be called in any order.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
namespace GalteZo.Financia.Logic
{
	public class OparateBackMoney
	{
		/// <summary>
		/// Returns every row and column of Org as one table.
		/// </summary>
		public DataTable ReturnOrgName()
		{
			string strMenuSqlStatement = "SELECT * FROM Org";

			DataTable dt  = GalteZo.Common.Client.BaseOp.GetDt(strMenuSqlStatement);

			return dt;
		}

        /// <summary>
        /// Adds the columns that InsertRow fills and SaveData turns into SQL. The table must not
        /// already hold any of these names, because a DataColumnCollection rejects a duplicate, so
        /// calling this twice on one table throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void IniCollectReg(DataTable arg_table)
		{
			arg_table.Columns.Add("collectregid",System.Type.GetType("System.Int64"));
			arg_table.Columns.Add("receiptid",System.Type.GetType("System.Int64"));
			arg_table.Columns.Add("unitid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("unitcode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("unitname",System.Type.GetType("System.String"));
			arg_table.Columns.Add("areaid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("areacode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("areaname",System.Type.GetType("System.String"));
			arg_table.Columns.Add("shopid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("shopcode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("shopname",System.Type.GetType("System.String"));
			arg_table.Columns.Add("customerid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("customercode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("customername",System.Type.GetType("System.String"));
			arg_table.Columns.Add("orderdate",System.Type.GetType("System.DateTime"));
			arg_table.Columns.Add("moneytypeid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("moneytypeno",System.Type.GetType("System.String"));
			arg_table.Columns.Add("moneytypename",System.Type.GetType("System.String"));
			arg_table.Columns.Add("accountid",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("accountcode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("accountname",System.Type.GetType("System.String"));
			arg_table.Columns.Add("orderstate",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("money",System.Type.GetType("System.Decimal"));
			arg_table.Columns.Add("paidmoney",System.Type.GetType("System.Decimal"));
			arg_table.Columns.Add("postil",System.Type.GetType("System.String"));

			arg_table.Columns.Add("collectuser",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("collectusercode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("collectusername",System.Type.GetType("System.String"));
			arg_table.Columns.Add("collectdept",System.Type.GetType("System.String"));
			arg_table.Columns.Add("collectdeptcode",System.Type.GetType("System.String"));
			arg_table.Columns.Add("collectdeptname",System.Type.GetType("System.String"));
			arg_table.Columns.Add("isprovideforcashflow",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("auditstate",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("billstate",System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("auditrecordid",System.Type.GetType("System.Int64"));
			arg_table.Columns.Add("auditstateinfo",System.Type.GetType("System.String"));

            // These two money columns come last, after auditstateinfo, in the column order.
            arg_table.Columns.Add("confirmmoney",System.Type.GetType("System.Decimal"));
            arg_table.Columns.Add("returnbackmoney",System.Type.GetType("System.Decimal"));
		}	

		
/// <summary>
/// Builds a one-table DataSet holding a single new row that has not been saved. Its state is Added
/// because AcceptChanges is not called here.
/// </summary>
public DataSet InsertRow()
		{
			
			DateTime now = GalteZo.Common.Client.BaseOp.GetServerDateTime();
            long lngId = 0;

			DataSet ds = new DataSet();
			DataTable  dt = new DataTable();
			this.IniCollectReg(dt);

			ds.Tables.Add(dt);

			DataRow dr = dt.NewRow();
			
            // The key comes from GetTableId before anything is saved, so the row carries its
            // collectregid from the start.
            lngId  = GalteZo.Common.Client.BaseOp.GetTableId("collectreg");

			dr["collectregid"] = lngId;    
			// billstate is an Int32 column, so the string "0" is converted to 0 when assigned.
			dr["billstate"]  = "0";                     
			// orderdate is a DateTime column, so this date-only text is converted back on
			// assignment and the time part becomes midnight.
			dr["orderdate"] = now.ToString("yyyy-MM-dd");   
			dr["accountname"] = GalteZo.Common.Client.BaseOp.Orgcurrency; 
			dr["moneytypename"] = "现金";
			dr["orderstate"] = 0;
            dr["postil"] = "";
			dr["unitid"]=GalteZo.Common.Client.BaseOp.Orgid;
			dr["collectuser"]=GalteZo.Common.Client.BaseOp.Userid;
			dr["collectusername"]=GalteZo.Common.Client.BaseOp.Username;
			dr["collectdept"]=GalteZo.Common.Client.BaseOp.Dept;
			dr["collectdeptcode"]= GalteZo.Common.Client.BaseOp.Deptid;
			dr["isprovideforcashflow"]=1;
			dr["auditstate"]=0;

			dt.Rows.Add(dr);
			return ds;
		}

       
/// <summary>
/// Returns arg_where followed by a clause chosen by Datarang, for use after RetrieveList's WHERE
/// 1=1. For example, Datarang "1" with Userid 7 and arg_where " AND x=1" gives " AND x=1 AND
/// ac.collectuser= 7". Session values are appended without quotes. "0" and unknown values add
/// nothing, so only arg_where is returned. Cases "2" and "3" build the same clause.
/// </summary>
private string CreateWhere(string arg_where)
		{
			StringBuilder strWhere = new StringBuilder("");
			switch (GalteZo.Common.Client.BaseOp.Datarang)
			{
				case "0":
					break ;
				case "1":
					strWhere.Append(" AND ac.collectuser= ");
					strWhere.Append(GalteZo.Common.Client.BaseOp.Userid);
					break ;
				case "2":
					strWhere.Append(" AND ac.unitid = ");
					strWhere.Append(GalteZo.Common.Client.BaseOp.Orgid);
					break ;
				case "3":
					strWhere.Append(" AND ac.unitid = ");
					strWhere.Append(GalteZo.Common.Client.BaseOp.Orgid);
					break;
				case "4":
					strWhere.Append(" AND ac.collectdeptcode= ");
					strWhere.Append(GalteZo.Common.Client.BaseOp.Deptid);
					break ;
				default:
					break;

			}
			// Inserting at position 0 puts the caller's filter ahead of the range clause.
			strWhere.Insert(0,arg_where);

			return strWhere.ToString();
		}

		
/// <summary>
/// Arg_where must be empty or begin with " AND", because it is appended straight after WHERE 1=1.
/// Several columns are renamed, for example money as rmbamt and auditstate as Auditing, and a null
/// returnbackmoney is shown as 0.
/// </summary>
public DataTable RetrieveList(string Arg_where)
		{
			StringBuilder strSqlStatement = new StringBuilder("SELECT ac.collectregid,ac.collectregid as BackMoneyID,ac.billno,ac.receiptid,ac.unitid ,ac.unitcode,ac.unitname,ac.areaid ,ac.areacode,ac.areaname ,ac.shopid,ac.shopcode,ac.shopname,ac.customerid as csid,ac.customercode,ac.customername as csname " +
				                                               ",ac.orderdate as accountdate,ac.moneytypeid,ac.moneytypeno,ac.moneytypename as collecttype, ac.accountid,ac.accountcode,ac.accountname as currency,ac.orderstate,ac.money as rmbamt,ac.paidmoney ,isnull(ac.returnbackmoney,0) as returnbackmoney,ac.postil as remark,ac.collectuser,ac.collectusercode, ac.collectusername as username " +
                                                               ",ac.collectdept as dept,ac.collectdeptcode , ac.collectdeptname ,ac.isprovideforcashflow ,ac.auditstate as Auditing,ac.billstate,ac.auditrecordid ,ac.auditstateinfo ,ac.cslinker ,ac.accountno as bank ,ac.account FROM collectreg ac WHERE 1=1 ");
            strSqlStatement.Append(this.CreateWhere(Arg_where));


			// Newest orderdate first; rows with the same date are ordered by higher orderstate
			// first.
			strSqlStatement.Append(" order by orderdate desc,orderstate desc");


			return GalteZo.Common.Client.BaseOp.GetDt( strSqlStatement.ToString());
		}

		
/// <summary>
/// Non-numeric input returns false without a query. Otherwise it counts the pos_poscashpayment rows
/// whose billid matches, and any returned text other than "0" gives true.
/// </summary>
public bool isCz(string arg_ID)
		{
			if (!IsNumber(arg_ID))
			{
				return false;
			}

			StringBuilder strSql = new StringBuilder("SELECT count(*) from pos_poscashpayment where billid=");
			strSql.Append(arg_ID);

			string ret = GalteZo.Common.Client.BaseOp.GetValue( strSql.ToString());

			if (ret == "0")
			{
				return false;
			}
			else
			{
				return true;
			}

		}

        /// <summary>
        /// Loads the row whose key matches. Column names match IniCollectReg without the aliases
        /// that RetrieveList uses, so the result fits the same table shape that SaveData expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public DataSet RetrieveRow(long Arg_BackMoneyID)
		{
			StringBuilder strSqlStatement = new StringBuilder("select wi.collectregid,wi.receiptid,wi.unitid ,wi.unitcode,wi.unitname,wi.areaid ,wi.areacode,wi.areaname ,wi.shopid,wi.shopcode,wi.shopname,wi.customerid,wi.customercode,wi.customername " +
				                                               ",wi.orderdate,wi.moneytypeid,wi.moneytypeno,wi.moneytypename , wi.accountid,wi.accountcode,wi.accountname,wi.orderstate,wi.money ,wi.paidmoney ,wi.postil ,wi.collectuser,wi.collectusercode, wi.collectusername " +
                                                               ",wi.collectdept,wi.collectdeptcode , wi.collectdeptname ,wi.isprovideforcashflow ,wi.auditstate ,wi.billstate  from collectreg wi where wi.collectregid =");
			strSqlStatement.Append(Arg_BackMoneyID);

			return GalteZo.Common.Client.BaseOp.GetDs(strSqlStatement.ToString());
		}

		
/// <summary>
/// Marks the row with billstate 9 and isdel 1 instead of removing it. Returns the count that ExcStr
/// reports.
/// </summary>
public int DelBill(long Arg_CollectRegID)
		{	
			int ret;
			StringBuilder strDelete = new StringBuilder("update collectreg set billstate=9,isdel=1 where collectregid =");          
			strDelete.Append(Arg_CollectRegID);


			ret = GalteZo.Common.Client.BaseOp.ExcStr(strDelete.ToString());

			return ret;
		}

		
/// <summary>
/// SaveSql builds the statement text from the first table, keyed on collectregid. Empty text means
/// there was nothing to write, and 0 is returned.
/// </summary>
public int SaveData(DataSet Arg_Set)
		{
			int ret = 0;	

			string strUpdate = "";

			strUpdate = GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[0],"collectreg","collectregid");
			if (strUpdate.Length > 0)
			{		
				ret =GalteZo.Common.Client.BaseOp.ExcStr(strUpdate);
				// AcceptChanges runs only after a positive result, so a failed save keeps the row
				// states and can be sent again.
				if(ret > 0)
				{
					Arg_Set.AcceptChanges();
				}

			}



			return ret;
		}

		
/// <summary>
/// Returns AuditState as the text that GetValue gives for the first matching row.
/// </summary>
public string isAuditing(long arg_ID)
		{
			StringBuilder strSql = new StringBuilder("SELECT top 1 ac.AuditState from collectreg ac where ac.collectregid=");
			strSql.Append(arg_ID);

			return GalteZo.Common.Client.BaseOp.GetValue( strSql.ToString());
		}

		
/// <summary>
/// Sets AuditState to a quoted literal. Single quotes are doubled, so "a'b" is written as 'a''b'.
/// </summary>
public int Approve(long arg_ID,string arg_approve)
		{
			StringBuilder strSql = new StringBuilder("UPDATE collectreg set AuditState = '");
			strSql.Append(arg_approve.Replace("'", "''"));
			strSql.Append("' where collectregid=");
			strSql.Append(arg_ID);	
                
			return GalteZo.Common.Client.BaseOp.ExcStr(strSql.ToString());
		}

		/// <summary>
		/// Looks up the default template for arg_billreportid in BaseOp.BillReport and takes the
		/// first match. It returns null when no template matches.
		/// </summary>
		public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
		{
			 DataSet ds = null;
			// '取打印报表的模板
			DataRow[] rs = GalteZo.Common.Client.BaseOp.BillReport.Select("billreportid=" + arg_billreportid.ToString() + " AND isdefault='Y'", "billreportid");
			if (rs.Length > 0)
			{
				// A DBNull billsql becomes an empty string before the placeholder is replaced.
				string sqlquery = rs[0]["billsql"] == System.DBNull.Value ? "" : rs[0]["billsql"].ToString();

				if (rs[0]["auditlevel"] != System.DBNull.Value)
				{
					 int.Parse(rs[0]["auditlevel"].ToString());
				}

				// Every @VoucherId in the template's SQL is replaced with arg_StoreID as plain
				// digits.
				sqlquery = sqlquery.Replace("@VoucherId", arg_StoreID.ToString());

				ds = GalteZo.Common.Client.BaseOp.GetDs(sqlquery);

			}

			return ds;
		}

		/// <summary>
		/// Returns all users whose isaccountingmanager flag is 1.
		/// </summary>
		public  DataTable Getcs()
		{
			string sql="select * from systemuser where isaccountingmanager=1";
			return GalteZo.Common.Client.BaseOp.GetDt(sql);
		}

		/// <summary>
		/// A non-numeric arg_csid is replaced with "0", so the query still runs. The subquery takes
		/// the accountid of that user, and only an account with accountkindid 3 that is not a
		/// finance account is returned.
		/// </summary>
		public  DataTable GetBankInfo(string arg_csid)
		{
			if (!IsNumber(arg_csid))
			{
				arg_csid = "0";
			}

			StringBuilder AppSql = new StringBuilder("select a.accountid,a.accountno,a.accountname,a.accountstate,a.caption,a.moneyinfo,a.balance,a.bankinfoid,");
			AppSql.Append("a.israised,a.isfinanceaccount,a.orgid,a.orgcode,a.orgname,a.accountkindid,a.accounttypeid,a.xh from account a");
            AppSql.Append(" where a.accountkindid = 3 and a.isfinanceaccount = 0 and a.accountid = (select top 1 accountid from systemuser where userid = ");
			AppSql.Append(arg_csid);
			AppSql.Append(")");
			return GalteZo.Common.Client.BaseOp.GetDt(AppSql.ToString());
		}


        /// <summary>
        /// Non-numeric input returns 0 without running SQL. Otherwise it sets returnbackmoney to 0
        /// and returns the count from ExcStr.
        /// </summary>
        public int UpdateWriteOff(string arg_id)
        {
            if (!IsNumber(arg_id))
            {
                return 0;
            }

            string strSql = "UPDATE collectreg SET returnbackmoney = 0 WHERE collectregid = {0}";
            strSql = string.Format(strSql, arg_id);
            return GalteZo.Common.Client.BaseOp.ExcStr(strSql);
        }

        /// <summary>
        /// Accepts only an optional leading sign, digits and a decimal point, parsed with the
        /// invariant culture. "-12.5" passes; " 12", "1,000", "1e3", null, empty and values beyond
        /// the decimal range fail.
        /// </summary>
        private static bool IsNumber(string arg_value)
        {
            decimal number;
            return decimal.TryParse(arg_value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number);
        }
    }
}
