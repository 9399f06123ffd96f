/*
 * Builds, loads, saves and changes the state of fund-transfer bills, each a header table
 * (finastill) plus a detail table (finastillfile). IniFinaStill and IniFinaStillFile define the
 * two in-memory schemas; InsertRow and SaveAs fill them for a new bill, and SaveData turns both
 * tables into SQL through BaseOp and runs it. Reads filter on dr = 0, and DelBill sets dr = 1, so
 * deleted bills drop out of every query here. The BaseOp session values (Userid, Orgid, Deptid,
 * Feerang) decide both the defaults stamped on new bills and the list filter in CreateWhere.
 */
using System;
using System.Data;
using System.Globalization;
using GalteZo.Common.Client; 

namespace GalteZo.Financia.Logic
{
    public class OparateFinaStill
    {
        /// <summary>
        /// Defines the header columns that InsertRow and SaveAs fill. Columns.Add throws
        /// DuplicateNameException if a name already exists, so call this only once, on a fresh
        /// table.
        /// </summary>
        public void IniFinaStill(DataTable arg_table)
        {
            arg_table.Columns.Add("FinaStillID", Type.GetType("System.Int64"));            //单据ID
            arg_table.Columns.Add("opState", Type.GetType("System.String"));               //单据环节
            arg_table.Columns.Add("Datatype", Type.GetType("System.Int32"));               //Datatype
            arg_table.Columns.Add("OrgID", Type.GetType("System.Int64"));                  //机构ID
            arg_table.Columns.Add("ApprovalBy", Type.GetType("System.Int64"));             //审批人
            arg_table.Columns.Add("opBy", Type.GetType("System.Int64"));                   //操作人
            arg_table.Columns.Add("CreateBy", Type.GetType("System.Int64"));               //制单人
            arg_table.Columns.Add("Exchdeptid", Type.GetType("System.Int64"));             //责任部门
            arg_table.Columns.Add("Exchaccount", Type.GetType("System.String"));          //出款单位
            arg_table.Columns.Add("Exchbankname", Type.GetType("System.String"));         //出款银行名称
            arg_table.Columns.Add("Exchbankcode", Type.GetType("System.String"));         //出款银行账号
            arg_table.Columns.Add("Enterdaccount", Type.GetType("System.String"));        //入款单位
            arg_table.Columns.Add("Enterdbankname", Type.GetType("System.String"));       //入款银行名称
            arg_table.Columns.Add("Enterdbankcode", Type.GetType("System.String"));       //入款银行账号
            arg_table.Columns.Add("Exchitem", Type.GetType("System.String"));             //出款科目
            arg_table.Columns.Add("Enterditem", Type.GetType("System.String"));           //入款科目
            arg_table.Columns.Add("Enteractname", Type.GetType("System.String"));         //进账户名
            arg_table.Columns.Add("ApprovalID", Type.GetType("System.String"));             //审批Id
            arg_table.Columns.Add("ExBillno", Type.GetType("System.String"));             //单据编号
            arg_table.Columns.Add("ReBillno", Type.GetType("System.String"));             //用印对账单据号
            arg_table.Columns.Add("Explanation", Type.GetType("System.String"));          //摘要
            arg_table.Columns.Add("Operationalstate", Type.GetType("System.String"));       //环节状态
            arg_table.Columns.Add("Deptname", Type.GetType("System.String"));             //制单部门
            arg_table.Columns.Add("Deptid", Type.GetType("System.String"));                 //制单部门
            arg_table.Columns.Add("ExchDate", Type.GetType("System.String"));            //出款日期
            arg_table.Columns.Add("opStateName", Type.GetType("System.String"));          //单据环节
            arg_table.Columns.Add("EnterdDate", Type.GetType("System.String"));          //入款日期
        }

