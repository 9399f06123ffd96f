/*
 * Builds, lists and changes refund records in t_refundrow, running all SQL through BaseOp helpers.
 * A new record is a one-row table: IniRefund defines its columns, and InsertRow or SaveAs fills
 * the defaults. SaveData then writes the row through BaseOp.SaveSql and BaseOp.ExcStr. The list
 * queries add a visibility filter from CreateWhere based on BaseOp.Feerang, while approval,
 * deletion and printing each run a single statement keyed by the record ID. Most SQL is built by
 * string concatenation. Ids are inserted as numbers, and SelectRefund first reduces its id list to
 * parsed integers.
 */
using System;
using System.Collections.Generic;
using GalteZo.Common.Client;
using System.Data;

namespace GalteZo.Financia.Logic
{
    public class OparateRefund
    {
        /// <summary>
        /// 返厂联营名称
        /// </summary>
        public DataTable ReturnOrgName()
        {
            // Only organisations with isjy = 1 are listed; rows whose isdelete is 0 or null count
            // as not deleted.
            return BaseOp.GetDt("select id,abbrname ,alias from t_org where isjy =1 and (isdelete=0 or isdelete is null) order by alias ");
        }

        public string isAuditing(long Arg_RefundID)
        {
            // A value comes back only when Auditing is '1' or '2'. For any other state the query
            // finds no row.
            return BaseOp.GetValue("select Auditing from t_refundrow where ID=" + Arg_RefundID.ToString() + " and Auditing in('1','2')");
        }

        public void IniRefund(DataTable arg_table)
        {
            // These columns make up the in-memory record that SaveData hands to BaseOp.SaveSql for
            // t_refundrow, keyed by ID. The table must be empty when they are added, because
            // adding an existing column name throws.
            arg_table.Columns.Add("ID", Type.GetType("System.Int64"));//ID,
            arg_table.Columns.Add("ReturnCode", Type.GetType("System.Int64"));//ReturnCode,
            arg_table.Columns.Add("supplierid", Type.GetType("System.String"));
            arg_table.Columns.Add("CheckDate", Type.GetType("System.DateTime"));//登记日期,
            arg_table.Columns.Add("RetDate", Type.GetType("System.DateTime"));//发生日期,
            arg_table.Columns.Add("OperatorOrgID", Type.GetType("System.Int32"));//制单机构,
            arg_table.Columns.Add("DeliveryID", Type.GetType("System.Int32"));//送货单位,
            arg_table.Columns.Add("OperatorID", Type.GetType("System.Int32"));//制单人,
            arg_table.Columns.Add("OperatorDeptID", Type.GetType("System.Int32"));//制单部门,
            arg_table.Columns.Add("Deleted", Type.GetType("System.Decimal"));//删除,
            arg_table.Columns.Add("Auditing", Type.GetType("System.Decimal"));//Auditing
            arg_table.Columns.Add("price", Type.GetType("System.Decimal"));//返厂价格,	
            arg_table.Columns.Add("tyreprice", Type.GetType("System.Decimal"));//轮胎代金
            arg_table.Columns.Add("postmoney", Type.GetType("System.Decimal"));//平摊运费,	
            arg_table.Columns.Add("postprice", Type.GetType("System.Decimal"));//平摊运价,	
            arg_table.Columns.Add("Effected", Type.GetType("System.Decimal"));//Effected,
            arg_table.Columns.Add("totalmoney", Type.GetType("System.Decimal"));//操作金额,
            arg_table.Columns.Add("SupplierName", Type.GetType("System.String"));//SupplierName,
            arg_table.Columns.Add("SupplierMark", Type.GetType("System.String"));
            arg_table.Columns.Add("receiving", Type.GetType("System.String"));//收货部门,
            arg_table.Columns.Add("DeliveryName", Type.GetType("System.String"));//送货联系人,
            arg_table.Columns.Add("tel", Type.GetType("System.String"));//联系电话,
            arg_table.Columns.Add("Email", Type.GetType("System.String"));//Email,
            arg_table.Columns.Add("auditorid", Type.GetType("System.String"));//复核人,
            arg_table.Columns.Add("ditchname", Type.GetType("System.String"));//去向,
            arg_table.Columns.Add("Operator", Type.GetType("System.String"));//制单人
            arg_table.Columns.Add("Remarks", Type.GetType("System.String"));//制单部门,
            arg_table.Columns.Add("hastax", Type.GetType("System.String"));//含税
            arg_table.Columns.Add("deliverylinkName", Type.GetType("System.String"));//发车人,
            arg_table.Columns.Add("Stockitem", Type.GetType("System.String"));//库位,
            arg_table.Columns.Add("remark", Type.GetType("System.String"));//备注,
            arg_table.Columns.Add("Status", Type.GetType("System.Int32"));//状态,
            arg_table.Columns.Add("ModifierID", Type.GetType("System.Int32"));//修改人,
            arg_table.Columns.Add("weight", Type.GetType("System.String"));//重量,
            arg_table.Columns.Add("ratio", Type.GetType("System.String"));//平摊比例,
            arg_table.Columns.Add("AuditingTime", Type.GetType("System.String"));
            arg_table.Columns.Add("LastUpdate", Type.GetType("System.String"));//最后更新
            arg_table.Columns.Add("Reserve1", Type.GetType("System.String"));
            arg_table.Columns.Add("Auditor", Type.GetType("System.String"));//复核人,
            arg_table.Columns.Add("Modifier", Type.GetType("System.String"));//修改人,
            arg_table.Columns.Add("OperatorDate", Type.GetType("System.String"));//OperatorDate,
            arg_table.Columns.Add("receivingDate", Type.GetType("System.String"));//收货时间,
            arg_table.Columns.Add("operatorlinkID", Type.GetType("System.String"));//收货联系人,
            arg_table.Columns.Add("Reserve2", Type.GetType("System.String"));
            arg_table.Columns.Add("Reserve3", Type.GetType("System.String"));
            arg_table.Columns.Add("Reserve4", Type.GetType("System.String"));
            arg_table.Columns.Add("Reserve5", Type.GetType("System.String"));
            arg_table.Columns.Add("Reserve6", Type.GetType("System.String"));
            arg_table.Columns.Add("Reserve7", Type.GetType("System.String"));
        }

