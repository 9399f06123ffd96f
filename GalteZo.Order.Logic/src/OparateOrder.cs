/*
 * Builds SQL text for orders in Sac_Order and their items in Sac_OrderItems, and runs it either
 * through an OrderService instance or through the BaseOp helpers. Queries take a WHERE fragment
 * from the caller, and for the job list that fragment is first extended with IN filters. Those
 * filters come from the current user's organization, warehouse, port and store-type tables in
 * GetBaseData. BillApprove is the main path: it loads an order, creates a child bill through
 * OparateJob, copies the header and item values into it, saves it, and then updates the parent,
 * the log and the reminders. BillBack and BillDelTo follow the same pattern, touching the log and
 * reminders only when the execution result is greater than zero.
 */
using System;
using System.Linq;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Job.Logic;
using System.Windows.Forms;


namespace GalteZo.Order.Logic
{
    /// <summary>
    /// 订单业务逻辑类
    /// </summary>
    public class OparateOrder
    {
        /// <summary>
        /// Every query that returns a DataTable or DataSet goes through this service; the
        /// constructor creates it once per instance.
        /// </summary>
        private OrderService CallOrderService;

        public OparateOrder()
        {
            CallOrderService = new OrderService();
        }

        /// <summary>
        /// Appends up to four " AND A.column IN(...)" clauses to arg_where, one for each non-empty
        /// permission table; an empty table adds no clause for that dimension. For example,
        /// organization rows 3 and 5 with no other rows turn " AND 1=1" into " AND 1=1 AND A.OrgID
        /// IN(3 , 5)". The result expects the caller's query to alias the order table as A.
        /// </summary>
        private string CreateWhere(string arg_jobtype,string arg_where)
        {
            //按组织过滤
            string UserOrg = "";
            string OrgID = "";
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                foreach(DataRow row in GetBaseData.UserCs.Rows)
                {
                  // Organization ids are joined without quotes, unlike the other three lists, so
                  // they go into the SQL as bare values.
                  string  tmpOrgID = row[ "OrgID"].ToString();
                  if (OrgID == "")
                  {
                      OrgID = tmpOrgID;
                  }
                  else
                  {
                      OrgID=OrgID +" , "+ tmpOrgID;
                  }
                }
                UserOrg = UserOrg+"IN("+OrgID+")";
            }


            //按库房过滤
            string UserShop = "";
            string ShopID = "";
            // The warehouse filter applies only to these two job types; for any other value ShopID
            // stays empty and no ShopID clause is added.
            if (arg_jobtype == "1|JLJT11GJ711" || arg_jobtype == "2|JLJT11GJ413")
            {

                if (GetBaseData.UserWhs.Rows.Count > 0)
                {
                    foreach (DataRow row in GetBaseData.UserWhs.Rows)
                    {
                        string tmpShopID = row["whsid"].ToString();
                        if (ShopID == "")
                        {
                            // Each id is wrapped in single quotes and the ids are joined with " ,
                            // ", e.g. 'W1' , 'W2'.
                            ShopID = "'"+tmpShopID + "'";
                        }
                        else
                        {
                            ShopID = ShopID + " , " + "'"+tmpShopID+"'";
                        }
                    }
                    UserShop = UserShop + "IN(" + ShopID + ")";
                }

            }

            //按港口过滤
            string UserPortID = "";
            string PortID = "";
            if (GetBaseData.UserPort.Rows.Count > 0)
            {
                foreach (DataRow row in GetBaseData.UserPort.Rows)
                {
                    string tmpPortID = row["PortID"].ToString();
                    if (PortID == "")
                    {
                        PortID = "'" + tmpPortID + "'";
                    }
                    else
                    {
                        PortID = PortID + " , " + "'" + tmpPortID + "'";
                    }
                }
                UserPortID = UserPortID + "IN(" + PortID + ")";

            }


