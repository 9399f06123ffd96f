/*
 * Reads and writes invoices: a header row in F_Inv_M and three child tables, F_Inv_D, F_Inv_SpD
 * and F_Inv_Account, all keyed by Inv_MID. Each method builds SQL text and passes it to BaseOp
 * (GetValue, GetDt, GetDs, ExcStr) or, in the later methods, to FinSql with @p0 parameters.
 * InsertRow and RetrieveRow return a DataSet whose four tables come in a fixed order (header,
 * detail, SpD, account), and SaveData writes them back by that same position. AddItem fills the
 * SpD table from selected stock rows, and list queries are narrowed to the current user, store or
 * department through CreateWhere.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace  GalteZo.Financia.Logic
{

    /// <summary>
    /// Holds no state of its own; the current user, org, department and range come from BaseOp on
    /// every call.
    /// </summary>
    public class OparateInv
    {
        /// <summary>
        /// 判断发票是否存在
        /// </summary>
        /// <param name="Arg_billno"></param>
        /// <returns></returns>
        public int IfExist(string Arg_billno)
        {
            // GetValue returns the count as text, which int.Parse turns into a number; quotes in
            // the number are doubled, so O'1 is sent as 'O''1'.
            return int.Parse(BaseOp.GetValue("select count(*) from f_inv_m where inv_no = '" + SqlText(Arg_billno) + "'"));
        }

        public DataTable InvoiceTax(string arg_bill_mid)
        {
            // A non-numeric id becomes NULL, so "abc" yields "Inv_MID=NULL", which matches no row,
            // and the table comes back empty.
            string strsql = "Select * from F_Inv_M where Inv_MID=" + SqlNumber(arg_bill_mid) + "";

            return BaseOp.GetDt(strsql);

        }
        /// <summary>
        /// 添加发票 单头
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet InsertRow()
        {

            long NewID = 0;
            // The condition 1=2 returns no rows but keeps each table's schema; the four SELECTs in
            // one batch become Tables[0..3] in the order SaveData expects.
            string strsql = "Select * from F_Inv_M where 1=2 ";
            strsql = strsql + "Select * from F_Inv_D where 1=2 ";
            strsql = strsql + "Select * from F_Inv_SpD where 1=2 ";
            strsql = strsql + "Select * from F_Inv_Account where 1=2 ";



            DataSet ds = BaseOp.GetDs(strsql);
            DataRow row = ds.Tables[0].NewRow();

            // The header key is taken from GetTableId before the row is added, so child rows can
            // use it as their Inv_MID straight away.
            NewID = BaseOp.GetTableId("F_Inv_M");
            row["Inv_MID"] = NewID;
            row["F_VersionID"] = 0;
            row["D_Date"] = BaseOp.GetServerDate();
            row["Inv_Orgid"] = BaseOp.Orgid;
            row["AcceptUserId"] = BaseOp.Userid;
            row["DateBatchNo"] = "0";
            row["BillAge"] = 1;
            row["CheckAge"] = 0;
            row["AddTime"] = BaseOp.GetServerDate();
            row["Status"] = "未确认";
            row["deptid"] = BaseOp.Deptid;
            row["AcceptUserName"] = BaseOp.Username;
            row["Dept"] = BaseOp.Dept;

            // Only the header gets a row; the three child tables stay empty until lines are added.
            ds.Tables[0].Rows.Add(row);

            return ds;

        }

        /// <summary>
        /// 按次日期 修改发票日期
        /// </summary>
        /// <param name="invno">编号</param>
        /// <param name="invdate">日期</param>
        /// <param name="inv_mID">inv_mid</param>
        /// <returns></returns>
        public int UpdateBill_m(string invno, string invdate, string inv_mID)
        {
            // All three placeholders are filled after escaping; the date is sent as quoted text,
            // not as a typed value.
            string strsql = "Update f_inv_m set Inv_no = '{0}', Inv_time = '{1}' where Inv_MID = {2} ";
            strsql = string.Format(strsql, SqlText(invno), SqlText(invdate), SqlNumber(inv_mID));
            return BaseOp.ExcStr(strsql);
        }

        /// <summary>
        /// 创建搜索条件  orgid/userid/deptid
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        string CreateWhere(string arg_where)
        {
            string WhereExt = "";
            // Only these three range values add a filter; any other value returns arg_where
            // unchanged. Example: with range 部门, Deptid 12 and arg_where " and Status='x'", the
            // result is " and Status='x' and DeptId=           12". The result is appended after
            // "where 1=1 ", so arg_where must be empty or start with " and".
            switch (BaseOp.Feerang)
            {
                case "用户":
                    WhereExt = WhereExt + " and AcceptUserId=     " + BaseOp.Userid.ToString();
                    break;
                case "货仓":
                    WhereExt = WhereExt + " and Inv_Orgid=        " + BaseOp.Orgid.ToString();
                    break;
                case "部门":
                    WhereExt = WhereExt + " and DeptId=           " + BaseOp.Deptid.ToString();
                    break;
            }
            return arg_where + WhereExt;
        }
        /// <summary>
        /// 取发票表列表
        /// </summary>
        /// <param name="Arg_where"></param>
        /// <returns>DataTable</returns>
        public DataTable RetrieveList(string Arg_where)
        {
            string strsql = "select * from F_Inv_M where 1=1 ";

            strsql += CreateWhere(Arg_where);
            strsql += "Order by f_versionid Desc ";
            return BaseOp.GetDt(strsql);
        }
        /// <summary>
        /// 返回整条发票记录
        /// </summary>
        /// <param name="Arg_Inv_MID"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveRow(long Arg_Inv_MID)
        {

            // Uses the same four-table order as InsertRow, so the result can be edited and passed
            // to SaveData.
            string strsql = "select * from F_Inv_M where Inv_MID =" + Arg_Inv_MID.ToString();
            strsql = strsql + " Select * from F_Inv_D where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            strsql = strsql + " Select * from F_Inv_SpD where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            strsql = strsql + " Select * from F_Inv_Account where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            return BaseOp.GetDs(strsql);

        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set)
        {
            string strsql = "";
            int RetrunValue = 0;
            //保存单头
            strsql = BaseOp.SaveSql(Arg_Set.Tables[0], "F_Inv_M", "Inv_MID");

            //保存单身
            strsql = strsql + BaseOp.SaveSql(Arg_Set.Tables[1], "F_Inv_D", "Inv_DID");
            //内调商品数据  
            strsql = strsql + BaseOp.SaveSql(Arg_Set.Tables[2], "F_Inv_SpD", "Inv_SpDID");
            //保存账目数据
            strsql = strsql + BaseOp.SaveSql(Arg_Set.Tables[3], "F_Inv_Account", "Inv_AccountID");

            // Reading Rows[0] requires the header table to hold at least one row; this read sits
            // outside the try, so a missing row throws to the caller.
            DataRowState NewRow = Arg_Set.Tables[0].Rows[0].RowState;

            // If SaveSql returns empty text for all four tables, nothing runs and the method
            // returns 0.
            if (strsql.Length > 0)
            {
                try
                {
                    // All four tables are written with a single ExcStr call, so the header and its
                    // lines go in one batch.
                    RetrunValue = BaseOp.ExcStr(strsql);
                    // Changes are accepted only after a positive result, so rows are marked
                    // unchanged only once the database reports affected rows. After a failure, the
                    // pending changes stay in the DataSet.
                    if (RetrunValue > 0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }

                }
                catch (Exception)
                {
                    // Any exception from the batch is turned into -1, so callers see 0 for nothing
                    // written and -1 for an error.
                    RetrunValue = -1;
                }
            }

            return RetrunValue;
        }
        /// <summary>
        /// 按发票表编号删除
        /// </summary>
        /// <param name="Arg_Inv_MID"></param>
        /// <returns></returns>
        public int DelBill(long Arg_Inv_MID)
        {
            int ReturnValue;
            string strsql = "select * from F_Inv_M where Inv_MID =" + Arg_Inv_MID.ToString();
            strsql = strsql + " Select * from F_Inv_D where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            strsql = strsql + " Select * from F_Inv_SpD where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            strsql = strsql + " Select * from F_Inv_Account where Inv_MID =" + Arg_Inv_MID.ToString() + "";
            strsql = strsql + " Delete from F_Inv_M where Inv_MID =" + Arg_Inv_MID.ToString() + "";

            // The batch reads the header and its three child tables, then deletes the F_Inv_M row
            // for the id; the value returned is what ExcStr reports for the whole batch.
            ReturnValue = BaseOp.ExcStr(strsql);
            return ReturnValue;

        }
        /// <summary>
        /// 按报表类型 取报表
        /// </summary>
        /// <param name="arg_StoreID"></param>
        /// <param name="arg_billreportid"></param>
        /// <returns></returns>
        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet ds = null;

            // Of the effective report definitions with this id, ordered by Deptid ascending, only
            // the first is used.
            DataRow[] RowsG = BaseOp.BillReport.Select("BillReportID=" + arg_billreportid.ToString() + " and Effect=true", "Deptid asc");

            if (RowsG.Length > 0)
            {
                // A null SpSql becomes empty text.
                string sql = RowsG[0]["SpSql"] == System.DBNull.Value ? "" : RowsG[0]["SpSql"].ToString();
                int BillReportBodyID = RowsG[0]["BillReportBodyID"] == System.DBNull.Value ? 0 : int.Parse(RowsG[0]["BillReportBodyID"].ToString());
                // The placeholder is replaced as plain text, so "where id=@arg_id" with store 42
                // becomes "where id=42".
                sql = sql.Replace("@arg_id", arg_StoreID.ToString());
                ds = BaseOp.GetDs(sql);
            }
            // Returns null when no effective report definition matches.
            return ds;
        }
        /// <summary>
        /// 取费用详细
        /// </summary>
        /// <param name="arg_Inv_Mid"></param>
        /// <returns></returns>
        public DataTable TabFeeDetail(long arg_Inv_Mid)
        {
            string strsql = "select * from F_Inv_D where Inv_Mid = " + arg_Inv_Mid.ToString() + " Order By Feedesc asc";
            return BaseOp.GetDt(strsql);
        }

        public DataTable GetBankInfo(string arg_csid)
        {
            // A csid that does not parse as a number becomes NULL, so the query returns no rows.
            string sql = "select csid,csname,yhzh,khyh from f_csinfo where csid = " + SqlNumber(arg_csid) + " Order by yhzh asc";
            return BaseOp.GetDt(sql);

        }

        /// <summary>
        /// 审核/取消密
        /// </summary>
        /// <param name="arg_TyreID"></param>
        /// <param name="arg_approve"></param>
        /// <returns>int</returns>
        public int Approve(long arg_TyreID, string arg_approve)
        {
            // arg_TyreID is matched against Inv_MId; the status text is written as given, with its
            // quotes doubled.
            string strsql = "Update F_Inv_m Set Status = '" + SqlText(arg_approve) + "' Where Inv_MId=" + arg_TyreID.ToString();
            return BaseOp.ExcStr(strsql);
        }


        /// <summary>
        /// 按仓库取货仓
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        public DataTable SelectTabStill(string arg_where)
        {
            // Always limited to the current Orgid; arg_where is appended directly, so it must be
            // empty or start with " and".
            return BaseOp.GetDt("Select * From Y_OrgCell Where OrgID=" + BaseOp.Orgid.ToString() + arg_where + " Order By OrgCellCode asc");
        }
       /// <summary>
       /// 赋值项目
       /// </summary>
       /// <param name="Arg_FromRow"></param>
       /// <param name="Arg_ToRow"></param>
        public void SetItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            //货物编号
            Arg_ToRow["InventoryId"] = Arg_FromRow["InventoryId"];
            //货物名称
            Arg_ToRow["InventoryDesc"] = Arg_FromRow["InventoryDesc"];
            // 商品名称
            Arg_ToRow["Remark"] = Arg_FromRow["InventoryDesc"];
            //批次号
            Arg_ToRow["BillNo"] = Arg_FromRow["BillNo"];
            //生产日期
            Arg_ToRow["PrdBatchNo"] = Arg_FromRow["PrdBatchNo"];
            //货仓编码
            Arg_ToRow["OrgCellCode"] = Arg_FromRow["OrgCellCode"];
            //库存ID
            Arg_ToRow["OrgCellId"] = Arg_FromRow["OrgCellId"];
            //库存数
            Arg_ToRow["OrgCellIdQty"] = Arg_FromRow["OrgCellIdQty"];
            // A new SpD row starts at version "0", like the 0 that InsertRow sets on a new header;
            // Remark was filled from InventoryDesc above.
            Arg_ToRow["F_VersionID"] = "0"; //版本
        }
        /// <summary>
        /// 赋值库存-》单身
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_inv_mid"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns></returns>
        public int AddItem(DataTable Arg_Table, long arg_inv_mid, DataRow[] Arg_SelectRow)
        {
            int CurrRow = 0;
            DataRow NewRow = null;

            DataRow[] Rows = null;


            long KeyID = 0;

            // The bar is sized to the number of selected rows, and DoEvents lets the form repaint
            // during the loop.
            Progress.Progressbar(Arg_SelectRow.Length, true);
            System.Windows.Forms.Application.DoEvents();
            foreach (DataRow r in Arg_SelectRow)
            {
                CurrRow++;
                Progress.Position(CurrRow);
                System.Windows.Forms.Application.DoEvents();
                // A stock cell that is already in the table is skipped, so selecting the same
                // OrgCellId twice adds only one row; the id goes into the filter without quotes.
                Rows = Arg_Table.Select("OrgCellId = " + r["OrgCellId"].ToString() + "");
                if (Rows.Length == 0)
                {
                    // A key is fetched from GetTableId for each row actually added, not for
                    // skipped ones.
                    KeyID = BaseOp.GetTableId("F_Inv_SpD");
                    NewRow = Arg_Table.NewRow();
                    NewRow["Inv_MID"] = arg_inv_mid;
                    NewRow["Inv_SpDID"] = KeyID;
                    SetItem(r, NewRow);
                    Arg_Table.Rows.Add(NewRow);
                }
            }
            Progress.Progressbar(0, false);
            // Returns the table's total row count, not the number added: 3 existing rows plus 2
            // selected, one of them already present, gives 4.
            return Arg_Table.Rows.Count;
        }
        /// <summary>
        /// 发票打印
        /// </summary>
        /// <param name="arg_inv_mid"></param>
        public void Print(string arg_inv_mid)
        {
            string sqltext = "";
            //取发票
            sqltext = @"Select * from F_Inv_M where Inv_MID = {0} Select  * from  F_Inv_D where Inv_MID = {0}
                        Select * from F_Inv_SpD where Inv_MID = {0}";
            // The three {0} placeholders all take the same id; a non-numeric id becomes NULL, so
            // all three tables come back empty.
            sqltext = string.Format(sqltext, SqlNumber(arg_inv_mid));
            DataSet ds = BaseOp.GetDs(sqltext);

            BaseOp.Print(ds, "invoice", "", "");
        }

        /// <summary>
        /// 开票审核列表 (FrmInvoiceAuditList): the invoices with their audit state; arg_where is
        /// "" or " and ..." over the invoice columns and bill_no / buyer_name.
        /// </summary>
        public DataTable InvAuditList(string arg_where)
        {
            // The subquery gives billno and buyer the aliases bill_no and buyer_name, so arg_where
            // and CreateWhere can filter on them next to every F_Inv_M column.
            string strsql = "select * from (select m.*, m.billno as bill_no, m.buyer as buyer_name from F_Inv_M m) x where 1=1 ";
            strsql += CreateWhere(arg_where);
            // The newest invoices, those with the highest Inv_MID, come first.
            return BaseOp.GetDt(strsql + " order by Inv_MID desc");
        }

        /// <summary>发票的审核状态 (state: 在编/审核中/已审批/已作废)</summary>
        public string isAuditing(long arg_Inv_MID)
        {
            // The id is bound as parameter @p0 rather than written into the SQL text.
            return FinSql.Value("select state from F_Inv_M where Inv_MID = @p0", arg_Inv_MID);
        }

        /// <summary>
        /// 可选的费用明细 (FrmSelectFeeName): the fee lines of arg_feetype ("1" prepaid, else
        /// payable) matching arg_where (" currency='..' and ...").
        /// </summary>
        public DataTable SelectFeeDetail(string arg_feetype, string arg_where)
        {
            // A null filter is treated as empty, and surrounding spaces are trimmed before
            // deciding whether to add " and".
            string w = (arg_where ?? "").Trim();
            // Fee type "1" stays "1"; any other value, null included, queries type "2". With
            // arg_where " currency='X' ", the condition becomes "feetype = @p0 and currency='X'".
            return FinSql.Table("select * from vi_Fi_FeeDetail where feetype = @p0" + (w == "" ? "" : " and " + w) + " order by feedate desc, id",
                arg_feetype == "1" ? "1" : "2");
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL string literal. Null stays null,
        /// and string concatenation turns it into empty text, so IfExist(null) compares inv_no with
        /// ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Trims and parses as a long and returns its canonical text, so " 42 " becomes "42". Empty
        /// text, decimals such as "4.5", values beyond the long range and null all become NULL.
        /// </summary>
        static string SqlNumber(string value)
        {
            long number;
            return value != null && long.TryParse(value.Trim(), out number) ? number.ToString() : "NULL";
        }

    }
}