        public DataSet InsertRow()
        {
            // The server clock is read once, so every date field of the new record shares the same
            // instant.
            DateTime system_time = BaseOp.GetServerDateTime();
            long lngTemp = 0;
            DataSet dstemp = new DataSet();
            DataTable Arg_table = new DataTable();
            // The table and its DataSet are built locally, so the returned set always holds
            // exactly one table with one new row.
            IniRefund(Arg_table);

            dstemp.Tables.Add(Arg_table);

            DataRow Arg_darow = Arg_table.NewRow();
            // The ID is taken before the record is saved, so detail forms can refer to it while
            // the row is still unsaved.
            lngTemp = BaseOp.GetTableId("t_refundrow");


            Arg_darow["ID"] = lngTemp;
            Arg_darow["supplierid"] = "-1";

            // CheckDate and RetDate are DateTime columns, and the formatted string is converted
            // back to a DateTime when assigned. OperatorDate and receivingDate further down are
            // string columns, so they keep the date-only text.
            Arg_darow["CheckDate"] = system_time.ToString("yyyy-MM-dd HH:mm:ss");
            Arg_darow["RetDate"] = system_time.ToString("yyyy-MM-dd HH:mm:ss");
            Arg_darow["ditchname"] = "轮胎中转商";
            Arg_darow["OperatorOrgID"] = BaseOp.Orgid;

            Arg_darow["OperatorID"] = BaseOp.Userid;
            Arg_darow["Operator"] = BaseOp.Username;
            Arg_darow["operatorlinkID"] = BaseOp.Username;
            Arg_darow["Auditor"] = BaseOp.Username;
            Arg_darow["Modifier"] = BaseOp.Username;

            Arg_darow["OperatorDate"] = system_time.ToString("yyyy-MM-dd");
            Arg_darow["receivingDate"] = system_time.ToString("yyyy-MM-dd");
            Arg_darow["Remarks"] = BaseOp.Dept;
            Arg_darow["OperatorDeptID"] = BaseOp.Deptid;

            Arg_darow["Deleted"] = 0;
            Arg_darow["Status"] = 1;


            // The row is added without AcceptChanges, so it stays in the Added state until
            // SaveData succeeds.
            Arg_table.Rows.Add(Arg_darow);

            return dstemp;
        }