            //按货物类型过滤
            string UserStoretype = "";
            string Storetype = "";
            if (GetBaseData.UserStoretype.Rows.Count > 0)
            {
                foreach (DataRow row in GetBaseData.UserStoretype.Rows)
                {
                    string tmpStoretype = row["StoreType"].ToString();
                    if (Storetype == "")
                    {
                        Storetype = "'" + tmpStoretype + "'";
                    }
                    else
                    {
                        Storetype = Storetype + " , " + "'" + tmpStoretype + "'";
                    }
                }
                UserStoretype = UserStoretype + "IN(" + Storetype + ")";

            }
            //组织
            if (UserOrg != "")
            {
                arg_where = arg_where + " AND A.OrgID " + UserOrg;
            }
            //库房
            if (UserShop != "")
            {
                arg_where = arg_where + " AND A.ShopID " + UserShop;
            }
            //港口
            if (UserPortID != "")
            {
                arg_where = arg_where + " AND A.PortID " + UserPortID;
            }
            //货物类型
            if (UserStoretype != "")
            {
                arg_where = arg_where + " AND A.StoreType " + UserStoretype;
            }
            return arg_where;
        }
        /// <summary>
        /// 根据提单类型返回提单列表
        /// </summary>
        /// <param name="arg_jobtype">提单类型</param>
        /// <param name="Arg_where">查询条件</param>
        /// <returns></returns>
        public DataTable RetrieveJobList(string arg_jobtype, string Arg_where)
        {
            string Str = "";
            // The permission filters are added before quoting, so the whole combined condition
            // reaches rps_GetJobList as a single string literal.
            Arg_where = CreateWhere(arg_jobtype,Arg_where);
            // Single quotes in both arguments are doubled so each stays inside its literal, and a
            // null becomes an empty string; for example, IN('W1') is sent as IN(''W1'').
            Str = Str + "Exec rps_GetJobList '" + (arg_jobtype ?? "").Replace("'", "''") + "','" + (Arg_where ?? "").Replace("'", "''") + "'";
            
            return CallOrderService.ReturnDataTable(Str);
        }
       

        /// <summary>
        /// 根据条件返回附件列表
        /// </summary>
        /// <param name="Arg_where">查询条件</param>
        /// <returns></returns>
        public DataTable RetrieveFileList(string Arg_where)
        {
            // Arg_where is appended straight after the user id with no separator or quoting, so
            // the caller supplies any comma and quotes itself.
            string Str = "Exec rps_GetFilesList " + BaseOp.Userid.ToString() + Arg_where + "";

            return CallOrderService.ReturnDataTable(Str);
        }

