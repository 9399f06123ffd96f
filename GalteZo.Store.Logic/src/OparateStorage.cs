using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 库存查询: the stock (wms_storage) summed by customer, warehouse and goods, or shown bin by
    /// bin; useqty is the free stock as the pick dialog's view (v_orgwhsst) counts it: not frozen and not held by saved
    /// out-store orders not yet booked out.
    /// </summary>
    public class OparateStorage
    {
        const string Stock = "select s.*, s.storageid as storeid, " +
            "(select v.useqty from v_orgwhsst v where v.storageid=s.storageid) as useqty, s.qty * s.unitnetweight as netweight, " +
            "s.qty * s.unitgrossweight as grossweight, s.qty * s.unitvol as vol from wms_storage s where s.qty <> 0";

        /// <summary>库存汇总: the stock as sm_store, its goods' name and spec also as sm_product (FrmstorageSum's search box).</summary>
        public DataTable FrmstorageSum(string arg_where)
        {
            return BaseOp.GetDt("select csname, whsname, pdno, pdname, spec, sum(qty) as qty, sum(freezeqty) as freezeqty, sum(useqty) as useqty, " +
                "sum(netweight) as netweight, sum(grossweight) as grossweight, sum(vol) as vol, min(storeid) as storeid from (" +
                StoreSql.Join(Stock, "sm_store", "select storageid as storeid, storageid as nameid, pdname as name, spec from wms_storage", arg_where, "sm_product") +
                ") g group by csname, whsname, pdno, pdname, spec order by csname, whsname, pdno");
        }

        /// <summary>库位库存: the stock as q (FrmPlacenoStat's search box).</summary>
        public DataTable PlacenoStat(string arg_where)
        {
            return BaseOp.GetDt(StoreSql.Wrap(Stock, "q", arg_where) + " order by placeno, pdno");
        }
    }
}