        /// <summary>
        /// Defines the detail columns; FinaStillID links each detail row to its header row.
        /// </summary>
        public void IniFinaStillFile(DataTable arg_table)
        {
            arg_table.Columns.Add("FinaStillFileID", Type.GetType("System.Int64"));        //主键Id
            arg_table.Columns.Add("FinaStillID", Type.GetType("System.Int64"));            //表头Id
            arg_table.Columns.Add("opState", Type.GetType("System.String"));               //单据环节
            arg_table.Columns.Add("Custpro", Type.GetType("System.Int32"));              //客户类型
            arg_table.Columns.Add("Auxre_d1", Type.GetType("System.String"));             //客户
            arg_table.Columns.Add("Auxre_d2", Type.GetType("System.String"));             //业务员
            arg_table.Columns.Add("Busino", Type.GetType("System.String"));               //业务号
            arg_table.Columns.Add("Contractno", Type.GetType("System.String"));           //合同编号
            arg_table.Columns.Add("Bank", Type.GetType("System.String"));                 //银行
            arg_table.Columns.Add("Bankcode", Type.GetType("System.String"));             //银行账号
            arg_table.Columns.Add("Explanation", Type.GetType("System.String"));          //摘要
        }
        /// <summary>
        /// 插入新行
        /// </summary>
        public DataSet InsertRow()
        {
            // Takes the date from the server, not the local clock, so Datatype and ExchDate match
            // across clients.
            DateTime currentdate = BaseOp.GetServerDateTime();
            long tableid = 0;
            DataSet bill = new DataSet();
            DataTable hrow = new DataTable();
            IniFinaStill(hrow);
            // The header table must be added first and the detail table second, because SaveData
            // reads them as Tables[0] and Tables[1].
            bill.Tables.Add(hrow);
            DataRow newrow = hrow.NewRow();
            DataTable brow = new DataTable();
            IniFinaStillFile(brow);
            bill.Tables.Add(brow);
            tableid = BaseOp.GetTableId("finastill");
            newrow["FinaStillID"] = tableid;
            newrow["opState"] = BaseOp.Gather;
            // The yyyyMM text is converted to the column's Int32 type when it is stored.
            newrow["Datatype"] = currentdate.ToString("yyyyMM");
            newrow["ExchDate"] = currentdate.ToString("yyyy-MM-dd");
            newrow["Operationalstate"] = BaseOp.Normal;
            newrow["OrgID"] = BaseOp.Orgid;
            newrow["CreateBy"] = BaseOp.Userid;
            newrow["Deptname"] = BaseOp.Username;
            newrow["Deptid"] = BaseOp.Dept;
            newrow["Exchdeptid"] = BaseOp.Deptid;
            // Only the header row is added; the detail table starts empty.
            hrow.Rows.Add(newrow);
            return bill;
        }
        /// <summary>
        /// Narrows the list by BaseOp.Feerang: "2" limits it to bills the user created, "1" to the
        /// user's organisation, and "0" to the user's department. Any other value adds no filter.
        /// </summary>
        private string CreateWhere(string arg_where)
        {
            string whe = "";
            switch (BaseOp.Feerang)
            {
                case "2":
                    whe += " and createby = " + BaseOp.Userid.ToString();
                    break;
                case "1":
                    whe += " and orgid = " + BaseOp.Orgid.ToString();
                    break;
                case "0":
                    whe += " and exchdeptid = " + BaseOp.Deptid.ToString();
                    break;
                default:
                    break;
            }
            return arg_where + whe;
        }