        /// <summary>
        /// 返回当前用户的提单数量统计
        /// </summary>
        /// <returns></returns>
        public DataTable JobListCount()
        {
            // Any failure is swallowed and null is returned, so callers test for null instead of
            // catching.
            try
            {
                string Str = "Exec rps_GetJobListCount " + BaseOp.Userid.ToString();
                return CallOrderService.ReturnDataTable(Str);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 根据提单号返回提单数据集
        /// </summary>
        /// <param name="Arg_JobID">提单号</param>
        /// <returns></returns>
        public DataSet RetrieveRow(long Arg_JobID)
        {
            // Two SELECTs run in one batch, so the resulting DataSet holds the header in table 0
            // and its items, ordered by RecID, in table 1.
            string Str = "SELECT * FROM Sac_Order(NOLOCK) WHERE  JobID=" + Arg_JobID.ToString() + "  ";
            Str = Str + " SELECT * FROM Sac_OrderItems WHERE JobID=" + Arg_JobID.ToString() + " ORDER BY RecID ";
            return CallOrderService.ReturnDataSet(Str);
        }

        /// <summary>
        /// 根据提单号审核本提单
        /// </summary>
        /// <param name="Arg_JobID">业务处理对象的主单号</param>
        /// <param name="arg_billtype">业务处理对象的子单类型</param>
        /// <returns>1:成功 -1:失败</returns>
        public int BillApprove(long Arg_JobID, string arg_billtype)
        {
            // The flag stays 0 when the child save reports nothing, becomes -1 on any exception,
            // and otherwise holds the child save result.
            int flag = 0;
            try
            {
                FrmProgress pFrmProgress = new FrmProgress();
                // The progress position climbs from 60 through 70 and 80+i to 300.
                // Application.DoEvents lets pending window messages run so the display updates
                // while this work blocks the UI thread.
                Progress.Progressbar(300, true);
                Progress.Position(60);
                Application.DoEvents();
                string Str = "SELECT * FROM Sac_Order(NOLOCK) WHERE  JobID=" + Arg_JobID.ToString() + "  ";
                Str = Str + " SELECT * FROM Sac_OrderItems WHERE JobID=" + Arg_JobID.ToString() + " ORDER BY RecID ";
                // The same two-table query as RetrieveRow. If the JobID does not exist, table 0 is
                // empty, Rows[0] throws, and the catch returns -1.
                DataSet myds = CallOrderService.ReturnDataSet(Str);
                #region 生成子单
                OparateJob myJob = new OparateJob();
                // AddRow supplies the new child bill. Its table 0 is the header, table 1 the
                // items, and table 2 is passed to PdMerge and counted for SaveTimes. The child id
                // is read from its first header row.
                DataSet myChildds = myJob.AddRow(arg_billtype);
                long ChildJobID = long.Parse(myChildds.Tables[0].Rows[0]["JobID"].ToString());
                //主单行数据拷贝
                #region 设置子单主数据库复制
                foreach (DataColumn dc in myChildds.Tables[0].Columns)
                {
                    string dcname = dc.ColumnName;
                    // Every header column with the same name is copied except JobNo and JobID, so
                    // the child keeps the number and id AddRow gave it.
                    if (myds.Tables[0].Columns.Contains(dcname) && dcname != "JobNo" && dcname != "JobID")
                    {
                        myChildds.Tables[0].Rows[0][dcname] = myds.Tables[0].Rows[0][dcname];
                    }
                }
                #endregion
                #region 设置子单的一般信息
                // The parent's JobType becomes the child's JobStatus and is later logged as the
                // parent's bill type.
                string ParentBillType = myds.Tables[0].Rows[0]["JobType"].ToString();
                DateTime now = BaseOp.GetServerDateTime();
                myChildds.Tables[0].Rows[0]["Auditor"] = "Auditor";
                myChildds.Tables[0].Rows[0]["AuditFlag"] = "1";
                myChildds.Tables[0].Rows[0]["AuditStatus"] = "Audit";
                myChildds.Tables[0].Rows[0]["AuditDate"] = now.ToString("yyyy-MM-dd HH:mm:ss");
                myChildds.Tables[0].Rows[0]["SaveTimes"] = 0;
                myChildds.Tables[0].Rows[0]["JobStatus"] = ParentBillType;
                myChildds.Tables[0].Rows[0]["OpUserID"] = BaseOp.Userid;
                myChildds.Tables[0].Rows[0]["OpUserName"] = BaseOp.Username;
                myChildds.Tables[0].Rows[0]["OpOrgID"] = BaseOp.Orgid;
                #endregion
                Progress.Position(70);
                Application.DoEvents();
                #region 设置子单的货物明细
                // For each parent item, a new RecID is taken from GetTableId and the same-named
                // columns are copied. The keys are then overwritten, with the parent's JobID,
                // RecID and JobStatus kept in the Old* columns to link back.
                for (int i = 0; i < myds.Tables[1].Rows.Count; i++)
                {
                    long OrderItemID = BaseOp.GetTableId("Sac_OrderItems");
                    DataRow dr = myChildds.Tables[1].NewRow();
                    // The row is attached before its values are filled; the assignments that
                    // follow still land in the table.
                    myChildds.Tables[1].Rows.Add(dr);
                    foreach (DataColumn dc in myChildds.Tables[1].Columns)
                    {
                        string dcname = dc.ColumnName;
                        if (myds.Tables[1].Columns.Contains(dcname))
                        {
                            dr[dcname] = myds.Tables[1].Rows[i][dcname];
                        }
                    }
                    dr["JobStatus"] = 0;
                    dr["OldJobStatus"] = myds.Tables[1].Rows[i]["JobStatus"];
                    dr["OldJobID"] = myds.Tables[1].Rows[i]["JobID"];
                    dr["JobID"] = ChildJobID;
                    dr["OldRecID"] = myds.Tables[1].Rows[i]["RecID"];
                    dr["RecID"] = OrderItemID;
                    //设置上下级关系
                    if (arg_billtype == "1|JLJT11GJ711")
                    {
                        dr["ParpdRecID"] = OrderItemID;
                        myds.Tables[1].Rows[i]["ParpdRecID"] = OrderItemID;
                        myJob.BecomePdno(myChildds.Tables[0], dr);

                    }
                    // For this bill type the placeno is looked up from the parent item's
                    // ParpdRecID and written to both the child row and the parent row.
                    if (arg_billtype == "2|JLJT11GJ413")
                    {
                        string pparpdrecid = myds.Tables[1].Rows[i]["ParpdRecID"].ToString();
                        string placeno = myJob.Getplaceno(pparpdrecid);
                        dr["placeno"] = placeno;
                        myds.Tables[1].Rows[i]["placeno"] = placeno;
                    }

                    // Pono and PoRecID take the BillCode and BillRecid values that were just
                    // copied from the parent item.
                    dr["Pono"] = dr["BillCode"];
                    dr["PoRecID"] = dr["BillRecid"];
                    Progress.Position(80 + i);
                    Application.DoEvents();
                }
                #endregion
                // PdMerge runs only after every item row exists; SaveTimes is then set to the
                // number of rows it leaves in table 2.
                myJob.PdMerge(ChildJobID, myChildds.Tables[0], myChildds.Tables[1], myChildds.Tables[2], false);

                myChildds.Tables[0].Rows[0]["SaveTimes"] = myChildds.Tables[2].Rows.Count;
                flag = myJob.SaveData(myChildds,true);
                #region 子提单保存成功保存主提单状态
                // The parent is updated only when the child save returns a value greater than
                // zero; otherwise flag keeps that result and nothing else is written.
                if (flag > 0)
                {
                    // This SaveData call stores the parent header together with the ParpdRecID or
                    // placeno changes made to its items in the loop.
                    myds.Tables[0].Rows[0]["Auditor"] = "Audit";
                    SaveData(myds);
                    // RefID must hold a long. If parsing fails, the catch sets flag to -1 even
                    // though both saves have already run.
                    long ParentID = long.Parse(myds.Tables[0].Rows[0]["RefID"].ToString());
                    string parentdate = myds.Tables[0].Rows[0]["AuditDate"].ToString();
                    //保存当前提单状态
                    PublicClass.BillStatus(ChildJobID, 0, "SUBMIT", "", parentdate );
                    // Log entries are written for the child first and then for the parent's RefID.
                    // After that, type "10" reminders for the original job are removed.
                    PublicClass.BillStatus(ParentID, ChildJobID, ParentBillType, "Audit", "");
                    //保存当前提单状态END
                    DeleteRemind(Arg_JobID.ToString(), "10");
                }
                #endregion
                #endregion
                Progress.Position(300);
                Application.DoEvents();
                Progress.Progressbar(0, false);
               
            }
            catch (Exception ex)
            {
                // The progress bar is closed on the failure path as well, and the exception
                // message is shown through BaseOp.Msg.
                Progress.Progressbar(0, false);
                flag = -1;
                BaseOp.Msg("系统异常：" + ex.Message);
            }
            return flag;
        }

        /// <summary>
        /// 根据提单号加载相时提单的主要打印数据集
        /// </summary>
        /// <param name="arg_JobID">提单号</param>
        /// <returns>提单的主要打印数据集</returns>
        public DataSet BillPrint(long arg_JobID, int arg_billreportid)
        {
            DataSet dstemp = null;
            // Finds the report definition in BaseOp.BillReport; when no row matches, nothing is
            // queried and null is returned.
            DataRow[] drs = BaseOp.BillReport.Select("ReportID=" + arg_billreportid.ToString() , "ReportID ASC");
            if (drs.Length > 0)
            {
                // A null BillSql becomes empty text; a null Spare becomes 0, which turns the
                // padding off.
                string stmpsql = (drs[0]["BillSql"] == DBNull.Value)? "" : drs[0]["BillSql"].ToString();
                int stmpspare = (drs[0]["Spare"] == DBNull.Value) ? 0 :int.Parse(drs[0]["Spare"].ToString());
                // Every @JobID@ token in the stored SQL is replaced with the job id before the
                // query runs.
                stmpsql = stmpsql.Replace("@JobID@",arg_JobID.ToString());
                dstemp = CallOrderService.ReturnDataSet(stmpsql);

                int sdetailcount = dstemp.Tables[0].Rows.Count;

            if (sdetailcount >0 && stmpspare>0 )
            {

                //空行
                int n = sdetailcount % stmpspare == 0 ? 0 : stmpspare - (sdetailcount % stmpspare);
                for (int i = 0; i < n; i++)
                {
                    DataRow NewRow;
                    NewRow = dstemp.Tables[0].NewRow();
                    // Padding rows set only RecID, to 666; every other column is left null.
                    NewRow["RecID"] = 666;
                    dstemp.Tables[0].Rows.Add(NewRow);
                }
            }

            }
            return dstemp;
        }

        /// <summary>
        /// 根据出入库通知单ID获取已生成来的订单ID，如没有则返回0
        /// </summary>
        /// <param name="Arg_RefID">出入库库存通知单ID</param>
        /// <returns>订单JobID，或者 0</returns>
        public long GetJobID(long Arg_RefID)
        {
            // Takes the highest JobID for this RefID among orders whose JobStatus is neither 4 nor
            // 9; ISNULL turns the empty case into 0.
            return long.Parse (BaseOp.GetValue("SELECT ISNULL(MAX(JobID),0) FROM Sac_Order(NOLOCK) WHERE RefID=" + Arg_RefID.ToString()+" AND JobStatus NOT IN (4,9)"));
        }

        /// <summary>
        /// 退回订单
        /// </summary>
        /// <param name="arg_JobID">JobID</param>
        /// <param name="arg_userid">退回人</param>
        /// <param name="arg_memo">备注</param>
        /// <returns></returns>
        public int BillBack(long arg_JobID, string arg_userid, string arg_memo)
        {
            // Only the memo has its quotes doubled; arg_userid is inserted bare and must be
            // numeric text. One batch deletes the stype 11 reminders and inserts a BACK row into
            // Sac_Remind.
            arg_memo = arg_memo.Replace("'", "''");
            string sql = "DELETE Sac_OrderRemind WHERE JobID=" + arg_JobID.ToString() + " AND stype=11;";
            sql = sql + "INSERT INTO Sac_Remind(Userid,Unitid,OPOrgID,OPStatus,MEMO) VALUES(" + arg_userid + " , " + arg_JobID.ToString() + " , " + BaseOp.Orgid.ToString() + ",'BACK','" + arg_memo + "')";
            int flag = BaseOp.ExcStr(sql);
            // Logging and removing type "10" reminders happen only when the batch reports a
            // positive result. The memo passed to BillStatus is the text with its quotes already
            // doubled.
            if (flag > 0)
            {
                //保存当前提单状态
                BillStatus(arg_JobID, 0, "BACK", arg_memo);
                //保存当前提单状态END
                DeleteRemind(arg_JobID.ToString(), "10");
            }
            return flag; 
        }

        /// <summary>
        /// 删除指定[退回的]提单和打印记录
        /// </summary>
        /// <param name="Arg_RefID">退回订单JobID</param>
        /// <returns>执行结果</returns>
        public int BillDelTo(long Arg_RefID)
        {
            // The header and its items are deleted in one batch; the DELETE log entry is written
            // only when the result is positive.
            string Str = "DELETE Sac_Order WHERE JobID =" + Arg_RefID.ToString() + ";DELETE Sac_OrderItems WHERE JobID =" + Arg_RefID.ToString() + ";";
            int flag = BaseOp.ExcStr(Str);
            if (flag > 0)
            {
                //保存当前提单状态
                BillStatus(Arg_RefID, 0, "DELETE", "");
                //保存当前提单状态END
            }
            return flag;
           
        }

        /// <summary>
        /// 保存订单和订单货物明细
        /// </summary>
        /// <param name="Arg_Set">需要保存数据构成的数据集</param>
        /// <returns>执行结果 1成功 -1失败</returns>
        public int SaveData(DataSet Arg_Set)
        {
            string Str = "";
            int flag = 0;
            // Statements are built per table, keyed on JobID for headers and RecID for items.
            // Empty combined text means there are no changes, so nothing runs and 0 is returned.
            Str = BaseOp.SaveSql(Arg_Set.Tables[0], "Sac_Order", "JobID");//订单主档
            Str = Str + BaseOp.SaveSql(Arg_Set.Tables[1], "Sac_OrderItems", "RecID");//订单货物明细
            if (Str.Length > 0)
            {
                flag = BaseOp.ExcStr(Str);
                if (flag > 0)
                {
                    // AcceptChanges runs only after success, so a failed save leaves the row
                    // states as they were for another attempt.
                    Arg_Set.AcceptChanges();
                }
            }
            return flag;
        }

        /// <summary>
        /// 修改订单状态
        /// </summary>
        /// <param name="arg_refid">维护对象ID</param>
        /// <param name="arg_storeid">操作对象ID</param>
        /// <param name="arg_opstatus">操作状态</param>
        /// <param name="arg_memo">备注</param>
        /// <returns></returns>
        public static int BillStatus(long arg_refid, long arg_storeid, string arg_opstatus, string arg_memo)
        {
            // Builds a one-row table whose columns match Sac_OrderLog and saves it keyed on RecID.
            // BillType is always "0", and the user, computer and network-card values come from
            // BaseOp.
            DataTable dt = new DataTable();

            dt.Columns.Add("RecID", Type.GetType("System.Int64"));
            dt.Columns.Add("RefID", Type.GetType("System.Int64"));
            dt.Columns.Add("StoreID", Type.GetType("System.Int64"));
            dt.Columns.Add("BillType", Type.GetType("System.String"));
            dt.Columns.Add("OpDate", Type.GetType("System.DateTime"));
            dt.Columns.Add("OpStatus", Type.GetType("System.String"));
            dt.Columns.Add("ComuterName", Type.GetType("System.String"));
            dt.Columns.Add("NetCardID", Type.GetType("System.String"));
            dt.Columns.Add("OpUserno", Type.GetType("System.String"));
            dt.Columns.Add("OpUserName", Type.GetType("System.String"));
            dt.Columns.Add("Memo", Type.GetType("System.String"));
            dt.Columns.Add("Tel", Type.GetType("System.String"));

            DataRow drc = dt.NewRow();
            dt.Rows.Add(drc);
            
            drc["RecID"] = BaseOp.GetTableId("Sac_OrderLog");
            drc["RefID"] = arg_refid;
            drc["StoreID"] = arg_storeid;
            drc["BillType"] = "0";
            drc["OpDate"] = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss");
            drc["OpStatus"] = arg_opstatus;
            drc["ComuterName"] = BaseOp.ComputerName;
            drc["OpUserno"] = BaseOp.Userno;
            drc["OpUserName"] = BaseOp.Username;
            drc["NetCardID"] = BaseOp.NetCarID;
            drc["Memo"] = arg_memo;
            drc["Tel"] = BaseOp.UserTel;
            return BaseOp.SaveData(dt, "Sac_OrderLog", "RecID");
        }

        /// <summary>
        /// 删除订单提醒
        /// </summary>
        /// <param name="arg_jobid">订单JOBID</param>
        /// <param name="arg_stype">提醒类型</param>
        /// <returns>处理结果</returns>
        public int DeleteRemind(string arg_jobid,string arg_stype)
        {
            string sql;
            // arg_jobid is inserted bare; the stype is quoted with its quotes doubled, and a null
            // stype becomes an empty string.
            sql="DELETE Sac_OrderRemind WHERE JobID=" + arg_jobid + " AND Stype ='" + (arg_stype ?? "").Replace("'", "''")+"'";
            return BaseOp.ExcStr(sql);
        }

        /// <summary>
        /// 删除订单附件通知
        /// </summary>
        /// <param name="arg_jobid">订单JOBID</param>
        /// <param name="arg_Filesname">附件名称</param>
        /// <returns>处理结果</returns>
        public int DeleteFileRemind(string arg_jobid, string arg_Filesname)
        {
            string sql;
            // Removes the reminders whose Memo equals the given file name, with quotes doubled and
            // null treated as empty.
            sql = "DELETE Sac_OrderRemind WHERE JobID=" + arg_jobid + " AND Memo ='" + (arg_Filesname ?? "").Replace("'", "''") + "'";
            return BaseOp.ExcStr(sql);
        }

        /// <summary>
        /// 判断出入库通知单是否已提取为订单
        /// </summary>
        /// <param name="arg_refid">出入库通知单ID</param>
        /// <returns>已提取的订单数</returns>
        public int isRetrieve(long arg_refid)
        {
            // Counts orders for this RefID whose JobStatus is neither 4 nor 9, so 0 means the
            // notice has not yet been turned into an order.
            return int.Parse(BaseOp.GetValue("SELECT ISNULL(COUNT(*),0) FROM Sac_Order(NOLOCK) WHERE RefID=" + arg_refid.ToString()+" AND JobStatus NOT IN (4,9)"));
        }
    }
}
