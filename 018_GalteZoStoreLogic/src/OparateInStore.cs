using System;
using System.Data;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 入库业务: in-store orders (notice, receipt, shelving, import) and the bills that confirm
    /// an order into or out of the stock (FrmOutAffir submits out-store orders through it too).
    /// </summary>
    public class OparateInStore
    {
        /// <summary>新增入库单 (empty header row and no lines)</summary>
        public DataSet AddRow()
        {
            return StoreOrder.New("IN");
        }

        /// <summary>读取单据 (header and lines)</summary>
        public DataSet RetrieveRow(long arg_storeid)
        {
            return StoreOrder.Retrieve(arg_storeid);
        }

        /// <summary>入库单列表; arg_filter: an extra condition such as "IsDel=0", or a list name.</summary>
        public DataTable RetrieveList(string arg_where, string arg_filter)
        {
            return StoreOrder.List("IN", arg_where, arg_filter);
        }

        /// <summary>
        /// 保存单据; a bill saved as shelved (billstatus S4919) is booked into the stock on its
        /// bins. Returns the number of statements run, -1 when the server refused them.
        /// </summary>
        public int SaveData(DataSet arg_set)
        {
            int result = StoreOrder.Save(arg_set);
            if (result > 0 && arg_set.Tables[0].Rows[0]["billstatus"].ToString() == "S4919")
            {
                StoreOrder.Post(Convert.ToInt64(arg_set.Tables[0].Rows[0]["storeid"]));
            }
            return result;
        }

        /// <summary>保存导入的单据</summary>
        public int SaveImportData(DataSet arg_set)
        {
            return StoreOrder.Save(arg_set);
        }

        /// <summary>提交: books the saved order into (or, for an out-store order, out of) the stock.</summary>
        public int SubmitData(long arg_storeid)
        {
            return StoreOrder.Post(arg_storeid);
        }

        /// <summary>收货: the received quantity of each line starts as its notified quantity.</summary>
        public void BecomeReiStore(long arg_storeid, DataTable arg_detail)
        {
            foreach (DataRow row in arg_detail.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                double qty = StoreSql.Num(row["informqty"]);
                row["qty"] = qty;
                StoreOrder.LineWeights(row, qty);
            }
        }

        /// <summary>库位是否存在于仓库 (count of usable bins of that number)</summary>
        public int IsExistsBinno(int arg_whsid, string arg_binno)
        {
            DataTable t = StoreSql.Dt("select count(*) from wms_whsbin where whsid=@whsid and binno=@binno and ifnull(isuse,'Y')='Y'",
                "@whsid", arg_whsid, "@binno", arg_binno);
            return Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>单据状态</summary>
        public string GetInstatus(long arg_storeid)
        {
            return StoreOrder.Status(arg_storeid);
        }

        /// <summary>审核</summary>
        public int ApproveData(long arg_storeid)
        {
            return StoreOrder.Approve(arg_storeid);
        }

        /// <summary>单据打印数据</summary>
        public DataSet BillPrint(long arg_storeid)
        {
            return StoreOrder.Retrieve(arg_storeid);
        }

        /// <summary>入库通知单打印数据</summary>
        public DataSet OrderPrint(long arg_storeid)
        {
            return StoreOrder.Retrieve(arg_storeid);
        }

        /// <summary>作业单打印数据: the lines in bin order.</summary>
        public DataSet WorksheetPrint(long arg_storeid)
        {
            DataSet set = StoreOrder.Retrieve(arg_storeid);
            set.Tables[1].DefaultView.Sort = "placeno, sortno";
            DataTable sorted = set.Tables[1].DefaultView.ToTable("storedetail");
            set.Tables.Remove(set.Tables[1]);
            set.Tables.Add(sorted);
            return set;
        }

        /// <summary>仓库作业单打印数据</summary>
        public DataSet WhsWorkPrint(long arg_storeid)
        {
            return WorksheetPrint(arg_storeid);
        }

        /// <summary>输出单据: arg_type 2 the work sheet, 3 the warehouse sheet, else the bill.</summary>
        public string Export(long arg_storeid, int arg_type, string arg_reportfile, string arg_filename)
        {
            DataSet set = arg_type == 2 ? WorksheetPrint(arg_storeid) : arg_type == 3 ? WhsWorkPrint(arg_storeid) : BillPrint(arg_storeid);
            return StoreOrder.Export(set, arg_reportfile, arg_filename);
        }
    }
}
