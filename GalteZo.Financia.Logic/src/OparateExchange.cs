/*
 * Loads, builds, saves and deletes accounting bills kept as a header row in tb_Fi_AccBill plus
 * item rows in tb_Fi_AccbillItem, by composing SQL text and passing it to BaseOp. A bill travels
 * as a DataSet whose table 0 is the header and tables 1 and 2 are item tables. InsertRow or
 * RetrieveRow produce that set, the caller edits it, and SaveData writes its pending changes and
 * accepts them. Job and fee selections are copied into item rows behind a progress bar.
 * AutoGathering, BeComeGathering and CarryFeePay find or create bills linked to a source bill
 * through Accbill_Cs and keep their amounts in step with it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GalteZo.Common.Client;
namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// Declares no fields. Every method reads session values such as Orgid, Userid, Username and
    /// Deptid from the static BaseOp and builds its own SQL, so any instance behaves the same as
    /// any other and none of them carries state between calls.
    /// </summary>
    public class OparateExchange
    {
        /// <summary>
        /// Doubles every single quote so the value stays one quoted SQL literal when it is placed
        /// between quotes; for example it's becomes it''s. A null input returns null, and string
        /// concatenation then inserts nothing, so the literal becomes ''.
        /// </summary>
        private static string SqlText(string arg_value)
        {
            return arg_value == null ? null : arg_value.Replace("'", "''");
        }
        public int IfExist(string Arg_billno)
        {
            // Counts the header rows that carry this bill number and parses the text BaseOp
            // returns. A result of 0 means no bill uses the number yet, and 1 or more means it is
            // already taken. int.Parse throws if the returned text is not an integer.
            return int.Parse(BaseOp.GetValue("select count(1) from tb_Fi_Accbill where Accbill_NO='" + SqlText(Arg_billno) + "'"));
        }
        /// <summary>
        /// 查看单据是否已出纳
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <returns></returns>
        public string isCash(long Arg_Accbill_MID)
        {
            // Returns the Accbill_cash text of the bill exactly as stored. The overload
            // isCash(long, string) further down writes this column, and InsertRow fills it with
            // the creating user's name, so a new bill already reads back a non-empty value.
            return BaseOp.GetValue("select Accbill_cash from  tb_Fi_Accbill where Accbill_MID =" + Arg_Accbill_MID);
        }
        /// <summary>
        /// 检查单据是否已审核
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <returns></returns>
        public string isAuditing(long Arg_Accbill_MID)
        {
            // Returns the raw Accbill_Auditor text. Approve writes the current user name into this
            // column, so after approval this returns the name of the approver.
            return BaseOp.GetValue("select Accbill_Auditor from  tb_Fi_Accbill where Accbill_MID =" + Arg_Accbill_MID);
        }
        /// <summary>
        /// Creates an unsaved bill: the header row is filled with defaults for the current user and
        /// organisation, and both item tables are left empty.
        /// </summary>
        public DataSet InsertRow(string Arg_billtype)
        {
            long Lo_millid = 0;
            DataSet Lo_ds = new DataSet();

            // The condition 0=1 matches no rows, so each select returns only the column layout.
            // The three statements go to the server as one batch, which makes them tables 0, 1 and
            // 2 in that order. SaveData depends on this order: table 0 is saved into tb_Fi_AccBill
            // and tables 1 and 2 into tb_Fi_AccbillItem.
            string Lo_Sql = "select * from tb_Fi_AccBill where 0=1 ";
            Lo_Sql += "select * from tb_Fi_AccbillItem where 0=1 ";
            Lo_Sql += "select * from tb_Fi_AccbillItem where 0=1 ";

            Lo_ds = BaseOp.GetDs(Lo_Sql);
            //ID
            Lo_millid = BaseOp.GetTableId("tb_Fi_AccBill");
            DataRow Lr_row = Lo_ds.Tables[0].NewRow();
            Lr_row["Accbill_MID"] = Lo_millid;
            Lr_row["Accbill_BillType"] = Arg_billtype;
            // New bills start in the unaudited state "未审核". The item rows built by SetJobItem,
            // SetJobItem_CarryFee and SetItem use the same literal.
            Lr_row["Accbill_BillState"] = "未审核";
            // Billdate and Storedate each make a separate GetServerDate call here.
            // InsertRow_CarryFee instead reads the date once.
            Lr_row["Accbill_Billdate"] = BaseOp.GetServerDate();
            Lr_row["Accbill_Currency"] = BaseOp.Orgcurrency;
            Lr_row["Accbill_Exrate"] = "1";
            Lr_row["Accbill_Orgid"] = BaseOp.Orgid;
            Lr_row["Accbill_Userid"] = BaseOp.Userid;
            Lr_row["Accbill_Billtime"] = StringResources.StringLookup.D75ygOBQH(6834);
            Lr_row["Accbill_Billmsn"] = "x";

            Lr_row["Accbill_Cash"] = BaseOp.Username;
            // The date, executor, cashier and drawer-time columns are set to 0 rather than left
            // null.
            Lr_row["Accbill_Draweedate"] = 0;
            Lr_row["Accbill_Zxr"] = 0;
            Lr_row["Accbill_Casher"] = 0;
            Lr_row["Accbill_Drawertime"] = 0;
            Lr_row["Accbill_Storedate"] = BaseOp.GetServerDate();
            Lr_row["Accbill_Posteder"] = BaseOp.Username;
            Lr_row["Accbill_Dept"] = BaseOp.Dept;
            Lr_row["Accbill_Deptid"] = BaseOp.Deptid;
            // The standard bill gets the trade type "xxx". InsertRow_CarryFee sets "0" instead.
            Lr_row["Accbill_Tradetype"] = "xxx";
            // Adding the row marks it as a pending insert in the DataSet. Nothing reaches the
            // database until SaveData is called with this set.
            Lo_ds.Tables[0].Rows.Add(Lr_row);


            return Lo_ds;
        }
        /// <summary>
        /// Same three-table layout as InsertRow, used for carry-fee bills. It also sets
        /// Accbill_Tradedate and uses the trade type "0".
        /// </summary>
        public DataSet InsertRow_CarryFee(string Arg_billtype)
        {
            long Lo_millid = 0;
            // The server date is fetched once and reused for Billdate, Storedate and Tradedate, so
            // all three always hold the same value.
            string Str_date = BaseOp.GetServerDate();

            DataSet Lo_ds = new DataSet();
            string Lo_Sql = "select * from tb_Fi_AccBill where 0=1 ";
            Lo_Sql += "select * from tb_Fi_AccbillItem  where 0=1 ";
            Lo_Sql += "select * from tb_Fi_AccbillItem where  0=1 ";
            Lo_ds = BaseOp.GetDs(Lo_Sql);

            //ID
            Lo_millid = BaseOp.GetTableId("tb_Fi_AccBill");
            DataRow Lr_row = Lo_ds.Tables[0].NewRow();
            Lr_row["Accbill_MID"] = Lo_millid;
            Lr_row["Accbill_BillType"] = Arg_billtype;
            Lr_row["Accbill_BillState"] = "未审核";
            Lr_row["Accbill_Billdate"] = Str_date;
            Lr_row["Accbill_Currency"] = BaseOp.Orgcurrency;
            Lr_row["Accbill_Exrate"] = "1";
            Lr_row["Accbill_Orgid"] = BaseOp.Orgid;
            Lr_row["Accbill_Userid"] = BaseOp.Userid;
            Lr_row["Accbill_Billtime"] = StringResources.StringLookup.D75ygOBQH(6834);
            Lr_row["Accbill_Billmsn"] = "x";

            Lr_row["Accbill_Cash"] = BaseOp.Username;
            Lr_row["Accbill_Draweedate"] = 0;
            Lr_row["Accbill_Zxr"] = 0;
            Lr_row["Accbill_Casher"] = 0;
            Lr_row["Accbill_Drawertime"] = 0;
            Lr_row["Accbill_Storedate"] = Str_date;
            Lr_row["Accbill_Tradedate"] = Str_date;
            Lr_row["Accbill_Posteder"] = BaseOp.Username;
            Lr_row["Accbill_Dept"] = BaseOp.Dept;
            Lr_row["Accbill_Deptid"] = BaseOp.Deptid;
            Lr_row["Accbill_Tradetype"] = "0";
            Lo_ds.Tables[0].Rows.Add(Lr_row);


            return Lo_ds;
        }
        #region  //列表显示
        /// <summary>
        /// 创建列表显示权限
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        private string CreateWhere(string arg_where)
        {
            // Builds the row-visibility filter that is appended to list queries. It depends on the
            // alias "a" for tb_Fi_AccBill, so every query that uses it must alias the table as a.
            string Lo_strwhere = "";
            // Feerang selects the scope of rows the user may see. "个人" limits rows to the user's
            // own bills, "本公司" to the organisation and "本部门" to the department. Any other value
            // adds no scope filter. For example, with Feerang "个人" and Userid 12, the method
            // appends " and a.Accbill_userid =12".
            switch (BaseOp.Feerang)
            {
                case "个人":
                    Lo_strwhere += " and a.Accbill_userid =" + BaseOp.Userid.ToString();
                    break;
                case "本公司":
                    Lo_strwhere += " and a.Accbill_orgid =" + BaseOp.Orgid.ToString();
                    break;
                case "本部门":
                    Lo_strwhere += " and a.Accbill_deptid =" + BaseOp.Deptid.ToString();
                    break;
            }
            // If GetBaseData.UserCs holds any rows, a second condition is added that limits the
            // bill's user id to ids returned by a subquery on tb_basedata_Usercs for the current
            // user. The closing part of that SQL comes from the string lookup.
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                Lo_strwhere += " and a.Accbill_userid in (select Accbill_csuserfrom from tb_basedata_Usercs where Accbill_userfrom= " + BaseOp.Userid.ToString() + StringResources.StringLookup.D75ygOBQH(7348);
            }
            // The caller's where text comes first and the visibility filters follow. Because the
            // result is pasted straight after the bill-type condition, arg_where must be empty or
            // begin with " and".
            return arg_where + Lo_strwhere;
        }
        /// <summary>
        /// 显示收款流水账
        /// </summary>
        /// <param name="Arg_billtype"></param>
        /// <param name="Arg_where"></param>
        /// <returns></returns>
        public DataTable RetrieveList(string Arg_billtype, string Arg_where)
        {

            string Lo_Where;
            // Lists the headers of one bill type with the visibility filter applied, newest bill
            // date first. ArrivepayList and ArrivepayList_CarryFee build the same SQL text.
            Lo_Where = "select a.* from tb_Fi_AccBill a where a.Accbill_billtype='" + SqlText(Arg_billtype) + "'" + CreateWhere(Arg_where) + " order by Accbill_Billdate desc";
            return BaseOp.GetDt(Lo_Where);
        }
        /// <summary>
        /// 显示收款流水账
        /// </summary>
        /// <param name="Arg_billtype"></param>
        /// <param name="Arg_where"></param>
        /// <returns></returns>
        public DataTable ArrivepayList(string Arg_billtype, string Arg_where)
        {

            string Lo_Where;
            // Same query as RetrieveList. Only the method name differs, so changing one does not
            // change the others.
            Lo_Where = "select a.* from tb_Fi_AccBill a where a.Accbill_billtype='" + SqlText(Arg_billtype) + "'" + CreateWhere(Arg_where) + " order by Accbill_Billdate desc";
            return BaseOp.GetDt(Lo_Where);
        }
        /// <summary>
        /// 显示收款流水账
        /// </summary>
        /// <param name="Arg_billtype"></param>
        /// <param name="Arg_where"></param>
        /// <returns></returns>
        public DataTable ArrivepayList_CarryFee(string Arg_billtype, string Arg_where)
        {

            string Lo_Where;
            // Same query again, kept as a separate entry point for the carry-fee screens.
            Lo_Where = "select a.* from tb_Fi_AccBill a where a.Accbill_billtype='" + SqlText(Arg_billtype) + "'" + CreateWhere(Arg_where) + " order by Accbill_Billdate desc";
            return BaseOp.GetDt(Lo_Where);
        }
        #endregion
        #region  //行级和保存操作
        /// <summary>
        /// 显示收、付款单据
        /// </summary>
        /// <param name="arg_Accbill_MID"></param>
        /// <returns></returns>
        public DataSet RetrieveRow(long arg_Accbill_MID)
        {
            string Lo_Where;
            // Loads one saved bill in the layout InsertRow produces: table 0 is the header, and
            // tables 1 and 2 are its items ordered by Accbill_MItemID. The three selects are
            // joined by spaces into one batch, so their order fixes the table indexes that
            // SaveData relies on.
            Lo_Where = "select * from tb_Fi_AccBill where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Where = Lo_Where + " select * from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString() + " order by Accbill_MItemID";
            Lo_Where = Lo_Where + " select * from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString() + " order by Accbill_MItemID";
            return BaseOp.GetDs(Lo_Where);
        }
        public DataSet RetrieveRow_CarryFee(long arg_Accbill_MID)
        {
            string Lo_Where;
            // Carry-fee counterpart of RetrieveRow, built from the same SQL text.
            Lo_Where = "select * from tb_Fi_AccBill where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Where = Lo_Where + " select * from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString() + " order by Accbill_MItemID";
            Lo_Where = Lo_Where + " select * from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString() + " order by Accbill_MItemID";
            return BaseOp.GetDs(Lo_Where);
        }
        /// <summary>
        /// 单据保存
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <param name="arg_type"></param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set, string arg_type)
        {
            // Turns the pending changes of the three tables into one SQL batch through
            // BaseOp.SaveSql. Each table is given its own target table and key column, and the
            // batch is run once.
            string Lo_sql = "";
            int i = 0;
            Lo_sql = BaseOp.SaveSql(Arg_Set.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
            Lo_sql = Lo_sql + BaseOp.SaveSql(Arg_Set.Tables[1], "tb_Fi_AccbillItem", "Accbill_MItemID");
            Lo_sql = Lo_sql + BaseOp.SaveSql(Arg_Set.Tables[2], "tb_Fi_AccbillItem", "Accbill_MItemID");
            // An empty batch means SaveSql produced no statements, so nothing is executed and 0 is
            // returned.
            if (Lo_sql.Length > 0)
            {
                try
                {
                    // Only a positive result from ExcStr counts as success. AcceptChanges then
                    // clears the pending flags, so the same rows are not sent again by a later
                    // save.
                    i = BaseOp.ExcStr(Lo_sql);
                    if (i > 0)
                    {

                        Arg_Set.AcceptChanges();
                    }
                }
                catch (Exception)
                {

                    // Any exception is turned into -1 and the DataSet keeps its pending changes,
                    // so the caller can retry the save. The return values are therefore: -1 for an
                    // error, 0 when nothing was run or ExcStr returned 0, and otherwise the
                    // positive ExcStr result.
                    i = -1;
                }

            }
            return i;
        }
        public int SaveData_CarryFee(DataSet Arg_Set, string arg_type)
        {
            string Lo_sql = "";
            int i = 0;
            // Same save path as SaveData, for carry-fee bills loaded by InsertRow_CarryFee or
            // RetrieveRow_CarryFee.
            Lo_sql = BaseOp.SaveSql(Arg_Set.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
            Lo_sql = Lo_sql + BaseOp.SaveSql(Arg_Set.Tables[1], "tb_Fi_AccbillItem", "Accbill_MItemID");
            Lo_sql = Lo_sql + BaseOp.SaveSql(Arg_Set.Tables[2], "tb_Fi_AccbillItem", "Accbill_MItemID");
            if (Lo_sql.Length > 0)
            {
                try
                {
                    i = BaseOp.ExcStr(Lo_sql);
                    if (i > 0)
                    {

                        Arg_Set.AcceptChanges();
                    }
                }
                catch (Exception)
                {

                    i = -1;
                }

            }
            return i;
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="arg_Accbill_MID"></param>
        /// <returns></returns>
        public int DelBill(long arg_Accbill_MID)
        {
            int flag;
            // Removes the header and the item and job rows that share this Accbill_MID, in a
            // single ExcStr call.
            string Lo_Sql = "delete from tb_Fi_AccBill where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + "delete from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + "delete from tb_Fi_AccBillJob where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + "delete from tb_Fi_AccBillItem where Accbill_MID=" + arg_Accbill_MID.ToString();
            flag = BaseOp.ExcStr(Lo_Sql);
            // The attached files are removed only after the database delete reports a positive
            // result. For bill 1001 the folder "TreeFile/1001" is deleted through
            // CallFileManageService. If the delete returns 0 or less, the files are kept.
            if (flag > 0)
            {
                CallFileManageService oprFile = new CallFileManageService();
                oprFile.DelFolder("TreeFile/" + arg_Accbill_MID.ToString());
            }
            return flag;
        }
        public int DelBill_CarryFee(long arg_Accbill_MID)
        {
            int flag;
            // Carry-fee variant: deletes header, item and job rows for the bill in one batch, then
            // uses the same file-folder cleanup.
            string Lo_Sql = "delete from tb_Fi_AccBill where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + " delete from tb_Fi_AccbillItem where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + " delete from tb_Fi_AccBillJob where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + "delete from tb_Fi_AccBillJob where Accbill_MID=" + arg_Accbill_MID.ToString();
            Lo_Sql = Lo_Sql + "delete from tb_Fi_AccBillItem where Accbill_MID=" + arg_Accbill_MID.ToString();
            // As in DelBill, the folder TreeFile/<id> is removed only when ExcStr returns a
            // positive value.
            flag = BaseOp.ExcStr(Lo_Sql);
            if (flag > 0)
            {
                CallFileManageService oprFile = new CallFileManageService();
                oprFile.DelFolder("TreeFile/" + arg_Accbill_MID.ToString());
            }
            return flag;
        }
        #endregion

        #region  //领用和明细明细
        /// <summary>
        /// Copies one selected job or fee row into a new item row and marks the item unaudited. The
        /// source's Accbill_MItemID is written into Accbill_PMID, and its Billdate fills both
        /// Accbill_Billdate and Accbill_CarryFeeDate.
        /// </summary>
        public void SetJobItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            Arg_ToRow["Accbill_CsID"] = Arg_FromRow["Accbill_CsID"];
            Arg_ToRow["Accbill_Cost"] = Arg_FromRow["Accbill_Cost"];
            Arg_ToRow["Accbill_Jobtype"] = Arg_FromRow["Accbill_Jobtype"];
            Arg_ToRow["Accbill_BillNo"] = Arg_FromRow["Accbill_BillNo"];
            Arg_ToRow["Accbill_Billtype"] = Arg_FromRow["Accbill_Billtype"];
            Arg_ToRow["Accbill_BillMID"] = Arg_FromRow["Accbill_BillMID"];
            Arg_ToRow["Accbill_Currency"] = Arg_FromRow["Accbill_Currency"];
            Arg_ToRow["Accbill_Exrate"] = Arg_FromRow["Accbill_Exrate"];
            Arg_ToRow["Accbill_MItemID"] = Arg_FromRow["Accbill_MItemID"];
            // This is the parent-item link. It takes the source row's Accbill_MItemID, while
            // SetJobItem_CarryFee copies Accbill_PMID directly.
            Arg_ToRow["Accbill_PMID"] = Arg_FromRow["Accbill_MItemID"];
            Arg_ToRow["Accbill_PMItemID"] = Arg_FromRow["Accbill_PMItemID"];
            Arg_ToRow["Accbill_Billdate"] = Arg_FromRow["Accbill_Billdate"];
            Arg_ToRow["Accbill_CarryFeeDate"] = Arg_FromRow["Accbill_Billdate"];
            Arg_ToRow["Accbill_Fcost"] = Arg_FromRow["Accbill_Fcost"];
            Arg_ToRow["Accbill_BillState"] = "未审核";
        }
        /// <summary>
        /// Carry-fee version of SetJobItem. It also copies the display names Accbill_Jobtypename
        /// and Accbill_BillNoName, so the source row must contain those columns as well as
        /// Accbill_CarryFeeDate and feeaccrualdate.
        /// </summary>
        public void SetJobItem_CarryFee(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            Arg_ToRow["Accbill_CsID"] = Arg_FromRow["Accbill_CsID"];
            Arg_ToRow["Accbill_Jobtypename"] = Arg_FromRow["Accbill_Jobtypename"];
            Arg_ToRow["Accbill_BillNoName"] = Arg_FromRow["Accbill_BillNoName"];
            Arg_ToRow["Accbill_Cost"] = Arg_FromRow["Accbill_Cost"];
            Arg_ToRow["Accbill_Jobtype"] = Arg_FromRow["Accbill_Jobtype"];
            Arg_ToRow["Accbill_BillNo"] = Arg_FromRow["Accbill_BillNo"];
            Arg_ToRow["Accbill_Billtype"] = Arg_FromRow["Accbill_Billtype"];
            Arg_ToRow["Accbill_BillMID"] = Arg_FromRow["Accbill_BillMID"];
            Arg_ToRow["Accbill_Currency"] = Arg_FromRow["Accbill_Currency"];
            Arg_ToRow["Accbill_Exrate"] = Arg_FromRow["Accbill_Exrate"];
            Arg_ToRow["Accbill_MItemID"] = Arg_FromRow["Accbill_MItemID"];
            Arg_ToRow["Accbill_PMID"] = Arg_FromRow["Accbill_PMID"];
            Arg_ToRow["Accbill_PMItemID"] = Arg_FromRow["Accbill_PMItemID"];
            // The dates move along by one column: the target's Billdate takes the source's
            // CarryFeeDate, and the target's CarryFeeDate takes the source's feeaccrualdate.
            Arg_ToRow["Accbill_Billdate"] = Arg_FromRow["Accbill_CarryFeeDate"];
            Arg_ToRow["Accbill_CarryFeeDate"] = Arg_FromRow["feeaccrualdate"];
            Arg_ToRow["Accbill_Fcost"] = Arg_FromRow["Accbill_Fcost"];
            Arg_ToRow["Accbill_BillState"] = "未审核";
        }
        /// <summary>
        /// 增加费用
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns></returns>
        public int AddJob(DataTable Arg_Table, long arg_Accbill_MID, DataRow[] Arg_SelectRow)
        {
            // Appends one item row to Arg_Table for each selected row whose job number is not
            // already present, and returns the table's total row count, not the number of rows
            // added. Example: the table holds 2 rows and 3 rows are selected, one of which has a
            // job number already in the table; 2 rows are added and the method returns 4.
            int Li_Row = 0;
            DataRow Lr_Row = null;
            DataRow[] Lr_Rows = null;
            long Lo_Id = 0;
            // The progress bar is sized to the selection. Application.DoEvents lets the form
            // repaint while the loop runs on the UI thread.
            Progress.Progressbar(Arg_SelectRow.Length, true);
            Application.DoEvents();
            foreach (DataRow Lr_r in Arg_SelectRow)
            {
                Li_Row++;
                Progress.Position(Li_Row);
                Application.DoEvents();
                // Duplicates are detected by an Accbill_jobno filter on the rows already in the
                // table, including rows added earlier in this same loop. This means two selected
                // rows with the same job number produce only one item.
                Lr_Rows = Arg_Table.Select("Accbill_jobno='" + Lr_r["Accbill_jobno"].ToString() + "'");
                if (Lr_Rows.Length == 0)
                {
                    // Each new item gets its own key from BaseOp before it is filled. Arg_Table
                    // must be the item table of the bill identified by arg_Accbill_MID.
                    Lo_Id = BaseOp.GetTableId("tb_Fi_AccBillJob");
                    Lr_Row = Arg_Table.NewRow();
                    Lr_Row["Accbill_MID"] = arg_Accbill_MID;
                    Lr_Row["Accbill_MItemID"] = Lo_Id;
                    SetJobItem(Lr_r, Lr_Row);
                    Arg_Table.Rows.Add(Lr_Row);
                }
            }
            // Passing 0 and false closes the progress bar after the loop. With an empty selection
            // the loop does nothing and the existing row count is returned.
            Progress.Progressbar(0, false);
            return Arg_Table.Rows.Count;

        }
        /// <summary>
        /// 增加费用_代垫
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns></returns>
        public int AddJob_CarryFee(DataTable Arg_Table, long arg_Accbill_MID, DataRow[] Arg_SelectRow)
        {
            int Li_Row = 0;
            DataRow Lr_Row = null;
            DataRow[] Lr_Rows = null;
            long Lo_Id = 0;
            Progress.Progressbar(Arg_SelectRow.Length, true);
            Application.DoEvents();
            foreach (DataRow arg_r in Arg_SelectRow)
            {
                Li_Row++;
                Progress.Position(Li_Row);
                Application.DoEvents();
                // The duplicate key here is the pair of job number and fee name
                // (Accbill_BillNoName). The same job can therefore appear once per distinct fee
                // name; only an exact repeat of both values is skipped.
                Lr_Rows = Arg_Table.Select("Accbill_jobno='" + arg_r["Accbill_jobno"].ToString() + "' and Accbill_BillNoName='" + arg_r["Accbill_BillNoName"].ToString() + "'");
                if (Lr_Rows.Length == 0)
                {
                    // Keys for new items come from the tb_Fi_AccBillJob sequence, the same one
                    // AddJob uses.
                    Lo_Id = BaseOp.GetTableId("tb_Fi_AccBillJob");
                    Lr_Row = Arg_Table.NewRow();
                    Lr_Row["Accbill_MID"] = arg_Accbill_MID;
                    Lr_Row["Accbill_MItemID"] = Lo_Id;
                    SetJobItem_CarryFee(arg_r, Lr_Row);
                    Arg_Table.Rows.Add(Lr_Row);
                }
            }
            Progress.Progressbar(0, false);
            return Arg_Table.Rows.Count;

        }
        /// <summary>
        /// 列表应收应付单据
        /// </summary>
        /// <param name="arg_csid"></param>
        /// <param name="arg_billtype"></param>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        public DataTable SelectJob(long arg_csid, string arg_billtype, string arg_where)
        {
            // "YF" selects the payable query written out here; any other type uses a query text
            // from the string lookup. Both end with the same filters: the counterpart id, the
            // current organisation, the caller's where text (which must be empty or begin with "
            // and"), and a join to headers with Accbill_Audituserid > 0, so only rows of audited
            // bills are listed.
            if (arg_billtype == "YF")
            {
                // Accbill_Jobfee is the outstanding amount, Accbill_Fcost minus
                // Accbill_Fhadpayamt; for example 1000 - 400 = 600. Accbill_Cost and
                // Accbill_Oldfee are fixed at 0. Job_CsID is looked up per row from tb_SM_Job.
                // Rows are sorted by job number and then by Deadline, which is the bill date,
                // oldest first.
                return BaseOp.GetDt("select a.Accbill_jobno,a.Accbill_Billdate as Deadline,'YF' as Accbill_Jobtype,a.Accbill_Itemmid,a.Accbill_Mid,a.Accbill_Billtype,a.Accbill_Billno,a.Accbill_Currency,a.Accbill_csid,a.Accbill_exrate,0 as Accbill_Oldfee,a.Accbill_Staffid,a.Accbill_Deptid,a.Accbill_Dutyid,a.Accbill_BillXmlKey,a.Accbill_StoreID as Accbill_Storeid,a.Accbill_Jobid,(select Job_CsID from  tb_SM_Job where Job_MID=a.Accbill_Jobid) as Job_CsID,0 as accbill_Cost,a.Accbill_Fcost-a.Accbill_Fhadpayamt as Accbill_Jobfee,a.Accbill_Fcost from vi_Fi_JobYfPay a,tb_Fi_AccBill  b where a.Accbill_Csid=" + arg_csid.ToString() + " and a.Accbill_Orgid=" + BaseOp.Orgid.ToString() + arg_where + " and a.Accbill_Mid=b.Accbill_Mid and b.Accbill_Audituserid>0  order by Accbill_jobno,deadline asc ");
            }
            else
            {
                return BaseOp.GetDt(StringResources.StringLookup.D75ygOBQH(10010) + arg_csid.ToString() + " and a.Accbill_Orgid=" + BaseOp.Orgid.ToString() + arg_where + " and a.Accbill_Mid=b.Accbill_Mid and b.Accbill_Audituserid>0 order by Accbill_jobno,deadline asc ");
            }
        }
        /// <summary>
        /// 显示代垫额度
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        public DataTable SelectCarryFee(string arg_where)
        {
            // Lists this organisation's job fee lines with a claim amount above 0 and a paid
            // amount of exactly 0. Columns are renamed to Accbill_* aliases.
            // JobItem_Fcarryfrclaimamt fills both Accbill_Jobfee and Accbill_Fcost. The four
            // subqueries read Bi_csid from vi_Sm_BasedataList for the line's bill type under four
            // different FzName keys and return them as Bi_csid, Bj_csid, Bl_csid and Bm_csid.
            return BaseOp.GetDt("select  Jobxmlkey as Accbill_BillXmlKey,  Job_mid as Accbill_Jobid,Job_no as Accbill_jobno,Jobitem_mid as Accbill_PMid,JobItem_BillMid as Accbill_Billmid,JobItem_BillItemMid as Accbill_PMItemid,    JobItem_BillNo as Accbill_BillNo,   JobItem_BillType as Accbill_Billtype,JobItem_Currency as Accbill_Currency,JobItem_Exrate as Accbill_Exrate,JobItem_Staffid as Accbill_Staffid,JobItem_Deptid as Accbill_Deptid,JobItem_Dutyid as Accbill_Dutyid,    JobItem_StoreId as BillItem_StoreId,   JobItem_Fcost as Accbill_Cost,JobItem_Fcarryfrclaimamt as  Accbill_Jobfee,JobItem_Fcarryfrclaimamt as Accbill_Fcost,  (select Bi_csid from  vi_Sm_BasedataList where Zd_Code ='jobItem_Billtype'  and basedataid =JobItem_Billtype and  FzName ='录入表名') as Bi_csid,  (select Bi_csid from  vi_Sm_BasedataList where Zd_Code ='jobItem_Billtype'  and basedataid =JobItem_Billtype and  FzName ='录入表明细名') as Bj_csid,  (select Bi_csid from  vi_Sm_BasedataList where Zd_Code ='jobItem_Billtype'  and basedataid =JobItem_Billtype and  FzName ='录入表列表名') as Bl_csid,  (select Bi_csid from  vi_Sm_BasedataList where Zd_Code ='jobItem_Billtype'  and basedataid =JobItem_Billtype and  FzName ='菜单树KEY') as Bm_csid from tb_SM_JobItem  where JobItem_Orgid=" + BaseOp.Orgid.ToString() + arg_where + "  and JobItem_Fcarryfrpaidamt=0 and JobItem_Fcarryfrclaimamt>0 and jobItem_Billtype >0   ");
        }
        #endregion
        #region  //期初
        /// <summary>
        /// 尚未出货成本单据
        /// </summary>
        /// <param name="arg_Storeid"></param>
        /// <returns></returns>
        public DataTable StillJobamt(string arg_Storeid)
        {
            // arg_Storeid is placed into the SQL without quotes, so it must be numeric text.
            // ToString on a string returns the same string.
            return BaseOp.GetDt("select * from vi_Fi_Jobsumamt where Job_Storeid=" + arg_Storeid.ToString());

        }
        /// <summary>
        /// 尚未出货存货单据
        /// </summary>
        /// <param name="arg_Storeid"></param>
        /// <returns></returns>
        public DataTable StillStoreamt(string arg_Storeid)
        {
            // Same rule as StillJobamt: the store id is compared as an unquoted number, this time
            // against Bill_Storeid.
            return BaseOp.GetDt("select * from vi_Fi_Storeamt where Bill_Storeid=" + arg_Storeid.ToString());
        }
        #endregion
        #region  //收付款
        /// <summary>
        /// 显示收付款的会计科目
        /// </summary>
        /// <returns></returns>
        public DataSet SelectDeposit()
        {
            // Runs a query text from the string lookup and returns whatever tables it produces, in
            // order.
            string Lo_Sql = StringResources.StringLookup.D75ygOBQH(10640);
            return BaseOp.GetDs(Lo_Sql);
        }
        public void CreateYsYfSubject(string arg_billtype, string arg_csid, string arg_csname)
        {
            // Inserts one row linking the organisation, counterpart id and name, with the bill
            // type stored in the Status column. The method does not check for an existing row, so
            // calling it twice with the same values sends two inserts. The ExcStr result is
            // discarded.
            string Lo_Sql = "insert into tb_Fi_YfysQuan(Orgid,Csid,Csname,Status) values(" + BaseOp.Orgid.ToString() + ",'" + SqlText(arg_csid) + "','" + SqlText(arg_csname) + "','" + SqlText(arg_billtype) + "')";
            BaseOp.ExcStr(Lo_Sql);
        }
        #endregion
        #region  //审核保存
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <param name="arg_cash"></param>
        /// <returns></returns>
        public int Approve(long Arg_Accbill_MID, string arg_cash)
        {
            string Lo_Sql;
            // Marks the bill audited: Accbill_audit gets arg_cash, Accbill_audittime gets the
            // server time from getdate(), and Accbill_auditor gets the current user name, which
            // isAuditing later reads back. The ExcStr result is returned unchanged.
            Lo_Sql = "update tb_Fi_AccBill set Accbill_audit='" + SqlText(arg_cash) + "' ,Accbill_audittime=getdate(),Accbill_auditor='" + SqlText(BaseOp.Username) + "' where Accbill_MID=" + Arg_Accbill_MID.ToString();
            return BaseOp.ExcStr(Lo_Sql);
        }
        /// <summary>
        /// 出纳审核单据
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <param name="arg_cash"></param>
        /// <returns></returns>
        public int isCash(long Arg_Accbill_MID, string arg_cash)
        {
            // This overload writes Accbill_cash, while the single-argument isCash only reads it.
            // Both address one bill by Accbill_MID.
            string Lo_Sql = "update tb_Fi_AccBill set Accbill_cash='" + SqlText(arg_cash) + "' where Accbill_MID=" + Arg_Accbill_MID.ToString();
            return BaseOp.ExcStr(Lo_Sql);
        }
        #endregion
        #region  //打印报表
        /// <summary>
        /// 单据打印
        /// </summary>
        /// <param name="arg_StoreID"></param>
        /// <param name="arg_billreportid"></param>
        /// <returns></returns>
        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet Lo_dataset = null;
            // Finds the report definition in the cached BaseOp.BillReport table by sm_mid plus an
            // extra condition from the string lookup. If nothing matches, the method returns null,
            // so callers must check for null before using the result.
            DataRow[] Lr_rows = BaseOp.BillReport.Select("sm_mid=" + arg_billreportid.ToString() + StringResources.StringLookup.D75ygOBQH(3652), "");
            if (Lr_rows.Length > 0)
            {
                // Sm_print holds the report's SQL text; a null value becomes an empty string.
                string Str = (Lr_rows[0]["Sm_print"] == DBNull.Value) ? "" : Lr_rows[0]["Sm_print"].ToString();
                if (Lr_rows[0]["Sm_sx"] != DBNull.Value)
                    int.Parse(Lr_rows[0]["Sm_sx"].ToString());

                // Every occurrence of the text a.Accbill_MID in the stored SQL is replaced with
                // the bill id. For example, "... where x=a.Accbill_MID" becomes "... where x=1001"
                // for id 1001, and the query then runs as written.
                Str = Str.Replace("a.Accbill_MID", arg_StoreID.ToString());
                Lo_dataset = BaseOp.GetDs(Str);
            }
            return Lo_dataset;
        }
        #endregion
        /// <summary>
        /// 获取供应商银行信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetBankInfo(string arg_csid)
        {
            // Reads bank name, bank code, account name and account details for one counterpart,
            // keeping only rows where BillName is null and ejgly is not null.
            string Lo_Sql = "select bank,BanKCode,KhName,DwZh,DwKH from vi_financial where kh_csid='" + SqlText(arg_csid) + "' and BillName is null and ejgly is not null";
            return BaseOp.GetDt(Lo_Sql);
        }
        #region  //预收自动收款
        public int BeComePreFee(long arg_accbill_mid)
        {
            DataRow row = null;
            // Loads the bill in table 0 and the tb_Sys_Organization row whose Org_MID equals the
            // same id in table 1. Both tables come from one batch, so their order is fixed.
            string Lo_Sql = "select * from tb_Fi_AccBill where Accbill_MID=" + arg_accbill_mid.ToString() + " ";
            Lo_Sql = Lo_Sql + "select  * from tb_Sys_Organization where Org_MID=" + arg_accbill_mid.ToString() + " ";
            DataSet Lo_ListSet = BaseOp.GetDs(Lo_Sql);
            // If no table-1 row exists, a new one is built and already marked audited. Otherwise
            // only its Accbill_Fcost is refreshed from the bill. In both cases table 0 must
            // contain the bill; if it does not, Rows[0] throws.
            if (Lo_ListSet.Tables[1].Rows.Count == 0)
            {
                row = Lo_ListSet.Tables[1].NewRow();
                // The new row gets its own key from the tb_Sys_Organization sequence. The bill id
                // is stored separately in Accbill_MID.
                long Lo_Id = BaseOp.GetTableId("tb_Sys_Organization");
                row["Org_MID"] = Lo_Id;
                row["Accbill_MID"] = arg_accbill_mid;
                row["Accbill_BillType"] = "ZA";
                row["Accbill_BillState"] = "未审核";
                row["Accbill_Billdate"] = BaseOp.GetServerDate();
                row["Accbill_Currency"] = BaseOp.Orgcurrency;
                row["Accbill_Exrate"] = "1";
                row["Accbill_Orgid"] = BaseOp.Orgid;
                row["Accbill_Userid"] = BaseOp.Userid;
                row["Accbill_Billtime"] = StringResources.StringLookup.D75ygOBQH(6834);
                row["Accbill_Billmsn"] = BaseOp.Username;
                row["Accbill_Fcost"] = 0;
                row["Accbill_Draweedate"] = 0;
                // Audit, audit time and auditor are filled in at creation, so the row is saved in
                // an already-audited form even though BillState reads unaudited.
                row["Accbill_Audit"] = 1;
                row["Accbill_Audittime"] = BaseOp.GetServerDate();
                row["Accbill_Auditor"] = BaseOp.Username;
                row["Accbill_ZcType"] = "调增";
                row[StringResources.StringLookup.D75ygOBQH(6840)] = StringResources.StringLookup.D75ygOBQH(6860);
                row["Accbill_Deptid"] = BaseOp.Deptid;
                row["Accbill_Dept"] = BaseOp.Dept;
                // Values copied from the source bill come after the defaults above, so Billdate,
                // Currency, Exrate and Fcost end up with the bill's values rather than the server
                // date, the organisation currency, "1" and 0.
                row["Accbill_Orgfee"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Orgfee"];
                row["Accbill_Xmlkey"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Xmlkey"];
                row["Accbill_Billdate"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Billdate"];
                row["Accbill_orgcshscode"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_orgcshscode"];
                row["Accbill_Cshscode"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Cshscode"];
                row["Accbill_Currency"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Currency"];
                row["Accbill_Exrate"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Exrate"];
                row["Accbill_Fcost"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Fcost"];
                row[StringResources.StringLookup.D75ygOBQH(932)] = Lo_ListSet.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(932)];
                row["Accbill_cstype"] = "T81";
                // The bill number is drawn from the "ZA" sequence only when a new row is created;
                // refreshing an existing row keeps its number.
                row["Accbill_Xmlvalue"] = BaseOp.GetBillNo("ZA");
                Lo_ListSet.Tables[1].Rows.Add(row);
            }
            else
            {
                Lo_ListSet.Tables[1].Rows[0]["Accbill_Fcost"] = Lo_ListSet.Tables[0].Rows[0]["Accbill_Fcost"];
                row = Lo_ListSet.Tables[1].Rows[0];
            }
            // Saved through BaseOp.SaveData keyed on Org_MID. A positive result accepts the
            // changes in the set, and that result is returned unchanged.
            int flag = BaseOp.SaveData(Lo_ListSet.Tables[1], "tb_Sys_Organization", "Org_MID");
            if (flag > 0)
            {
                Lo_ListSet.AcceptChanges();
            }
            return flag;
        }
        #endregion
 
        #region 自动无需往来核销
        public long AutoGathering(string arg_accbill_mid)
        {
            // Returns -1 after any exception, 0 when BeComeGathering finds nothing to post, and
            // otherwise the id of the write-off bill that BeComeGathering wrote.
            long return_accbill_mid = 0;
            string Lo_jobno = "";
            string Lo_billno = "";
            // The source query comes from the string lookup with the bill id placed in the middle.
            // The id is inserted unquoted, so arg_accbill_mid must be numeric text.
            string str = StringResources.StringLookup.D75ygOBQH(11510) + arg_accbill_mid + StringResources.StringLookup.D75ygOBQH(12144);
            DataTable Lo_dt = BaseOp.GetDt(str);
            try
            {
                foreach (DataRow dr in Lo_dt.Rows)
                {
                    // Lo_jobno holds the Accbill_Cashcsid value and Lo_billno holds confirmamt.
                    // Both are later pasted into SQL text as keys.
                    Lo_jobno = dr["Accbill_Cashcsid"].ToString();
                    Lo_billno = dr["confirmamt"].ToString();
                    string Lo_csid = dr[StringResources.StringLookup.D75ygOBQH(11436)].ToString();
                    string Lo_csname = BaseOp.GetValue(StringResources.StringLookup.D75ygOBQH(12278) + Lo_csid + "");
                    string Lo_remark = dr[StringResources.StringLookup.D75ygOBQH(1294)].ToString();
                    // decimal.Parse throws on empty text, and a DBNull value turns into empty
                    // text, so a null amount aborts the whole run into the catch below.
                    decimal Lo_amt = decimal.Parse(dr[StringResources.StringLookup.D75ygOBQH(9378)].ToString());
                    decimal Lo_amt2 = decimal.Parse(dr[StringResources.StringLookup.D75ygOBQH(12344)].ToString());
                    // The header total is the sum of both amounts. For example, 300 and 50 give a
                    // header amount of 350, while the items keep 300 and 50 separately.
                    decimal Lo_total = Lo_amt + Lo_amt2;
                    string str1 = BaseOp.GetValue("select Accbill_kh from vi_financial where kh_csid=" + Lo_jobno + "");
                    string str2 = StringResources.StringLookup.D75ygOBQH(12454) + Lo_billno + StringResources.StringLookup.D75ygOBQH(12672);
                    str2 = str2 + StringResources.StringLookup.D75ygOBQH(12812) + Lo_billno + StringResources.StringLookup.D75ygOBQH(12672);
                    // The batch returns the header (table 0) and items (table 1) of an existing
                    // bill for this key, or two empty tables if no bill exists yet.
                    DataSet ds = BaseOp.GetDs(str2);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        long new_Mid;
                        // The trade type depends on the Accbill_kh value read just above: one
                        // lookup value selects "调增", and any other value selects a second lookup
                        // value.
                        DataRow row = NewGatheringBill(ds, dr, Lo_jobno, Lo_billno, Lo_csid, Lo_csname, Lo_remark, Lo_total, "HX", StringResources.StringLookup.D75ygOBQH(13148), "系统应收应付红冲", str1 == StringResources.StringLookup.D75ygOBQH(6834) ? "调增" : StringResources.StringLookup.D75ygOBQH(1680), out new_Mid);
                        // The header row is attached to the table only when the first amount is
                        // non-zero; each item is added only when its own amount is non-zero.
                        if (Lo_amt != 0)
                        {
                            ds.Tables[0].Rows.Add(row);
                            AddGatheringItem(ds, new_Mid, StringResources.StringLookup.D75ygOBQH(13386), Lo_amt);
                        }
                        if (Lo_amt2 != 0)
                        {
                            AddGatheringItem(ds, new_Mid, StringResources.StringLookup.D75ygOBQH(13472), Lo_amt2);
                        }
                    }
                    else
                    {
                        // When a bill already exists, its header and items are updated in place.
                        // UpdateGathering saves them itself, and the SaveGathering call that
                        // follows then handles the newly built bill in the other branch.
                        UpdateGathering(ds, Lo_csid, Lo_csname, Lo_remark, Lo_total, Lo_amt, Lo_amt2);
                    }
                    SaveGathering(ds);

                    // Second pass for the same source row: the same lookup-find-create-or-update
                    // steps, but with a different bill type, number key and description, and
                    // always the trade type "调增".
                    string str3 = StringResources.StringLookup.D75ygOBQH(13550) + Lo_billno + StringResources.StringLookup.D75ygOBQH(13768);
                    str3 = str3 + StringResources.StringLookup.D75ygOBQH(13908) + Lo_billno + StringResources.StringLookup.D75ygOBQH(13768);
                    DataSet ds2 = BaseOp.GetDs(str3);
                    if (ds2.Tables[0].Rows.Count == 0)
                    {
                        long new_Mid2;
                        DataRow row2 = NewGatheringBill(ds2, dr, Lo_jobno, Lo_billno, Lo_csid, Lo_csname, Lo_remark, Lo_total, StringResources.StringLookup.D75ygOBQH(1616), StringResources.StringLookup.D75ygOBQH(14126), StringResources.StringLookup.D75ygOBQH(14142), "调增", out new_Mid2);
                        if (Lo_amt != 0)
                        {
                            ds2.Tables[0].Rows.Add(row2);
                            AddGatheringItem(ds2, new_Mid2, StringResources.StringLookup.D75ygOBQH(13386), Lo_amt);
                        }
                        if (Lo_amt2 != 0)
                        {
                            AddGatheringItem(ds2, new_Mid2, StringResources.StringLookup.D75ygOBQH(13472), Lo_amt2);
                        }
                    }
                    else
                    {
                        UpdateGathering(ds2, Lo_csid, Lo_csname, Lo_remark, Lo_total, Lo_amt, Lo_amt2);
                    }
                    SaveGathering(ds2);
                }
                // Runs once after every source row has been processed. It creates or updates the
                // summary write-off bill, and a positive id then triggers a final statement from
                // the string lookup for the source bill.
                return_accbill_mid = BeComeGathering(arg_accbill_mid);
                if (return_accbill_mid > 0)
                {
                    BaseOp.ExcStr(StringResources.StringLookup.D75ygOBQH(14150) + arg_accbill_mid);
                }
            }
            catch (Exception ra)
            {
                // Each SaveGathering call has already executed on its own, so bills saved before
                // the failure stay in the database. Only the return value and the message report
                // the error.
                return_accbill_mid = -1;
                BaseOp.Msg("自动红冲错误" + ra.Message);
            }
            return return_accbill_mid;
        }
        private DataRow NewGatheringBill(DataSet Arg_Set, DataRow Arg_FromRow, string Arg_jobno, string Arg_billno, string Arg_csid, string Arg_csname, string Arg_remark, decimal Arg_total, string Arg_billtype, string Arg_kind, string Arg_billkey, string Arg_tradetype, out long Arg_NewMid)
        {
            // NewRow gives a detached row; the caller decides whether to attach it with Rows.Add.
            // The new key is returned through Arg_NewMid so that item rows can reference it.
            DataRow row = Arg_Set.Tables[0].NewRow();
            Arg_NewMid = BaseOp.GetTableId("tb_Fi_AccBill");
            row["Accbill_MID"] = Arg_NewMid;
            row["Accbill_Cs"] = Arg_jobno;
            row["Accbill_BillType"] = Arg_billtype;
            row[StringResources.StringLookup.D75ygOBQH(13080)] = StringResources.StringLookup.D75ygOBQH(13100);
            row[StringResources.StringLookup.D75ygOBQH(13108)] = Arg_billno;
            row[StringResources.StringLookup.D75ygOBQH(13126)] = Arg_kind;
            row[StringResources.StringLookup.D75ygOBQH(13164)] = StringResources.StringLookup.D75ygOBQH(6834);
            row[StringResources.StringLookup.D75ygOBQH(13180)] = StringResources.StringLookup.D75ygOBQH(1616);
            row["Accbill_BillState"] = "未审核";
            row[StringResources.StringLookup.D75ygOBQH(11436)] = Arg_csid;
            row[StringResources.StringLookup.D75ygOBQH(13194)] = Arg_csname;
            row[StringResources.StringLookup.D75ygOBQH(1294)] = Arg_remark;
            row[StringResources.StringLookup.D75ygOBQH(13206)] = BaseOp.GetBillNo(Arg_billkey);
            // The header's Fcost and Orgfee both carry the combined total passed in by the caller.
            row["Accbill_Fcost"] = Arg_total;
            row["Accbill_Orgfee"] = Arg_total;
            row["Accbill_Storedate"] = BaseOp.GetServerDateTime();
            row[StringResources.StringLookup.D75ygOBQH(13264)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(13282)];
            row["Accbill_Userid"] = BaseOp.Userid;
            row["Accbill_Posteder"] = BaseOp.Username;
            // Currency is fixed to "35" and exchange rate to "1" for every bill built here.
            row["Accbill_Currency"] = "35";
            row["Accbill_Exrate"] = "1";
            row[StringResources.StringLookup.D75ygOBQH(13312)] = StringResources.StringLookup.D75ygOBQH(13326);
            row["Accbill_Tradetype"] = Arg_tradetype;
            // This description column gets the remark followed by the total as text. For example,
            // remark "R" and total 350.00 give "R350.00".
            row[StringResources.StringLookup.D75ygOBQH(13336)] = Arg_remark + Arg_total.ToString();
            return row;
        }
        private void AddGatheringItem(DataSet Arg_Set, long Arg_Mid, string Arg_Type, decimal Arg_Amt)
        {
            // Adds one item row to table 1 right away, with its own key from tb_Fi_AccBillItem. It
            // links to the header through Arg_Mid and stores the amount in both Orgfee and Fcost.
            DataRow row1 = Arg_Set.Tables[1].NewRow();
            long new_Item_Mid = BaseOp.GetTableId("tb_Fi_AccBillItem");
            row1["Accbill_MID"] = Arg_Mid;
            row1["Accbill_MItemID"] = new_Item_Mid;
            row1["Accbill_BillNoName"] = Arg_Type;
            row1["Accbill_Exrate"] = 1;
            row1[StringResources.StringLookup.D75ygOBQH(13408)] = StringResources.StringLookup.D75ygOBQH(13420);
            row1["Accbill_Orgfee"] = Arg_Amt;
            row1["Accbill_Fcost"] = Arg_Amt;
            row1[StringResources.StringLookup.D75ygOBQH(13446)] = StringResources.StringLookup.D75ygOBQH(13464);
            row1["Accbill_BillState"] = "未审核";
            Arg_Set.Tables[1].Rows.Add(row1);
        }
        private int UpdateGathering(DataSet Arg_Set, string Arg_csid, string Arg_csname, string Arg_remark, decimal Arg_total, decimal Arg_amt, decimal Arg_amt2)
        {
            // Rewrites the totals and counterpart fields of header row 0. Table 0 must already
            // hold the loaded bill.
            Arg_Set.Tables[0].Rows[0]["Accbill_Fcost"] = Arg_total;
            Arg_Set.Tables[0].Rows[0]["Accbill_Orgfee"] = Arg_total;
            Arg_Set.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(11436)] = Arg_csid;
            Arg_Set.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(13194)] = Arg_csname;
            Arg_Set.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(1294)] = Arg_remark;
            // Item 0 takes the first amount only when that amount is non-zero; with 0 it keeps its
            // old value. This requires at least one item row to exist.
            if (Arg_amt != 0)
            {
                Arg_Set.Tables[1].Rows[0]["Accbill_Orgfee"] = Arg_amt;
                Arg_Set.Tables[1].Rows[0]["Accbill_Fcost"] = Arg_amt;
            }
            // Zero also passes this test. With only one item present, a second item is added for
            // amt2 even when amt2 is 0. With two or more items, row 1 is overwritten. Example: one
            // existing item, amt 300, amt2 50 gives item 0 = 300 and a new item of 50.
            if (Arg_amt2 >= 0)
            {
                if (Arg_Set.Tables[1].Rows.Count == 1)
                {
                    long new_Mid = long.Parse(Arg_Set.Tables[0].Rows[0]["Accbill_MID"].ToString());
                    AddGatheringItem(Arg_Set, new_Mid, StringResources.StringLookup.D75ygOBQH(13472), Arg_amt2);
                }
                else
                {
                    Arg_Set.Tables[1].Rows[1]["Accbill_Orgfee"] = Arg_amt2;
                    Arg_Set.Tables[1].Rows[1]["Accbill_Fcost"] = Arg_amt2;
                }
            }
            // Saves immediately and returns the save flag. AutoGathering does not use this value.
            return SaveGathering(Arg_Set);
        }
        private int SaveGathering(DataSet Arg_Set)
        {
            int flag = 0;
            // Unlike SaveData, this has no try/catch, so exceptions go up to AutoGathering's
            // handler. It returns 0 when SaveSql produced no statements.
            string all_item = BaseOp.SaveSql(Arg_Set.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
            all_item += BaseOp.SaveSql(Arg_Set.Tables[1], "tb_Fi_AccBillItem", "Accbill_MItemID");
            if (all_item.Length > 0)
            {
                flag = BaseOp.ExcStr(all_item);
                if (flag > 0)
                {
                    Arg_Set.AcceptChanges();
                }
            }
            return flag;
        }
        public long BeComeGathering(string arg_accbill_mid)
        {
            long new_Mid = 0;
            // Only confirmations not yet auto-processed (Accbill_Automark=0) and of the two
            // write-off types are collected. With none, the method returns 0 and writes nothing.
            DataTable Lo_dt = BaseOp.GetDt(" select  * from tb_Fi_Glcomfirm where Accbill_Automark=0 and accbill_comfirmtype  in ('应收核销','应付核销') and Accbill_mid=" + arg_accbill_mid);
            if (Lo_dt.Rows.Count > 0)
            {
                string Lo_kh = Lo_dt.Rows[0]["Accbill_csid"].ToString();
                // The counterpart id from the first confirmation row is placed into the query
                // unquoted to read Accbill_kh, which is stored on a newly created bill.
                string Lo_Jobno = BaseOp.GetValue("select Accbill_kh from vi_financial where kh_csid=" + Lo_kh);
                // DataTable.Compute adds up Confirmamt over all collected rows and returns it as
                // text; for example, 120 and 80 give "200". That text becomes the header's Fcost
                // and Orgfee.
                string Lo_qcamt = Lo_dt.Compute("sum(Confirmamt)", "").ToString();
                string Lo_Sql = StringResources.StringLookup.D75ygOBQH(14464) + arg_accbill_mid.ToString() + StringResources.StringLookup.D75ygOBQH(14668);
                Lo_Sql = Lo_Sql + StringResources.StringLookup.D75ygOBQH(14748) + arg_accbill_mid.ToString() + StringResources.StringLookup.D75ygOBQH(15132);
                // The lookup-built batch returns any bill already generated for this source (table
                // 0) and its items (table 1). That result decides whether to create a new bill or
                // update the existing one.
                DataSet ds = BaseOp.GetDs(Lo_Sql);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    OparateFinancia Opr_Discount = new OparateFinancia();
                    // A fresh "HX" bill is obtained from OparateFinancia.InsertRow, and its
                    // pre-assigned Accbill_MID is kept for linking the items.
                    DataSet ls_ds = Opr_Discount.InsertRow("HX", 0);
                    long Lo_NewMid = long.Parse(ls_ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                    // Accbill_Cs stores the source bill id and csType "T82" marks the kind of
                    // link; the lookup query above relies on this link to find the bill next time.
                    ls_ds.Tables[0].Rows[0]["Accbill_Cs"] = arg_accbill_mid;
                    ls_ds.Tables[0].Rows[0]["Accbill_csType"] = "T82";
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(11436)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(11436)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Cashcsname"] = Lo_dt.Rows[0]["Accbill_Cashcsname"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(812)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(812)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(832)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(832)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Currency"] = Lo_dt.Rows[0]["Accbill_Currency"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Exrate"] = Lo_dt.Rows[0]["Accbill_Exrate"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(13282)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(13282)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15300)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15300)];
                    ls_ds.Tables[0].Rows[0]["Accbill_csid"] = Lo_dt.Rows[0]["Accbill_csid"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15318)] = Lo_dt.Rows[0]["Accbill_Orgfee"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Billdate"] = Lo_dt.Rows[0]["Accbill_Billdate"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Tradedate"] = Lo_dt.Rows[0]["Accbill_Billdate"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15334)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15354)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15370)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15392)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15418)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(802)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15432)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15432)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Fcost"] = Lo_qcamt;
                    ls_ds.Tables[0].Rows[0]["Accbill_Orgfee"] = Lo_qcamt;
                    ls_ds.Tables[0].Rows[0]["Accbill_bz"] = Lo_dt.Rows[0]["Accbill_Cashcsname"].ToString() + Lo_dt.Rows[0]["Accbill_Orgfee"].ToString();
                    // A new "HX" bill number is drawn only when a bill is created; the update
                    // branch keeps the existing number.
                    ls_ds.Tables[0].Rows[0]["Accbill_Xmlvalue"] = BaseOp.GetBillNo("HX");
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15456)] = StringResources.StringLookup.D75ygOBQH(15472);
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(6822)] = StringResources.StringLookup.D75ygOBQH(15478);
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15484)] = Lo_Jobno;
                    ls_ds.Tables[0].Rows[0]["Accbill_Tradetype"] = "调增";
                    // One item per confirmation row, each with its own key and Fcost set to that
                    // row's Confirmamt, so the items add up to the header total computed above.
                    foreach (DataRow dr_1 in Lo_dt.Rows)
                    {
                        DataRow Lr_Row = ls_ds.Tables[1].NewRow();
                        long Lo_Id = BaseOp.GetTableId("Accbill_MItemID");
                        ls_ds.Tables[1].Rows.Add(Lr_Row);
                        Lr_Row["Accbill_MID"] = Lo_NewMid;
                        Lr_Row["Accbill_MItemID"] = Lo_Id;
                        Lr_Row["Accbill_Orgexrate"] = dr_1["Accbill_Orgexrate"];
                        Lr_Row[StringResources.StringLookup.D75ygOBQH(13532)] = dr_1[StringResources.StringLookup.D75ygOBQH(13532)];
                        Lr_Row["Accbill_Fcost"] = dr_1["Confirmamt"];
                        Lr_Row["Accbill_BillState"] = "未审核";
                    }
                    string arg = BaseOp.SaveSql(ls_ds.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
                    arg += BaseOp.SaveSql(ls_ds.Tables[1], "tb_Fi_AccBillItem", "Accbill_MItemID");
                    if (arg.Length > 0)
                    {
                        // ExcStr's result is kept in new_Mid. If it is positive, it is replaced
                        // with the new bill's id; otherwise the raw ExcStr value is returned.
                        new_Mid = BaseOp.ExcStr(arg);
                        if (new_Mid > 0L)
                        {
                            ls_ds.AcceptChanges();
                            new_Mid = Lo_NewMid;
                        }
                    }
                }
                else
                {
                    // Existing bill: the header total is refreshed, along with a few counterpart
                    // fields taken from the first confirmation row.
                    ds.Tables[0].Rows[0]["Accbill_Fcost"] = Lo_qcamt;
                    ds.Tables[0].Rows[0]["Accbill_Orgfee"] = Lo_qcamt;
                    ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15300)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15300)];
                    ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(13282)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(13282)];
                    ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(11436)] = Lo_dt.Rows[0][StringResources.StringLookup.D75ygOBQH(11436)];
                    ds.Tables[0].Rows[0]["Accbill_Cashcsname"] = Lo_dt.Rows[0]["Accbill_Cashcsname"];
                    foreach (DataRow dr_1 in Lo_dt.Rows)
                    {
                        string str = dr_1[StringResources.StringLookup.D75ygOBQH(13532)].ToString();
                        // Items are matched to confirmation rows by an item id read from a
                        // lookup-named column. A match gets the new Confirmamt; no match adds a
                        // new item. Items with no matching confirmation are left as they are, not
                        // removed.
                        DataRow[] Lr_FromRows = ds.Tables[1].Select("accbill_mitemid=" + str);
                        if (Lr_FromRows.Length > 0)
                        {
                            Lr_FromRows[0]["Accbill_Fcost"] = dr_1["Confirmamt"];
                        }
                        else
                        {
                            DataRow Lr_Row = ds.Tables[1].NewRow();
                            long Lo_Id = BaseOp.GetTableId("Accbill_MItemID");
                            long Lo_Ms = long.Parse(ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                            ds.Tables[1].Rows.Add(Lr_Row);
                            Lr_Row["Accbill_MID"] = Lo_Ms;
                            Lr_Row["Accbill_MItemID"] = Lo_Id;
                            Lr_Row["Accbill_Orgexrate"] = dr_1["Accbill_Orgexrate"];
                            Lr_Row[StringResources.StringLookup.D75ygOBQH(13532)] = dr_1[StringResources.StringLookup.D75ygOBQH(13532)];
                            Lr_Row["Accbill_Fcost"] = dr_1["Confirmamt"];
                            Lr_Row["Accbill_BillState"] = "未审核";
                        }
                    }
                    string arg = BaseOp.SaveSql(ds.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
                    arg += BaseOp.SaveSql(ds.Tables[1], "tb_Fi_AccBillItem", "Accbill_MItemID");
                    if (arg.Length > 0)
                    {
                        new_Mid = BaseOp.ExcStr(arg);
                        // In this branch any result other than -1 accepts the changes and returns
                        // the bill id taken from table 0.
                        if (new_Mid != -1L)
                        {
                            ds.AcceptChanges();
                            new_Mid = long.Parse(ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                        }
                    }
                }
            }
            return new_Mid;
        }
        #endregion

        #region//代垫自动转成应付费用
        /// <summary>
        /// 增加费用
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns></returns>
        public int AddItem(DataTable Arg_Table, long arg_Accbill_MID, DataRow[] Arg_SelectRow)
        {
            // Appends one item for each selected row whose business number is not already present
            // in the table's Accbill_CfBusiNo column, then returns the table's total row count,
            // including rows that were already there.
            int Li_Row = 0;
            DataRow Lr_Row = null;
            DataRow[] Lr_Rows = null;
            long Lo_Id = 0;
            Progress.Progressbar(Arg_SelectRow.Length, true);
            Application.DoEvents();
            foreach (DataRow Lr_r in Arg_SelectRow)
            {
                Li_Row++;
                Progress.Position(Li_Row);
                Application.DoEvents();
                // The source column Accbill_BusiNo is compared with the target column
                // Accbill_CfBusiNo, because SetItem copies the first into the second; this lets
                // later selections recognise rows added earlier.
                Lr_Rows = Arg_Table.Select("Accbill_CfBusiNo='" + Lr_r["Accbill_BusiNo"].ToString() + "'");
                if (Lr_Rows.Length == 0)
                {
                    // Each new item takes a key from the Accbill_MItemID sequence before SetItem
                    // fills in the remaining columns.
                    Lo_Id = BaseOp.GetTableId("Accbill_MItemID");
                    Lr_Row = Arg_Table.NewRow();
                    Lr_Row["Accbill_MID"] = arg_Accbill_MID;
                    Lr_Row["Accbill_MItemID"] = Lo_Id;
                    SetItem(Lr_r, Lr_Row);

                    Arg_Table.Rows.Add(Lr_Row);
                }
            }
            Progress.Progressbar(0, false);
            return Arg_Table.Rows.Count;

        }
        /// <summary>
        /// Copies a payable source row into an item row, sets it unaudited, and stores the
        /// outstanding amount in a column named by the string lookup.
        /// </summary>
        public void SetItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            Arg_ToRow["Accbill_cscode"] = Arg_FromRow["Accbill_cscode"];
            Arg_ToRow["Accbill_csname"] = Arg_FromRow["Accbill_csname"];
            Arg_ToRow["Accbill_jobno"] = Arg_FromRow["Accbill_jobno"];
            Arg_ToRow["Accbill_Jobtype"] = Arg_FromRow["Accbill_Jobtype"];
            Arg_ToRow["Accbill_Itemmid"] = Arg_FromRow["Accbill_Itemmid"];
            Arg_ToRow["Accbill_Mid"] = Arg_FromRow["Accbill_Mid"];
            Arg_ToRow["Accbill_Billtype"] = Arg_FromRow["Accbill_Billtype"];
            Arg_ToRow["Accbill_Billno"] = Arg_FromRow["Accbill_Billno"];
            Arg_ToRow["Accbill_BillXmlKey"] = Arg_FromRow["Accbill_BillXmlKey"];
            Arg_ToRow["Accbill_CfBusiNo"] = Arg_FromRow["Accbill_BusiNo"];
            Arg_ToRow["Accbill_Billdate"] = Arg_FromRow["Accbill_Billdate"];
            Arg_ToRow["Accbill_Currency"] = Arg_FromRow["Accbill_Currency"];
            Arg_ToRow["Accbill_Orgexrate"] = Arg_FromRow["Accbill_Orgexrate"];
            Arg_ToRow["Accbill_Exrate"] = Arg_FromRow["Accbill_Exrate"];
            Arg_ToRow["Accbill_Csfcost"] = Arg_FromRow["Accbill_Csfcost"];
            Arg_ToRow["Accbill_Staffid"] = Arg_FromRow["Accbill_Staffid"];
            Arg_ToRow["Accbill_Deptid"] = Arg_FromRow["Accbill_Deptid"];
            Arg_ToRow["Accbill_BillState"] = "未审核";
            // The outstanding amount is the lookup-named amount minus Accbill_Fhadpayamt; for
            // example, 1000 - 250 = 750. Convert.ToDecimal throws if either source value is
            // DBNull.
            decimal Lo_amt = Convert.ToDecimal(Arg_FromRow[StringResources.StringLookup.D75ygOBQH(9594)]);
            decimal Lo_paid = Convert.ToDecimal(Arg_FromRow["Accbill_Fhadpayamt"]);
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(15980)] = Lo_amt - Lo_paid;
        }
        public long CarryFeePay(string arg_accbill_mid)
        {
            long Lo_Main_Mid = 0;

            // Csfcost is also exposed as Accbill_Orgfee so the Compute below can sum it and the
            // new header can copy it. The id is placed in the SQL unquoted.
            DataTable Lo_Dt = BaseOp.GetDt("select  *,Csfcost as Accbill_Orgfee  from vi_fi_Acccashbill where Accbill_MID=" + arg_accbill_mid);
            if (Lo_Dt.Rows.Count > 0)
            {
                // Sums Accbill_Orgfee over all cash rows, returned as text; for example, 400 and
                // 100 give "500". This sum becomes the header's Fcost and Orgfee.
                string Lo_Orgfee = Lo_Dt.Compute("sum(Accbill_Orgfee)", "").ToString();

                string Lo_Sql = StringResources.StringLookup.D75ygOBQH(16114) + arg_accbill_mid.ToString() + StringResources.StringLookup.D75ygOBQH(14668);
                Lo_Sql = Lo_Sql + StringResources.StringLookup.D75ygOBQH(14748) + arg_accbill_mid.ToString() + StringResources.StringLookup.D75ygOBQH(15132);

                DataSet ds = BaseOp.GetDs(Lo_Sql);
                // As in BeComeGathering, an empty table 0 means no bill is linked to this source
                // yet, so a new "YFYS" bill is created; otherwise the linked bill is updated.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    OparateFinancia Opr_Discount = new OparateFinancia();
                    DataSet ls_ds = Opr_Discount.InsertRow("YFYS", 0);
                    long Lo_NewMid = long.Parse(ls_ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                    ls_ds.Tables[0].Rows[0]["Accbill_cs"] = arg_accbill_mid;
                    // Accbill_cs holds the source bill id and csType "T77" marks this kind of
                    // link; this is how the lookup query finds this bill on the next call.
                    ls_ds.Tables[0].Rows[0]["Accbill_csType"] = "T77";
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(11436)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(11436)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Cashcsname"] = Lo_Dt.Rows[0]["Accbill_Cashcsname"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(812)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(812)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(832)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(832)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Currency"] = Lo_Dt.Rows[0]["Accbill_Currency"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Exrate"] = Lo_Dt.Rows[0]["Accbill_Exrate"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(13282)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(13282)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15300)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15300)];
                    ls_ds.Tables[0].Rows[0]["Accbill_csid"] = Lo_Dt.Rows[0]["Accbill_csid"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15318)] = Lo_Dt.Rows[0]["Accbill_Orgfee"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Billdate"] = Lo_Dt.Rows[0]["Accbill_Billdate"];
                    ls_ds.Tables[0].Rows[0]["Accbill_Tradedate"] = Lo_Dt.Rows[0]["Accbill_Billdate"];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15334)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15354)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15370)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15392)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15418)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(802)];
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15432)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15432)];
                    ls_ds.Tables[0].Rows[0]["Accbill_Fcost"] = Lo_Orgfee;
                    ls_ds.Tables[0].Rows[0]["Accbill_Orgfee"] = Lo_Orgfee;
                    ls_ds.Tables[0].Rows[0]["Accbill_bz"] = Lo_Dt.Rows[0]["Accbill_Cashcsname"].ToString() + Lo_Dt.Rows[0]["Accbill_Orgfee"].ToString();
                    ls_ds.Tables[0].Rows[0]["Accbill_Xmlvalue"] = BaseOp.GetBillNo("YFYS");
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15456)] = StringResources.StringLookup.D75ygOBQH(15472);
                    ls_ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(6822)] = StringResources.StringLookup.D75ygOBQH(15478);
                    ls_ds.Tables[0].Rows[0]["Accbill_Tradetype"] = "调增";
                    // One item per cash row, each with its own key and Fcost copied from that
                    // row's Accbill_Fcost.
                    foreach (DataRow Dr_1 in Lo_Dt.Rows)
                    {
                        DataRow Lr_Row = ls_ds.Tables[1].NewRow();
                        long Lo_Id = BaseOp.GetTableId("Accbill_MItemID");
                        ls_ds.Tables[1].Rows.Add(Lr_Row);
                        Lr_Row["Accbill_MID"] = Lo_NewMid;
                        Lr_Row["Accbill_MItemID"] = Lo_Id;
                        Lr_Row["Accbill_Orgexrate"] = Dr_1["Accbill_Orgexrate"];
                        Lr_Row[StringResources.StringLookup.D75ygOBQH(13532)] = Dr_1[StringResources.StringLookup.D75ygOBQH(13532)];
                        Lr_Row["Accbill_Fcost"] = Dr_1["Accbill_Fcost"];
                        Lr_Row["Accbill_BillState"] = "未审核";
                    }
                    string Lo_sql = BaseOp.SaveSql(ls_ds.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
                    Lo_sql += BaseOp.SaveSql(ls_ds.Tables[1], "tb_Fi_AccBillItem", "Accbill_MItemID");
                    if (Lo_sql.Length > 0)
                    {
                        // A positive ExcStr result is replaced with the new bill's id; otherwise
                        // the raw result is returned, and 0 when no rows were found.
                        Lo_Main_Mid = BaseOp.ExcStr(Lo_sql);
                        if (Lo_Main_Mid > 0)
                        {
                            ls_ds.AcceptChanges();
                            Lo_Main_Mid = Lo_NewMid;
                        }
                    }

                }
                else
                {
                    // The linked bill gets the new total and two header fields. Its counterpart
                    // fields are not rewritten here, unlike in BeComeGathering.
                    ds.Tables[0].Rows[0]["Accbill_Fcost"] = Lo_Orgfee;
                    ds.Tables[0].Rows[0]["Accbill_Orgfee"] = Lo_Orgfee;
                    ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(15300)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(15300)];
                    ds.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(13282)] = Lo_Dt.Rows[0][StringResources.StringLookup.D75ygOBQH(13282)];
                    foreach (DataRow Dr_1 in Lo_Dt.Rows)
                    {
                        string Lo_itemmid = Dr_1[StringResources.StringLookup.D75ygOBQH(13532)].ToString();
                        // Existing items are matched by item id; a match gets the new Fcost and a
                        // miss adds an item. Items that match no current cash row are left
                        // unchanged.
                        DataRow[] Lr_FromRows = ds.Tables[1].Select("accbill_mitemid=" + Lo_itemmid);
                        if (Lr_FromRows.Length > 0)
                        {
                            Lr_FromRows[0]["Accbill_Fcost"] = Dr_1["Accbill_Fcost"];
                        }
                        else
                        {
                            DataRow Lr_Row = ds.Tables[1].NewRow();
                            long Lo_Id = BaseOp.GetTableId("Accbill_MItemID");
                            long Lo_ma = long.Parse(ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                            ds.Tables[1].Rows.Add(Lr_Row);
                            Lr_Row["Accbill_MID"] = Lo_ma;
                            Lr_Row["Accbill_MItemID"] = Lo_Id;
                            Lr_Row["Accbill_Orgexrate"] = Dr_1["Accbill_Orgexrate"];
                            Lr_Row[StringResources.StringLookup.D75ygOBQH(13532)] = Dr_1[StringResources.StringLookup.D75ygOBQH(13532)];
                            Lr_Row["Accbill_Fcost"] = Dr_1["Accbill_Fcost"];
                            Lr_Row["Accbill_BillState"] = "未审核";
                        }
                    }
                    string Lo_sql = BaseOp.SaveSql(ds.Tables[0], "tb_Fi_AccBill", "Accbill_MID");
                    Lo_sql += BaseOp.SaveSql(ds.Tables[1], "tb_Fi_AccBillItem", "Accbill_MItemID");
                    if (Lo_sql.Length > 0)
                    {
                        Lo_Main_Mid = BaseOp.ExcStr(Lo_sql);
                        // Any result other than -1 accepts the changes and returns the linked
                        // bill's id.
                        if (Lo_Main_Mid != -1)
                        {
                            ds.AcceptChanges();
                            Lo_Main_Mid = long.Parse(ds.Tables[0].Rows[0]["Accbill_MID"].ToString());
                        }
                    }
                }
            }
            return Lo_Main_Mid;
        }
        #endregion
    }
}
