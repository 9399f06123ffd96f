/*
 * Builds and runs SQL for collection register documents through the shared BaseOp helpers: a
 * header table cr_register, its body rows in cr_registerbody, and attached files in
 * cr_registerfile. InsertRow creates a two-table DataSet whose first table uses the header schema
 * and whose second uses the file schema, and SaveData and SaveYeData read the tables in that
 * order. The list queries pass caller conditions through CreateWhere, which adds a filter chosen
 * by BaseOp.Feerang. New, copied and approved documents take their organization, user, department
 * and date values from the BaseOp session and the server clock. Nothing is kept in the instance
 * between calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    public class OparateCollectReg
    {
        /// <summary>
        ///  查询归属组织
        /// </summary>
        public DataTable ReturnOrgName()
        {
            // Returns every row and column of the organization table, with no filter.
            return BaseOp.GetDt("select * from ort_organization");
        }

        /// <summary>
        /// 初始化表结构
        /// </summary>
        public void IniCollectReg(DataTable arg_table)
        {
            // Header schema. Most date values are kept as text in yyyy-MM-dd form rather than as
            // DateTime. Keys such as idra are Decimal here but String in the file table.
            arg_table.Columns.Add("idra", System.Type.GetType("System.Decimal"));//---
            arg_table.Columns.Add("valuerowstate", System.Type.GetType("System.String"));//行状态
            arg_table.Columns.Add("dregdate", System.Type.GetType("System.String"));//登记日期
            arg_table.Columns.Add("dcreate_date", System.Type.GetType("System.String"));//创建日期
            arg_table.Columns.Add("valueorgid", System.Type.GetType("System.Decimal"));//归属组织
            arg_table.Columns.Add("nfillmatqty", System.Type.GetType("System.Decimal"));//收款总数量
            arg_table.Columns.Add("valueoperator", System.Type.GetType("System.Decimal"));//归属人员
            arg_table.Columns.Add("valuedeptid", System.Type.GetType("System.Decimal"));//归属部门
            arg_table.Columns.Add("itrantypecode", System.Type.GetType("System.Decimal"));//审核状态
            arg_table.Columns.Add("idprincipalcode", System.Type.GetType("System.Decimal"));
            arg_table.Columns.Add("cupdatename", System.Type.GetType("System.String"));//修改人姓名
            arg_table.Columns.Add("cIsCancell", System.Type.GetType("System.Decimal"));//是否已删除
            arg_table.Columns.Add("cnsettlecode", System.Type.GetType("System.Decimal"));//会计月
            arg_table.Columns.Add("dupdatedate", System.Type.GetType("System.String"));//修改日期
            arg_table.Columns.Add("ssell_stockid", System.Type.GetType("System.Decimal"));
            arg_table.Columns.Add("cUserName", System.Type.GetType("System.String"));//单据录入人
            arg_table.Columns.Add("cCode", System.Type.GetType("System.String"));//单据号
            arg_table.Columns.Add("cdatetime", System.Type.GetType("System.String"));//时间
            arg_table.Columns.Add("csprincode", System.Type.GetType("System.String"));//客户编码
            arg_table.Columns.Add("csprinname", System.Type.GetType("System.String"));//客户
            arg_table.Columns.Add("ddefdate", System.Type.GetType("System.String"));//预计付款日期
            arg_table.Columns.Add("ccomment", System.Type.GetType("System.String"));//备注
            arg_table.Columns.Add("ssell_stockbodyid", System.Type.GetType("System.String"));
            arg_table.Columns.Add("ctypecode", System.Type.GetType("System.String"));//单据类型编码
            arg_table.Columns.Add("cpsnname", System.Type.GetType("System.String"));//制单人
            arg_table.Columns.Add("cdeptname", System.Type.GetType("System.String"));//部门名称
            arg_table.Columns.Add("cdeptcode", System.Type.GetType("System.String"));//编码
            arg_table.Columns.Add("cminorgname", System.Type.GetType("System.String"));//组织名称
            arg_table.Columns.Add("ctypename", System.Type.GetType("System.String"));//单据类型名称
            arg_table.Columns.Add("cpsncode", System.Type.GetType("System.String"));//制单人编码
            arg_table.Columns.Add("ninvoicecount", System.Type.GetType("System.Decimal"));
            arg_table.Columns.Add("RcTotalSum", System.Type.GetType("System.Decimal"));
            arg_table.Columns.Add("d_approve_date", System.Type.GetType("System.String"));//审核日期
            arg_table.Columns.Add("valueorgname", System.Type.GetType("System.String"));//归属组织
            arg_table.Columns.Add("crispcode", System.Type.GetType("System.String"));//客户编码
            arg_table.Columns.Add("crispname", System.Type.GetType("System.String"));//客户名称
            arg_table.Columns.Add("ccomeunit", System.Type.GetType("System.String"));
            arg_table.Columns.Add("cmodifypsn", System.Type.GetType("System.String"));//修改人
            arg_table.Columns.Add("operationname", System.Type.GetType("System.String"));//操作人
            arg_table.Columns.Add("dmodifydate", System.Type.GetType("System.String"));//修改时间日期
            arg_table.Columns.Add("dcreatedate", System.Type.GetType("System.String"));//录入日期
        }

        /// <summary>
        /// 初始化表结构
        /// </summary>
        public void IniCollectRegFile(DataTable arg_table)
        {
            // File-table schema. Every column is String, including idra and the organization,
            // department and operator ids, which differ in type from the header table.
            arg_table.Columns.Add("cfilename", System.Type.GetType("System.String"));//文件名
            arg_table.Columns.Add("cfilepath", System.Type.GetType("System.String"));//文件路径

            arg_table.Columns.Add("valuerowstate", System.Type.GetType("System.String"));//行状态
            arg_table.Columns.Add("valueorgid", System.Type.GetType("System.String"));//归属组织
            arg_table.Columns.Add("valuedeptid", System.Type.GetType("System.String"));//归属部门
            arg_table.Columns.Add("valueoperator", System.Type.GetType("System.String"));//归属人员

            arg_table.Columns.Add("dmodifydate", System.Type.GetType("System.String"));//修改时间日期

            arg_table.Columns.Add("cmodifypsn", System.Type.GetType("System.String"));//修改人
            arg_table.Columns.Add("cpsnname", System.Type.GetType("System.String"));//制单人

            arg_table.Columns.Add("dcreate_date", System.Type.GetType("System.String"));//制单日期
            arg_table.Columns.Add("idra", System.Type.GetType("System.String"));//idra
        }


        /// <summary>
        /// 创建空白表
        /// </summary>
        public DataSet InsertRow()
        {
            // A single server timestamp feeds every date field of the new row, so they all show
            // the same day.
            DateTime date1 = BaseOp.GetServerDateTime();
            long myTableID = 0;
            DataSet myDataset = new DataSet();
            DataTable WorkTable = new DataTable();
            IniCollectReg(WorkTable);
            myDataset.Tables.Add(WorkTable);

            // The file table is added empty and second, because SaveData reads it as Tables[1].
            DataTable FileTable = new DataTable();
            IniCollectRegFile(FileTable);
            myDataset.Tables.Add(FileTable);


            //添加数据行
            DataRow myRow = WorkTable.NewRow();
            // The header id is taken from BaseOp.GetTableId before any save, so the row already
            // has its key while still unsaved.
            myTableID = BaseOp.GetTableId("cr_register");
            myRow["idra"] = myTableID;
            // valuerowstate is a String column, so this integer is stored as its decimal text.
            myRow["valuerowstate"] = 0x30;
            myRow["dregdate"] = date1.ToString("yyyy-MM-dd");//登记日期
            myRow["dcreate_date"] = date1.ToString("yyyy-MM-dd");
            // The column is declared as ctypecode. DataTable column lookup ignores case when only
            // one column matches, so this sets that column.
            myRow["cTypeCode"] = "1026";
            myRow["valueorgid"] = BaseOp.Orgid;
            myRow["valueoperator"] = BaseOp.Userid;
            myRow["cpsnname"] = BaseOp.Username;
            myRow["cmodifypsn"] = BaseOp.Username;
            myRow["operationname"] = BaseOp.Username;
            myRow["dmodifydate"] = date1.ToString("yyyy-MM-dd");
            myRow["dcreatedate"] = date1.ToString("yyyy-MM-dd");
            myRow["cdeptname"] = BaseOp.Dept;
            myRow["valuedeptid"] = BaseOp.Deptid;
            // itrantypecode starts at 0. Approve and ApproveYe overwrite it later, and
            // RetrieveAuditList lists only values below 3.
            myRow["itrantypecode"] = 0;
            // ninvoicecount 1 places the new document in RetrieveList rather than RetrieveYeList,
            // which selects 0.
            myRow["ninvoicecount"] = 1;
            WorkTable.Rows.Add(myRow);

            return myDataset;
        }

        /// <summary>
        /// Appends a scope filter after the caller's text. arg_where must be empty or begin with "
        /// and ", because each query already ends with a where condition. For example, with Feerang
        /// "2", Orgid 5 and arg_where " and itrantypecode=1", the result is " and itrantypecode=1
        /// and valueorgid=5". Feerang values other than "1", "2" and "3" add nothing, so the list
        /// is not limited to a user, organization or department.
        /// </summary>
        string CreateWhere(string arg_where)
        {
            string myreturn = "";
            switch (BaseOp.Feerang)
            {
                case "1":
                    myreturn = myreturn + " and valueoperator=" + BaseOp.Userid.ToString();
                    break;
                case "2":
                    myreturn = myreturn + " and valueorgid=" + BaseOp.Orgid.ToString();
                    break;
                case "3":
                    myreturn = myreturn + " and valuedeptid=" + BaseOp.Deptid.ToString();
                    break;

            }
            return arg_where + myreturn;
        }


        /// <summary>
        /// 检索数据集
        /// </summary>
        /// <param name="Arg_where"></param>
        public DataTable RetrieveList(string Arg_where)
        {
            // Lists headers with ninvoicecount 1, newest id first.
            string strSql = " select * from  cr_register where ninvoicecount =1 " + CreateWhere(Arg_where) + " order by idra desc";
            return BaseOp.GetDt(strSql);
        }

        /// <summary>
        /// 检索数据集,有折收款登记
        /// </summary>
        /// <param name="Arg_where"></param>
        public DataTable RetrieveYeList(string Arg_where)
        {
            // Same as RetrieveList but for headers with ninvoicecount 0.
            string strSql = " select * from  cr_register where ninvoicecount =0 " + CreateWhere(Arg_where) + " order by idra desc";
            return BaseOp.GetDt(strSql);
        }

        /// <summary>
        /// 检索数据集，款项审核
        /// </summary>
        /// <param name="Arg_where"></param>
        public DataTable RetrieveAuditList(string Arg_where)
        {
            // Keeps documents whose itrantypecode is below 3 and whose nfillmatqty is still above
            // RcTotalSum, with a null RcTotalSum counted as 0. For example, 100 against null is
            // listed, while 100 against 100 is not.
            string strSql = " select * from  cr_register where itrantypecode<3 and nfillmatqty-isnull(RcTotalSum,0)>0 " + CreateWhere(Arg_where) + " order by  idra desc";
            return BaseOp.GetDt(strSql);
        }

        /// <summary>
        /// 返回未收金额
        /// </summary>
        /// <param name="CollectRegid"></param>
        public DataTable Stillamt(string CollectRegid)
        {
            long collectRegId;
            // The TryParse result is ignored. Non-numeric input leaves collectRegId at 0, so the
            // query looks for CollectRegID=0.
            long.TryParse(CollectRegid, out collectRegId);
            // Only rows not flagged as deleted and with TranTypeCode 0 are returned.
            string strSql = "select * from cr_collectreg where DeleteFlag='N' and CollectRegID=" + collectRegId.ToString() + " and TranTypeCode=0";
            return BaseOp.GetDt(strSql);
        }


        /// <summary>
        /// 检索数据集
        /// </summary>
        /// <param name="Arg_CollectRegID"></param>
        public DataSet RetrieveYeRow(long Arg_CollectRegID)
        {
            string strSql = " select * from  cr_register where  idra =" + Arg_CollectRegID.ToString();
            // The batch holds two result sets: the header first, then its body rows from
            // cr_registerbody, both keyed by the same id.
            strSql = strSql + " declare @Arg_CollectRegID int select @Arg_CollectRegID="+ Arg_CollectRegID.ToString() + "select * from  cr_registerbody where  [idra] = @Arg_CollectRegID";
            return BaseOp.GetDs(strSql);
        }


        /// <summary>
        /// 检索数据集
        /// </summary>
        /// <param name="Arg_CollectRegID"></param>
        public DataSet RetrieveRow(long Arg_CollectRegID)
        {
            string strSql = "select * from  cr_register where  idra =" + Arg_CollectRegID.ToString();
            // Builds the same two-query batch as RetrieveYeRow.
            strSql = strSql + " declare @Arg_CollectRegID int select @Arg_CollectRegID=" + Arg_CollectRegID.ToString() + "select * from  cr_registerbody where  [idra] = @Arg_CollectRegID";
            return BaseOp.GetDs(strSql);
        }


        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="Arg_CollectRegID"></param>
        public int DelBill(long Arg_CollectRegID)
        {
            int myreturn;
            // The id is declared once as a T-SQL variable, and both deletes in the batch reuse it.
            string strSqlList = "declare @Arg_CollectRegID int select  @Arg_CollectRegID=" + Arg_CollectRegID.ToString();
            // Body rows are deleted before the header, in the same batch.
            strSqlList = strSqlList + " delete from cr_registerbody where idra=@Arg_CollectRegID delete from cr_register where idra=@Arg_CollectRegID";
            myreturn = BaseOp.ExcStr(strSqlList);
            return myreturn;
        }


        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="Arg_CollectRegID"></param>
        public int DelYeBill(long Arg_CollectRegID)
        {
            int myreturn;
            // Runs the same two deletes as DelBill.
            string strSqlList = "declare @Arg_CollectRegID int select  @Arg_CollectRegID=" + Arg_CollectRegID.ToString();
            strSqlList = strSqlList + " delete from cr_registerbody where idra=@Arg_CollectRegID delete from cr_register where idra=@Arg_CollectRegID";
            myreturn = BaseOp.ExcStr(strSqlList);
            return myreturn;
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public int SaveData(DataSet Arg_Set)
        {
            int myreturn = 0;
            // Header rows are keyed by idra. File rows are keyed by cfilename, so two attachments
            // with the same file name share one key.
            string myStrSql = BaseOp.SaveSql(Arg_Set.Tables[0], "cr_register", "idra");
            myStrSql += BaseOp.SaveSql(Arg_Set.Tables[1], "cr_registerfile", "cfilename");
            // An empty script means neither table had changes to write; nothing runs and 0 is
            // returned.
            if (myStrSql.Length > 0)
            {
                myreturn = BaseOp.ExcStr(myStrSql);
                if (myreturn > 0)
                {
                    // Row states are reset only after a positive result. After a failed save the
                    // rows keep their pending states, so a later save generates the same
                    // statements again.
                    Arg_Set.AcceptChanges();
                }
            }
            return myreturn;
        }


        /// <summary>
        /// 保存单据,有折ype
        /// </summary>
        public int SaveYeData(DataSet Arg_Set)
        {
            int myreturn = 0;
            // Builds and runs the same two-table save as SaveData.
            string myStrSql = BaseOp.SaveSql(Arg_Set.Tables[0], "cr_register", "idra");
            myStrSql += BaseOp.SaveSql(Arg_Set.Tables[1], "cr_registerfile", "cfilename");
            if (myStrSql.Length > 0)
            {
                myreturn = BaseOp.ExcStr(myStrSql);
                if (myreturn > 0)
                {
                    Arg_Set.AcceptChanges();
                }
            }
            return myreturn;
        }



        /// <summary>
        /// 另存单据
        /// </summary>
        /// <param name="arg_table"></param>
        public void SaveAs(DataTable arg_table)
        {
            DateTime mydate1 = BaseOp.GetServerDateTime();
            // SetAdded works only on a row whose state is Unchanged, so the table must have been
            // loaded or had AcceptChanges called first. The row then saves as an insert.
            arg_table.Rows[0].SetAdded();
            // The document number is cleared and a fresh id assigned, so the copy does not reuse
            // the source's identity.
            arg_table.Rows[0]["cCode"] = "";
            arg_table.Rows[0]["idra"] = BaseOp.GetTableId("cr_register");
            arg_table.Rows[0]["dregdate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            arg_table.Rows[0]["cpsnname"] = BaseOp.Username;
            arg_table.Rows[0]["cTypeCode"] = "1026";
            arg_table.Rows[0]["valueorgid"] = BaseOp.Orgid;
            arg_table.Rows[0]["valueoperator"] = BaseOp.Userid;
            // The approval state returns to 0, and the stock links are cleared so the copy starts
            // unlinked.
            arg_table.Rows[0]["itrantypecode"] = 0;
            arg_table.Rows[0]["ssell_stockid"] = 0;
            arg_table.Rows[0]["ssell_stockbodyid"] = DBNull.Value;
        }

        /// <summary>
        /// 审批单据
        /// </summary>
        /// <param name="arg_TyreID"></param>
        /// <param name="arg_approve"></param> 
        public int Approve(long arg_TyreID, string arg_approve)
        {
            long approveValue;
            // Non-numeric approval text returns 0 without running any update, which matches the
            // result of an update that changed no rows.
            if (!long.TryParse(arg_approve, out approveValue))
            {
                return 0;
            }
            // Writes the parsed value into itrantypecode for the single header with this id.
            string strApprove = "update cr_register set itrantypecode=" + approveValue.ToString() + "  where idra=" + arg_TyreID.ToString();
            return BaseOp.ExcStr(strApprove);
        }

        /// <summary>
        /// 审批单据
        /// </summary>
        /// <param name="arg_TyreID"></param>
        /// <param name="arg_approve"></param> 
        public int ApproveYe(long arg_TyreID, string arg_approve)
        {
            long approveValue;
            if (!long.TryParse(arg_approve, out approveValue))
            {
                return 0;
            }
            // Runs the same update as Approve.
            string strApprove = "update cr_register set itrantypecode=" + approveValue.ToString() + "  where idra=" + arg_TyreID.ToString();
            return BaseOp.ExcStr(strApprove);
        }

        /// <summary>
        /// 打印单据
        /// </summary>
        /// <param name="arg_StoreID">传入的单据ID</param>
        /// <param name="arg_billreportid">传入的打印格式ID</param>
        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet myDataSet = null;
            // Selects the print definition from the cached BaseOp.BillReport table by format
            // number, union id and system id. If nothing matches, the method returns null.
            DataRow[] myRow = BaseOp.BillReport.Select("presentationno=" + arg_billreportid.ToString() + " and unionid='BillReport' and systemid=2706", "presentationno");
            if (myRow.Length > 0)
            {
                // A null fsql becomes an empty query, and a null torow becomes 0, which turns off
                // padding.
                string strsql = myRow[0]["fsql"] == System.DBNull.Value ? "" : myRow[0]["fsql"].ToString();
                int torow = myRow[0]["torow"] == System.DBNull.Value ? 0 : int.Parse(myRow[0]["torow"].ToString());
                // The bill id is put into the stored query by plain text replacement of
                // @arg_billid.
                strsql = strsql.Replace("@arg_billid", arg_StoreID.ToString());
                myDataSet = BaseOp.GetDs(strsql);
                //20100308打印补空行对象
                int nrowCount = myDataSet.Tables[0].Rows.Count;
                if (nrowCount > 0 && torow > 0)
                {
                    // Pads the first table up to the next multiple of torow. For example, 7 rows
                    // with torow 5 gives 7 % 5 = 2, so 3 blank rows are added for 10 in total. An
                    // exact multiple such as 10 adds none.
                    int myn = nrowCount % torow == 0 ? 0 : (torow - nrowCount % torow);
                    for (int i = 0; i < myn; i++)
                    {
                        DataRow NewRow = myDataSet.Tables[0].NewRow();
                        // Each padding row has only fivalue set, and all its other columns stay
                        // null.
                        NewRow["fivalue"] = 666;
                        myDataSet.Tables[0].Rows.Add(NewRow);
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        ///  查询客户
        /// </summary>
        public DataTable Getcs()
        {
            // Returns active customers referenced by idprincipalcode on a register row whose
            // valuerowstate is above 0.
            string mySql = "select * from jsellingprincipal where bisinvalid='N' and idra in (select distinct idprincipalcode from cr_register where valuerowstate >0)";
            return BaseOp.GetDt(mySql);

        }

        /// <summary>
        /// 根据客户查单据
        /// </summary>
        public DataTable SelectCollectReg(string csid, string CollectRegIDlist)
        {
            // Only the id list is passed, as parameter @p0 to the ReturnRegidlist procedure, with
            // 0 as its second argument.
            return FinSql.Table("exec ReturnRegidlist @p0 ,0", CollectRegIDlist);
        }


        /// <summary>
        /// 根据客户返回往来科目
        /// </summary>
        /// <param name="arg_csid"></param>
        public DataTable ComeUnit(string arg_csid)
        {
            long csid;
            // An unparsable id leaves csid at 0, so the query asks for idra 0.
            long.TryParse(arg_csid, out csid);
            // Returns the account fields ccomeunit and ccomeunitcode of one customer.
            string myStr = "select ccomeunit,ccomeunitcode from jsellingprincipal where idra={0}";
            myStr = string.Format(myStr, csid);
            return BaseOp.GetDt(myStr);
        }
    }
}
