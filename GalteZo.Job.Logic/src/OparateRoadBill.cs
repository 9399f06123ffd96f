/*
 * Builds SQL text for road bills and their detail, picture-import and cost-detail tables, and runs
 * it through BaseOp. AddRow and RetrieveRow return a four-table DataSet in the fixed order
 * opRoadBill, opRoadBilldetail, opRoadBillpicImport, opRoadBillCostdetail, and SaveData writes it
 * back by those indexes. After a successful save, UpdateCarriageNo marks the matching carriage
 * order as used. List queries are narrowed by CreateWhere from BaseOp.Datarang.
 */
using System;
using System.Data;

using GalteZo.Common.Client;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// 操作类 运单操作类
    /// </summary>
    public class OparateRoadBill
    {

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        
        public DataSet AddRow()
        {
            
            // Dates come from the server clock. The value is read again after the key is taken,
            // and that second reading is the one used.
            DateTime dated = BaseOp.GetServerDateTime();

            // The 1>2 condition yields empty tables that carry the columns, ready for new rows.
            string selectsql = "select * from opRoadBill where 1>2";

            selectsql += " select * from opRoadBillDetail where 1>2";

            selectsql += " select top 30 * from opRoadBillpicImport where 1>2";

            selectsql += " select * from opRoadBillCostdetail where 1>2";

            DataSet Ds = BaseOp.GetDs(selectsql);
            long GetID = BaseOp.GetTableId("opRoadBill");
            dated = BaseOp.GetServerDateTime();

            DataRow newrow = Ds.Tables[0].NewRow();
            newrow["RoadBillid"] = GetID;
            newrow["createby"] = "g";
           
            newrow["deptid"] = BaseOp.Deptid;
            newrow["recuserid"] = BaseOp.Userid;
         
          
            newrow["orgid"] = BaseOp.Orgid;
            // IssueTime is the day after the server date, with no time part. createdate keeps the
            // full time down to seconds.
            newrow["IssueTime"] = dated.AddDays(1).ToString("yyyy-MM-dd");
            newrow["createdate"] = dated.ToString("yyyy-MM-dd HH:mm:ss");
            newrow["OverdueTime"] = "0";

            
            newrow["CustomDeclaration"] = "进口申报";
            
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
            // Every scope clause starts with " and ", and the caller's text comes before it. So a
            // non-empty arg_where must itself begin with a connector to follow "where 1=1". Values
            // other than "0", "1" and "2" add no scope.
            string str_where = "";
            string rang = BaseOp.Datarang;
            switch (rang)
            {
                case "0":

                    str_where = str_where + " and  a.orgid in (select orgid from gsOrgdata where belongOrgid=" + BaseOp.Userid.ToString() + ")";
                    break;
                case "1":
                    str_where = str_where + " and a.orgid=" + BaseOp.Orgid.ToString();
                    break;
                case "2":
                    // For "2", road bills are filtered on their own deptid column, not on org.
                    str_where = str_where + " and a.deptid=" + BaseOp.Deptid.ToString();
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
        public DataTable RetrieveList(string Arg_where)
        {
            // The left joins keep road bills that have no matching truck (matched on both
            // CarriageNo and motorcade) or no matching port.
            string selectsql = "select a.*,b.transGroup,c.transPortname from opRoadBill a left join transTruck b on a.CarriageNo=b.CarriageNo and a.motorcade=b.motorcade left join transPort c on a.transPortid=c.transPortid where 1=1 " + CreateWhere(Arg_where);

            return BaseOp.GetDt(selectsql);
        }

        #endregion 查询

        #region 详细查询
        /// <summary>
        /// 根据ID检索记录
        /// </summary>
        /// <param name="Arg_RoadBillID">运单ID</param>
        public DataSet RetrieveRow(long Arg_RoadBillID)
        {

            // The result sets come back in the table order that SaveData indexes.
            string selectsql = "select * from opRoadBill where RoadBillID=" + Arg_RoadBillID.ToString()+"\r\n";
            selectsql = selectsql + " select * from opRoadBilldetail where RoadBillID=" + Arg_RoadBillID.ToString()+"\r\n";
            selectsql = selectsql + " select * from opRoadBillpicImport where RoadBillID=" + Arg_RoadBillID.ToString() + "\r\n";
            selectsql = selectsql + " select * from opRoadBillCostdetail where RoadBillID=" + Arg_RoadBillID.ToString() + "\r\n";


            return BaseOp.GetDs(selectsql);
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arg_RoadBillID">运单ID</param>
        public int DelBill(long arg_RoadBillID)
        {


            int intdeleteok;
            // The three child tables are cleared before the opRoadBill header, all in one batch.
            string deletesql = "delete from opRoadBilldetail where RoadBillID=" + arg_RoadBillID.ToString();
            deletesql = deletesql + " delete from opRoadBillpicImport where RoadBillID=" + arg_RoadBillID.ToString();
            deletesql = deletesql + " delete from opRoadBillCostdetail where RoadBillID=" + arg_RoadBillID.ToString();
            deletesql = deletesql+" delete from opRoadBill where RoadBillID=" + arg_RoadBillID.ToString();
            intdeleteok = BaseOp.ExcStr(deletesql);
            if (intdeleteok > 0)
            {
                GalteZo.Common.Client.CallFileManageService CallFM = new CallFileManageService();
            }
            return intdeleteok;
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

            // The four tables become one SQL batch, keyed by their id columns, in the same index
            // order as AddRow. Exceptions from running it are not caught here.
            str = BaseOp.SaveSql(Arg_Set.Tables[0], "opRoadBill", "RoadBillID");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[1], "opRoadBilldetail", "CarriageDetailid");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[2], "opRoadBillpicImport", "picImportID");
            str = str + BaseOp.SaveSql(Arg_Set.Tables[3], "opRoadBillCostdetail", "CarriageCostid");
            if (str.Length > 0)
            {
                intreturn = BaseOp.ExcStr(str);
                if (intreturn > 0)
                { 
                    Arg_Set.AcceptChanges();
                    // Reads the id from the first header row, so the DataSet must hold at least
                    // one header row when the save succeeds.
                    string RoadBillid = Arg_Set.Tables[0].Rows[0]["RoadBillID"].ToString();
                    //更新无主运单表单状态
                    UpdateCarriageNo(RoadBillid);
                    BaseOp.OpenSaved();
                }

            }

            return intreturn;
        }
        #endregion
        #region 是否审核

        /// <summary>
        /// 是否审核
        /// </summary>
        /// <param name="arg_RoadBillid">运单ID</param>
        public string isAuditing(long arg_RoadBillid)
        {
            return BaseOp.GetValue("select isApproved from opRoadBill where RoadBillid=" + arg_RoadBillid.ToString() + " and isnull(isApproved,0)>0  and isnull(isApproved,0)<10");
        }
        #endregion
        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="arg_RoadBillid">运单ID</param>
        /// <param name="arg_approve">审核状态</param>
        public int Approve(long arg_RoadBillid, string arg_approve)
        {
            // arg_approve=1 审核
            // arg_approve=0 去除审核
            string selectsql = "update opRoadBill set isApproved='" + SqlText(arg_approve) + "',Approvedate=getdate() where RoadBillid=" + arg_RoadBillid.ToString();


            return BaseOp.ExcStr(selectsql);
        }
        #endregion
        /// <summary>
        /// 更新运单单状态
        /// </summary>
        /// <param name="RoadBillid">运单ID</param>
        private void UpdateCarriageNo(string RoadBillid)
        {

            // Marks a carriage order as used. It is matched by the CarriageNo and motorcade of the
            // bill's first detail row, and by the transid of the truck that matches the header's
            // motorcade, transportid and carriageNo.
            string sql = "update WEBSRV2.DBO.TaCarriageOrder with(rowlock) set isuse='Y'";
            sql = sql + " where (CarriageNo=(select top 1 CarriageNo  from opRoadBilldetail where RoadBillid=" + RoadBillid;
            sql = sql + ")) and motorcade =(select top 1 motorcade  from opRoadBilldetail where RoadBillid=" + RoadBillid;
            sql = sql + ")   and transid=(select transid from opRoadBill a left join transtruck b on  a.motorcade=b.motorcade and a.transportid=b.transportid and a.carriageNo=b.carriageNo where RoadBillid=" + RoadBillid + ")";
            
            int intNum = BaseOp.ExcStr(sql);
            // Only a negative result shows the message; an update that matches no rows stays
            // silent.
            if (intNum < 0)
            {
                BaseOp.Msg("无主单价未找到");
            }
        }

        /// <summary>
        /// Escapes single quotes by doubling them and maps null to an empty string, so a'b becomes
        /// a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