        /// <summary>
        /// 条件拼成X
        /// </summary>
        private string CreateWhere(string arg_where)
        {
            string strTemp = "";
            // Feerang chooses how far the user can see. For example, with Feerang "department",
            // Deptid 7 and arg_where " and x=1", the result is " and x=1 and
            // t_RefundRow.operatordeptid=7". Any other Feerang adds nothing.
            switch (BaseOp.Feerang)
            {
                case "personal":
                    {
                        strTemp += " and t_RefundRow.operatorid=" + BaseOp.Userid.ToString();
                        break;
                    }
                case "department":
                    {
                        strTemp += " and t_RefundRow.operatordeptid=" + BaseOp.Deptid.ToString();
                        break;
                    }
                case "company":
                    {
                        // The company filter uses t_Dept, which is only there because both list
                        // queries join T_Dept.
                        strTemp += " and t_Dept.orgid=" + BaseOp.Orgid.ToString();
                        break;
                    }
                default:
                    {
                        break;

                    }

            }
            // arg_where is appended as given, so a non-empty filter has to start with a space and
            // "and" to join the fixed conditions. In RetrieveAuditList it directly follows
            // "Auditing=0" with no space.
            return arg_where + strTemp;
        }

        /// <summary>
        /// 返回数据集
        /// </summary>
        public DataTable RetrieveList(string Arg_where)
        {
            // Only records that are not deleted and not yet effected are listed, newest LastUpdate
            // first. Each row carries a constant ischeck of 0.
            string sqlTemp = "select 0 as ischeck,T_RefundRow.ID,T_RefundRow.ReturnCode,T_RefundRow.CheckDate,T_RefundRow.SupplierName, T_Dept.chaname,T_Operator.chaname as OperatorName,T_RefundRow.LastUpdate,T_RefundRow.SupplierMark from T_Operator left outer join T_RefundRow on T_RefundRow.OperatorID = T_Operator.ID and T_RefundRow.Deleted=0 left outer join T_Dept on T_RefundRow.OperatorDeptID = T_Dept.ID where T_RefundRow.Deleted = 0 and T_RefundRow.Effected=0 " + CreateWhere(Arg_where) + " order by T_RefundRow.LastUpdate desc";
            return BaseOp.GetDt(sqlTemp);
        }

        /// <summary>
        /// 返回审核数据集
        /// </summary>
        public DataTable RetrieveAuditList(string Arg_where)
        {
            // The audit list keeps records with Auditing = 0 and sets no order.
            string sqlTemp = "select 0 as ischeck,T_RefundRow.ID,T_RefundRow.ReturnCode,T_RefundRow.CheckDate,T_RefundRow.SupplierName, T_Dept.chaname,T_Operator.chaname as OperatorName,T_RefundRow.LastUpdate,T_RefundRow.SupplierMark from T_Operator left outer join T_RefundRow on T_RefundRow.OperatorID = T_Operator.ID and T_RefundRow.Deleted=0 left outer join T_Dept on T_RefundRow.OperatorDeptID = T_Dept.ID where T_RefundRow.Deleted = 0 and Auditing=0" + CreateWhere(Arg_where);

            return BaseOp.GetDt(sqlTemp);
        }

        public DataSet RetrieveRow(long Arg_RefundID)
        {

            string sqlTemp = "select * from t_refundrow where ID=" + Arg_RefundID.ToString();
            return BaseOp.GetDs(sqlTemp);
        }

        public int DelBill(long Arg_RefundID)
        {
            int intTemp;
            // Deletion only sets Deleted = 1. Both list queries filter on Deleted = 0, so the
            // record disappears from them but stays in the table.
            string sqlTemp = "update T_RefundRow set Deleted=1 where ID=" + Arg_RefundID.ToString();
            intTemp = BaseOp.ExcStr(sqlTemp);
            return intTemp;
        }

        public int SaveData(DataSet Arg_Set)
        {
            int intAns = 0;
            // An empty string from SaveSql means nothing is run, and 0 is returned.
            string strTemp = BaseOp.SaveSql(Arg_Set.Tables[0], "t_refundrow", "ID");
            if (strTemp.Length > 0)
            {
                intAns = BaseOp.ExcStr(strTemp);
                // Changes are accepted only after a positive result, so a failed save leaves the
                // row's pending changes in place for another attempt.
                if (intAns > 0)
                {
                    Arg_Set.AcceptChanges();
                }
            }
            return intAns;
        }

