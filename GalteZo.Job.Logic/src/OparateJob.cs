/*
 * Splits a store bill in two, saves the result and writes pre-declaration records. BillSplit
 * copies the bill's first row into a new bill with a fresh id and a member-based number, sends
 * every customs detail whose detail_goodsid is 1 to the new bill and the rest to the original, and
 * recomputes both bills' totals from the matching store detail rows. It then hands all four tables
 * to SaveData, which writes them in a single ExcStr call. UpdateStoreToPd copies a bill row into a
 * T_pre_declare record, updating the open record with the same gcds or creating one, and JobStatus
 * returns the first table of a report service query.
 */
using System;

namespace GalteZo.Job.Logic
{
 public partial class OparateJob
    {
        /// <summary>
        /// 总单拆分
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public void  BillSplit(System.Data .DataTable tableList  ,long StoreID,System.Data .DataTable Store, System.Data .DataTable CustomsDetail)
        {


            // Any exception from the steps below, including a failed parse or query, is caught at
            // the end, which hides the progress bar and shows the message instead of letting the
            // exception propagate.
            try
            {

                // The doubles without a trailing 1 hold the current row's parsed values and those
                // ending in 1 hold running sums; both sets are used first for the new bill and
                // then, after being zeroed, for the original bill.
                double detailcost = 0;   //总费用 
                double detailweight = 0; //总计费重量
                double detailwght = 0; //总重量
                double detailDutyCost = 0;  //代付关税
                double detailpackcost = 0;  //打包费金额

                double detailbrpwghtcost = 0;  //泡货运费总金额


                double detailmancost = 0;  //已付金额
                double detailcost1 = 0;
                double detailweight1 = 0;

                double detailwght1 = 0;
                double detailDutyCost1 = 0;
                double detailbrpwghtcost1 = 0;
                double detailmancost1 = 0;
                // Shows the progress bar and pumps the message loop so the window repaints; the
                // later Position calls move it to 58, 68, 78 and 88 as the split advances.
                GalteZo.Common.Client.Progress.Progressbar(100, true);
                System.Windows.Forms.Application.DoEvents();

                // Loads every detail row of the bill being split; these rows are later filtered by
                // id into two groups, changed in memory and saved through SaveData.
                string str = " select * from T_Store_Detail where StoreID =" + StoreID + " ";
                System.Data.DataTable dt = GalteZo.Common.Client.BaseOp.GetDt(str);

                long lngsID = 0;
                // Clone copies only the schema, so the first row is imported to give the new bill
                // all of the original's values, including customs_packcost and customs_price used
                // below.
                System.Data.DataTable dtCopy = Store.Clone();
                dtCopy.ImportRow(Store.Rows[0]);

                lngsID = GalteZo.Common.Client.BaseOp.GetTableId("T_Store");

                // SetAdded only works on an Unchanged row, and ImportRow keeps the source row's
                // state, so Store's first row must have no pending changes here; afterwards the
                // row state marks this copy as new rather than as an edit of the original.
                dtCopy.Rows[0].SetAdded();
                dtCopy.Rows[0]["StoreID"] = lngsID;


                GalteZo.Common.Client.Progress.Position(58);
                System.Windows.Forms.Application.DoEvents();

                //生成单号
                int b = 0;
                string strDetail = "";
                int n = 0;
                string strDetailn = "";


                // The member id is read from the original bill, which keeps it unchanged; single
                // quotes in it are doubled before it goes into the SQL.
                string memberid = Store.Rows[0]["memberid"].ToString();
                // The bill number is the highest billno of the member's bills and of the bills split
                // from them, plus one, appended to memberid and kept in billno. For example, a max
                // of 7 for member "A12" gives "A12-00008".
                int billno = int.Parse(GalteZo.Common.Client.BaseOp.GetValue("select (max(billno)+1) from T_Store where memberid= '" + memberid.Replace("'", "''") + "' or memberid like '" + memberid.Replace("'", "''") + "-%'"));

                dtCopy.Rows[0]["memberid"] = (memberid + "-" + billno.ToString("00000"));
                dtCopy.Rows[0]["billno"] = billno;
                //分配单号

                for (int i = 0; i < CustomsDetail.Rows.Count; i++)
                {
                    //将单货匹配的行赋值为总单号
                    int GoodsID = int.Parse(CustomsDetail.Rows[i]["detail_goodsid"].ToString());
                    // Details with goodsid 1 get the new bill's StoreID, and all others keep the
                    // original's. Each group is numbered separately in dtiqty from 1 and its ids
                    // are gathered into a comma list for the Select filters below. For example,
                    // goodsids 1, 2, 1 give dtiqty 1, 1, 2, with the first and third ids in
                    // strDetail and the second in strDetailn.
                    if (GoodsID == 1)
                    {
                        CustomsDetail.Rows[i]["StoreID"] = lngsID;
                        CustomsDetail.Rows[i]["dtiqty"] = n + 1;
                        if (strDetail == "")
                        {
                            strDetail = CustomsDetail.Rows[i]["id"].ToString();
                        }
                        else
                        {
                            strDetail = strDetail + "," + CustomsDetail.Rows[i]["id"].ToString();
                        }

                        n = n + 1;

                    }
                    else
                    {
                        CustomsDetail.Rows[i]["dtiqty"] = b + 1;
                        if (strDetailn == "")
                        {
                            strDetailn = CustomsDetail.Rows[i]["id"].ToString();
                        }
                        else
                        {
                            strDetailn = strDetailn + "," + CustomsDetail.Rows[i]["id"].ToString();
                        }

                        b = b + 1;
                    }
                }

                GalteZo.Common.Client.Progress.Position(68);
                System.Windows.Forms.Application.DoEvents();

                //正单

                System.Data.DataRow[] drStoreDetail = dt.Select(" id in (" + strDetail + ") ", " dtiqty");

                int i2 = 0;
                // Select returns the store detail rows whose id is in the new bill's list, ordered
                // by their own dtiqty column; each is moved to the new StoreID and its costs and
                // weights are summed, with DBNull counted as 0.
                foreach (System.Data.DataRow dr in drStoreDetail)
                {

                    dr["StoreID"] = lngsID;

                    i2 = i2 + 1;

                    detailcost = dr["detail_cost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_cost"].ToString());
                    detailweight = dr["detail_weight"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_weight"].ToString());
                    detailmancost = dr["detail_mancost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_mancost"].ToString());
                    detailDutyCost = dr["detail_DutyCost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_DutyCost"].ToString());
                    detailwght = dr["detail_wght"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_wght"].ToString());
                    detailbrpwghtcost = dr["detail_brpwghtcost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_brpwghtcost"].ToString());

                    detailcost1 = detailcost1 + detailcost;
                    detailweight1 = detailweight1 + detailweight;
                    detailmancost1 = detailmancost1 + detailmancost;
                    detailDutyCost1 = detailDutyCost1 + detailDutyCost;
                    detailwght1 = detailwght1 + detailwght;
                    detailbrpwghtcost1 = detailbrpwghtcost1 + detailbrpwghtcost;

                    // Only the first row in dtiqty order gives its cuspost to the new bill.
                    if (i2 == 1)
                    {
                        dtCopy.Rows[0]["cuspost"] = dr["cuspost"];

                    }


                }
                // The pack cost is the one copied from the original bill and is added on top of
                // the summed detail costs; the original bill gets the same treatment below, so
                // both bills carry it. For example, detail costs 10 and 15 with a pack cost of 5
                // give customs_cost 30.
                detailpackcost = dtCopy.Rows[0]["customs_packcost"] == System.DBNull.Value ? 0 : double.Parse(dtCopy.Rows[0]["customs_packcost"].ToString());

