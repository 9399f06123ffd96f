/*
 * Builds and runs SQL against the STORE table for bills whose BILLTYPE is OtherCompareMMEMMSTYPE4
 * or OtherCompareMMEMMSTYPE5, using the static helpers on GalteZo.Common.Client.BaseOp.
 * OtheFeeList combines the caller's filter with the data-scope clauses from CreateWhere. AddRow
 * builds an unsaved bill row that SaveData later turns into SQL and executes. Bills are voided by
 * setting logbillstatus to -1 rather than deleted, and the list query hides those rows.
 * OtheFeeRefered marks a bill by writing one of two state columns.
 */
namespace GalteZo.Store.Logic
{
    public class OparateOtherFee
    {
        /// <summary>
        /// Returns arg_where followed by extra " and ..." clauses, so arg_where must be empty or a
        /// fragment that itself starts with " and". The result is spliced after existing conditions
        /// and relies on the aliases d and f and on the logused, logorg, logdeptid and storetype
        /// columns that OtheFeeList's query provides.
        /// </summary>
        private string CreateWhere(string arg_where)
        {
            string result = "";
            // Adds at most one ownership clause, filtering by user id, org id or department id
            // depending on Datarang. Any other value adds nothing, leaving bills of every owner
            // visible.
            switch (GalteZo.Common.Client.BaseOp.Datarang)
            {
                case "个人":
                    result = result + " and logused=" + GalteZo.Common.Client.BaseOp.Userid.ToString();
                    break;
                case "机构":
                    result = result + " and logorg=" + GalteZo.Common.Client.BaseOp.Orgid.ToString();
                    break;
                case "部门":
                    result = result + " and logdeptid=" + GalteZo.Common.Client.BaseOp.Deptid.ToString();
                    break;
            }
            // Each restriction below applies only when the user's matching list has rows. An empty
            // list means no limit on that dimension, not an empty result.
            if (GalteZo.Common.Client.GetBaseData.UserCs.Rows.Count > 0)
            {
                result = result + " and  d.csid in (select csid from SYS_RelationsEx where userid= " + GalteZo.Common.Client.BaseOp.Userid.ToString() + " and RelationsType='CanseecsRight' )";
            }
            if (GalteZo.Common.Client.GetBaseData.UserWhs.Rows.Count > 0)
            {
                result = result + " and f.whid in (select whid from SYS_RelationsEx where userid= " + GalteZo.Common.Client.BaseOp.Userid.ToString() + " and RelationsType='CanSeeWareHouseRight' )";
            }
            if (GalteZo.Common.Client.GetBaseData.UserStoretype.Rows.Count > 0)
            {
                result = result + " and storetype in (select storetype from userstoretype where userid= " + GalteZo.Common.Client.BaseOp.Userid.ToString() + " )";
            }
            return arg_where + result;
        }

        public System.Data.DataTable OtheFeeList(string Arg_where)
        {
            // The left joins supply display text such as "name(code)", while the comma joins to e
            // and d keep only bills whose warehouse and customer rows exist. Voided bills (status
            // -1) are excluded.
            string SelSql = "select  a.STOREID as id,a.STORETYPE as storetype ,STOREDATE  as stdate,AMOUNT  as amount,AMOUNT1 as amt1,AMOUNT2 as amt2,RADIOCSID as pid,(c.csname+'('+c.cscode+')') as csid, SALESWAREHOUSE as swhid,(f.WHName+'('+f.WHCode+')') as swhname,Summary, a.LOGDOC as doc, a.LOGBILLSTATUS as sta ,a.BILLTYPE as stype from STORE as a left join BASE_CS as c on a.RADIOCSID =c.CSID LEFT JOIN BASE_WAREHOUSE as f on a.SALESWAREHOUSE =f.WHID,BASE_WAREHOUSE as e,BASE_CS as d where a.SALESWAREHOUSE=e.whid and a.RADIOCSID  =d.csid and  a.logbillstatus<>-1  " + CreateWhere(Arg_where) + " and BILLTYPE in ('OtherCompareMMEMMSTYPE4','OtherCompareMMEMMSTYPE5') ";
            return GalteZo.Common.Client.BaseOp.GetDt(SelSql);
        }
        /// <summary>
        /// 增加行
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet AddRow()
        {
            long nextBillMm = 0;
            System.DateTime currentServerDateTime;
            // This query gives the table STORE's column layout, so NewRow gets the right schema.
            // The new row is added to whatever table it returns.
            string ArgsSelSql = "Select * from STORE where STOREID=-1";
            System.Data.DataSet curSet = GalteZo.Common.Client.BaseOp.GetDs(ArgsSelSql);
            System.Data.DataRow dr = curSet.Tables[0].NewRow();
            // The id is taken before saving, so SaveData can read STOREID back from the row after
            // the insert.
            nextBillMm = GalteZo.Common.Client.BaseOp.GetTableId("STORE");
            // Server time is used instead of the client clock. STOREDATE keeps only the date, and
            // LOGDATE keeps the date down to the minute.
            currentServerDateTime = GalteZo.Common.Client.BaseOp.GetServerDateTime();
            dr["STOREID"] = nextBillMm;
            dr["LOGPT"] = "OTHFEE";
            dr["LOGUSER"] = GalteZo.Common.Client.BaseOp.Username;
            dr["LOGDEPT"] = GalteZo.Common.Client.BaseOp.Dept;
            dr["LOGDEPTID"] = GalteZo.Common.Client.BaseOp.Deptid;
            dr["LOGUSED"] = GalteZo.Common.Client.BaseOp.Userid;
            dr["LOGORG"] = GalteZo.Common.Client.BaseOp.Orgid;
            dr["STOREDATE"] = currentServerDateTime.ToString("yyyy-MM-dd");
            dr["LOGDATE"] = currentServerDateTime.ToString("yyyy-MM-dd HH:mm");
            dr["BizType"] = "Othfeecompare";
            dr["IsYfFee"] = 0;
            dr["IsFine"] = 0;
            dr["BILLTYPE"] = "OtherCompareMMEMMSTYPE4";
            // A new bill starts with status "-9" and type 4. The list only hides -1, so the bill
            // shows up once saved.
            dr["LOGBILLSTATUS"] = "-9";
            dr["SourceType"] = "STORE";
            curSet.Tables[0].Rows.Add(dr);
            return curSet;
        }