        public void SaveAs(DataTable arg_table)
        {
            DateTime system_time = BaseOp.GetServerDateTime();
            // SetAdded turns the loaded first row into a new record, and it throws unless the row
            // is Unchanged. The new ID and reset fields below then make it a copy. Nothing is
            // written here; the copy reaches the database only when it is saved.
            arg_table.Rows[0].SetAdded();

            arg_table.Rows[0]["SupplierName"] = "";
            arg_table.Rows[0]["ID"] = BaseOp.GetTableId("t_refundrow");
            arg_table.Rows[0]["CheckDate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");


            arg_table.Rows[0]["Operator"] = BaseOp.Username;
            arg_table.Rows[0]["ditchname"] = "轮胎中转商";
            arg_table.Rows[0]["OperatorOrgID"] = BaseOp.Orgid;
            arg_table.Rows[0]["OperatorID"] = BaseOp.Userid;
            arg_table.Rows[0]["Deleted"] = 0;
            arg_table.Rows[0]["Effected"] = 0;
            // Clearing auditorid, together with Deleted and Effected set to 0, lets the copy
            // appear in RetrieveList.
            arg_table.Rows[0]["auditorid"] = System.DBNull.Value;

        }

        public int Approve(long arg_TyreID, string arg_approve)
        {
            // Single quotes in arg_approve are doubled so that the value stays inside its SQL
            // literal. A null value is written as an empty string.
            string strTemp = "update t_refundrow set Auditing='" + (arg_approve ?? "").Replace("'", "''") + "',AuditingTime=sysdate  where ID=" + arg_TyreID.ToString();
            return BaseOp.ExcStr(strTemp);

        }

        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet dstemp = null;
            // The report must match the given ID and be enabled. If several rows match, the one
            // with the lowest billexp is used.
            DataRow[] drtemp = BaseOp.BillReport.Select("ID =" + arg_billreportid.ToString() + " and Enabledstate =1", "billexp asc");

            if (drtemp.Length > 0)
            {
                string strtemp = drtemp[0]["billsql"] == System.DBNull.Value ? "" : drtemp[0]["billsql"].ToString();
                // Every "~1" in the report SQL is replaced by the record ID. When no enabled
                // report matches, null is returned.
                strtemp = strtemp.Replace("~1", arg_StoreID.ToString());
                dstemp = BaseOp.GetDs(strtemp);
            }

            return dstemp;
        }

        /// <summary>
        /// 统购SQL
        /// </summary>
        public DataTable Getcs()
        {

            // Returns every t_cs entry's ID and ALIAS, sorted by alias.
            string strtemp = "select ID,ALIAS from t_cs order by ALIAS";
            return BaseOp.GetDt(strtemp);
        }


        /// <summary>
        /// 接车单位接口
        /// </summary>
        public DataTable SelectRefund(string csid,string RefundIDlist)
        {

            return BaseOp.GetDt("select T_Refundrow.ID,T_refundrow.ReturnCode,T_Refundrow.checkdate,T_Refundrow.retdate,"+
                     "T_Refundrow.SupplierName,T_Refundrow.SupplierMark,receiving,T_Operator.ChaName as OperatorName,"+
                     "T_Dept.ChaName as deptname,T_Refundrow.totalmoney, "+
                    "T_Refundrow.Remark  "+
                    "from T_Refundrow join T_Operator on T_Refundrow.operatorid=T_Operator.ID "+
                    ", T_Dept "+
                    "where  T_Refundrow.id in (" + SafeIdList(RefundIDlist) + ") " +
                    "and T_Refundrow.operatordeptid=T_Dept.id order by T_Refundrow.checkdate,T_Refundrow.id desc");

        }

        private static string SafeIdList(string idList)
        {
            List<string> ids = new List<string>();
            // Each comma-separated part is trimmed of spaces and then of single quotes. Parts that
            // parse as a long are written back in plain form, and all others are dropped. For
            // example, "12, '34',x" becomes "12,34".
            foreach (string part in (idList ?? "").Split(','))
            {
                long id;
                if (long.TryParse(part.Trim().Trim('\''), out id))
                    ids.Add(id.ToString());
            }
            return string.Join(",", ids.ToArray());
        }


        /// <summary>
        /// 送货单位sql
        /// </summary>
        public DataTable ComeUnit()
        {
            // Returns the distinct names of enabled organisations with isjy = 1.
            string strtemp = "select distinct chaname from t_org where enabled = 1 and isjy =1 order by chaname";
            return BaseOp.GetDt(strtemp);
        }

    }
}