                dtCopy.Rows[0]["customs_cost"] = detailcost1 + detailpackcost;
                dtCopy.Rows[0]["customs_weight"] = detailweight1;
                dtCopy.Rows[0]["customs_mancost"] = detailmancost1;
                dtCopy.Rows[0]["customs_dutyCost"] = detailDutyCost1;
                dtCopy.Rows[0]["customs_wght"] = detailwght1;
                // The weight amount is the summed detail_wght times the bill's customs_price, e.g.
                // 2.5 × 8 = 20; a DBNull price gives an empty string here, which double.Parse
                // rejects with a FormatException.
                dtCopy.Rows[0]["customs_wghtamount"] = detailwght1 * double.Parse(dtCopy.Rows[0]["customs_price"].ToString());
                dtCopy.Rows[0]["customs_brpwghtcost"] = detailbrpwghtcost1;
                // customs_item is the number of matched detail rows, not a sum of quantities.
                dtCopy.Rows[0]["customs_item"] = i2;
                // The new bill restarts with status 0, no pack time and empty gcds and czds, so it
                // doesn't inherit those values from the original.
                dtCopy.Rows[0]["customs_status"] = 0;
                dtCopy.Rows[0]["customs_packtime"] = System.DBNull.Value;



                dtCopy.Rows[0]["gcds"] = "";
                dtCopy.Rows[0]["czds"] = "";