        /// <summary>
        /// Arg_where is pasted straight after "dr=0 ", so it must be empty or start with a
        /// connector such as " and ...". opStateName shows the approval label when an open log row
        /// (BillState = 0) exists for the bill's current stage. Otherwise it maps opState 0 to 4 to
        /// a stage name, and every other value, such as 9, shows as finished.
        /// </summary>
        public DataTable RetrieveList(string Arg_where)
        {
            string tsql = @"select a.* ,
                             case when t.ApprovalID is not null then '审批' when opState = 0 then '收款' when opState = 1 then '签批' when opState = 2 then '稽核' when opState = 3 then '号单' when opState = 4 then '会计' else '结束' end opStateName ,
                            '' message , null applRang , w.sorg, w.sorgcode, w.sdept , w.orgid ,usrname user1 , a.opState , EnterAcct accane, Budget budge from (
                            select FinaStillID , TableID, Category,ApprovalID,ApprovalDept,AllocateStaffID,Auditor,Direction,ExBillno,ApprovalBy,ApprovalOrgID,ApprovalDeptID,Operationalresults,Operationalstate,
                            Datatype,ReBillno,Rw_create,CreateBy,ExchDate,Exchaccount,Exchbankname,Exchbankcode,exchbankid, 
                            Enterdaccount,Enterdbankname,Enterdbankcode,Enterdbankid,Amount,Exchitem,Enterditem,Enteractname,
                            exchdeptid,Deptname,Deptid,OrgName,opState,opBy
                            from FinaStill where dr=0 " + CreateWhere(Arg_where) + @"
                            ) a left join (select * from FinaStilllog where BillState = 0) t on t.BillID = a.FinaStillID and t.ApprovalProID = a.opState
                            left join(select * from usr where dr = 0) usr on usr.usrid = a.opBy left join (
                            select orgid sorg, orgcode sorgcode, orgname sdept , orgid from usr
                            union all
                            select orgid sorg, orgcode sorgcode, deptname sdept , deptid from usr
                            ) w on w.orgid = a.Exchdeptid LEFT JOIN ( SELECT depid, max( depname ) deptname FROM orgpersonrelation where dr = 0 GROUP BY depid ) org ON w.orgid = org.depid
                            where 1 = 1";
            return BaseOp.GetDt(tsql);
        }

