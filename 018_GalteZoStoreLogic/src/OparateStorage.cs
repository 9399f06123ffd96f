using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 库存查询: the stock (wms_storage) summed by customer, warehouse and goods, or shown bin by
    /// bin; useqty is what is not frozen.
    /// </summary>
    public class OparateStorage
    {
        const string Stock = "select s.*, s.storageid as storeid, s.qty - s.freezeqty as useqty, s.qty * s.unitnetweight as netweight, " +
            "s.qty * s.unitgrossweight as grossweight, s.qty * s.unitvol as vol from wms_storage s where s.qty <> 0";

        /// <summary>库存汇总</summary>
        public DataTable FrmstorageSum(string arg_where)
        {
            return BaseOp.GetDt("select csname, whsname, pdno, pdname, spec, sum(qty) as qty, sum(freezeqty) as freezeqty, sum(useqty) as useqty, " +
                "sum(netweight) as netweight, sum(grossweight) as grossweight, sum(vol) as vol, min(storeid) as storeid from (" +
                StoreSql.Wrap(Stock, "a", arg_where) + ") g group by csname, whsname, pdno, pdname, spec order by csname, whsname, pdno");
        }

        /// <summary>库位库存</summary>
        public DataTable PlacenoStat(string arg_where)
        {
            return BaseOp.GetDt(StoreSql.Wrap(Stock, "a", arg_where) + " order by placeno, pdno");
        }
    }
}
