using System;
using System.Collections.Generic;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 出库业务: out-store orders and their picking from the stock; a picked line points at the
    /// stock row (wms_storage) it takes from (trackid).
    /// </summary>
    public class OparateOutStore : OparateStoreOrder
    {
        const string StockSelect = "select s.storageid, s.storageid as trackid, s.pdid, s.pdno, s.pdname, s.spec, s.packtype, s.placeno, s.batchno, " +
            "s.produdate, s.produdate as producedate, s.ifbatchno, s.qty, s.freezeqty, " +
            "(select v.useqty from v_orgwhsst v where v.storageid=s.storageid) as useqty, " +
            "s.unitnetweight, s.unitgrossweight, s.unitvol, s.whsid, s.whsname, s.csname, s.indate, 0 as selec from wms_storage s";

        public OparateOutStore()
            : base("OUT")
        {
        }

        /// <summary>拣货: the stock row (storageid) each line (storedetailid) picked here took, until its trackid is saved.</summary>
        readonly Dictionary<long, long> Picked = new Dictionary<long, long>();

        /// <summary>
        /// 可拣数量 of a line's stock row (the one picked here, else its saved trackid): its quantity
        /// less what is frozen and what saved out-store orders not yet booked out have picked from it.
        /// </summary>
        public double StorageQty(long arg_storedetailid)
        {
            long stock;
            DataTable t = StoreSql.Dt("select useqty from (" + StockSelect + ") x where storageid=ifnull(@stock, (select trackid from wms_storedetail where storedetailid=@id))",
                "@stock", Picked.TryGetValue(arg_storedetailid, out stock) ? (object)stock : null, "@id", arg_storedetailid);
            return t.Rows.Count == 0 ? 0 : StoreSql.Num(t.Rows[0][0]);
        }

        /// <summary>
        /// 查询库存货品: the stock rows of the warehouse that can still be picked, matched on the
        /// kind of number the user typed (物资代码 the goods number, 次批号 the batch, else the
        /// goods number or the batch).
        /// </summary>
        public DataTable SelectPd(string arg_whsname, string arg_stype, string arg_pdno, long arg_whsid)
        {
            string match = arg_stype == "次批号" ? "batchno like @no" : arg_stype == "物资代码" ? "pdno like @no" : "(pdno like @no or batchno like @no)";
            return StoreSql.Dt("select * from (" + StockSelect + ") x where (whsid=@whsid or whsname=@whsname) and useqty > 0 and " + match + " order by indate, storageid",
                "@whsid", arg_whsid, "@whsname", arg_whsname, "@no", arg_pdno + "%");
        }

        /// <summary>拣货: the line takes the goods, batch and bin (placeno, and whsareano that the picking grid shows) of the stock row and points at it.</summary>
        public void SetOutPdItem(DataRow arg_stock, DataRow arg_line)
        {
            foreach (string col in new string[] { "pdid", "pdno", "pdname", "spec", "packtype", "placeno", "batchno", "producedate", "ifbatchno", "unitnetweight", "unitgrossweight", "unitvol" })
            {
                if (arg_line.Table.Columns.Contains(col) && arg_stock.Table.Columns.Contains(col))
                {
                    arg_line[col] = arg_stock[col];
                }
            }
            arg_line["whsareano"] = arg_stock["placeno"];
            arg_line["trackid"] = arg_stock["storageid"];
            Picked[(long)StoreSql.Num(arg_line["storedetailid"])] = Convert.ToInt64(arg_stock["storageid"]);
            double want = StoreSql.Num(arg_line["informqty"]);
            double can = arg_stock.Table.Columns.Contains("useqty") ? StoreSql.Num(arg_stock["useqty"]) : want;
            double qty = want > 0 && want < can ? want : can;
            arg_line["opqty"] = qty;
            StoreOrder.LineWeights(arg_line, qty);
        }

        /// <summary>
        /// 多批次拣货: the line takes the first chosen stock row; each further one gets a copy of
        /// the line, placed after it, for the rest of the notified quantity, until that is covered:
        /// a row chosen beyond it gets no line and keeps its stock. Each line but the last notifies
        /// what it takes, the last the rest: the lines add up to the notified quantity.
        /// </summary>
        public void AddOutPd(DataTable arg_detail, DataRow arg_line, int arg_index, DataRow[] arg_stock)
        {
            if (arg_stock == null || arg_stock.Length == 0)
            {
                return;
            }
            double left = StoreSql.Num(arg_line["informqty"]);
            int at = arg_index;
            for (int i = 0; i < arg_stock.Length && (i == 0 || left > 0); i++)
            {
                DataRow line = arg_line;
                if (i > 0)
                {
                    line = arg_detail.NewRow();
                    line.ItemArray = arg_line.ItemArray;
                    line["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
                    at = Math.Min(at + 1, arg_detail.Rows.Count);
                    arg_detail.Rows.InsertAt(line, at);
                }
                line["informqty"] = left;
                SetOutPdItem(arg_stock[i], line);
                double take = Math.Min(left, StoreSql.Num(line["opqty"]));
                line["informqty"] = i < arg_stock.Length - 1 ? take : left;
                left -= take;
            }
        }

        /// <summary>
        /// 生成拣货: each line not yet picked takes the oldest stock row of its goods (and batch,
        /// when the line names one) in the warehouse that can still be picked.
        /// </summary>
        public void BecomePick(long arg_whsid, long arg_storeid, string arg_whsname, DataTable arg_detail)
        {
            foreach (DataRow row in arg_detail.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row["trackid"] != DBNull.Value || row["pdno"].ToString() == "")
                {
                    continue;
                }
                string batch = row["batchno"].ToString();
                DataTable stock = StoreSql.Dt("select * from (" + StockSelect + ") x where (whsid=@whsid or whsname=@whsname) and useqty > 0 and pdno=@pdno and (@batch='' or batchno=@batch) order by indate, storageid",
                    "@whsid", arg_whsid, "@whsname", arg_whsname, "@pdno", row["pdno"].ToString(), "@batch", batch);
                if (stock.Rows.Count > 0)
                {
                    SetOutPdItem(stock.Rows[0], row);
                }
            }
        }
    }
}
