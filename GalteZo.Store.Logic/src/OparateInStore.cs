using System;
using System.Data;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 入库业务: in-store orders (notice, receipt, shelving, import) and the bills that confirm
    /// an order into or out of the stock (FrmOutAffir submits out-store orders through it too).
    /// </summary>
    public class OparateInStore : OparateStoreOrder
    {
        public OparateInStore()
            : base("IN")
        {
        }

        /// <summary>
        /// 保存单据; each line's 应数量 (outqty, which FrmInShelves shelves) is its received
        /// quantity (qty), written only where it differs, so that untouched lines are not saved
        /// again. A bill saved as shelved (billstatus S4919) is booked into the stock on its
        /// bins. Returns the number of statements run, -1 when the server refused them.
        /// </summary>
        public override int SaveData(DataSet arg_set)
        {
            foreach (DataRow row in arg_set.Tables[1].Select())
            {
                if (!row["outqty"].Equals(row["qty"]))
                {
                    row["outqty"] = row["qty"];
                }
            }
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
    }
}