        /// <summary>
        /// The left join to finastillfile gives one result row per detail row, so a bill with three
        /// details returns three copies of its header columns. A bill with no details returns one
        /// row.
        /// </summary>
        public DataSet RetrieveRow(long Arg_FinaStillID)
        {
            string tsql = @"select a.* , w.sorg, w.sorgcode, w.sdept , w.orgid ,usrname user1 , t.budge , opState
                            from (select * from FinaStill where dr=0 and FinaStillID = " + Arg_FinaStillID.ToString();
            tsql += @" ) a left join (select * from usr where dr = 0) usr on usr.usrid = a.opBy 
                            left join (select * from finastillfile where dr = 0) t on t.FinaStillID = a.FinaStillID
                            left join (select orgid sorg, orgcode sorgcode, orgname sdept , orgid from usr
                            union all
                            select orgid sorg, orgcode sorgcode, deptname sdept , deptid from usr
                            ) w on w.orgid = a.Exchdeptid LEFT JOIN ( SELECT depid, max( depname ) deptname FROM orgpersonrelation where dr = 0 GROUP BY depid ) org ON w.orgid = org.depid where a.FinaStillID = " + Arg_FinaStillID.ToString() + ";";
            return BaseOp.GetDs(tsql);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="Arg_FinaStillID">单据ID</param>
        /// <returns>执行结果</returns>
        public int DelBill(long Arg_FinaStillID)
        {
            int Int_Result=0;
            string tsql = @"update finastill set dr = 1 where FinaStillID = " + Arg_FinaStillID.ToString();
            Int_Result = BaseOp.ExcStr(tsql);
            return Int_Result;
        }

        /// <summary>
        /// Builds the header SQL and then the detail SQL, and runs them together in one ExcStr
        /// call.
        /// </summary>
        public int SaveData(DataSet Arg_Set)
        {
            int Int_Result = 0;
            string Str_prftsql = BaseOp.SaveSql(Arg_Set.Tables[0], "finastill", "FinaStillID");
            Str_prftsql += BaseOp.SaveSql(Arg_Set.Tables[1], "FinaStillFile", "FinaStillFileID");
            if (Str_prftsql.Length > 0)
            {
                Int_Result = BaseOp.ExcStr(Str_prftsql);
                // Changes are accepted only when the call reports a positive result. On failure
                // the rows keep their RowState, so calling SaveData again sends the same changes.
                if (Int_Result > 0) {
                    Arg_Set.AcceptChanges();
                }
            }
            return Int_Result;
        }

        /// <summary>
        /// Turns a loaded bill into a new copy with a new FinaStillID, a blank ApprovalID and the
        /// current user's stamps. Only row 0 changes, and the detail table is not touched.
        /// </summary>
        public void SaveAs(DataTable arg_table)
        {
            DateTime ServerDate = BaseOp.GetServerDateTime();
            // SetAdded throws InvalidOperationException unless the row is Unchanged, so the table
            // must have been loaded or accepted before this call.
            arg_table.Rows[0].SetAdded();
            arg_table.Rows[0]["ApprovalID"] = "";
            arg_table.Rows[0]["FinaStillID"] = BaseOp.GetTableId("finastill");
            arg_table.Rows[0]["Datatype"] = BaseOp.GetServerDateTime().ToString("yyyyMM");
            arg_table.Rows[0]["Deptname"] = BaseOp.Username;
            arg_table.Rows[0]["Operationalstate"] = BaseOp.Normal;
            arg_table.Rows[0]["OrgID"] = BaseOp.Orgid;
            arg_table.Rows[0]["CreateBy"] = BaseOp.Userid;
        }

        public int Approve(long arg_TyreID,string arg_approve)
        {
            // Throws FormatException if arg_approve is not an integer. Parsing it to a number
            // means only digits reach the SQL text.
            long approveState = long.Parse(arg_approve, NumberStyles.Integer, CultureInfo.InvariantCulture);
            // A bill at stage 4 always moves to 9, whatever value is passed. Any other stage takes
            // the parsed value. Rows with dr = 1 are not changed.
            string tsql = "update finastill set opState = case when opState = 4 then 9 else " + approveState.ToString(CultureInfo.InvariantCulture) + " end where dr = 0 and FinaStillID = " + arg_TyreID.ToString();
            return BaseOp.ExcStr(tsql);
        }

        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet Set = null;
            DataRow[] row = BaseOp.BillReport.Select("billreportid=" + arg_billreportid.ToString() + " and dr=0", "");
            if (row.Length > 0)
            {
                string sql = row[0]["reportsql"] == DBNull.Value ? "" : row[0]["reportsql"].ToString();
                // A missing maxline becomes 0, which turns off the padding below.
                int maxline = row[0]["maxline"] == DBNull.Value ? 0 : int.Parse(row[0]["maxline"].ToString());
                sql = sql.Replace("@wherevalue", arg_StoreID.ToString());
                Set = BaseOp.GetDs(sql);
                int enduser = Set.Tables[0].Rows.Count;
                if (enduser > 0 && maxline > 0)
                {
                    // Pads the row count up to the next multiple of maxline. For example, with 7
                    // rows and maxline 5, 7 % 5 = 2, so 3 blank rows are added for 10 in all. With
                    // 10 rows, nothing is added.
                    int newincrease = enduser % maxline == 0 ? 0 : maxline - (enduser % maxline);
                    for (int i = 0; i < newincrease; i++)
                    {
                        DataRow newrow = Set.Tables[0].NewRow();
                        // Each padding row sets only prurowid to 666; all its other columns are
                        // null.
                        newrow["prurowid"] = 666;
                        Set.Tables[0].Rows.Add(newrow);
                    }
                }
            }
            return Set;
        }

        /// <summary>
        /// Lists active users with their department text, newest relation first. A user with
        /// several orgpersonrelation rows appears once for each.
        /// </summary>
        public DataTable Getcs()
        {
            string tsql = @"select u.usrid id , usrname user1 , deptname text from usr u , orgpersonrelation o 
                            where u.usrid = o.UsrID and u.dr = 0 order by orgpersonrelationid desc";
            return BaseOp.GetDt(tsql);
        }

        /// <summary>
        /// A null contract number is treated as an empty string, and single quotes are doubled
        /// before it goes into the SQL literal. decimal.Parse reads the result using the current
        /// culture.
        /// </summary>
        public decimal GetCollectReg(string arg_contractno)
        {
            return decimal.Parse(BaseOp.GetValue("select case when sum(dr)>0 then sum(dr*-1) when sum(dr) > sum(cr) then sum(dr)- sum(cr) else 0 end ye from collectreg where dr=0 and auxre_d1 = '"+ (arg_contractno ?? "").Replace("'", "''") +"'"));
        }
    }
}
