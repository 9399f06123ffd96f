using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 仓储统计: order differences and sums, order lines, and the check, move and freeze lines of
    /// the stock. The screens' where text is written against the columns they show.
    /// </summary>
    public class OparateStoreStat
    {
        /// <summary>The orders of one kind (@billtype).</summary>
        const string Orders = "select a.*, a.informdate as dateflag, a.informdate as inputdate, a.orderno as refno, a.billno as workno from wms_store a where a.billtype=@billtype and ifnull(a.isdel,0)=0";

        /// <summary>
        /// The names the screens' where text gives the orders under further aliases (StoreSql.Join), a row a line:
        /// FrmOutSumStat's n.workno, FrmInDifferent's u.billdate and FrmOutMonitor's qcom.bill_id, qcom.bill_date,
        /// ctm.customer_id, ctm.cs_name, sts.sku_id, sts.[description] and spk.bar_code (a store line keeps no barcode).
        /// The search box joins the last ones with +, so a customer number or goods name not saved is ''.
        /// </summary>
        const string OrderNames = "select a.storeid, d.storedetailid as nameid, a.billno as workno, a.informdate as billdate, a.billno as bill_id, a.informdate as bill_date, " +
            "ifnull(a.csno,'') as customer_id, a.csname as cs_name, d.pdno as sku_id, ifnull(d.pdname,'') as description, null as bar_code " +
            "from wms_store a left join wms_storedetail d on d.storeid=a.storeid and ifnull(d.isdel,0)=0";

        /// <summary>
        /// The lines of the orders of one kind (@billtype). The screens' where text follows it
        /// (StoreSql.Where): their query dialog's conditions name the order A and the line B.
        /// </summary>
        const string Lines = "select A.csname, A.csno, A.orderno, A.billno, A.oparano, A.informdate, A.indate, A.oparadate, A.whsname, A.billstatus, B.pdno, B.pdname, ifnull(B.spec, B.pdspec) as spec, " +
            "B.informqty, B.qty, B.opqty, B.packtype, B.packtqty, B.vol, B.grossweight, B.netweight, B.placeno, B.batchno, B.remark, A.storeid, A.orderno as savepriceform " +
            "from wms_storedetail B join wms_store A on A.storeid=B.storeid and A.billtype=@billtype and ifnull(A.isdel,0)=0 and ifnull(B.isdel,0)=0";

        static DataTable Sum(string arg_billtype, string arg_alias, string arg_where)
        {
            return StoreSql.Dt("select csname, whsname, intype, sum(suminformqty) as suminformqty, sum(sumqty) as sumqty, sum(sumopqty) as sumopqty, sum(sumfeeqty) as sumfeeqty, " +
                "sum(sumvol) as sumvol, sum(sumgrossweight) as sumgrossweight, sum(sumnetweight) as sumnetweight, max(storeid) as storeID from (" +
                StoreSql.Join(Orders, arg_alias, OrderNames, arg_where, "n") + ") g group by csname, whsname, intype order by csname, whsname", "@billtype", arg_billtype);
        }

        /// <summary>入库差异: in-store orders whose notified, received and shelved totals differ.</summary>
        public DataTable InDifferentStat(string arg_where)
        {
            return StoreSql.Dt(StoreSql.Join(Orders + " and (a.suminformqty<>a.sumqty or a.sumqty<>a.sumopqty)", "t", OrderNames, arg_where, "u"), "@billtype", "IN");
        }

        /// <summary>出库差异: out-store orders whose notified, picked and shipped totals differ.</summary>
        public DataTable OutDifferentStat(string arg_where)
        {
            return StoreSql.Dt(StoreSql.Wrap(Orders + " and (a.suminformqty<>a.sumopqty or a.sumopqty<>a.sumqty)", "t", arg_where), "@billtype", "OUT");
        }

        /// <summary>出库监控: out-store orders not yet booked out, by customer, warehouse and kind.</summary>
        public DataTable OutMonitorStat(string arg_where)
        {
            return StoreSql.Dt("select csname, whsname, intype, sum(suminformqty) as suminformqty, sum(sumopqty) as sumopqty, sum(sumqty) as sumqty, max(storeid) as storeID from (" +
                StoreSql.Join(Orders + " and a.posted=0", "t", OrderNames, arg_where, "qcom", "ctm", "sts", "spk") + ") g group by csname, whsname, intype", "@billtype", "OUT");
        }

        /// <summary>入库汇总</summary>
        public DataTable InStorageSumStat(string arg_where)
        {
            return Sum("IN", "t", arg_where);
        }

        /// <summary>出库汇总</summary>
        public DataTable OutStorageSumStat(string arg_where)
        {
            return Sum("OUT", "d", arg_where);
        }

        /// <summary>订单明细统计: "ciOrder" the in-store orders' lines, else the out-store ones'.</summary>
        public DataTable OrderDetailStat(string arg_type, string arg_where)
        {
            return StoreSql.Dt(Lines + " " + StoreSql.Where(arg_where) + " order by informdate, billno", "@billtype", arg_type == "ciOrder" ? "IN" : "OUT");
        }

        /// <summary>上架明细: the lines of shelved in-store orders, in the order the where text names, else by oparano.</summary>
        public DataTable InStorageDetailStat(string arg_where)
        {
            return StoreSql.Dt(Lines + " and A.billstatus='S4919' " + StoreSql.Where(arg_where) + ((arg_where ?? "").ToLower().Contains("order by") ? "" : " order by oparano"), "@billtype", "IN");
        }

        /// <summary>The stock operations of one kind (@optype).</summary>
        const string Ops = "select o.*, o.opid as storeID, o.opdate as checkdatetime, o.opdate as indate, o.opdate as Freezedatetime, o.opdate as vchbill, o.billno as No, " +
            "case when o.checkqty > o.whsqty then o.checkqty - o.whsqty else 0 end as moreqty, " +
            "case when o.checkqty < o.whsqty then o.whsqty - o.checkqty else 0 end as fewqty, s.csname, s.csno, s.whsname, w.whcode as whs_code, s.pdno, s.pdname, s.spec, " +
            "s.packtype, ifnull(o.whsbinno, s.placeno) as placeno, s.batchno, s.produdate " +
            "from wms_whsop o join wms_storage s on s.storageid=o.storageid left join base_warehouse w on w.whid=s.whsid where o.optype=@optype";

        /// <summary>盘点明细</summary>
        public DataTable WhsCheckDetail(string arg_where)
        {
            return StoreSql.Dt(StoreSql.Wrap(Ops, "t", arg_where) + " order by checkdatetime, billno", "@optype", "CHECK");
        }

        /// <summary>The move lines under the names FrmWhsMoveDetailQry's conditions give them (a.indate, a.batchno, a.pdno, b.pdname, y.placeno, q.whsname, i.csno, h.billno, h.spec).</summary>
        const string MoveNames = "select o.opid, o.opdate as indate, s.batchno, s.pdno, s.pdname, ifnull(o.whsbinno, s.placeno) as placeno, s.whsname, s.csno, o.billno, s.spec " +
            "from wms_whsop o join wms_storage s on s.storageid=o.storageid";

        /// <summary>移库明细: the move lines as f (the search box's alias), each also as a, b, y, q, i and h (the query dialog's).</summary>
        public DataTable WhsMoveDetail(string arg_where)
        {
            string sql = "select f.* from (" + Ops + ") f";
            foreach (string alias in new[] { "a", "b", "y", "q", "i", "h" })
            {
                sql += " join (" + MoveNames + ") " + alias + " on " + alias + ".opid=f.opid";
            }
            return StoreSql.Dt(sql + " " + StoreSql.Where(arg_where) + " order by f.checkdatetime, f.billno", "@optype", "MOVE");
        }

        /// <summary>冻结明细: the stock lines of bills of the kind (WhsFreeze), with the frozen quantity.</summary>
        public DataTable WhsMoveDetail(string arg_stype, string arg_where)
        {
            return StoreSql.Dt(StoreSql.Wrap(Ops, "a", arg_where) + " order by Freezedatetime, billno", "@optype", arg_stype ?? "");
        }
    }
}