                GalteZo.Common.Client.Progress.Position(78);
                System.Windows.Forms.Application.DoEvents();
                //部拆单-原单

                detailcost1 = 0;
                // Both the running sums and the per-row values are zeroed so the original bill's
                // totals come from its remaining rows only.
                detailweight1 = 0;
                detailmancost1 = 0;
                detailDutyCost1 = 0;
                detailwght1 = 0;
                detailbrpwghtcost1 = 0;


                detailcost = 0;   //总费用 
                detailweight = 0; //总计费重量
                detailwght = 0; //总重量
                detailDutyCost = 0;  //代付关税
                detailpackcost = 0;  //打包费金额

                detailbrpwghtcost = 0;  //泡货运费总金额


                detailmancost = 0;  //已付金额


                {
                    // The remaining detail rows keep their StoreID because they stay with the
                    // original bill, and their totals replace the original bill's totals in
                    // Store's first row.
                    System.Data.DataRow[] drStoreDetailn = dt.Select(" id in (" + strDetailn + ") ", " dtiqty");

                    int i = 0;
                    foreach (System.Data.DataRow dr in drStoreDetailn)
                    {

                        i = i + 1;

                        detailcost = dr["detail_cost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_cost"].ToString());
                        detailweight = dr["detail_weight"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_weight"].ToString());
                        detailmancost = dr["detail_mancost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_mancost"].ToString());
                        detailDutyCost = dr["detail_DutyCost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_DutyCost"].ToString());
                        detailwght = dr["detail_wght"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_wght"].ToString());
                        detailbrpwghtcost = dr["detail_brpwghtcost"] == System.DBNull.Value ? 0 : double.Parse(dr["detail_brpwghtcost"].ToString());

                        detailcost1 = detailcost1 + detailcost;
                        detailweight1 = detailweight1 + detailweight;
                        detailmancost1 = detailmancost1 + detailmancost;
                        detailDutyCost1 = detailDutyCost1 + detailDutyCost;
                        detailwght1 = detailwght1 + detailwght;
                        detailbrpwghtcost1 = detailbrpwghtcost1 + detailbrpwghtcost;

                        if (i == 1)
                        {
                            // As with the new bill, the first remaining row in dtiqty order
                            // supplies the original bill's cuspost.
                            Store.Rows[0]["cuspost"] = dr["cuspost"];

                        }


                    }
                    detailpackcost = Store.Rows[0]["customs_packcost"] == System.DBNull.Value ? 0 : double.Parse(Store.Rows[0]["customs_packcost"].ToString());

