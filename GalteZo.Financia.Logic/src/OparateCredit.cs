/*
 * Builds, loads, saves, copies, approves and deletes credit-condition records held in the CREDIT
 * table and its child tables CreditFile and CREDITACCESSORY, using the BaseOp helpers to run SQL.
 * The usual path is that InsertRow creates a new record or RetrieveRow loads an existing one as a
 * DataSet, the user edits it, and SaveData writes the changes back. SaveAs turns a loaded header
 * row into a new record, while Approve and DelBill act directly on a CreditID. The methods share
 * no instance state; the current user, organisation and department come from BaseOp and are
 * stamped onto rows and into list filters.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using System.Windows.Forms;

namespace GalteZo.Financia.Logic
{
    //信用条件
    public class OparateCredit
    {
        /// <summary>
        /// Adds the credit header schema to an empty client-side table. Calling it twice on the
        /// same table throws DuplicateNameException, because a column name can be added only once.
        /// </summary>
        public void IniCredit(DataTable arg_table)
        {

            arg_table.Columns.Add("CreditID", Type.GetType("System.Int64"));//信用ID
            arg_table.Columns.Add("addtype", Type.GetType("System.String"));
            arg_table.Columns.Add("addtime", Type.GetType("System.DateTime"));
            arg_table.Columns.Add("approvetime", Type.GetType("System.DateTime"));
            arg_table.Columns.Add("signdate", Type.GetType("System.DateTime"));
            arg_table.Columns.Add("approveflag", Type.GetType("System.DateTime"));//审核退

            arg_table.Columns.Add("orgid", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("csid", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("isuserec", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("ishighprotect", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("isaddtaxcontract", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("issubsidy", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("collectreg", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("addtaxno", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("makerid", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("deptid", Type.GetType("System.Decimal"));

            arg_table.Columns.Add("creditno", Type.GetType("System.String"));//信用编号
            arg_table.Columns.Add("vw_pro_id", Type.GetType("System.String"));
            arg_table.Columns.Add("priceid", Type.GetType("System.String"));

            arg_table.Columns.Add("approver", Type.GetType("System.String"));
            arg_table.Columns.Add("approveflag_n", Type.GetType("System.String"));//审核退原因

            arg_table.Columns.Add("cuntname", Type.GetType("System.String"));
            arg_table.Columns.Add("cunttypename", Type.GetType("System.String"));
            arg_table.Columns.Add("csname", Type.GetType("System.String"));

            arg_table.Columns.Add("production", Type.GetType("System.String"));

            arg_table.Columns.Add("purchaser", Type.GetType("System.String"));

            arg_table.Columns.Add("productcounts", Type.GetType("System.String"));

            arg_table.Columns.Add("projectname", Type.GetType("System.String"));

            arg_table.Columns.Add("delivererid", Type.GetType("System.String"));

            arg_table.Columns.Add("invoice", Type.GetType("System.String"));

            arg_table.Columns.Add("bank", Type.GetType("System.String"));

            arg_table.Columns.Add("bankno", Type.GetType("System.String"));

            arg_table.Columns.Add("opening", Type.GetType("System.String"));

            arg_table.Columns.Add("invoicephone", Type.GetType("System.String"));

            arg_table.Columns.Add("deliverer", Type.GetType("System.String"));

            arg_table.Columns.Add("remark", Type.GetType("System.String"));

            arg_table.Columns.Add("approvestate", Type.GetType("System.String"));//审核状态

            arg_table.Columns.Add("maker", Type.GetType("System.String"));
            arg_table.Columns.Add("deptname", Type.GetType("System.String"));

            arg_table.Columns.Add("tel", Type.GetType("System.Int32"));

            arg_table.Columns.Add("telcontact", Type.GetType("System.String"));

            arg_table.Columns.Add("telphone", Type.GetType("System.String"));

            arg_table.Columns.Add("fax", Type.GetType("System.String"));

            arg_table.Columns.Add("mail", Type.GetType("System.String"));

            arg_table.Columns.Add("cuntphone", Type.GetType("System.String"));

            arg_table.Columns.Add("delivplace", Type.GetType("System.Int32"));

            arg_table.Columns.Add("delivtype", Type.GetType("System.Decimal"));
        }
        //信用文件
        public void IniCreditFile(DataTable arg_table)
        {
            // FID keys each attached file, and CreditID ties the file to its credit header.
            arg_table.Columns.Add("FID", Type.GetType("System.Int64"));
            arg_table.Columns.Add("CreditID", Type.GetType("System.Int64"));
            arg_table.Columns.Add("addtype", Type.GetType("System.String"));

            arg_table.Columns.Add("maker", Type.GetType("System.String"));
            arg_table.Columns.Add("makerid", Type.GetType("System.String"));
            arg_table.Columns.Add("orgid", Type.GetType("System.String"));

            arg_table.Columns.Add("addtime", Type.GetType("System.DateTime"));

            arg_table.Columns.Add("attachname", Type.GetType("System.String"));
            arg_table.Columns.Add("attachdata", Type.GetType("System.String"));
            arg_table.Columns.Add("remark", Type.GetType("System.String"));
            arg_table.Columns.Add("attachext", Type.GetType("System.String"));

        }

        public DataSet InsertRow()
        {
            DateTime Sday = BaseOp.GetServerDateTime();

            long TempID = 0;
            string Select_SQL;
            // The WHERE 1=0 clause returns no rows, so GetDs yields an empty table whose columns
            // and types come from CREDIT. NewRow can then build a row shaped exactly like the
            // database record.
            Select_SQL = "Select CreditID, addtime,creditno "
                       +" ,approver,approvetime,approvestate "
                       +" ,approveflag,approveflag_n"
                       +" ,maker, makerid, orgid, deptid,deptname "
                       +",cuntname,csname,cunttypename,state,flag,isuserec,ishighprotect,isaddtaxcontract,issubsidy,collectreg ";
            Select_SQL += " ,addtaxno,production,purchaser,productcounts,projectname,signdate,delivererid,csid "
                       +",invoice, bank,bankno,opening,invoicephone,deliverer,tel,telcontact,telphone,fax "
                       +",mail,cuntphone,delivplace ,delivtype,delivtypename,delivmthd,transport,transportname,packing,standard,paytype "
                       +",paytypename,deratio,deratemode,deratemodename,pricechange,quality,qualitychange,tailingamount,exchangeterms,confirmmethod "
                       +",confirmmethodname,maxquantityaltercn,maxquantityalterop,contractid,addtype,opmanager ";
            Select_SQL += " From CREDIT Where 1=0";
            DataSet set = BaseOp.GetDs(Select_SQL);
            DataRow Arg_Row = set.Tables[0].NewRow();

             // The new CreditID is taken from BaseOp before any save. The row is therefore keyed
             // immediately, and child rows can refer to it.
             TempID = BaseOp.GetTableId("CREDIT");

            Arg_Row["CreditID"] = TempID;  //系统编号

            Arg_Row["addtype"] = "2"; //添加类型为日常增加
        
            // The server clock is stored as formatted text, and the DateTime column converts it
            // back. This keeps all clients on server time.
            Arg_Row["addtime"] = Sday.ToString("yyyy-MM-dd HH:mm:ss");

            Arg_Row["approvestate"] = "0";

            Arg_Row["orgid"] = BaseOp.Orgid; 
            Arg_Row["makerid"] = BaseOp.Userid;  

            Arg_Row["maker"] = BaseOp.Username; 

            Arg_Row["deptname"] =BaseOp.Dept; 

            Arg_Row["deptid"] = BaseOp.Deptid;  
            // The flag and amount columns start at 0 rather than DBNull, so a new record has
            // definite values for them.
            Arg_Row["isuserec"] = 0;
            Arg_Row["ishighprotect"] = 0;
            Arg_Row["isaddtaxcontract"] = 0;
            Arg_Row["issubsidy"] = 0;
            Arg_Row["collectreg"] = 0;
            Arg_Row["addtaxno"] = 0;
            Arg_Row["state"] = 0;
            // Adding the row puts it in the Added state. The returned set holds only this one
            // CREDIT table.
            set.Tables[0].Rows.Add(Arg_Row);
            return set;
        }

        /// <summary>
        /// Appends a data-scope filter chosen by BaseOp.Feerang: "115" limits rows to the current
        /// maker, "125" to the organisation and "129" to the department. Any other value adds
        /// nothing. arg_where must already contain a WHERE clause that can be followed by "and".
        /// For example, " Where 1=1" with Feerang "129" and Deptid 7 becomes " Where 1=1 and
        /// deptid=7".
        /// </summary>
        private string CreateWhere(string  arg_where)
        {
            string where="";
            switch (BaseOp.Feerang)
            {
                case "115":
                    where = where + " and makerid=" + BaseOp.Userid.ToString();//操作员
                    break;
                case "125":
                    where = where + " and orgid=" + BaseOp.Orgid.ToString();
                    break;
                case "129":
                    where = where + " and deptid=" + BaseOp.Deptid.ToString(); //部门
                    break;
            }

            return arg_where + where;
        }

        //同费用科目并有费用范围的
        public DataTable RetrieveList(string Arg_where)
        {
            // Returns the list columns for the browse grid, filtered through CreateWhere and
            // ordered by CreditID.
            string st = "Select CreditID, addtime,creditno "
                       + " ,approver,approvetime,approvestate " 
                       + " ,approveflag,approveflag_n"
                       + " ,maker, makerid, orgid, deptid,deptname "
                       + ",cuntname,csname,cunttypename,contractstate "
                       + " From CREDIT " + CreateWhere(Arg_where)+" Order By CreditID ";
            return BaseOp.GetDt(st);
        }

        public DataSet RetrieveRow(long Arg_CreditID)
        {
            string St;
            // The three SELECTs are sent as one batch. Their order (header, files, accessories)
            // matches the table indexes 0, 1 and 2 that SaveData reads.
            St = "Select * From CREDIT"
                    + " Where CreditID = " + Arg_CreditID.ToString();
            St = St + " Select * From CreditFile "
                     + " Where CreditID = " + Arg_CreditID.ToString() + " Order by FID ";
            St = St + " Select * From CREDITACCESSORY  " + " Where CreditID = " + Arg_CreditID.ToString() + " Order by Clause ";

            return BaseOp.GetDs(St);
        }

        public int  DelBill(long Arg_CreditID)
        {
            int  TempIn;

            string St;
            // Deletes the header and both kinds of child rows for one CreditID in a single command
            // string, and returns whatever ExcStr reports.
            St = "Delete From CREDIT"
                    + " Where CreditID = " + Arg_CreditID.ToString();
            St = St + "Delete From CreditFile " +" Where CreditID = " + Arg_CreditID.ToString();
            St = St + " Delete From CREDITACCESSORY  " + " Where CreditID = " + Arg_CreditID.ToString() ;
            

            TempIn = BaseOp.ExcStr(St);

            return TempIn;

        }

        //保存数据
        public  int SaveData(DataSet Arg_Set)
        {
            int TempIn=0;
            string TheUpdateSql;

            TheUpdateSql = "";

            // Each SaveSql call is given a table and its key column, and the generated statements
            // are concatenated so all three tables are written in one ExcStr call. Tables 1 and 2
            // must exist, so the set must have the layout RetrieveRow produces.
            TheUpdateSql = BaseOp.SaveSql(Arg_Set.Tables[0], "CREDIT", "CreditID");
            TheUpdateSql = TheUpdateSql + BaseOp.SaveSql(Arg_Set.Tables[1], "CreditFile", "FID");
            TheUpdateSql = TheUpdateSql + BaseOp.SaveSql(Arg_Set.Tables[2], "CREDITACCESSORY", "ACCESSORYID");

            // When no table has pending changes, nothing is executed and 0 is returned.
            if (TheUpdateSql.Length <= 0) { return TempIn; }

            TempIn = BaseOp.ExcStr(TheUpdateSql);

            // These reads require at least one row in the header table. vw_pro_id and priceid link
            // the credit to a project and to a contract number.
            string his_vw_pro_id = Arg_Set.Tables[0].Rows[0]["vw_pro_id"].ToString();
            string contractno = Arg_Set.Tables[0].Rows[0]["priceid"].ToString();
            string CreditID = Arg_Set.Tables[0].Rows[0]["CreditID"].ToString();

            if (TempIn > 0)
            {
                // Runs only after a save that reported affected rows. It marks the project's
                // channel as '1' and records the CreditID on the matching contract. Single quotes
                // are doubled so the values stay inside their SQL string literals.
                string st = "update vw_proj_infor set channel='1' where vw_project_id = '" + his_vw_pro_id.Replace("'", "''") + "'";
                st = st + " update CONTRACT set  CreditID='" + CreditID.Replace("'", "''") + "' where contractno='" + contractno.Replace("'", "''") + "'";
                BaseOp.ExcStr(st);
                // Changes are accepted only when the save reported rows. A save that reports zero
                // leaves the rows pending, so they can be saved again.
                Arg_Set.AcceptChanges(); 
            }
            return TempIn;
        }

        /// <summary>
        /// Converts the first loaded row into a new record to be inserted on the next SaveData.
        /// SetAdded throws unless the row is Unchanged, so it must follow a load or an accepted
        /// save. The credit number is cleared, and the ID, creation time, maker, organisation and
        /// approval state are reset for the current user. Child tables are left as they are.
        /// </summary>
        public void SaveAs(DataTable arg_table)
        {
            DateTime Sday = BaseOp.GetServerDateTime();
            arg_table.Rows[0].SetAdded();
            arg_table.Rows[0]["creditno"] = "";
            arg_table.Rows[0]["CreditID"] = BaseOp.GetTableId("CREDIT");
            arg_table.Rows[0]["addtime"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            arg_table.Rows[0]["maker"] = BaseOp.Username;
            arg_table.Rows[0]["approvestate"] = "0";
            arg_table.Rows[0]["orgid"] = BaseOp.Orgid; 
            arg_table.Rows[0]["makerid"] = BaseOp.Userid;

        }

        public int Approve(long arg_TyreID, string arg_approve)
        {
            // A null approval value is written as an empty string, and quotes are doubled. The
            // method returns the count from ExcStr.
            string st= "Update CREDIT Set approvestate = '" + (arg_approve ?? "").Replace("'", "''") + "' Where CreditID = " + arg_TyreID.ToString();
            return BaseOp.ExcStr(st);
        }


        public DataSet BillPrint(long arg_StoreID,int arg_billreportid)
        {
            DataSet repset = null;
            // Picks the report definition for this bill report ID within module '2.1.12', taking
            // the first one by orderid. When none matches, the method returns null.
            DataRow[] dr = BaseOp.BillReport.Select("billreportid=" + arg_billreportid.ToString() + " and moduleid ='2.1.12'", "orderid");    
            if (dr.Length > 0)
            {
                string Select_Sql = dr[0]["reportsql"] == System.DBNull.Value ? "" : dr[0]["reportsql"].ToString();
                if (dr[0]["TotalReads"] != System.DBNull.Value)
                {
                    int.Parse(dr[0]["TotalReads"].ToString());
                }
               // The stored report SQL carries an @CreditID@ placeholder, which is replaced with
               // the given ID before the query runs.
               Select_Sql = Select_Sql.Replace("@CreditID@",arg_StoreID.ToString());
               repset = BaseOp.GetDs(Select_Sql);
                int sum = repset.Tables[0].Rows.Count;
            }
            return repset;
        }

        public DataTable Getcs()
        {
            // Lists the ID and name of every customer or supplier, with no filter.
            string st = "Select CustomerSupplierID,CustomerSupplierName from CustomerSupplier ";

            return BaseOp.GetDt(st);
        }

        public decimal GetCollectReg(string arg_contractno)
        {
            // Reads collectregion from one contract with the given number. The text is passed to
            // decimal.Parse, so a value that is not a number throws FormatException. A null
            // contract number is queried as an empty string.
            return decimal.Parse(BaseOp.GetValue("SELECT top 1 collectregion  sum FROM CONTRACT where contractno='" + (arg_contractno ?? "").Replace("'", "''") +"'"));
        }
        public DataTable GetBankInfo(string arg_csid)
        {
            // Returns the bank accounts of one customer or supplier, ordered by AccountID, and
            // treats a null ID as an empty string.
            string st = "Select * from CusSupplire_Bnkacct where Accountid_C_S='" + (arg_csid ?? "").Replace("'", "''") + "' Order By AccountID";

            return BaseOp.GetDt(st);
        }
    }


}
