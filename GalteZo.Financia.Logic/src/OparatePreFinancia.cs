/*
 * Builds and saves accounting bills stored in accbill_m and their detail tables accbill_d,
 * accbill_d_jie and accbill_d_daike. Every method composes SQL text and hands it to BaseOp, which
 * reads through GetValue, GetDt and GetDs and writes through ExcStr, SaveSql and SaveData. An
 * editing session starts with InsertRow or RetrieveRow, which both return the same four-table
 * DataSet in the same order; AddContract, the AddStore overloads and AutoCoseOff fill detail
 * tables in memory, and SaveData writes all four tables back in that order. The list queries share
 * CreateWhere, which adds visibility filters built from BaseOp.Feerang, the session user and
 * department, and GetBaseData.UserCs. BeComePreFee, BeComeFee and InsertFee derive follow-on bills
 * or split rows from existing ones, and each reuses a matching record it finds instead of adding a
 * second one.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// Holds no instance state. Each method reads the session values it needs, such as user,
    /// department, organisation and currency, from BaseOp statics at call time, so results depend
    /// on who is logged in when the call runs.
    /// </summary>
    public class OparatePreFinancia
    {

        //判断凭证号是否已经存在
        public int IfExist(string Arg_billno)
        {
            // Counts header rows whose accbill_no equals the argument and parses that count to
            // int, so 0 means the number is free. A null argument is searched as an empty number.
            // Single quotes are doubled so a number such as O'1 stays one SQL string literal.
            return (int.Parse(BaseOp.GetValue("select count(accbill_id)as cn from dbo.accbill_m where accbill_no='" + (Arg_billno ?? "").Replace("'", "''") + "'")));
        }

        /// <summary>
        /// Returns the check flag of one header as text. isnull turns a NULL flag into 0, so an
        /// unchecked bill yields "0" rather than an empty value.
        /// </summary>
        public string  isAuditing(long Arg_Accbill_MID)
        {
            // The id is a long and is added as digits without quotes, so no escaping is needed for
            // it.
            return BaseOp.GetValue("select isnull(accbill_check,0) as Accbill_Check from dbo.accbill_m where Accbill_ID=" + Arg_Accbill_MID.ToString() + "");
        }

       /// <summary>
       /// Runs sp_financia_auditing with the quoted cash argument first and the header id second,
       /// and returns whatever int BaseOp.ExcStr reports. OpAuditing below sends exactly the same
       /// statement.
       /// </summary>
       public int Approve(long Arg_Accbill_MID, string arg_cash)
       {
           string  sql = "exec dbo.sp_financia_auditing '" + (arg_cash ?? "").Replace("'", "''") + "'," + Arg_Accbill_MID.ToString() ;
           return (BaseOp.ExcStr(sql));
       }

       /// <summary>
       /// Reads Accbill_cash of one header as text, with NULL reported as 0, following the same
       /// pattern as isAuditing.
       /// </summary>
       public string isCash(long Arg_Accbill_MID)
       {
           return  BaseOp.GetValue("select isnull(Accbill_cash,0) from dbo.accbill_m where Accbill_ID=" + Arg_Accbill_MID.ToString() + "");
       }


        //新增单据
        public DataSet InsertRow(string Arg_billtype)
        {

            // Prepares a new, unsaved bill of type Arg_billtype and returns it as a DataSet
            // holding one header row and three empty detail tables.
            long pk = 0;

            DataSet ds = new DataSet();
            // Each select uses the always-false filter 1<>1, so it returns no rows but still
            // carries its table's columns. The code below indexes ds.Tables[0] and SaveData
            // indexes Tables[0] to [3], so the batch must keep these four selects in this order:
            // header, detail, jie, daike.
            string sqlstr = "select * from dbo.accbill_m where 1<>1; ";
            //内容
            sqlstr += "select *from dbo.accbill_d where 1<>1; ";
            ////借款内容
            sqlstr += "select *from dbo.accbill_d_jie where 1<>1; ";
            sqlstr += "select *from dbo.accbill_d_daike where 1<>1";

            // GetDs receives all four statements joined by semicolons as one batch.
            ds = BaseOp.GetDs(sqlstr);

            //创建表ID
            pk = BaseOp.GetTableId("accbill_m");

            //表头赋值
            DataRow dr = ds.Tables[0].NewRow();
            // The key comes from BaseOp.GetTableId before anything is written. Detail rows added
            // later through AddContract or AddStore can therefore carry this Accbill_Id while the
            // header exists only in memory.
            dr["Accbill_Id"] = pk;
            dr["Accbill_Type"] = Arg_billtype;
            // A new bill starts with amount 0, exchange rate 1 and the session's Orgcurrency.
            dr["accbill_amt"] = "0";
            dr["accbill_date"] = BaseOp.GetServerDate();
            dr["orgcurrency"] = BaseOp.Orgcurrency;
            dr["exchangerate"] = "1";
            dr["Org_ID"] = BaseOp.Orgid;
            dr["accbill_operuser_id"] = BaseOp.Userid; ;
            // Check flag "0" and an empty checker mean not yet checked. isAuditing reads the same
            // column back.
            dr["accbill_check"] = "0";
            dr["accbill_checkuser"] = "";
            dr["accbill_oper"] = BaseOp.Username;

            // Both status flags start at 0. BeComeFee only picks headers whose accbill_isverif is
            // below 2, so a new bill qualifies for it.
            dr["Accbill_Isgatheron"] = 0;
            dr["accbill_isverif"] = 0;
            // accbill_date and createtime each come from a separate GetServerDate call, so they
            // follow the server clock, not the client clock.
            dr["createtime"] = BaseOp.GetServerDate();
            dr["createuser"] = BaseOp.Username;
            dr["accbill_dept"] = BaseOp.Dept;
            dr["accbill_dept_id"] = BaseOp.Deptid;
            dr["projectremark"] = "";            
            // The row is only added to the in-memory table. Nothing reaches the database until the
            // DataSet is passed to SaveData.
            ds.Tables[0].Rows.Add(dr);
            return ds;
         }

        //创建查询条件
        private string CreateWhere(string arg_where)
        {
            // Returns arg_where followed by permission clauses. Callers place the result straight
            // after a WHERE condition, so arg_where must be empty or start with " and". Example:
            // Feerang "me", user 7 and an empty UserCs turn " and accbill_check=0" into " and
            // accbill_check=0 and Accbill_Oper_ID=7".
            string where = "";
              //读取权限数据
             switch (BaseOp.Feerang)
             {
                 // "me" keeps only bills whose operator id is the current user.
                 case "me":
                     where += " and Accbill_Oper_ID=" + BaseOp.Userid.ToString();
                     break;
                 // "dept" keeps only bills of the user's department.
                 case "dept":
                     where += " and Accbill_Dept_ID=" + BaseOp.Deptid.ToString();
                     break;

                 // "group" adds the same department clause as "dept".
                 case "group":
                     where += " and Accbill_Dept_ID=" + BaseOp.Deptid.ToString();
                     break;
                 // Any other Feerang value, including null, adds no clause at this step.
                 default:
                     break;
             }
            // When the user has any rows in GetBaseData.UserCs, bills are further limited to
            // customers whose csno appears in useracl for this user. This clause is added on top
            // of the Feerang clause, not in place of it.
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                where += " and accbill_cs_id in (select csid from b_cs where csno in (select cscode from useracl where userid=" + BaseOp.Userid.ToString() + "))";
            }
             // The caller's fragment comes first and the permission clauses follow, so both apply
             // together with AND.
             return arg_where + where;
        }

        //刷新主表
        public DataTable RetrieveList(string Arg_billtype, string Arg_where)
        {
            // Lists the headers of one bill type. The type is quoted with single quotes doubled,
            // and a null type becomes an empty string.
            string sqlstr = "select * from dbo.accbill_m where Accbill_Type='" + (Arg_billtype ?? "").Replace("'", "''") + "'";
            // Arg_where reaches the SQL unchanged through CreateWhere, so it must already be a
            // valid fragment starting with " and", or be empty.
            sqlstr = sqlstr + CreateWhere(Arg_where); 
            // Newest bills first, by Accbill_Date.
            sqlstr = sqlstr + " order by Accbill_Date desc";
            return BaseOp.GetDt(sqlstr);
        }

        //预收付冲销主表
        public DataTable PrepayList(string Arg_billtype, string Arg_where)
        {
            // Builds exactly the same statement as RetrieveList: type filter, CreateWhere clauses
            // and date order.
            string sqlstr = "select * from dbo.accbill_m where Accbill_Type='" + (Arg_billtype ?? "").Replace("'", "''") + "'";
            sqlstr = sqlstr + CreateWhere(Arg_where);
            sqlstr = sqlstr + " order by Accbill_Date desc";
            return BaseOp.GetDt(sqlstr);
        }


        //返回单据数据集
        public DataSet RetrieveRow(long  arg_Accbill_MID)
        {
            // Loads one bill as four tables in the order InsertRow creates them, so the result can
            // be edited and passed straight to SaveData.
            string sqlstr = "select * from dbo.accbill_m where Accbill_ID =" + arg_Accbill_MID.ToString();
            // Detail rows and daike rows come back ordered by Accbill_D_ID. Jie rows are returned
            // in no set order.
            sqlstr += "; select * from dbo.accbill_d where Accbill_ID =" + arg_Accbill_MID.ToString() + " order by Accbill_D_ID";
            sqlstr += "; select * from dbo.accbill_d_jie where Accbill_ID =" + arg_Accbill_MID.ToString();
            sqlstr += "; select * from dbo.accbill_d_daike where Accbill_ID =" + arg_Accbill_MID.ToString() + " order by Accbill_D_ID";
            return BaseOp.GetDs(sqlstr);
        }

         //增加保存方法
        public int SaveData(DataSet Arg_Set,string arg_type)
        {
            // Builds one batch from the four tables of a DataSet shaped like InsertRow's and runs
            // it. Returns ExcStr's result, 0 when the batch is empty, or -1 when execution throws.
            string sqlstr = "";
            int Int_Save = 0;

            // Reads Accbill_Id from the first header row. The DataSet must hold at least one
            // header row whose id fits in an int, or this line throws before any SQL is built,
            // outside the try below.
            int Int_PK = Convert.ToInt32(Arg_Set.Tables[0].Rows[0]["Accbill_Id"]);
             //表头 1.:Accbill_M
             sqlstr = BaseOp.SaveSql(Arg_Set.Tables[0], "Accbill_M", "Accbill_Id");
             //基本信息 2.:Accbill_D
             sqlstr = sqlstr + BaseOp.SaveSql(Arg_Set.Tables[1], "Accbill_D", "Accbill_D_Id");
             //借款信息 3:Accbill_D_Jie
             sqlstr = sqlstr + BaseOp.SaveSql(Arg_Set.Tables[2], "Accbill_D_Jie", "Accbill_D_Id");
             //贷款信息 4:Accbill_D_DaiKe
             sqlstr = sqlstr + BaseOp.SaveSql(Arg_Set.Tables[3], "Accbill_D_DaiKe", "Accbill_D_Id");

             // The SaveSql fragments are joined in the order header, detail, jie, daike. If all
             // four return empty text, nothing is sent and 0 is returned.
             if (sqlstr.Length > 0)
             {
                 try
                 {
                     Int_Save = BaseOp.ExcStr(sqlstr);
                     // AcceptChanges runs only on a positive result. After a zero or failed save
                     // the DataSet keeps its pending row states, and the same set can be saved
                     // again.
                     if (Int_Save > 0)
                     {
                         Arg_Set.AcceptChanges();
                     }

                 }
                 catch(Exception)
                 {
                     // Any exception from ExcStr is caught and turned into -1, which keeps failure
                     // apart from the 0 of an empty batch. The exception text is not kept.
                     Int_Save = -1;
                 }
             }
             // Possible values: a positive ExcStr result, 0, or -1.
             return Int_Save;
        }
        //删除单据
         public int DelBill(long arg_Accbill_MID)
         {
             // Removes one bill completely, together with its attached folder.
             int Int_Del= 0;
             // The statements are joined with semicolons into one batch: header, the three detail
             // tables, and store rows with storetype_id 1 whose storefirst_id equals this bill id.
             string sqlstr = "delete from dbo.accbill_m where accbill_id=" + arg_Accbill_MID.ToString();
             sqlstr = sqlstr + "; delete from dbo.accbill_d where accbill_id=" + arg_Accbill_MID.ToString();
             sqlstr = sqlstr + "; delete from dbo.accbill_d_jie where accbill_id=" + arg_Accbill_MID.ToString();
             sqlstr = sqlstr + "; delete from dbo.accbill_d_daike where accbill_id=" + arg_Accbill_MID.ToString();
             sqlstr = sqlstr + "; delete from store where storetype_id=1 and storefirst_id=" + arg_Accbill_MID.ToString();
             Int_Del = BaseOp.ExcStr(sqlstr);
             // The attachment folder is removed only when ExcStr returns a positive value.
             // Deleting a bill that is already gone leaves the file service untouched.
             if (Int_Del > 0)
             {
                 // The folder path is "accbill/" followed by the bill id, for example
                 // "accbill/1205".
                 CallFileManageService fm = new CallFileManageService();
                 fm.DelFolder("accbill/" + arg_Accbill_MID.ToString());
             }
             return Int_Del;
         }

        //设置往来数据
         public void SetContractItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
         {
             // Copies contract fields from a selected row, such as one from SelectContract, into a
             // new detail row. Every column named here must exist in both rows, or the DataRow
             // indexer throws.
             Arg_ToRow["Contract_ID"] = Arg_FromRow["Contract_ID"];
             Arg_ToRow["CS_ID"] = Arg_FromRow["CS_ID"];
             Arg_ToRow["Item_ID"] = Arg_FromRow["Item_ID"];
             Arg_ToRow["Exchangerate"] = Arg_FromRow["Exchangerate"];
             Arg_ToRow["Orgcurrency"] = Arg_FromRow["Orgcurrency"];
             Arg_ToRow["Org_Currtotalamt"] = Arg_FromRow["Org_Currtotalamt"];
             Arg_ToRow["org_stillamt"] = Arg_FromRow["org_stillamt"];
             Arg_ToRow["currstillamt"] = Arg_FromRow["currstillamt"];
             // Org_Nowpayamt takes the source's currstillamt, not its Org_Nowpayamt. A new line
             // therefore starts with its current amount equal to the outstanding balance.
             Arg_ToRow["Org_Nowpayamt"] = Arg_FromRow["currstillamt"];
             Arg_ToRow["nowpayamt"] = Arg_FromRow["nowpayamt"];
             Arg_ToRow["org_currstillamt"] = Arg_FromRow["org_currstillamt"];
             Arg_ToRow["nowpayamt"] = Arg_FromRow["nowpayamt"];
             // accbill_amt is set to "0" whatever the source holds.
             Arg_ToRow["accbill_amt"] = "0";
         }

        //设置往来数据2
         public void SetStoreItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
         {
             // Copies part fields and amounts from a selected store row into a new daike row. The
             // column set differs from SetContractItem: part columns replace contract and customer
             // ones, and there is no org_stillamt.
             Arg_ToRow["Part_ID"] = Arg_FromRow["Part_ID"];
             Arg_ToRow["Part_no"] = Arg_FromRow["Part_no"];
             Arg_ToRow["Part_name"] = Arg_FromRow["Part_name"];
             Arg_ToRow["Part_size"] = Arg_FromRow["Part_size"];
             Arg_ToRow["Part_unit"] = Arg_FromRow["Part_unit"];
             Arg_ToRow["Exchangerate"] = Arg_FromRow["Exchangerate"];
             Arg_ToRow["Orgcurrency"] = Arg_FromRow["Orgcurrency"];
             Arg_ToRow["Org_Currtotalamt"] = Arg_FromRow["Org_Currtotalamt"];
             Arg_ToRow["currstillamt"] = Arg_FromRow["currstillamt"];
             Arg_ToRow["nowpayamt"] = Arg_FromRow["nowpayamt"];
             // As in SetContractItem, Org_Nowpayamt starts equal to the source currstillamt. The
             // allocating AddStore overload and AutoCoseOff read this value as the amount the line
             // still needs.
             Arg_ToRow["Org_Nowpayamt"] = Arg_FromRow["currstillamt"];
             // cost_type is set to "0" and accbill_amt to "0" on every copied row.
             Arg_ToRow["cost_type"] = "0";
             Arg_ToRow["accbill_amt"] = "0";
         }

        //批量增加往来单位
         public int AddContract(DataTable Arg_Table, long  arg_Accbill_MID, DataRow[] Arg_SelectRow)
         {
             // Appends one detail row for each selected contract that is not already in Arg_Table.
             // The return value is the table's total row count afterwards, not the number of rows
             // added.
             int int_count = 0;
             DataRow dr = null;
             DataRow[] rows = null;
             long pk = 0;
             // The progress bar is sized to the selection and closed with Progressbar(0, false)
             // after the loop. DoEvents lets the form repaint and handle input while the loop
             // runs.
             Progress.Progressbar(Arg_SelectRow.Length, true);
             Application.DoEvents();
             foreach (DataRow row in Arg_SelectRow)
             {
                 int_count++;
                 Progress.Position(int_count);
                 Application.DoEvents();

                 // Duplicates are found by Contract_ID among rows already in Arg_Table, including
                 // rows added earlier in this loop. Selecting the same contract twice therefore
                 // yields one row.
                 rows = Arg_Table.Select("Contract_ID='" + row["Contract_ID"].ToString() + "'");
                 if (rows.Length == 0)
                 {
                     //创建表ID
                     pk = BaseOp.GetTableId("Accbill_D");

                     //表头赋值
                     dr = Arg_Table.NewRow();
                     // Each new row links to the given header id and gets its own key from the
                     // Accbill_D counter, drawn only when a row is actually added.
                     dr["Accbill_Id"] = arg_Accbill_MID;
                     dr["Accbill_D_Id"] = pk;
                     SetContractItem(row, dr);
                     Arg_Table.Rows.Add(dr);
                 }
             }
             Progress.Progressbar(0, false);
             return Arg_Table.Rows.Count;
         }

         //批量增加往来单位
         public int AddStore(DataTable Arg_Table, long arg_Accbill_MID, DataRow[] Arg_SelectRow)
         {
             // Works like AddContract for parts. It matches existing rows on Part_ID and draws
             // keys from the Accbill_D_daike counter.
             int int_count = 0;
             DataRow dr = null;
             DataRow[] rows = null;
             long pk = 0;
             Progress.Progressbar(Arg_SelectRow.Length, true);
             Application.DoEvents();
             foreach (DataRow row in Arg_SelectRow)
             {
                 int_count++;
                 Progress.Position(int_count);
                 Application.DoEvents();

                 // A part already in Arg_Table is skipped, so the selection can overlap the
                 // table's current rows.
                 rows = Arg_Table.Select("Part_ID='" + row["Part_ID"].ToString() + "'");
                 if (rows.Length == 0)
                 {
                     //创建表ID
                     pk = BaseOp.GetTableId("Accbill_D_daike");

                     //表头赋值
                     dr = Arg_Table.NewRow();
                     dr["Accbill_Id"] = arg_Accbill_MID;
                     dr["Accbill_D_Id"] = pk;
                     SetStoreItem(row, dr);
                     Arg_Table.Rows.Add(dr);
                 }
             }
             Progress.Progressbar(0, false);
             return Arg_Table.Rows.Count;
         }


         //批量增加往来单位
         public int AddStore(DataTable Arg_Table, long arg_Accbill_MID, DataRow[] Arg_SelectRow,decimal arg_stillamt)
         {
             // Adds part rows like the other overload, but spreads arg_stillamt over them in
             // selection order. Each row gets as much as it needs until the amount runs out. Once
             // the remainder reaches 0, no more rows are added, even for parts not yet in the
             // table.
             int int_count = 0;
             DataRow dr = null;
             DataRow[] rows = null;
             long pk = 0;
             Progress.Progressbar(Arg_SelectRow.Length, true);
             Application.DoEvents();

             //同时修改数量
             decimal dec_still = arg_stillamt;  //待核销金额
             // These three hold the new row's existing nowpayamt, its outstanding balance, and the
             // amount it needs, which is Org_Nowpayamt as set by SetStoreItem.
             decimal dec_amt = 0;   
             decimal dec_nowpayamt= 0;
             decimal dec_currstillamt = 0;


             foreach (DataRow row in Arg_SelectRow)
             {
                 int_count++;
                 Progress.Position(int_count);
                 Application.DoEvents();

                 rows = Arg_Table.Select("Part_ID='" + row["Part_ID"].ToString() + "'");
                 // Parts already in the table are skipped without using any of the remaining
                 // amount.
                 if ((rows.Length == 0) && (dec_still > 0))
                 {
                     //创建表ID
                     pk = BaseOp.GetTableId("Accbill_D_daike");

                     //表头赋值
                     dr = Arg_Table.NewRow();
                     dr["Accbill_Id"] = arg_Accbill_MID;
                     dr["Accbill_D_Id"] = pk;
                     SetStoreItem(row, dr);

                     Arg_Table.Rows.Add(dr);

                     // nowpayamt and currstillamt treat DBNull as 0.
                     dec_amt = dr["nowpayamt"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["nowpayamt"]);
                     dec_currstillamt = dr["currstillamt"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["currstillamt"]);
                     // Org_Nowpayamt is converted without a DBNull check. It holds the source
                     // currstillamt after SetStoreItem, so a NULL balance there makes
                     // Convert.ToDecimal throw.
                     dec_nowpayamt = Convert.ToDecimal(dr["Org_Nowpayamt"]);  //数量
                     // Example with an amount of 150 and rows needing 100 and 80. Row one: 150 >=
                     // 100, so it gets 100, its currstillamt falls by 100 and 50 remains. Row two:
                     // 50 < 80, so it gets 50, its currstillamt falls from 80 to 30, and the
                     // remainder becomes 0.
                     if (dec_still >= dec_nowpayamt)
                     {
                         dr["Org_Nowpayamt"] = dec_nowpayamt;
                         dr["nowpayamt"] = dec_amt + dec_nowpayamt;
                         dr["currstillamt"] = dec_currstillamt - dec_nowpayamt;
                         dec_still = dec_still - dec_nowpayamt;
                     }
                     else
                     {
                         // Partial fill: the row takes whatever is left, nowpayamt and
                         // currstillamt shift by that amount, and the remainder is cleared.
                         dr["Org_Nowpayamt"] = dec_still;
                         dr["nowpayamt"] = dec_amt + dec_still;
                         dr["currstillamt"] = dec_currstillamt - dec_still;
                         dec_still = 0;
                     }

                 }


             }
             Progress.Progressbar(0, false);
             return Arg_Table.Rows.Count;
         }

         //选择往来单位
         public DataTable SelectContract(long arg_csid, string arg_billtype, string arg_where)
         {
             string sqlstr = "";
             // Lists contracts of the session organisation that no other bill uses. The left join
             // matches detail rows of bills other than arg_csid, and keeping only d.accbill_id IS
             // NULL drops contracts found there. Contracts already on bill arg_csid itself are
             // still listed, and AddContract then skips them as duplicates.
             if (arg_billtype == "1")
             {
                 // Type "1" checks use in accbill_d. Any other type checks accbill_d_daike.
                 sqlstr = "select c.* from dbo.contractbill_view c left join AccBill_d d on c.Contract_ID=d.Contract_ID and d.AccBill_ID !=" + arg_csid.ToString();
                 // arg_where is placed between the organisation filter and the null test, so it
                 // must be empty or start with " and".
                 sqlstr = sqlstr + " where c.org_id = " + BaseOp.Orgid.ToString() + arg_where;
                 sqlstr = sqlstr + " and d.accbill_id is null ";
                 return BaseOp.GetDt(sqlstr);
             }
             else
             {
                 sqlstr = "select c.* from dbo.contractbill_view c left join AccBill_d_daike d on c.Contract_ID=d.Contract_ID and d.AccBill_ID !=" + arg_csid.ToString();
                 sqlstr = sqlstr + " where c.org_id = " + BaseOp.Orgid.ToString() + arg_where;
                 sqlstr = sqlstr + " and d.accbill_id is null ";
                 return BaseOp.GetDt(sqlstr);
             }
         }

 
       //批量增加往来单位
         public DataTable SelectStore(long arg_csid, string arg_billtype, string arg_where)
         {
             string sqlstr = "";

             // Same pattern over store_view, joining store_ID to Part_ID. The tables are the other
             // way round from SelectContract: type "1" checks accbill_d_daike and other types
             // check accbill_d.
             if (arg_billtype == "1")
             {
                 sqlstr = "select c.* from dbo.store_view c left join AccBill_d_daike d on c.store_ID=d.Part_ID and d.AccBill_ID !=" + arg_csid.ToString();
                 sqlstr = sqlstr + " where c.org_id = " + BaseOp.Orgid.ToString() + arg_where;
                 sqlstr = sqlstr + " and d.accbill_id is null ";
                 return BaseOp.GetDt(sqlstr);
             }
             else
             {

                 sqlstr = "select c.* from dbo.store_view c left join AccBill_d d on c.store_ID=d.Part_ID and d.AccBill_ID !=" + arg_csid.ToString();
                 sqlstr = sqlstr + " where c.org_id = " + BaseOp.Orgid.ToString() + arg_where;
                 sqlstr = sqlstr + " and d.accbill_id is null ";
                 return BaseOp.GetDt(sqlstr);
             }
         }

       //批量增加往来单位
        public DataTable SelectInvPd(long arg_csid, string arg_where,string arg_bill_mlist)
         {
             // Lists accbill_d_view rows whose balance, after subtracting what is already recorded
             // for their mlist id, comes to exactly zero.
             string template = "";

             // Rows whose demo1 is '33' are dropped. NULL demo1 is kept by the explicit IS NULL
             // test, because <> alone is not true for NULL. With no matching group, isnull counts
             // the grouped sum as 0 in the final equality.
             template = @"select c.* from dbo.accbill_d_view c
left join (select accbill_id,accbill_mlist_id,contract_id,sum(nowpayamt) as allnowpayamt
from dbo.accbill_d
where accbill_mlist_id in ('{1}')
group by accbill_id,accbill_mlist_id,contract_id) m
 on m.accbill_mlist_id =c.accbill_mlist_id
where (c.demo1 <>'33' or c.demo1 is null)              
{0} 
 and (c.accbill_m_org_id - c.allnowpayamt) - isnull(m.allnowpayamt,0)=0";

             // string.Format puts arg_where at {0}, after the demo1 filter, so it must be empty or
             // start with "and". arg_bill_mlist goes inside the template's quotes at {1}, so
             // several ids must be passed already joined as a','b.
             string sqlstr = string.Format(template, arg_where, arg_bill_mlist);

             return BaseOp.GetDt(sqlstr);
         }

        /// <summary>
        /// 自动核销
        /// </summary>
        /// <param name="arg_csid"></param>
        /// <param name="Arg_Table"></param>
        /// <param name="arg_Accbill_MID"></param>
        /// <param name="arg_stillamt"></param>
        /// <returns></returns>
        public int AutoCoseOff(long arg_csid,DataTable Arg_Table, long arg_Accbill_MID, decimal arg_stillamt)
        {
            // Spreads arg_stillamt over the open daike lines of bill arg_csid, using the
            // fill-until-used-up rule of the allocating AddStore overload. Here arg_csid is the
            // bill read from, and arg_Accbill_MID is the bill that receives the new rows.
            int int_count = 0;
            // Only lines with org_currstillamt above 0 are fetched, so settled lines are never
            // picked. They are taken in whatever order the view returns them.
            DataTable Aim_table = BaseOp.GetDt("select * from dbo.accbill_d_daike_view where org_currstillamt>0 and accbill_id=" + arg_csid.ToString());
            DataRow dr = null;
            DataRow[] rows = null;
            long pk = 0;
            // An empty filter makes Select return every row. The array's length sizes the progress
            // bar.
            DataRow[] Aim_rows = Aim_table.Select("");
            Progress.Progressbar(Aim_rows.Length, true);
            Application.DoEvents();

            //同时修改数量
            decimal dec_still = arg_stillamt;  //待核销金额
            decimal dec_amt = 0;
            decimal dec_nowpayamt = 0;
            decimal dec_currstillamt = 0;


            foreach (DataRow Aim_row in Aim_rows)
            {
                int_count++;
                Progress.Position(int_count);
                Application.DoEvents();

                // A part already in Arg_Table is skipped and leaves the remaining amount for later
                // lines.
                rows = Arg_Table.Select("Part_ID='" + Aim_row["Part_ID"].ToString() + "'");
                if ((rows.Length == 0) && (dec_still > 0))
                {
                    //创建表ID
                    pk = BaseOp.GetTableId("Accbill_D_daike");

                    //表头赋值
                    dr = Arg_Table.NewRow();
                    dr["Accbill_Id"] = arg_Accbill_MID;
                    dr["Accbill_D_Id"] = pk;
                    SetStoreItem(Aim_row, dr);

                    Arg_Table.Rows.Add(dr);

                    dec_amt = dr["nowpayamt"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["nowpayamt"]);
                    dec_currstillamt = dr["currstillamt"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["currstillamt"]);
                    dec_nowpayamt = Convert.ToDecimal(dr["Org_Nowpayamt"]);  //数量
                    // Example: 30 remaining and an open line needing 45. Since 30 < 45,
                    // Org_Nowpayamt becomes 30, currstillamt goes from 45 to 15, and the remainder
                    // drops to 0, which stops any further line.
                    if (dec_still >= dec_nowpayamt)
                    {
                        dr["Org_Nowpayamt"] = dec_nowpayamt;
                        dr["nowpayamt"] = dec_amt + dec_nowpayamt;
                        dr["currstillamt"] = dec_currstillamt - dec_nowpayamt;
                        dec_still = dec_still - dec_nowpayamt;
                    }
                    else
                    {
                        dr["Org_Nowpayamt"] = dec_still;
                        dr["nowpayamt"] = dec_amt + dec_still;
                        dr["currstillamt"] = dec_currstillamt - dec_still;
                        dec_still = 0;
                    }
                }
            }
            Progress.Progressbar(0, false);
            return Arg_Table.Rows.Count;
        }


         //返回待核销金额
         public DataTable StillContractamt(string arg_Contractid)
         {
             // Returns the contractbill_view rows for one contract. The id is added without
             // quotes, so it must be numeric text, and a null argument throws on ToString.
             return BaseOp.GetDt("select * from dbo.contractbill_view where Contract_ID=" + arg_Contractid.ToString());

         }

        //返回待核销金额-2，待核销
         public DataTable StillStoreamt(string arg_Storeid)
         {
             // Returns the store_view rows for one Store_ID. The id is added without quotes, as in
             // StillContractamt.
             return BaseOp.GetDt("select * from dbo.store_view where Store_ID=" + arg_Storeid.ToString());

         }


        //保证金
         public DataSet SelectDeposit()
        {
            // Returns every daike line with an open org_currstillamt, with no bill or organisation
            // filter, as a one-table DataSet.
            string sqlstr = "select * from dbo.accbill_d_daike_view where org_currstillamt >0";
            return BaseOp.GetDs(sqlstr);
        }

         //调用存储过程创建月初余额
         public void CreateYsYfSubject(string arg_billtype, string arg_csid,string arg_csname)
         {
             // Calls sp_CreateAccbillsubject with the bill type unquoted as the first argument and
             // the customer id and name as quoted strings. The ExcStr result is discarded.
             BaseOp.ExcStr("exec dbo.sp_CreateAccbillsubject " + arg_billtype + ",'" + (arg_csid ?? "").Replace("'", "''") + "','" + (arg_csname ?? "").Replace("'", "''") + "'");
          }

         //调用存储过程进行审批
         public int OpAuditing(long Arg_Accbill_MID, string arg_cash)
         {
             // Sends the same statement as Approve and returns ExcStr's result.
             string sql = "exec dbo.sp_financia_auditing '" + (arg_cash ?? "").Replace("'", "''") + "'," + Arg_Accbill_MID.ToString();
             return (BaseOp.ExcStr(sql));
         }

         //调用存储过程进行审批
         public int OpCash(long Arg_Accbill_MID, string arg_cash)
         {
             // Same argument order as OpAuditing, but calls sp_financia_auditing2.
             string sql = "exec dbo.sp_financia_auditing2 '" + (arg_cash ?? "").Replace("'", "''") + "'," + Arg_Accbill_MID.ToString();
             return (BaseOp.ExcStr(sql));
         }

        /// <summary>
        /// Runs the print SQL for report arg_billreportid with {storeid} replaced by arg_StoreID.
        /// It then pads the first result table so its row count fills whole pages. Returns null
        /// when no template matches.
        /// </summary>
        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet rs = null;
            // Only type 1 templates qualify. Sorting by Org_ID descending makes drs[0] the row
            // with the highest Org_ID.
            DataRow[] drs = BaseOp.BillReport.Select("billreport_id=" + arg_billreportid.ToString() + " and Billreport_Type=1", "Org_ID desc");
            if (drs.Length > 0)
            {
                // A NULL SQL text becomes an empty string.
                string billSql = drs[0]["Billreport_SqlStr"] == DBNull.Value ? "" : drs[0]["Billreport_SqlStr"].ToString();
                // A NULL page size counts as 0, which turns padding off below.
                int billPageNum = drs[0]["billreport_PageNum"] == DBNull.Value ? 0 : int.Parse(drs[0]["billreport_PageNum"].ToString());
                // Every {storeid} in the template is replaced with the id's digits.
                billSql = billSql.Replace("{storeid}", arg_StoreID.ToString());
                rs = BaseOp.GetDs(billSql);
                int billNum = rs.Tables[0].Rows.Count;
                if (billNum > 0 && billPageNum > 0)
                {
                    // Blank rows needed to fill the last page. With 7 rows and 5 per page, 7 % 5 =
                    // 2, so 5 - 2 = 3 rows are added, giving 10. With 10 rows, 10 % 5 = 0 and none
                    // are added.
                    int billCountNum = billNum % billPageNum == 0 ? 0 : billPageNum - billNum % billPageNum;
                    for (int i = 0; i < billCountNum; i++)
                    {
                        DataRow dr = rs.Tables[0].NewRow();
                        // Each padding row sets only CreateTime to this fixed value and leaves
                        // every other column null. The report's first table must have a CreateTime
                        // column.
                        dr["CreateTime"] = 666;
                        rs.Tables[0].Rows.Add(dr);
                    }
                }
            }
            // The DataSet as GetDs returned it, plus any padding rows, or null when no template
            // was found.
            return rs;
        }

        //返回财务账户，优先取银行账户
        public DataTable GetBankInfo(string arg_csid)
        {
            // Returns the full header row of the bill whose id is arg_csid. The text is added
            // unquoted, so it must be a numeric id.
            string sqlstr = " select * from dbo.accbill_m where Accbill_ID =" + arg_csid;
            return BaseOp.GetDt(sqlstr);
        }

        
        /// <summary>
        /// 转预收 AccBill_ID
        /// </summary>
        /// <param name="arg_accbill_mid"></param>
        /// <param name="arg_billtype"></param>
        /// <returns></returns>
         public int BeComePreFee(long arg_accbill_mid, string arg_billtype)
         {
             // Creates or refreshes the header that points back to bill arg_accbill_mid through
             // accbill_from_id. It also adds detail lines for a newly created header. Returns the
             // save result, 0 when nothing was pending, and any exception propagates.
             int Int_Save = 0;
             long pk = 0;
             DataRow tmp_row = null;
             
             // Table 0 is the source header. It is read as Rows[0] with no count check, so the
             // source bill must exist.
             string sqlstr = "select * from dbo.accbill_m where Accbill_ID =" + arg_accbill_mid.ToString() + " order by Accbill_ID";
             // Table 1 holds any header already derived from the source, which decides between
             // creating and refreshing.
             sqlstr = sqlstr + "; select * from dbo.accbill_m where accbill_from_id in (" + arg_accbill_mid.ToString() + ")";
             // Table 2 is an empty accbill_d with columns only, so new detail lines can be built
             // with matching columns.
             sqlstr = sqlstr + "; select * from dbo.accbill_d where 1<>1";
             DataSet my_Set= new DataSet();

             my_Set = BaseOp.GetDs(sqlstr);
             
            //增加预收返回to
            if (my_Set.Tables[1].Rows.Count == 0)
            {
                // A new header is built only when none is derived from this source yet, so
                // repeated calls keep one derived bill per source.
                tmp_row = my_Set.Tables[1].NewRow();
                // pk is needed again below, where the new detail lines are linked to this header.
                pk = BaseOp.GetTableId("accbill_m");
                tmp_row["Accbill_Id"] = pk;
                tmp_row["accbill_from_id"] =arg_accbill_mid;
                tmp_row["Accbill_Type"] = arg_billtype;
                tmp_row["accbill_amt"] = "0";
                tmp_row["accbill_date"] = BaseOp.GetServerDate();
                tmp_row["orgcurrency"] = BaseOp.Orgcurrency;
                tmp_row["exchangerate"] = "1";
                // org_id comes from the source header rather than the session.
                tmp_row["org_id"] = my_Set.Tables[0].Rows[0]["org_id"];  
                tmp_row["accbill_operuser_id"] = BaseOp.Userid;
                tmp_row["accbill_check"] = "0";
                tmp_row["accbill_FisVerif"] = "否";
                tmp_row["accbill_isxj"] = "0";
                tmp_row["accbill_oper"] = BaseOp.Username;

                tmp_row["accbill_cs_id"] = 0;
                tmp_row["accbill_mainamt"] = 0;
                tmp_row["accbill_Feeamt"] = 0;
                tmp_row["Accbill_Isgatheron"] = 0;

                tmp_row["createtime"] = BaseOp.GetServerDate();
                tmp_row["createuser"] = BaseOp.Username;
                tmp_row["projectremark"] = "转预收";
                tmp_row["accbill_checkuser"] = "";
                // The remark joins the source customer name and main amount as plain text, so a
                // name X with amount 100.00 gives "X100.00".
                tmp_row["accbill_remark"] = my_Set.Tables[0].Rows[0]["accbill_cs_name"] + my_Set.Tables[0].Rows[0]["accbill_mainamt"].ToString();
                tmp_row["accbill_demo1"] = my_Set.Tables[0].Rows[0]["accbill_remark"];
                tmp_row["accbill_dept_id"] = BaseOp.Deptid;
                tmp_row["accbill_dept"] = BaseOp.Dept;
                tmp_row["org_accbill_amt"] = my_Set.Tables[0].Rows[0]["accbill_mainamt"];
                tmp_row["accbill_cs_name"] = my_Set.Tables[0].Rows[0]["accbill_cs_name"];
                tmp_row["accbill_use_dept_id"] = my_Set.Tables[0].Rows[0]["accbill_use_dept_id"];
                // accbill_date, orgcurrency, exchangerate and accbill_cs_id were set earlier from
                // the session or as defaults. They are set again here from the source header, so
                // the final values follow the source bill.
                tmp_row["accbill_date"]= my_Set.Tables[0].Rows[0]["accbill_date"];
                tmp_row["accbill_use_dept"] = my_Set.Tables[0].Rows[0]["accbill_use_dept"];
                tmp_row["accbill_org_no"] = my_Set.Tables[0].Rows[0]["accbill_org_no"];
                tmp_row["orgcurrency"] = my_Set.Tables[0].Rows[0]["orgcurrency"];
                tmp_row["exchangerate"] = my_Set.Tables[0].Rows[0]["exchangerate"];
                tmp_row["accbill_cs_id"] = my_Set.Tables[0].Rows[0]["accbill_cs_id"];
                tmp_row["accbill_paydate"] = my_Set.Tables[0].Rows[0]["accbill_paydate"];
                tmp_row["accbill_bank"] = my_Set.Tables[0].Rows[0]["accbill_bank"];
                // The target columns accbill_bankno and accbill_bankname take the source's
                // accbill_bank_no and accbill_bank_name; the names differ on the two sides.
                tmp_row["accbill_bankno"] = my_Set.Tables[0].Rows[0]["accbill_bank_no"];
                tmp_row["accbill_bankname"] = my_Set.Tables[0].Rows[0]["accbill_bank_name"];
                tmp_row["accbill_from_dept"] = my_Set.Tables[0].Rows[0]["accbill_dept"];
                tmp_row["accbill_paytype"] = my_Set.Tables[0].Rows[0]["accbill_paytype"];
                tmp_row["accbill_date"] = my_Set.Tables[0].Rows[0]["accbill_date"];
                tmp_row["accbill_true_paydate"] = my_Set.Tables[0].Rows[0]["accbill_date"];
                tmp_row["accbill_demo6"] = "转预收";
                // The new number comes from BaseOp.GetBillNo with key acctpre_id.
                tmp_row["accbill_no"] = BaseOp.GetBillNo("acctpre_id");


                // The source org_id is used to look up param_value in base.base_param, and the
                // value is stored on the new header as accbill_param.
                string tmp_accbill_no = my_Set.Tables[0].Rows[0]["org_id"].ToString();
                string tmp_sqlstr = BaseOp.GetValue("select param_value from base.base_param where org_id=" + tmp_accbill_no );
                tmp_row["accbill_param"] = tmp_sqlstr;

                // The header is added to table 1 before any detail line is built, so both are
                // saved in the same batch below.
                my_Set.Tables[1].Rows.Add(tmp_row);
                //应收
               string  ar_sqlstr = "select * from dbo.AccBill_D_View where  Accbill_ID =" + arg_accbill_mid.ToString() + " order by Accbill_ID";
               // Only the first AccBill_D_View row of the source bill is used.
               DataTable ar_table = BaseOp.GetDt(ar_sqlstr);
               if (ar_table.Rows.Count > 0)
               {
                   // A non-empty Contract_ID adds a contract line, and a non-empty Part_ID adds a
                   // part line. Both can come from the same source row, giving two lines.
                   string tmp_Contract_ID = ar_table.Rows[0]["Contract_ID"].ToString();
                   if (tmp_Contract_ID != "")
                   {
                       // AddRow receives the table name and key column. Each new line links to pk
                       // and takes the source line's org_nowpayamt as both org_nowpayamt and
                       // nowpayamt, with fixed item, currency and rate values.
                       tmp_row = BaseOp.AddRow(my_Set.Tables[2], "accbill_d", "accbill_d_id");
                       tmp_row["Accbill_Id"] = pk;
                       tmp_row["item_id"] = "5100406";
                       tmp_row["exchangerate"] = "1";
                       tmp_row["orgcurrency"] = "RMB";
                       tmp_row["accbill_d_num"] = "1";
                       tmp_row["Contract_ID"] = tmp_Contract_ID;
                       tmp_row["org_nowpayamt"] = ar_table.Rows[0]["org_nowpayamt"];
                       tmp_row["nowpayamt"] = ar_table.Rows[0]["org_nowpayamt"];
                       tmp_row["cost_type"] = "项目";

                   }
                   string tmp_Store_ID = ar_table.Rows[0]["Part_ID"].ToString();
                   if (tmp_Store_ID != "")
                   { 
                       tmp_row = BaseOp.AddRow(my_Set.Tables[2], "accbill_d", "accbill_d_id");
                       tmp_row["Accbill_Id"] = pk;
                       tmp_row["item_id"] = "5100406";
                       tmp_row["exchangerate"] = "1";
                       tmp_row["orgcurrency"] = "RMB";
                       tmp_row["accbill_d_num"] = "1";
                       tmp_row["Part_ID"] = tmp_Store_ID;
                       tmp_row["org_nowpayamt"] = ar_table.Rows[0]["org_nowpayamt"];
                       tmp_row["nowpayamt"] = ar_table.Rows[0]["org_nowpayamt"];
                       tmp_row["cost_type"] = "项目";
                   }
               }
             }
            else
             {
                 // When the derived header already exists, only its customer id and accbill_demo1
                 // are refreshed from the source. Detail lines are neither added nor changed.
                 my_Set.Tables[1].Rows[0]["accbill_cs_id"] = my_Set.Tables[0].Rows[0]["accbill_cs_id"];
                 my_Set.Tables[1].Rows[0]["accbill_demo1"] = my_Set.Tables[0].Rows[0]["accbill_remark"];
                 tmp_row = my_Set.Tables[1].Rows[0];
             }

            // Tables 1 and 2 are saved as one batch. Table 0, the source header, is only read
            // here.
            string returnSql = BaseOp.SaveSql(my_Set.Tables[1], "accbill_m", "accbill_id");
            returnSql += BaseOp.SaveSql(my_Set.Tables[2], "accbill_d", "accbill_d_id");
            if (returnSql.Length > 0)
            {
                Int_Save = BaseOp.ExcStr(returnSql);
                // AcceptChanges runs on a result of 0 or more, unlike SaveData, which needs a
                // positive one.
                if (Int_Save >= 0)
                {
                    my_Set.AcceptChanges();
                }
            }
             // Returns 0 when SaveSql produced no text.
             return Int_Save;
         }

         /// <summary>
         /// 生成收付款单及摘要
         /// </summary>
         /// <param name="arg_accbill_mid"></param>
         /// <returns></returns>
         public int BeComeFee(string arg_accbill_mid)
         {
             // For each row of the query below, makes sure a receipt bill of type "1" and a
             // payment bill of type "0" exist for the row's accbill_mr_bil_id, either creating
             // them or updating their amounts. Returns the result of the last save, or -1 after a
             // message when anything throws.
             string sqlstr_update = "";  //更新状态
             int Int_Save = 0;
             int tmp_num = 0;
             string tmp_from_id = "0";
             string tmp_bil_id = "0";
             // The left join gives one row per detail line of each listed header.
             // m.accbill_cs_name is cut to its first 20 characters.
             string myssql = "select m.accbill_mr_bil_id,m.accbill_org_id,m.accbill_id,m.accbill_date,substring(m.accbill_cs_name,1,20) as accbill_cs_name " +
                 " ,m.accbill_cs_id,a.accbill_d_pdid ,m.accbill_dept,m.accbill_dept_id,m.accbill_use_dept_id,a.org_nowpayamt ,m.accbill_demo1 " +
                 " from dbo.accbill_m m" +
                 " left join dbo.accbill_d a on m.accbill_id =a.accbill_id" +
                 " where m.accbill_id in({0}) and m.accbill_isverif<2 and (m.accbill_demo1 <>'33' or m.accbill_demo1 is null)";
             // arg_accbill_mid is placed unchanged inside IN(...), so it must be a comma-separated
             // list of ids.
             myssql = string.Format(myssql, arg_accbill_mid);
             DataTable my_table = BaseOp.GetDt(myssql);

             try
             {
                 // tmp_num counts processed rows, so the fee sum is fetched on the first row only.
                 foreach (DataRow row in my_table.Rows)
                 {
                     tmp_num++;
                     tmp_from_id = row["accbill_id"].ToString();
                     // Number of detail lines of the source header, as text. "0" chooses the
                     // projectremark of a new receipt below.
                     string tmp_count = BaseOp.GetValue("select count(accbill_d_id) from dbo.accbill_d where accbill_id='" + tmp_from_id + "'");
                     tmp_bil_id = row["accbill_mr_bil_id"].ToString();
                     string tmp_dept_id = row["accbill_dept_id"].ToString();
                     // The department name is looked up from base.dept by the row's department id.
                     string tmp_dept = BaseOp.GetValue("select dept_name from base.dept where dept_id='" + tmp_dept_id + "'");
                     string tmp_cs_name = row["accbill_cs_name"].ToString();
                     // The amount is parsed from text, so a NULL org_nowpayamt makes decimal.Parse
                     // throw, and the catch below then ends the whole loop.
                     decimal dec_amt = decimal.Parse(row["org_nowpayamt"].ToString());
                     decimal dec_fee = 0;
                     if (tmp_num == 1)
                     {
                         // The fee is the sum of org_accbill_feeamt over all listed headers, added
                         // only to the first row's total. Example: rows with amounts 100 and 40
                         // and fees summing to 5 give totals 105, then 40.
                         dec_fee = decimal.Parse(BaseOp.GetValue("select isnull(sum(org_accbill_feeamt),0) from dbo.accbill_m where accbill_id in(" + arg_accbill_mid + ")"));
                     }
                     decimal dec_total = dec_amt + dec_fee;

                     //收款单
                     string ssql = "select * from dbo.accbill_m where accbill_type='1' and accbill_mr_bil_id='" + tmp_bil_id + "'";
                     // Both queries use the same type and accbill_mr_bil_id filter, so table 0
                     // holds the receipt header and table 1 its lines.
                     ssql = ssql + "; select d.* from dbo.accbill_d d inner join dbo.accbill_m m on d.accbill_id=m.accbill_id where m.accbill_type='1' and m.accbill_mr_bil_id='" + tmp_bil_id + "'";
                     DataSet my_Set = BaseOp.GetDs(ssql);

                     // No receipt yet for this accbill_mr_bil_id, so a new header is built with
                     // the row's total.
                     if (my_Set.Tables[0].Rows.Count == 0)
                     {
                         DataRow tmp_row = my_Set.Tables[0].NewRow();
                         // pk links the amount and fee lines below to this new header.
                         long pk = BaseOp.GetTableId("accbill_m");
                         tmp_row["AccBill_ID"] = pk;
                         tmp_row["accbill_from_id"] = tmp_from_id;
                         tmp_row["accbill_type"] = "1";
                         tmp_row["accbill_source"] = "mr";
                         tmp_row["accbill_mr_bil_id"] = tmp_bil_id;
                         tmp_row["accbill_demo6"] = "预收款";
                         tmp_row["accbill_check"] = "0";
                         tmp_row["accbill_isverif"] = "0";
                         tmp_row["accbill_amt"] = "0";
                         tmp_row["accbill_dept_id"] = tmp_dept_id;
                         tmp_row["accbill_dept"] = tmp_dept;
                         tmp_row["accbill_cs_name"] = tmp_cs_name;
                         // The number comes from BaseOp.GetBillNo with key acctsk_id.
                         tmp_row["accbill_no"] = BaseOp.GetBillNo("acctsk_id");
                         tmp_row["org_accbill_amt"] = dec_total;
                         tmp_row["accbill_mainamt"] = dec_total;
                         tmp_row["createtime"] = BaseOp.GetServerDateTime();
                         tmp_row["accbill_true_paydate"] = row["accbill_date"];
                         tmp_row["accbill_operuser_id"] = BaseOp.Userid;
                         tmp_row["createuser"] = BaseOp.Username;
                         tmp_row["orgcurrency"] = "RMB";
                         tmp_row["exchangerate"] = "1";
                         tmp_row["accbill_FisVerif"] = "否";
                         // A source header with no detail lines gets "转预收". Otherwise the receipt
                         // gets "收付款".
                         if (tmp_count == "0")
                         {
                             tmp_row["projectremark"] = "转预收";
                         }
                         else
                         {
                             tmp_row["projectremark"] = "收付款";
                         }
                         //摘要
                         tmp_row["accbill_demo1"] = tmp_cs_name + dec_total.ToString();

                         // The header is added only when the amount or the fee is nonzero. Each
                         // line is added on its own nonzero test, so a receipt carries one or two
                         // lines.
                         if (dec_amt != 0 || dec_fee != 0)
                         {
                             my_Set.Tables[0].Rows.Add(tmp_row);
                         }
                         if (dec_amt != 0)
                         {
                             DataRow tmp_drow = my_Set.Tables[1].NewRow();
                             long pk_d = BaseOp.GetTableId("accbill_d");
                             tmp_drow["AccBill_ID"] = pk;
                             tmp_drow["AccBill_D_ID"] = pk_d;
                             tmp_drow["item_id"] = "5100406";
                             tmp_drow["accbill_d_num"] = 1;
                             tmp_drow["cost_type"] = "项目";
                             tmp_drow["nowpayamt"] = dec_amt;
                             tmp_drow["org_nowpayamt"] = dec_amt;
                             tmp_drow["accbill_d_demo"] = "预收款";
                             tmp_drow["accbill_amt"] = "0";
                             my_Set.Tables[1].Rows.Add(tmp_drow);
                         }
                         if (dec_fee != 0)
                         {
                             DataRow tmp_frow = my_Set.Tables[1].NewRow();
                             long pk_f = BaseOp.GetTableId("accbill_d");
                             tmp_frow["AccBill_ID"] = pk;
                             tmp_frow["AccBill_D_ID"] = pk_f;
                             tmp_frow["item_id"] = "5100406";
                             tmp_frow["accbill_d_num"] = 1;
                             tmp_frow["cost_type"] = "项目";
                             tmp_frow["nowpayamt"] = dec_fee;
                             tmp_frow["org_nowpayamt"] = dec_fee;
                             tmp_frow["accbill_d_demo"] = "预收款";
                             tmp_frow["accbill_amt"] = "0";
                             my_Set.Tables[1].Rows.Add(tmp_frow);
                         }
                     }
                     else
                     {
                         // An existing receipt takes this row's total. Several input rows sharing
                         // one accbill_mr_bil_id update the same receipt in turn, and the last
                         // row's values remain.
                         my_Set.Tables[0].Rows[0]["org_accbill_amt"] = dec_total;
                         my_Set.Tables[0].Rows[0]["accbill_mainamt"] = dec_total;
                         if (dec_amt != 0)
                         {
                             my_Set.Tables[1].Rows[0]["nowpayamt"] = dec_amt;
                             my_Set.Tables[1].Rows[0]["org_nowpayamt"] = dec_amt;
                         }
                         if (dec_fee != 0)
                         {
                             if (my_Set.Tables[1].Rows.Count == 1)
                             {
                                 DataRow tmp_frow = my_Set.Tables[1].NewRow();
                                 long pk_f = BaseOp.GetTableId("accbill_d");
                                 long pk_m = long.Parse(my_Set.Tables[0].Rows[0]["AccBill_ID"].ToString());
                                 tmp_frow["AccBill_ID"] = pk_m;
                                 tmp_frow["AccBill_D_ID"] = pk_f;
                                 tmp_frow["item_id"] = "5100406";
                                 tmp_frow["accbill_d_num"] = 1;
                                 tmp_frow["cost_type"] = "项目";
                                 tmp_frow["nowpayamt"] = dec_fee;
                                 tmp_frow["org_nowpayamt"] = dec_fee;
                                 tmp_frow["accbill_d_demo"] = "预收款";
                                 tmp_frow["accbill_amt"] = "0";
                                 my_Set.Tables[1].Rows.Add(tmp_frow);
                             }
                             else
                             {
                                 my_Set.Tables[1].Rows[1]["nowpayamt"] = dec_fee;
                                 my_Set.Tables[1].Rows[1]["org_nowpayamt"] = dec_fee;
                             }
                         }
                         // The existing receipt's changes are saved here, and AcceptChanges runs
                         // after a positive result.
                         sqlstr_update = "";
                         sqlstr_update = BaseOp.SaveSql(my_Set.Tables[0], "AccBill_M", "AccBill_ID");
                         sqlstr_update += BaseOp.SaveSql(my_Set.Tables[1], "AccBill_D", "AccBill_D_ID");
                         if (sqlstr_update.Length > 0)
                         {
                             Int_Save = BaseOp.ExcStr(sqlstr_update);
                             if (Int_Save > 0)
                             {
                                 my_Set.AcceptChanges();
                             }
                         }
                     }
                     // New receipts built in the first branch are written by this save, header
                     // first and lines second.
                     sqlstr_update = "";
                     sqlstr_update = BaseOp.SaveSql(my_Set.Tables[0], "AccBill_M", "AccBill_ID");
                     sqlstr_update += BaseOp.SaveSql(my_Set.Tables[1], "AccBill_D", "AccBill_D_ID");
                     if (sqlstr_update.Length > 0)
                     {
                         Int_Save = BaseOp.ExcStr(sqlstr_update);
                         if (Int_Save > 0)
                         {
                             my_Set.AcceptChanges();
                         }
                     }

                     //付款单
                     string fsql = "select * from dbo.accbill_m where accbill_type='0' and accbill_mr_bil_id='" + tmp_bil_id + "'";
                     // The payment lookup mirrors the receipt lookup, using accbill_type '0'.
                     fsql = fsql + "; select d.* from dbo.accbill_d d inner join dbo.accbill_m m on d.accbill_id=m.accbill_id where m.accbill_type='0' and m.accbill_mr_bil_id='" + tmp_bil_id + "'";
                     DataSet fee_Set = BaseOp.GetDs(fsql);

                     // No payment yet for this accbill_mr_bil_id, so a header is built from the
                     // same total and department values as the receipt.
                     if (fee_Set.Tables[0].Rows.Count == 0)
                     {
                         DataRow fee_row = fee_Set.Tables[0].NewRow();
                         long fee_pk = BaseOp.GetTableId("accbill_m");
                         fee_row["AccBill_ID"] = fee_pk;
                         fee_row["accbill_from_id"] = tmp_from_id;
                         fee_row["accbill_type"] = "0";
                         fee_row["accbill_source"] = "mr";
                         fee_row["accbill_mr_bil_id"] = tmp_bil_id;
                         fee_row["accbill_demo6"] = "预收款";
                         fee_row["accbill_check"] = "0";
                         fee_row["accbill_isverif"] = "0";
                         fee_row["accbill_amt"] = "0";
                         fee_row["accbill_dept_id"] = tmp_dept_id;
                         fee_row["accbill_dept"] = tmp_dept;
                         fee_row["accbill_cs_name"] = tmp_cs_name;
                         fee_row["accbill_no"] = BaseOp.GetBillNo("acctfk_id");
                         fee_row["org_accbill_amt"] = dec_total;
                         fee_row["accbill_mainamt"] = dec_total;
                         fee_row["createtime"] = BaseOp.GetServerDateTime();
                         fee_row["accbill_true_paydate"] = row["accbill_date"];
                         fee_row["accbill_operuser_id"] = BaseOp.Userid;
                         fee_row["createuser"] = BaseOp.Username;
                         fee_row["orgcurrency"] = "RMB";
                         fee_row["exchangerate"] = "1";
                         // A new payment always gets "转预收", without the tmp_count test the receipt
                         // uses.
                         fee_row["projectremark"] = "转预收";
                         fee_row["accbill_FisVerif"] = "否";
                         //摘要
                         fee_row["accbill_demo1"] = tmp_cs_name + dec_total.ToString();

                         // The payment header and its amount line are added only when the amount
                         // is nonzero. The fee line below follows its own nonzero test.
                         if (dec_amt != 0)
                         {
                             fee_Set.Tables[0].Rows.Add(fee_row);
                             DataRow fee_drow = fee_Set.Tables[1].NewRow();
                             long fee_pk_d = BaseOp.GetTableId("accbill_d");
                             fee_drow["AccBill_ID"] = fee_pk;
                             fee_drow["AccBill_D_ID"] = fee_pk_d;
                             fee_drow["item_id"] = "5100406";
                             fee_drow["accbill_d_num"] = 1;
                             fee_drow["cost_type"] = "项目";
                             fee_drow["nowpayamt"] = dec_amt;
                             fee_drow["org_nowpayamt"] = dec_amt;
                             fee_drow["accbill_d_demo"] = "预收款";
                             fee_drow["accbill_amt"] = "0";
                             fee_Set.Tables[1].Rows.Add(fee_drow);
                         }
                         if (dec_fee != 0)
                         {
                             DataRow fee_frow = fee_Set.Tables[1].NewRow();
                             long fee_pk_f = BaseOp.GetTableId("accbill_d");
                             fee_frow["AccBill_ID"] = fee_pk;
                             fee_frow["AccBill_D_ID"] = fee_pk_f;
                             fee_frow["item_id"] = "5100406";
                             fee_frow["accbill_d_num"] = 1;
                             fee_frow["cost_type"] = "项目";
                             fee_frow["nowpayamt"] = dec_fee;
                             fee_frow["org_nowpayamt"] = dec_fee;
                             fee_frow["accbill_d_demo"] = "预收款";
                             fee_frow["accbill_amt"] = "0";
                             fee_Set.Tables[1].Rows.Add(fee_frow);
                         }
                     }
                     else
                     {
                         fee_Set.Tables[0].Rows[0]["org_accbill_amt"] = dec_total;
                         fee_Set.Tables[0].Rows[0]["accbill_mainamt"] = dec_total;
                         if (dec_amt != 0)
                         {
                             fee_Set.Tables[1].Rows[0]["nowpayamt"] = dec_amt;
                             fee_Set.Tables[1].Rows[0]["org_nowpayamt"] = dec_amt;
                         }
                         if (dec_fee >= 0)
                         {
                             if (fee_Set.Tables[1].Rows.Count == 1)
                             {
                                 DataRow fee_frow = fee_Set.Tables[1].NewRow();
                                 long fee_pk_f = BaseOp.GetTableId("accbill_d");
                                 long fee_pk_m = long.Parse(fee_Set.Tables[0].Rows[0]["AccBill_ID"].ToString());
                                 fee_frow["AccBill_ID"] = fee_pk_m;
                                 fee_frow["AccBill_D_ID"] = fee_pk_f;
                                 fee_frow["item_id"] = "5100406";
                                 fee_frow["accbill_d_num"] = 1;
                                 fee_frow["cost_type"] = "项目";
                                 fee_frow["nowpayamt"] = dec_fee;
                                 fee_frow["org_nowpayamt"] = dec_fee;
                                 fee_frow["accbill_d_demo"] = "预收款";
                                 fee_frow["accbill_amt"] = "0";
                                 fee_Set.Tables[1].Rows.Add(fee_frow);
                             }
                             else
                             {
                                 fee_Set.Tables[1].Rows[1]["nowpayamt"] = dec_fee;
                                 fee_Set.Tables[1].Rows[1]["org_nowpayamt"] = dec_fee;
                             }
                         }
                         // The existing payment's changes are saved, and AcceptChanges runs after
                         // a positive result.
                         sqlstr_update = "";
                         sqlstr_update = BaseOp.SaveSql(fee_Set.Tables[0], "AccBill_M", "AccBill_ID");
                         sqlstr_update += BaseOp.SaveSql(fee_Set.Tables[1], "AccBill_D", "AccBill_D_ID");
                         if (sqlstr_update.Length > 0)
                         {
                             Int_Save = BaseOp.ExcStr(sqlstr_update);
                             if (Int_Save > 0)
                             {
                                 fee_Set.AcceptChanges();
                             }
                         }
                     }
                     // New payments built in the first branch are written by this save, header
                     // first and lines second.
                     sqlstr_update = "";
                     sqlstr_update = BaseOp.SaveSql(fee_Set.Tables[0], "AccBill_M", "AccBill_ID");
                     sqlstr_update += BaseOp.SaveSql(fee_Set.Tables[1], "AccBill_D", "AccBill_D_ID");
                     if (sqlstr_update.Length > 0)
                     {
                         Int_Save = BaseOp.ExcStr(sqlstr_update);
                         if (Int_Save > 0)
                         {
                             fee_Set.AcceptChanges();
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 // An exception on any row ends the remaining rows, sets the result to -1 and
                 // shows a message with the exception text.
                 Int_Save = -1;
                 BaseOp.Msg("请重新生成!\r\n" + ex.Message);
             }

             return Int_Save;
         }

     /// <summary>
     /// 收付款,不包含收款流水单
     /// </summary>
     /// <param name="arg_accbill_mid"></param>
     /// <returns></returns>
         public int InsertFee(string arg_accbill_mid)
        {
            // Creates accbill_d_xj split rows for one bill, at most once. Returns SaveData's
            // result, or 0 when nothing is done.
            int result = 0;
            // Looks up the header whose Accbill_mr_bil_id is in the argument list. GetValue yields
            // one value, and "0" skips all work below.
            string sqlstr = "select accbill_id from dbo.accbill_m where Accbill_mr_bil_id in ("+  arg_accbill_mid.ToString() +")";
            string str_pkid = BaseOp.GetValue(sqlstr);


            //对单一准确性进行检查
            if (str_pkid != "0")
            {
                // If accbill_d_xj already holds rows for that header, nothing is added and 0 is
                // returned, so repeated calls do not duplicate the split.
                DataTable Aim_table = BaseOp.GetDt("select * from dbo.accbill_d_xj where accbill_mr_bil_id='" + str_pkid + "'");
                // The existing (empty) table doubles as the target, so new rows share its columns.
                if (Aim_table.Rows.Count == 0)
                {

                    // The source lines are read with accbill_id = arg_accbill_mid. Here the
                    // argument is matched as one id, while the lookup above treated it as an IN
                    // list.
                    sqlstr = "select * from dbo.accbill_d_view where accbill_id=" + arg_accbill_mid;
                    // Each line of accbill_d_view for that bill becomes one split row.
                    DataTable Source_Table = BaseOp.GetDt(sqlstr);

                    DataRow dr = null;
                    // With no source lines the loop adds nothing, and the result depends on what
                    // SaveData returns for the unchanged table.
                    foreach (DataRow row in Source_Table.Rows)
                    {
                        // AddRow creates each row with the table name and key column. The row is
                        // tagged with the found header id and copies the bill id, accbill_d_pdid
                        // and org_nowpayamt.
                        dr = BaseOp.AddRow(Aim_table, "accbill_d_xj", "accbill_d_id");
                        dr["accbill_mr_bil_id"] = str_pkid;
                        dr["AccBill_ID"] = row["AccBill_ID"];
                        dr["accbill_d_pdid"] = row["accbill_d_pdid"];
                        dr["Org_Nowpayamt"] = row["org_nowpayamt"];
                    }
                    //保存
                    result = BaseOp.SaveData(Aim_table, "accbill_d_xj", "accbill_d_id");

                    //设置分单状态
                    if (result > 0)
                    {
                        // The found header gets accbill_isxj=1 only after a positive save, and
                        // this update's own result is ignored.
                        BaseOp.ExcStr("update dbo.accbill_m set accbill_isxj=1 where accbill_id=" + str_pkid);
                    }
                }
            }


            // 0 when the header was not found or already split, otherwise SaveData's result.
            return result;
        }

    }
}