        /// <summary>
        /// 检索出该行数据
        /// </summary>
        /// <param name="Arg_StoreID"></param>
        /// <returns></returns>
        public System.Data.DataSet RetrieveRow(long Arg_StoreID)
        {
            string ArgsSelSql = "Select * From VIEW_STORE  where STOREID=" + Arg_StoreID.ToString() + " and BILLTYPE in('OtherCompareMMEMMSTYPE4','OtherCompareMMEMMSTYPE5') ";
            return GalteZo.Common.Client.BaseOp.GetDs(ArgsSelSql);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveData(System.Data.DataSet Arg_Set)
        {
            string returnSql = "";
            int returnValue = 0;
            // The state is read before AcceptChanges, which would reset it to Unchanged. Only the
            // first row of the first table decides this.
            System.Data.DataRowState returnState = Arg_Set.Tables[0].Rows[0].RowState;
            returnSql = GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[0], "STORE", "STOREID");
            // Empty SQL means nothing to save, and the method returns 0.
            if (returnSql.Length > 0)
            {
                returnValue = GalteZo.Common.Client.BaseOp.ExcStr(returnSql);
                if (returnValue > 0)
                {
                    // BillStatus runs only for newly inserted bills, using the id assigned in
                    // AddRow.
                    if (returnState == System.Data.DataRowState.Added)
                    {
                        long nextBillNm = long.Parse(Arg_Set.Tables[0].Rows[0]["STOREID"].ToString());
                        GalteZo.Common.Client.PublicClass.BillStatus(0, nextBillNm, "STORE", "");
                    }
                    Arg_Set.Tables[0].Rows[0]["BILLTYPE"].ToString();
                    // AcceptChanges runs only after a positive result. If the save fails, the
                    // DataSet keeps its pending changes and can be saved again.
                    Arg_Set.AcceptChanges();
                    GalteZo.Common.Client.BaseOp.OpenSaved();
                }
            }
            return returnValue;

        }

        /// <summary>
        /// 能否删除
        /// </summary>
        /// <param name="arg_StoreID"></param>
        /// <returns></returns>
        public bool IsCanDele(long arg_StoreID)
        {
            // Returns true when at least one row of the two bill types has this id. The query has
            // no status filter, so a voided bill still counts.
            string returnStr = GalteZo.Common.Client.BaseOp.GetValue("Select Count(*) from VIEW_STORE where STOREID=" + arg_StoreID.ToString() + " and BILLTYPE in('OtherCompareMMEMMSTYPE4','OtherCompareMMEMMSTYPE5') ");
            if (int.Parse(returnStr) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 作废单据(不物理删除数据)
        /// </summary>
        /// <param name="arg_storeid"></param>
        /// <returns></returns>
        public int DelOtheBill(long arg_storeid)
        {
            string SqlStr = "Update STORE set logbillstatus=-1  where STOREID=" + arg_storeid.ToString() + "";
            return GalteZo.Common.Client.BaseOp.ExcStr(SqlStr);
        }

        /// <summary>
        /// 核销  FINE 罚款管控 BACLFEE管控返还
        /// </summary>
        /// <param name="arg_StoreID"></param>
        /// <param name="arg_stype"></param>
        /// <returns></returns>
        public int OtheFeeRefered(long arg_StoreID, string arg_stype)
        {
            string SqlStr = "";
            // Only the exact, case-sensitive value "FINE" sets StateType5. Any other value,
            // including null, sets StateType2.
            if (arg_stype == "FINE")
            {
                SqlStr = "Update Store set StateType5='Referedfined'  where STOREID=" + arg_StoreID.ToString() + "";
            }
            else
            {
                SqlStr = "Update Store set StateType2='ReferedBackFee'  where STOREID=" + arg_StoreID.ToString() + "";
            }
            return GalteZo.Common.Client.BaseOp.ExcStr(SqlStr);
        }
    }
}
