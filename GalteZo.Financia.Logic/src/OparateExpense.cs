/*
 * Handles expense claims: a master row in Grd_Accexpense_M with detail lines in Grd_Accexpense_D,
 * through creating, listing, loading, saving, deleting, approving and printing them. Every
 * database call goes through the static BaseOp helper, and the class holds no state of its own, so
 * the DataSet returned by InsertRow or RetrieveRow is the shared state, with the master as table 0
 * and the detail as table 1. Callers fill the detail with the AddItem overloads, total it with
 * ComputBillAmt and persist it with SaveData. Approving a claim as PASS calls BeComeFee, which
 * groups the saved detail lines into payable headers and items and writes them with SaveFee.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GalteZo.Common.Client;


namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// Holds no fields, so instances are interchangeable; all shared context such as the user,
    /// organisation, department and currency comes from BaseOp statics.
    /// </summary>
    public class OparateExpense
    {
        #region 保存主表之前的业务方法开始
        /// <summary>
        /// 是否存在此单据
        /// </summary>
        /// <returns></returns>
        public int IfExist(string Arg_billno)
        {
            // Single quotes in the bill number are doubled so the value stays inside the string
            // literal; a null number is treated as empty. The count text from GetValue is parsed,
            // so the result is the number of matching bills.
            return int.Parse(BaseOp.GetValue("select Count(*) from Grd_Accexpense_M where Accbill_Billno='" + (Arg_billno ?? "").Replace("'", "''") + "'"));
        }
        #endregion

        #region 数据查询开始
        public DataSet InsertRow(string Arg_billtype)
        {
            string sql = " select * from Grd_Accexpense_M ";
            string wheresql = " where Accbill_MID=0 ";
            // Both selects go in one batch so the DataSet gets the master schema as table 0 and
            // the detail schema as table 1; the detail query returns no rows because of 1=2, and
            // the master query returns only rows whose ID is 0.
            DataSet ds = BaseOp.GetDs(sql + wheresql + " select * from Grd_Accexpense_D where 1=2");
            System.Data.DataRow dr = ds.Tables[0].NewRow();
            // The new master key is taken from BaseOp.GetTableId before saving, and AddItem copies
            // it into each detail line's Accbill_MID.
            Int64 TABLE_ID = BaseOp.GetTableId("Grd_Accexpense_M");
            dr["Accbill_MID"] = TABLE_ID;
            dr["Accbill_Aper"] = "0";
            dr["flag_2"] = "0";
            dr["Accbill_Dt"] = BaseOp.GetServerDate();
            dr["Accbill_Curr"] = BaseOp.Orgcurrency;
            dr["Accbill_TranName"] = "报销管理";
            dr["Contract_id"] = BaseOp.Orgid;
            dr["Contract_Person"] = BaseOp.Userid;
            dr["Accbill_Commnet"] = "[新增]";
            dr["Accbill_CreUser"] = BaseOp.Username;
            dr["Accbill_Mtot"] = 0;
            dr["Accbill_Ftot"] = 0;
            dr["Accbill_Stot"] = 0;
            dr["Accbill_Xtot"] = 0;
            dr["Accbill_CreDt"] = BaseOp.GetServerDate();
            dr["Accbill_ModUser"] = BaseOp.Username;
            // The audit state starts at NEW; Approve moves it to PASS only from NEW or ING.
            dr["Accbill_Audit"] = "NEW";
            ds.Tables[0].Rows.Add(dr);
            return ds;
        }

        /// <summary>
        /// Normalises an ID for SQL text by parsing it as a 64-bit integer with invariant culture
        /// and printing it back, e.g. " +42 " becomes "42". Non-numeric text throws FormatException
        /// and values outside Int64 throw OverflowException, so no query runs with such input.
        /// </summary>
        private static string ToIdText(string arg_value)
        {
            return Int64.Parse(arg_value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Appends a visibility filter to the caller's condition according to BaseOp.Feerang: USER
        /// limits to the current person, ORD and COM to the current organisation, DEPT to the
        /// department, and any other value adds nothing. The caller's text comes first unchanged,
        /// so it must be empty or start with " and".
        /// </summary>
        private string CreateWhere(string arg_where)
        {
            #region 控制业务单据类型
            string sqlwhere = "";
            switch (BaseOp.Feerang)
            {
                case "USER":
                    sqlwhere = sqlwhere + " and Contract_Person = " + BaseOp.Userid.ToString();
                    break;
                case "ORD":
                    sqlwhere = sqlwhere + " and Contract_id=" + BaseOp.Orgid.ToString();
                    break;
                case "COM":
                    sqlwhere = sqlwhere + " and Contract_id=" + BaseOp.Orgid.ToString();
                    break;
                case "DEPT":
                    sqlwhere = sqlwhere + " and  Deptid =" + BaseOp.Deptid.ToString();
                    break;
                default:
                    break;

            }
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                // This filter refers to the alias acce, so the enclosing query must give the
                // master table that alias, as ExpenseRetrieveList does.
                sqlwhere = sqlwhere + " and acce.UserId = " + BaseOp.Userid.ToString() + " ";
            }
            #endregion
            return arg_where + sqlwhere;
        }

        /// <summary>
        /// 获取所有单据信息
        /// </summary>
        /// <returns></returns>
        public DataTable ExpenseRetrieveList(string Arg_where)
        {
            // "where 1=1" lets CreateWhere add every condition as " and ..." without checking
            // whether a condition already exists.
            string sql = "/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|ExpenseRetrieveList*/ select  * from Grd_Accexpense_M acce where 1=1 ";
            sql += CreateWhere(Arg_where);
            // Newest bills come first, because master IDs are assigned in increasing order by
            // GetTableId.
            sql += " order by Accbill_MID desc";
            return BaseOp.GetDt(sql);
        }
        /// <summary>
        /// 读取报销单表头及明细数据
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <returns></returns>
        public DataSet RetrieveRow(Int64 Arg_Accbill_MID)
        {
            string msql = "/*f22f68e8e24abd3d85bbccf81c5dc5e5|OparateExpense|RetrieveRow*/ select * from Grd_Accexpense_M where Accbill_MID=" + Arg_Accbill_MID.ToString();
            string dsql = "/*f22f68e8e24abd3d85bbccf81c5dc5e5|OparateExpense|RetrieveRow*/ select * from Grd_Accexpense_D where Accbill_MID=" + Arg_Accbill_MID.ToString();
            // The two queries run as one batch, so the returned DataSet has the master row as
            // table 0 and its detail lines as table 1, the layout SaveData and ComputBillAmt
            // expect.
            return BaseOp.GetDs(msql + dsql);
        }
        #endregion

        #region 数据保存开始
        /// <summary>
        /// 数据保存主方法
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set)
        {
            string Msql = "";
            int X = 0;
            // SaveSql builds statement text from the pending changes of each table, using the
            // listed key columns; the detail key is the pair of master ID and line ID.
            Msql = BaseOp.SaveSql(Arg_Set.Tables[0], "Grd_Accexpense_M", "Accbill_MID");
            Msql += BaseOp.SaveSql(Arg_Set.Tables[1], "Grd_Accexpense_D", "Accbill_MID,Accbill_DID");
            // If neither table has changes the text is empty, nothing is sent and 0 is returned.
            if (Msql.Length > 0)
            {
                try
                {
                    X = BaseOp.ExcStr(Msql);
                    if (X > 0)
                    {
                        #region 保存菜单
                        // Changes are accepted only after a positive result, so after a failed
                        // save the rows keep their modified state and a retry produces the same
                        // statements again.
                        Arg_Set.AcceptChanges();
                       BaseOp.OpenSaved();
                        #endregion
                    }
                }
                catch (Exception)
                {
                    // Any exception from execution is turned into -1, so callers tell failure
                    // (-1), nothing saved (0) and success (positive) apart by the return value.
                    X = -1;
                }
            }
           return X;
        }
        #endregion

        #region 删除单据开始
        /// <summary>
        /// 删除主档信息
        /// </summary>
        /// <returns></returns>
        public int DelBill(Int64 Arg_Accbill_MID)
        {
            int X;
            string sql = "/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|DelBill*/ delete  from Grd_Accexpense_M where Accbill_MID =" + Arg_Accbill_MID.ToString();
            // Master and detail deletes go in one batch; the result is whatever ExcStr reports for
            // that batch.
            sql = sql + ";delete  from Grd_Accexpense_D where Accbill_MID =" + Arg_Accbill_MID.ToString();
            X =  BaseOp.ExcStr(sql);
            return X;
        } 
        #endregion

        #region 加载初始数据开始
        /// <summary>
        /// SetItem的方法 
        /// </summary>
        /// <param name="Arg_FromRow"></param>
        /// <param name="Arg_ToRow"></param>
        public void SetItem(System.Data.DataRow Arg_FromRow, System.Data.DataRow Arg_ToRow)
        {
            // Both rows must have every listed column, otherwise DataRow indexing throws; flag_2
            // is always reset to "0" rather than copied.
            Arg_ToRow["id"] = Arg_FromRow["id"];
            Arg_ToRow["code"] = Arg_FromRow["code"];
            Arg_ToRow["name"] = Arg_FromRow["name"];
            Arg_ToRow["datefirstbill"] = Arg_FromRow["datefirstbill"];
            Arg_ToRow["trx_id"] = Arg_FromRow["trx_id"];
            Arg_ToRow["typename"] = Arg_FromRow["typename"];
            Arg_ToRow["curr"] = Arg_FromRow["curr"];
            Arg_ToRow["deptid"] = Arg_FromRow["deptid"];
            Arg_ToRow["flag_2"] = "0";
        }
        #endregion

        #region 凭证增行开始
        /// <summary>
        /// 形成报销单的细节表,适应于新增和插入的情况!
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="Arg_Currentrow"></param>
        /// <param name="Arg_index"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns>实际增加行数</returns>
        public Int32 AddItem(
            System.Data.DataTable Arg_Table,
            System.Data.DataRow Arg_Currentrow,
            Int32 Arg_index,
            System.Data.DataRow[] Arg_SelectRow)
        {
            // X counts only source rows that were accepted, and the first accepted row fills the
            // current row instead of adding a new one.
            Int32 X = 0; //::计数
            System.Data.DataRow dr = null;  //::新行 
            DataRow[] skurow = null;  //::检定是否有重复
            Int64 lineid = 0;
            //::创建进度条
            Progress.Progressbar(Arg_SelectRow.Length, true);
            Application.DoEvents();
            foreach (System.Data.DataRow DataRow in Arg_SelectRow)
            {
                //::粗检重复
                skurow = Arg_Table.Select("id=" + DataRow["id"].ToString() + " ");
                if (skurow.Length == 0)
                {
                    X++;
                    Progress.Position(X);
                    Application.DoEvents(); //::进度条
                    // Worked example: selecting A, B and C with Arg_index 4 writes A into the
                    // current row, inserts B at 5, then inserts C at 5, which pushes B to 6. Later
                    // rows therefore appear below the current row in reverse order of selection.
                    if (X == 1)
                    {
                        //::当前行直接写入
                        SetItem(DataRow, Arg_Currentrow);
                    }
                    else
                    {
                        //::非当前行,新增加一行
                        lineid =BaseOp.GetTableId("Grd_Accexpense_D");
                        dr = Arg_Table.NewRow();
                        dr["Accbill_MID"] = Arg_Currentrow["Accbill_MID"];
                        dr["AccBill_DID"] = lineid;
                        //:: 其它赋值
                        SetItem(DataRow, dr);
                        Arg_Table.Rows.InsertAt(dr, Arg_index + 1);
                    }
                }
            }
            //::删除进度条
            Progress.Progressbar(0, false);
            return X;
        }
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="Arg_SelectRow"></param>
        /// <returns>明细总行数</returns>
        public Int32 AddItem(
            System.Data.DataTable Arg_Table,
            Int64 arg_Accbill_MID,
            System.Data.DataRow[] Arg_SelectRow)
        {
            Int32 X = 0; //::计数
            System.Data.DataRow dr = null;  //::新行 
            DataRow[] skurow = null;  //::检定是否有重复
            Int64 lineid = 0;
            //::创建进度条
            Progress.Progressbar(Arg_SelectRow.Length, true);
            Application.DoEvents();
            foreach (System.Data.DataRow DataRow in Arg_SelectRow)
            {
                // Unlike the insert overload, the counter advances for every selected row, skipped
                // duplicates included, so it only drives the progress bar.
                X++;
                Progress.Position(X);
                Application.DoEvents(); //::进度条
                //::粗检重复
                skurow = Arg_Table.Select("id=" + DataRow["id"].ToString() + " ");
                if (skurow.Length == 0)
                {
                    //::新增加一行
                    lineid = BaseOp.GetTableId("Grd_Accexpense_D");
                    dr = Arg_Table.NewRow();
                    dr["Accbill_MID"] = arg_Accbill_MID;
                    dr["AccBill_DID"] = lineid;
                    //:: 其它赋值
                    SetItem(DataRow, dr);
                    // New lines are appended at the end of the table rather than inserted at a
                    // position.
                    Arg_Table.Rows.Add(dr);
                }
            }
            //::删除进度条
            Progress.Progressbar(0, false);
            // Returns the total line count, not the number added; a table with 3 lines plus a
            // selection of 2, one a duplicate, returns 4.
            return Arg_Table.Rows.Count;
        }
        /// <summary>
        /// 将来源表的所有行加入明细表
        /// </summary>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="arg_totable"></param>
        /// <param name="arg_fromtable"></param>
        public void AddItem(
            Int64 arg_Accbill_MID,
            DataTable arg_totable,
            DataTable arg_fromtable)
        {

            System.Data.DataRow dr = null;  //::新行       
            Int64 lineid = 0;
            int i = 0;
            //::创建进度条
            Progress.Progressbar(arg_fromtable.Rows.Count, true);
            Application.DoEvents();
            // Copies every source row with no duplicate check, so calling this twice with the same
            // source doubles the lines.
            foreach (System.Data.DataRow DataRow in arg_fromtable.Rows)
            {
                i++;
                Progress.Position(i);
                Application.DoEvents(); //::进度条
                //::判断将赋予的行号
                lineid = BaseOp.GetTableId("Grd_Accexpense_D");
                //::新增加一行
                dr = arg_totable.NewRow();
                dr["Accbill_MID"] = arg_Accbill_MID;
                dr["AccBill_DID"] = lineid;
                //:: 其它赋值
                SetItem(DataRow, dr);
                arg_totable.Rows.Add(dr);

 
            }
            //::删除进度条
            Progress.Progressbar(0, false);


        }
        /// <summary>
        /// 计算主表
        /// </summary>
        /// <param name="arg_dataset"></param>
        public void ComputBillAmt(DataSet arg_dataset)
        {
            double amt = 0;
            DataTable tableM = arg_dataset.Tables[0];
            DataTable tableD = arg_dataset.Tables[1];
            // Compute yields DBNull when the detail has no rows or no non-null exp values, which
            // is mapped to 0.
            object bod = tableD.Compute("sum(exp)", "");
            amt = (bod == DBNull.Value) ? 0 : double.Parse(bod.ToString());
            // Only Accbill_Ftot is updated, as text, and the master table must already hold a row.
            // The format "0.##" keeps at most two decimals and drops trailing zeros, e.g. 12.5
            // gives "12.5" and 10 gives "10".
            tableM.Rows[0]["Accbill_Ftot"] = amt.ToString("0.##");
        }

        #endregion

        #region  单据审批开始
        /// <summary>
        /// 审批单据
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <param name="arg_approve"></param>
        /// <returns></returns>
        public int Approve(Int64 Arg_Accbill_MID, string arg_approve)
        {
            int X = 0;
            StringBuilder sb = new StringBuilder(); 
            // NEW and ING are allowed only from CHECK or ING, and PASS only from ING or NEW; the
            // state guard sits in the WHERE clause, so a disallowed move updates no row and
            // returns 0.
            if (arg_approve == "NEW")
            {
                sb.Append("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|Approve*/ update Grd_Accexpense_M set Accbill_Audit = 'NEW',Accbill_ApprovedDate=sysdate() ");
                sb.Append(",Accbill_Aper=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" where Accbill_MID=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" and  Accbill_Audit in ('CHECK','ING')");
                X = BaseOp.ExcStr(sb.ToString());
            }
            else if (arg_approve == "ING")
            {
                sb.Append("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|Approve*/ update Grd_Accexpense_M set Accbill_Audit = 'ING',Accbill_ApprovedDate=sysdate() ");
                sb.Append(",Accbill_Aper=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" where Accbill_MID=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" and  Accbill_Audit in ('CHECK','ING')");
                X = BaseOp.ExcStr(sb.ToString());
            }
            else if (arg_approve == "PASS")
            {
                sb.Append("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|Approve*/ update Grd_Accexpense_M set Accbill_Audit = 'PASS',Accbill_ApprovedDate=sysdate() ");
                sb.Append(",Accbill_Aper=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" where Accbill_MID=");
                sb.Append(Arg_Accbill_MID);
                sb.Append(" and  Accbill_Audit in ('ING','NEW')");
                X = BaseOp.ExcStr(sb.ToString());
                if (X > 0)
                {
                    // Payables are generated only when the PASS update changed a row, so repeating
                    // PASS on an already passed bill does not create them again.
                    BeComeFee(Arg_Accbill_MID.ToString());
                }
            }
            else
            {
                // Any other value is written to the Auditing column without a state guard, with
                // quotes doubled and null treated as empty; isAuditing reads this column back.
                sb.Append("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|Approve*/ update Grd_Accexpense_M set Auditing = '");
                sb.Append((arg_approve ?? "").Replace("'", "''"));
                sb.Append("'");
                sb.Append(" where Accbill_MID=");
                sb.Append(Arg_Accbill_MID);
                X = BaseOp.ExcStr(sb.ToString());
            }
            return X;
        }
        /// <summary>
        /// 查询审批状态
        /// </summary>
        /// <param name="Arg_Accbill_MID"></param>
        /// <returns></returns>
        public string isAuditing(Int64 Arg_Accbill_MID)
        {
            StringBuilder sb = new StringBuilder(@"/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|isAuditing*/   select Auditing from Grd_Accexpense_M where Accbill_MID=");
            sb.Append(Arg_Accbill_MID);
            return BaseOp.GetValue(sb.ToString());
        }
        #endregion
        #region 单据打印开始

        /// <summary>
        /// 报销单打印方法
        /// </summary>
        /// <param name="arg_StoreID"></param>
        /// <param name="arg_billreportid"></param>
        /// <returns></returns>
        public DataSet BillPrint(Int64 arg_StoreID, Int32 arg_billreportid)
        {

            DataSet dts = null;
            // The report definition comes from the BaseOp.BillReport table cached on the client,
            // matched by ID and the EXPENSE format. When none matches, the method returns null.
            DataRow[] Rrw = BaseOp.BillReport.Select(" RepDefId=" + arg_billreportid.ToString() + " and RepDefFormat='EXPENSE' ", "");

            if (Rrw.Length > 0)
            {
                string query = (Rrw[0]["RepDefSql"] == DBNull.Value) ? "" : Rrw[0]["RepDefSql"].ToString();
                int everypage = (Rrw[0]["everypage"] == DBNull.Value) ? 0 : int.Parse( Rrw[0]["everypage"].ToString());
                // Every occurrence of "@id" in the stored SQL is replaced with the bill ID as text
                // before the query runs.
                query = query.Replace("@id", arg_StoreID.ToString());
                dts = BaseOp.GetDs(query);
                int billrows=  dts.Tables[0].Rows.Count;
                if (billrows > 0 && everypage  >0 )
                {
                    // Pads the first table up to a whole number of pages: 7 rows with 5 per page
                    // gives 7 % 5 = 2, so 3 blank rows are added for a total of 10. With 10 rows
                    // nothing is added, and no padding happens when the page size is 0 or missing.
                    int addrows = ((billrows % everypage)==0) ? 0 : everypage-(billrows % everypage);
                    for (int i = 0; i < addrows ; i++)
                    {
                          DataRow addrow = dts.Tables[0].NewRow();
                          // Padding rows get only this fixed Title value and leave every other
                          // column null.
                          addrow["Title"] = 666;
                          dts.Tables[0].Rows.Add(addrow);
                    }
                    
                }
            }
          
            return dts;
        }
        #endregion

        #region 取银行信息
        /// <summary>
        /// 取银行信息
        /// </summary>
        /// <param name="arg_csid"></param>
        /// <returns></returns>
        public DataTable GetBankInfo(string arg_csid)
        {
            StringBuilder sb = new StringBuilder(@"/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|GetBankInfo*/  select *  from k@orgid.grd_bas_org_csb where csid=");
            // The supplier ID goes through ToIdText, so non-integer text throws before any query
            // is sent.
            sb.Append(ToIdText(arg_csid));
            sb.Append(" ");
            return BaseOp.GetDt(sb.ToString());
        }
        #endregion
        #region 获取供应商信息
        /// <summary>
        /// 获取供应商信息
        /// </summary>
        /// <param name="arg_csid"></param>
        /// <returns></returns>
        public DataTable GetCsInfo(string arg_csid)
        {
            StringBuilder sb = new StringBuilder(@"/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|GetCsInfo*/  select *  from k@orgid.grd_bas_org_cs where csid=");
            // Same lookup pattern as GetBankInfo, on the supplier table instead of its bank
            // sub-table.
            sb.Append(ToIdText(arg_csid));
            sb.Append(" ");
            return BaseOp.GetDt(sb.ToString());
        }
        #endregion
        #region 据点更新(增加有效单据计数器)
        /// <summary>
        /// 据点更新arg_type ADD新增时,升级据点;APPROVE审批时，更新据点
        /// 每种单据,确保计数值=已保存记录数或更大.
        /// </summary>
        /// <returns></returns>
        public int UpdateCount(string arg_tableid,string arg_type)
        {
            // The counter only moves forward: with greatestnumber 10 and ID 7 it becomes 11, and
            // with greatestnumber 5 or 7 and ID 7 it becomes 7. The first argument is the numeric
            // ID, and the second argument selects the row by uitable.
            string X = "/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|UpdateCount*/"
          + " update fa_bill_index set greatestnumber=(case when greatestnumber>{0} then greatestnumber+1"
          + " else {0} end)  where uitable = '{1}'";
            X = string.Format(X, ToIdText(arg_tableid), (arg_type ?? "").Replace("'", "''"));
            return  BaseOp.ExcStr(X);
        } 
        #endregion

        #region 取报销转应付开始

        /// <summary>
        /// 取报销转应付
        /// </summary>
        /// <param name="ExpenseID"></param>
        /// <returns></returns>
        public int BeComeFee(string ExpenseID)
        {
            int X = 0;
            // The TRX_ID setting from the local ini section is used only to decide flag_4 on each
            // generated item.
            string trx_id =  BaseOp.ReadIniData("BEECOMEFEE","TRX_ID","");
            DataTable dtD = BaseOp.GetDt("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|BeComeFee*/    select * from Grd_Accexpense_D where Accbill_MID=" + ToIdText(ExpenseID) + " ");
            DataView dvD = dtD.DefaultView;
            bool isDistinct = true;
            DataTable dtDistinct;
            DataSet ds;
            string sqlFilter, csid, trx_no1, trx_no2, itm_no;
            DataRow[] dr1;
            DateTime nowTime;
            decimal billamt;
            string deptid, username;
            DataTable dt1;
            DataRow row;
            long trx_hdr_id;
            decimal amt;
            DataRow row2;
            string[] columnNames = new string[] { "csid","trx_no1","trx_no2","itm_no"};
             // The distinct combinations of csid, trx_no1, trx_no2 and itm_no decide how many
             // payable headers are created, one per combination that has matching detail lines.
             dtDistinct = dvD.ToTable(isDistinct, columnNames);
             // Both queries return no rows and serve only to give empty header and item tables
             // with the right columns.
             ds = BaseOp.GetDs("/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|BeComeFee*/select *  from Grd_Fi_Trx_Hdr where 1=2 select * from Grd_Fi_Trx_Item where 1=2");
            //dtDistinct 处理费用单据头
            foreach(DataRow dd in dtDistinct.Rows)
            {

                sqlFilter ="";
                csid =dd["csid"].ToString();
                // csid and trx_no1 are compared as numbers without quotes, while trx_no2 and
                // itm_no are quoted strings, so the first two must hold numeric text for the
                // filter to parse.
                sqlFilter +=" csid =" + csid;
                trx_no1 = dd["trx_no1"].ToString();
                sqlFilter +=" and trx_no1 =" + trx_no1;
                trx_no2 = dd["trx_no2"].ToString();
                sqlFilter +=" and trx_no2 ='" + trx_no2 + "'";
                itm_no =dd["itm_no"].ToString();
                // A blank itm_no adds no condition, so that group is matched on the other three
                // keys only.
                if (itm_no.Trim() != "")
                {
                    sqlFilter +=" and itm_no ='" + itm_no + "'";
                }
                dr1 = dtD.Select(sqlFilter);
                if (dr1.Length>0)
                {
                    nowTime = BaseOp.GetServerDateTime();
                    billamt = 0;
                    deptid = "";
                    username = "";
                    // The bill's Contract_Person and Contract_id are read again for each group and
                    // copied onto the header under the same column names.
                    dt1 = BaseOp.GetDt("select contract_Person, Contract_id from Grd_Accexpense_M where Accbill_Mid=" + ToIdText(ExpenseID) );
                    if (dt1.Rows.Count>0)
                    {
                        deptid = dt1.Rows[0]["Contract_Person"].ToString();
                        username = dt1.Rows[0]["Contract_id"].ToString();
                    }
                     
                        row = ds.Tables[0].NewRow();
                        trx_hdr_id = BaseOp.GetTableId("Grd_Fi_Trx_Hdr") ;
                         row["billno"] = BaseOp.GetBillNo("Grd_Fi_Trx_Hdr");
                         row["trx_hdr_id"] = trx_hdr_id;
                         row["csid"] = csid;
                         row["acc_bill_id"] = ExpenseID;
                         row["in_out"] = 1;
                         row["trx_id"] = "FTAP";
                         row["item_type"] = "0506";
                         // totamt starts at 0 and is overwritten with the sum of the group's lines
                         // once the item loop finishes.
                         row["totamt"] = 0;
                     row["flag_2"] = "0";
                         row["datefirstbill"] = nowTime;
                         row["Contract_id"] = username;
                         row["createid"] = BaseOp.Userid;
                         row["createname"] = BaseOp.Username;
                         row["curr"] = BaseOp.Orgcurrency;
                         row["curr_rate"] = "1";
                         row["ispayed"] = "0";
                         row["trx_no1"] = trx_no1;
                         row["Contract_Person"] = deptid;
                         row["trx_no2"] = trx_no2;
                         row["itm_no"] = itm_no;         
                     row["item"] = "0";
                         ds.Tables[0].Rows.Add(row);
                    
                     //关联单据详细表
                     foreach (DataRow cc in dr1)
                     {
                         amt = System.Convert.ToDecimal(cc["exp"]);
                         billamt += amt;
                         // BaseOp.AddRow supplies the new item row and its trx_item_id; each item
                         // is tied to the current header by trx_hdr_id.
                         row2 = BaseOp.AddRow(ds.Tables[1], "Grd_Fi_Trx_Item", "trx_item_id");
                         row2["trx_hdr_id"]=trx_hdr_id;
                         // Every item gets line number 1 regardless of how many lines the group
                         // has.
                         row2["line_no"] = 1;
                         row2["billamt"] = amt;
                         row2["totamt"] = amt;
                         row2["gl_no"] = cc["gl_no"] ;
                         row2["flag_4"] = "0";
                         if (trx_id == "FTAP")
                             row2["flag_4"] = "1";
                        row2["classid"] = "88";
                         row2["flag_2"] = "0";
                    }
                      // Example: a group with exp values 30 and 12.5 gets two items and a header
                      // total of 42.5.
                      row["totamt"] = billamt;
                }
            }
            // Headers and items are saved in a single call, so the result reflects one ExcStr
            // batch.
            X = SaveFee(ds);
            return X;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveFee(DataSet Arg_Set)
        {
            int X = 0;
            string Msql = BaseOp.SaveSql(Arg_Set.Tables[0], "Grd_Fi_Trx_Hdr", "trx_hdr_id");
            // The item key is the pair of header ID and item ID, matching how BeComeFee links
            // items to headers.
            Msql += BaseOp.SaveSql(Arg_Set.Tables[1], "Grd_Fi_Trx_Item", "trx_hdr_id,trx_item_id");
            if (Msql.Length > 0)
            {
                // Unlike SaveData there is no try/catch here, so exceptions from execution reach
                // the caller, such as Approve through BeComeFee.
                X =  BaseOp.ExcStr(Msql);
                if(X>0)
                Arg_Set.AcceptChanges();
            }
            return X;
        }

        /// <summary>
        /// 是否存在已经转成本的凭证
        /// </summary>
        /// <param name="ExpenseID"></param>
        /// <returns></returns>
        public bool isExistsFee(string ExpenseID)
        {
            string sql = "/*ad7e1a2ef8a2e3f775f39296f8b50ef4|OparateExpense|Cost*/  select 1 from  Grd_Fi_Trx_Hdr where acc_bill_id = " + ToIdText(ExpenseID) + " and rownum=1";
            string X = BaseOp.GetValue(sql);
            // Returns false only when GetValue yields the text "0"; any other result counts as an
            // existing payable for the claim.
            if (X == "0")
            {
                return false;
            }
            else
            {
                return true;
            }

        } 

        #endregion
    }
}