                    Store.Rows[0]["customs_cost"] = detailcost1 + detailpackcost;
                    Store.Rows[0]["customs_weight"] = detailweight1;
                    Store.Rows[0]["customs_mancost"] = detailmancost1;
                    Store.Rows[0]["customs_dutyCost"] = detailDutyCost1;
                    Store.Rows[0]["customs_wght"] = detailwght1;
                    Store.Rows[0]["customs_wghtamount"] = detailwght1 * double.Parse(Store.Rows[0]["customs_price"].ToString());
                    Store.Rows[0]["customs_brpwghtcost"] = detailbrpwghtcost1;
                    // customs_item becomes the count of detail rows left on the original bill.
                    Store.Rows[0]["customs_item"] = i;
                    GalteZo.Common.Client.Progress.Position(88);
                    System.Windows.Forms.Application.DoEvents();
                    //拆分保存
                    int flags = SaveData(Store, dtCopy, dt, CustomsDetail);

                    // SaveData returns the ExcStr result; only when it is positive are both bill
                    // rows passed to ShareData with tableList and the key column StoreID, so the
                    // caller's list gets the updated original and the new bill.
                    if (flags > 0)
                    {
                        GalteZo.Common.Client.BaseOp.ShareData(tableList, Store.Rows[0], "StoreID");
                        GalteZo.Common.Client.BaseOp.ShareData(tableList, dtCopy.Rows[0], "StoreID");

                    }
                    // The progress bar is hidden here whether or not the save succeeded; on an
                    // exception the catch block hides it instead.
                    GalteZo.Common.Client.Progress.Progressbar(0, false);
                }

            }


            catch (Exception ex)
            {
                GalteZo.Common.Client.Progress.Progressbar(0, false);
                GalteZo.Common.Client.BaseOp.Msg("保存报错:" + ex.Message);
            }
        }


        /// <summary>
        /// 选择保存部拆
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int SaveData(System.Data.DataTable Store, System.Data.DataTable Storetemp, System.Data.DataTable StoreDetail, System.Data.DataTable Customsdetail)
        {
            // Builds one SQL batch from the original bill, the new bill, the store details and the
            // customs details, in that order, and runs it in a single ExcStr call.
            string sql = "";
            int flags = 0;
            sql = GalteZo.Common.Client.BaseOp.SaveSql(Store, "T_Store", "StoreID");
            sql += GalteZo.Common.Client.BaseOp.SaveSql(Storetemp, "T_Store", "StoreID");
            sql += GalteZo.Common.Client.BaseOp.SaveSql(StoreDetail, "T_Store_Detail", "Id");
            sql += GalteZo.Common.Client.BaseOp.SaveSql(Customsdetail, "T_business_Customs_Detail", "Customs_Detail_ID");


            // An empty batch means SaveSql produced nothing for any table, and 0 is returned
            // without calling the database.
            if (sql.Length > 0)
            {
                flags = GalteZo.Common.Client.BaseOp.ExcStr(sql);
                if (flags > 0)
                {
                    // Change tracking is reset only after a positive result, so on failure these
                    // tables keep their pending changes and can be saved again.
                    Store.AcceptChanges();
                    StoreDetail.AcceptChanges();
                    Customsdetail.AcceptChanges();

                }
            }
            return flags;
        }

        /// <summary>
        /// 保存预报单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int UpdateStoreToPd(System.Data.DataRow arg_row, long arg_csid, string arg_csname)
        {
            // A null gcds becomes an empty string, so the lookup below then matches records whose
            // gcds is empty.
            string str_gcds = arg_row["gcds"]==System.DBNull.Value ?"":(arg_row["gcds"].ToString());
         
             if (arg_row["cuspost"] != System.DBNull.Value)
             {
             string cuspost=arg_row["cuspost"].ToString();
             }
 
            // Looks for a record with the same gcds that isn't deleted and whose yt_declare isn't
            // 3; single quotes in gcds are doubled before they go into the SQL.
            System.Data.DataTable dtytmp = GalteZo.Common.Client.BaseOp.GetDt(" select  * from T_pre_declare where gcds ='"+str_gcds.Replace("'", "''")+"' and yt_declare<>3 and isdeleted=0");
            System.Data.DataRow drytmp = null;
            if (dtytmp.Rows.Count>0)
            {
                //修改
                drytmp = dtytmp.Rows[0];
                string yt_declareID = drytmp["yt_declare"].ToString();
                // A found record with yt_declare 30 is refused with a message and 0; any other
                // found record is overwritten below, which also resets yt_declare to 0 and
                // replaces CreatorID and createtime.
                if (yt_declareID == "30")
                {
                    GalteZo.Common.Client.BaseOp.Msg("此运单已预报，无法修改预报单，请联系工作人员处理！");
                    return 0;
                }
            }
            else
            {
                //新增
                drytmp = dtytmp.NewRow(); ;
                // A new record gets its id, service time and employee only on this path; adding it
                // to dtytmp lets SaveData see it as a new row.
                drytmp["pre_declareid"] = GalteZo.Common.Client.BaseOp.GetTableId("T_pre_declare");
                drytmp["customer_service_time"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                drytmp["empid"] = GalteZo.Common.Client.BaseOp.Username;
                dtytmp.Rows.Add(drytmp);
            }

            if (drytmp!=null)
            {
                // Copies the bill row's fields and then sets fixed values; arg_row must have every
                // column read here, or the DataRow indexer throws.
                drytmp["gcds"] = arg_row["gcds"];
                drytmp["TrackingNumber"] = arg_row["TrackingNumber"];
                drytmp["memberid"] = arg_row["memberid"];
                drytmp["tel"] = arg_row["tel"];
                drytmp["usercname"] = arg_row["usercname"];
                drytmp["address"] = arg_row["address"];
                drytmp["custom"] = arg_row["custom"];
                drytmp["zip"] = arg_row["zip"];
                drytmp["city"] = arg_row["city"];
                drytmp["state"] = arg_row["state"];
                drytmp["rev_phy_address"] = arg_row["rev_phy_address"];
                drytmp["rev_address_type"] = arg_row["rev_address_type"];
                drytmp["pakge_classes"] = arg_row["pakge_classes"];
                drytmp["logistics_type"] = arg_row["logistics_type"];
                drytmp["customs_num"] = arg_row["customs_num"];
                drytmp["expressid"] = arg_row["expressid"];
                drytmp["express"] = arg_row["express"];
                drytmp["expressphone"] = arg_row["expressphone"];
                drytmp["IDCard"] = arg_row["IDCard"];
                drytmp["defaults"] = arg_row["defaults"];
                drytmp["shop_otherchar"] = arg_row["shop_otherchar"];
                drytmp["storage_goodsid"] = arg_row["storage_goodsid"];
                drytmp["bedsort"] = arg_row["bedsort"];
                drytmp["remark"] = arg_row["remark"];
                drytmp["customsid"] = arg_csid;
                drytmp["OrgID"] = GalteZo.Common.Client.BaseOp.Orgid;
                drytmp["OrgType"] = "客户";
                drytmp["customsname"] = arg_csname;
                drytmp["isnew"] = "0";
                drytmp["customs_classes"] = "1个一般贸易订单";
                drytmp["IDPICTUREurl"] = arg_row["IDPICTUREurl"];
                drytmp["yt_declare"] = 0;
                drytmp["isconsolidation"] = 0;
                drytmp["CreatorID"] = GalteZo.Common.Client.BaseOp.Username;
                drytmp["createtime"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Returns the result of BaseOp.SaveData for the single record in dtytmp, keyed on
                // pre_declareid.
                return GalteZo.Common.Client.BaseOp.SaveData(dtytmp, "T_pre_declare", "pre_declareid");
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Data.DataTable JobStatus(string arg_where)
        {
            // Passes the filter text to the report service's JobStatus and returns only the first
            // table of the DataSet it gives back.
            GalteZo.Common.Client.CallReportService ptService = new GalteZo.Common.Client.CallReportService();

            return ptService.JobStatus(arg_where).Tables[0];
        }


        
    }
}
