/*
 * Builds SQL text for consignments and their detail, road-bill-detail and customer-detail tables,
 * and runs it through BaseOp. InsertRow and RetrieveRow both return a four-table DataSet in a
 * fixed order: opConsign, opConsigndetail, opRoadBilldetail, consignCsdetail. SaveData expects
 * that same DataSet back, with the tables in that order. List queries are narrowed by CreateWhere
 * from BaseOp.Datarang and the current user's ids. Deleting a consignment also updates its linked
 * order sheet through UpdateSixNo. String arguments go through SqlText before being placed inside
 * quotes, while numeric ids are appended directly.
 */
using System;
using System.Data;

using GalteZo.Common.Client;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// 操作类 托运单操作类
    /// </summary>
    public class OparateConsign
    {
       #region 查询是否存在该单号
        /// <summary>
        /// Returns how many opConsign rows carry the given number, so 0 means the number is unused.
        /// The count text from BaseOp.GetValue is parsed with int.Parse.
        /// </summary>
        public int IsExistConsignno(string Arg_Consignno)
        {
            return int.Parse(BaseOp.GetValue("select count(*) from opConsign   where Consignno=\'" + SqlText(Arg_Consignno) + "\'"));
              
        }
        #endregion
        #region 新增 修改
        /// <summary>
        /// 新增
        /// </summary>
        public DataSet InsertRow()
        {

            // The always-false condition 1>2 returns no rows but still gives each table its
            // columns, so the DataSet can be filled and saved later.
            string selectsql = "select * from opConsign where 1>2";

            selectsql += " select * from opConsigndetail where 1>2";

            selectsql += " select * from opRoadBilldetail where 1>2";

            selectsql += "select * from consignCsdetail where 1>2";
            

            // The batch gives the DataSet its tables in statement order, and SaveData relies on
            // those table indexes.
            DataSet Ds = BaseOp.GetDs(selectsql);
            DataRow newrow = Ds.Tables[0].NewRow();
            // The new header takes its key from BaseOp.GetTableId before it is saved, so child
            // rows added later can refer to the same Consignid.
            long GetID = BaseOp.GetTableId("opConsign");
            newrow["Consignid"] = GetID;
            newrow["createby"] = "g";
            
            newrow["orgid"] = BaseOp.Orgid;
            newrow["username"] = BaseOp.Username;
            // The creation time is the client clock formatted as text, down to seconds.
            newrow["createdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            newrow["orgid"] = BaseOp.Orgid;
            newrow["deptid"] = BaseOp.Deptid;
            newrow["recuserid"] = BaseOp.Userid;
            newrow["CustomDeclaration"] = "进口申报";

            // Only the header gets a new row; the detail tables stay empty until the caller adds
            // rows.
            Ds.Tables[0].Rows.Add(newrow);
            return Ds;
        }
        #endregion
        #region CreateWhere
        /// <summary>
        /// CreateWhere
        /// </summary>
        private string CreateWhere(string arg_where)
        {
            // Builds a scope clause from BaseOp.Datarang and appends it to the caller's text with
            // no connector between them. Values other than "0", "1" and "2" add nothing and return
            // arg_where unchanged.
            string str_where = "";
            string rang = BaseOp.Datarang;
            switch (rang)
            {
                // For "0", belongOrgid is compared with BaseOp.Userid, not with an org id.
                case "0":
                   
                    str_where = str_where + "  ConsignID in (select ConsignID from opConsignDetail where orgid in (select orgid from gsOrgdata where belongOrgid=" + BaseOp.Userid.ToString() + "))";
                    break;
                case "1":
                    
                    // For "1", only consignments that have a detail row in the user's org are
                    // kept.
                    str_where = str_where + " ConsignID in (select ConsignID from opConsignDetail where orgid =" + BaseOp.Orgid.ToString() + ")";
                    break;
                case "2":
                   
                    // For "2", the department id is compared against the detail row's orgid
                    // column.
                    str_where = str_where + " ConsignID in (select ConsignID from opConsignDetail where orgid =" + BaseOp.Deptid.ToString() + ")";
                    break;


            }
            arg_where = arg_where + str_where;
            return arg_where;
        }

        #endregion CreateWhere

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public DataTable RetrieveList(string arg_where)
        {
            string selectsql = " SELECT gsOrgdata.*,opConsign.isApproved,opConsign.Consignid, opConsign.CompanyName, opConsign.isSign, opConsign.Consignno, opConsign.beginDate, opConsigndetail.*, transPort.transGroup,opConsign.Acceptstatus, ";
            selectsql = selectsql + " opConsign.opstatus, opConsign.createdate ,opConsign.csname,transPort.transPortname, opConsigndetail.Opstatus AS Expr1 FROM  opConsign INNER JOIN opConsigndetail ON opConsign.Consignid = opConsigndetail.Consignid INNER JOIN transPort ON opConsigndetail.transPortid = transPort.transPortid INNER JOIN gsOrgdata ON opConsigndetail.orgid = gsOrgdata.orgid";
            // The text is joined after the last ON clause with "and", so the scope test becomes
            // part of the gsOrgdata join condition. Because that join is inner, rows that fail the
            // test are dropped.
            selectsql = selectsql+" and   " + CreateWhere(arg_where);
            return BaseOp.GetDt(selectsql);
        }
        #endregion 查询

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arg_Consignid">托运单ID</param>
        /// <param name="Consignno">托运单号</param>
        public int DelRow(long arg_Consignid, string Consignno)
        {


            int intdeleteok;
            // All three deletes run as one batch. The road-bill detail and consignment detail rows
            // go before the opconsign header they share Consignid with.
            string deletesql = "delete from opRoadBillDetail where Consignid= "+arg_Consignid.ToString();
            deletesql = deletesql + " delete from opConsigndetail where Consignid=" + arg_Consignid.ToString();
            deletesql = deletesql+" delete from opconsign where Consignid=" + arg_Consignid.ToString();
            intdeleteok = BaseOp.ExcStr(deletesql);
            // The order sheet tied to the consign number is set to "N" only when BaseOp.ExcStr
            // reports a positive result.
            if (intdeleteok > 0)
            {
                UpdateSixNo(Consignno, "N");
            }
            return intdeleteok;
        }
        #endregion
        #region 查询详细资料
        /// <summary>
        ///根据ID检索记录
        /// </summary>
        /// <param name="Arg_Consignid">托运单ID</param>
        public DataSet RetrieveRow(long Arg_Consignid)
        {

            // The four result sets come back in the table order SaveData indexes, with the detail
            // sets ordered by ConsignDetailid.
            string selectsql = "select * from opConsign where Consignid=" + Arg_Consignid.ToString();
            selectsql = selectsql + " select * from opConsigndetail where Consignid=" + Arg_Consignid.ToString() + " order by ConsignDetailid\r\n";
            selectsql = selectsql + " select * from opRoadBillDetail where Consignid=" + Arg_Consignid.ToString() + " order by ConsignDetailid\r\n";
            selectsql = selectsql + " select * from consignCsdetail where Consignid=" + Arg_Consignid.ToString() + "";

            return BaseOp.GetDs(selectsql);
        }
        #endregion
        /// <summary>
        /// 成为发车单
        /// </summary>
        public DataSet BecomDeliver(long Arg_Consignid)
        {
            string selectsql = "select * from opConsign where Consignid=" + Arg_Consignid.ToString()+"\r\n";
            // The second set adds org remark and BillnoTime under other names, plus the port's
            // transGroup. Left joins keep detail rows that have no matching org or port.
            selectsql = selectsql + " select opConsigndetail.*,gsOrgdata.remark as allrembark,gsOrgdata.BillnoTime as backBillnotime ,transPort.transGroup from opConsigndetail left join gsOrgdata on opConsigndetail.orgid=gsOrgdata.orgid ";
            selectsql += " left join transPort on opConsigndetail.transPortid=transPort.transPortid     where Consignid={0}\r\n";
            selectsql = selectsql + " select * from opRoadBillDetail where Consignid=" + Arg_Consignid.ToString()+"\r\n";
            selectsql = selectsql + " select * from consignCsdetail where Consignid=" + Arg_Consignid.ToString()+"\r\n";


            // string.Format fills only the {0} placeholder in the second statement; the other
            // statements already hold the id.
            return BaseOp.GetDs(string.Format(selectsql,Arg_Consignid));
        }
        #region  取得车队选车的过程
        /// <summary>
        /// 取得车队选车的过程
        /// </summary>
        public DataTable GetTransDetail(string Arg_TransPortid)
        {
            
            string selectsql = "select * from transPortdetail where transPortid='" + SqlText(Arg_TransPortid) + "'";
            return BaseOp.GetDt(selectsql);
        }
        #endregion
        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        public int SaveData(DataSet Arg_Set)
        {
            string str = "";
            int intreturn = 0;

            // Each SaveSql call turns one table's pending changes into SQL, keyed by the named id
            // column, and all the parts are joined into one batch. Table indexes 0 to 3 must match
            // the order from InsertRow and RetrieveRow.
            str = BaseOp.SaveSql(Arg_Set.Tables[0], "opConsign", "Consignid");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[1], "opConsigndetail", "ConsignDetailid");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[2], "opRoadBilldetail", "CarriageDetailid");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[3], "consignCsdetail", "ConsignCsdetailID");
           

            // An empty batch means no pending changes, and the method returns 0 without touching
            // the database.
            if (str.Length > 0)
            {
                try
                {
                    intreturn = BaseOp.ExcStr(str);
                    if (intreturn > 0)
                    {
                        // Changes are accepted only after a positive result, so a failed save
                        // leaves the rows pending and they can be saved again.
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();

                    }
                }
                catch (Exception)
                {
                    // Any exception from running the batch is swallowed and reported as -1.
                    intreturn = -1;
                }

            }

            return intreturn;
        }
        #endregion
        #region 是否审核

        /// <summary>
        /// 是否审核
        /// </summary>
        /// <param name="arg_Consignid">托运单ID</param>
        public string isAuditing(long arg_Consignid)
        {
            // Returns the status only when it is between 1 and 9, with NULL read as 0. Otherwise
            // the lookup finds no row and the caller gets whatever GetValue returns for that case.
            return BaseOp.GetValue("select isApproved from opConsign where Consignid=" + arg_Consignid.ToString() + " and isnull(isApproved,0)>0  and isnull(isApproved,0)<10");
        }
        #endregion
        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="arg_Consignid">托运单ID</param>
        /// <param name="arg_approve">审核状态</param>
        public int Approve(long arg_Consignid, string arg_approve)
        {
            // arg_approve=1 审核
            // arg_approve=0 去除审核
            string selectsql = "update opConsign set isApproved='" + SqlText(arg_approve) + "',Approvedate=getdate() where Consignid=" + arg_Consignid.ToString();


            // Approvedate is set from the database server clock, not the client clock.
            return BaseOp.ExcStr(selectsql);
        }
        #endregion
        #region
        /// <summary>
        /// 找出车牌
        /// </summary>
        public DataTable GetTruck(string arg_motorcade)
        {
            string sql = "select * from transTruck where motorcade=\'{0}\'";

            return BaseOp.GetDt(string.Format(sql, SqlText(arg_motorcade)));
        }
        #endregion
        /// <summary>
        /// 找出司机
        /// </summary>
        public DataTable GetDriver(string arg_carno)
        {
            string sql = "select * from transDriver where carno=\'{0}\'";
            
            return BaseOp.GetDt(string.Format(sql,SqlText(arg_carno)));
        }

        #region 找出相关车队的系列商
        /// <summary>
        /// 找出相关车队的系列商
        /// </summary>
        /// <param name="TransPortID">车队ID</param>
        public DataTable GetCsname(string TransPortID)
        {

            // Joins the port's customer links to Basecustomer, so each row holds columns from both
            // tables.
            string sql = "select * from transPortcustomer  a inner join   Basecustomer b on a.customerid=b.customerid where transPortid ='{0}'";

            sql = string.Format(sql, SqlText(TransPortID));

            return BaseOp.GetDt(sql);
        }
        #endregion
        /// <summary>
        /// 更新物流单状态
        /// </summary>
        /// <param name="arg_Consignno">托运单号</param>
        /// <param name="arg_isuse">使用状态</param>
        private void UpdateSixNo(string arg_Consignno, string arg_isuse)
        {

            // Marks the order sheet found through the first sixno linked to the consign number,
            // and records the current user as its user. The rowlock hint asks SQL Server to lock
            // rows, not pages.
            string sql = "update WEBSRV2.DBO.TaOrderSheet  with(rowlock)  set isuse=\'{0}\',useusername=\'{1}\' where sixNo=(select top 1 sixno from opConsignSixDetail where Consignno=\'{2}\')";
           
        
            string runexcel = string.Format(sql, SqlText(arg_isuse), SqlText(BaseOp.Username), SqlText(arg_Consignno));

            int intNum = BaseOp.ExcStr(runexcel);

        }
        /// <summary>
        /// 查询出一个物流号有几个货主
        /// </summary>
        /// <param name="Consignid">托运单ID</param>
        public DataTable ConsigndetailCount(string Consignid)
        {
            // Counts distinct company names among the consignment's details and returns them as a
            // one-row table with a numeric dataCount column. For example, three detail rows from
            // two companies give 2.
            string sql = " select  convert(numeric(18,0),count (distinct companyname)) as dataCount  from opconsigndetail where consignid='" + SqlText(Consignid) + "'";

            return BaseOp.GetDt(sql);
        }
        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="ConsignID">托运单ID</param>
        public void Print(string ConsignID)
        {
            // Loads only the header row and hands it to BaseOp.Print with the TransportUpdate.rpt
            // report name.
            DataSet Ds =BaseOp.GetDs("select * from opconsign where consignid='" + SqlText(ConsignID) + "'");

            BaseOp.Print(Ds, "TransportUpdate.rpt", "", "");

        }
        #endregion 打印

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, and turns null
        /// into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }

   

}
