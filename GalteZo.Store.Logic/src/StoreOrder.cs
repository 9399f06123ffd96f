using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Store.Logic
{
    /// <summary>
    /// 出入库单共用: an order is one wms_store header (billtype IN or OUT) with its wms_storedetail
    /// lines; the screens read the header key as id, billid, instoreid, mainid or outid, the list
    /// key as storeid or refid, and a line's order as billid or InstoreID; the receipt's search
    /// box reads a line's batch as pdbatchno and its barcode as IFbarcode (a store line keeps none).
    /// </summary>
    internal static class StoreOrder
    {
        internal const string Head = "select a.*, a.storeid as id, a.storeid as billid, a.storeid as instoreid, a.storeid as mainid, a.storeid as outid from wms_store a";
        internal const string Detail = "select d.*, d.storeid as billid, d.storeid as InstoreID, d.batchno as pdbatchno, '' as IFbarcode from wms_storedetail d";

        /// <summary>单据: Tables[0] the header, Tables[1] its lines in their order.</summary>
        internal static DataSet Retrieve(long arg_storeid)
        {
            DataSet set = StoreSql.Ds(Head + " where a.storeid=@id; " + Detail + " where d.storeid=@id and ifnull(d.isdel,0)=0 order by d.sortno, d.storedetailid",
                "@id", arg_storeid);
            set.Tables[0].TableName = "store";
            set.Tables[1].TableName = "storedetail";
            return set;
        }

        /// <summary>新单据: an empty order of the kind with one new header row and no lines.</summary>
        internal static DataSet New(string arg_billtype)
        {
            DataSet set = StoreSql.Ds(Head + " where 1=0; " + Detail + " where 1=0");
            set.Tables[0].TableName = "store";
            set.Tables[1].TableName = "storedetail";
            DataRow row = set.Tables[0].NewRow();
            long id = BaseOp.GetTableId("wms_store");
            foreach (string key in new string[] { "storeid", "id", "billid", "instoreid", "mainid", "outid" })
            {
                row[key] = id;
            }
            row["billtype"] = arg_billtype;
            row["instatus"] = "A";
            row["billstatus"] = "N";
            row["outstatus"] = "未确认";
            row["informdate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            row["creater"] = BaseOp.Username;
            row["orgid"] = BaseOp.Orgid;
            row["isdel"] = 0;
            row["Del"] = "N";
            row["delflag"] = "0";
            row["posted"] = 0;
            set.Tables[0].Rows.Add(row);
            return set;
        }

        /// <summary>保存表头和明细; the lines get their order's key, a line without its goods' id the id of its goods (pdinfo by pdno),
        /// and a line's spec (the order screens, the pick) is its pdspec too, the name FrmInShelves and FrmOutAffir show.</summary>
        internal static int Save(DataSet arg_set)
        {
            long id = Convert.ToInt64(arg_set.Tables[0].Rows[0]["storeid"]);
            foreach (DataRow row in arg_set.Tables[1].Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (row["storeid"] == DBNull.Value)
                {
                    row["storeid"] = id;
                }
                if (row["storedetailid"] == DBNull.Value)
                {
                    row["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
                }
                if (row["spec"] != DBNull.Value && !row["spec"].Equals(row["pdspec"]))
                {
                    row["pdspec"] = row["spec"];
                }
                if (row["pdid"] == DBNull.Value)
                {
                    DataTable pd = StoreSql.Dt("select pdid from pdinfo where orgid=@orgid and pdno=@pdno and ifnull(isdel,0)=0", "@orgid", BaseOp.Orgid, "@pdno", row["pdno"].ToString());
                    if (pd.Rows.Count > 0)
                    {
                        row["pdid"] = pd.Rows[0][0];
                    }
                }
            }
            int result = StoreSql.Save(new DataTable[] { arg_set.Tables[0], arg_set.Tables[1] },
                new string[] { "wms_store", "wms_storedetail" }, new string[] { "storeid", "storedetailid" });
            if (result > 0)
            {
                arg_set.AcceptChanges();
            }
            return result;
        }

        /// <summary>
        /// 过账: an in-store order puts its lines into the stock (one stock row a line, on the
        /// line's bin, with the shelved quantity, else the received, else the notified one); a
        /// later call only brings the bins of those rows up to the lines. An out-store order takes
        /// each line's 实出数量 (qty, which FrmOutAffir confirms) off the stock row it was picked from. Each order is booked
        /// once.
        /// </summary>
        internal static int Post(long arg_storeid)
        {
            DataTable head = StoreSql.Dt("select billtype, posted from wms_store where storeid=@id", "@id", arg_storeid);
            if (head.Rows.Count == 0)
            {
                return 0;
            }
            if (head.Rows[0]["billtype"].ToString() == "OUT")
            {
                return StoreSql.Exec(
                    "update wms_storage set qty = qty - ifnull((select sum(d.qty) from wms_storedetail d where d.storeid=@id and ifnull(d.isdel,0)=0 and d.trackid=wms_storage.storageid),0) " +
                    "where storageid in (select trackid from wms_storedetail where storeid=@id) and (select posted from wms_store where storeid=@id)=0; " +
                    "update wms_store set posted=1 where storeid=@id and posted=0", "@id", arg_storeid);
            }
            return StoreSql.Exec(
                "update wms_storage set placeno = (select d.placeno from wms_storedetail d where d.storedetailid=wms_storage.instoredetailid) " +
                "where instoreid=@id and exists (select 1 from wms_storedetail d where d.storedetailid=wms_storage.instoredetailid and ifnull(d.placeno,'')<>''); " +
                "insert into wms_storage (storageid, whsid, whsname, csid, csno, csname, pdid, pdno, pdname, spec, packtype, placeno, batchno, produdate, ifbatchno, qty, freezeqty, unitnetweight, unitgrossweight, unitvol, instoreid, instoredetailid, indate, orgid) " +
                "select d.storedetailid, s.whsid, s.whsname, s.csid, s.csno, s.csname, d.pdid, d.pdno, d.pdname, ifnull(d.spec, d.pdspec), d.packtype, d.placeno, d.batchno, ifnull(d.produdate, d.producedate), d.ifbatchno, " +
                "case when d.opqty > 0 then d.opqty when d.qty > 0 then d.qty else d.informqty end, 0, d.unitnetweight, d.unitgrossweight, d.unitvol, s.storeid, d.storedetailid, ifnull(s.indate, s.oparadate), s.orgid " +
                "from wms_storedetail d join wms_store s on s.storeid=d.storeid where s.storeid=@id and s.posted=0 and ifnull(d.isdel,0)=0; " +
                "update wms_store set posted=1 where storeid=@id and posted=0", "@id", arg_storeid);
        }

        /// <summary>订单列表: the orders of one kind, with the screen's where text; a filter such as
        /// "IsDel=0" or "Del='N'" in the second argument is added to it. OPType 30 marks an
        /// out-store order (FrmOutAffirmList lists OPType=30); State -1 one not yet shelved (not
        /// S4919) and IndDate its indate (FrmInShelvesList's State=-1 and IndDate>...); refno is its
        /// orderno (FrmOutOrderList's search box).</summary>
        internal static DataTable List(string arg_billtype, string arg_where, string arg_filter)
        {
            string inner = "select a.*, a.storeid as refid, a.orderno as refno, case a.billtype when 'OUT' then 30 end as OPType, case a.billstatus when 'S4919' then 0 else -1 end as State, a.indate as IndDate from wms_store a where a.billtype=@billtype";
            string filter = (arg_filter ?? "").Trim();
            if (filter.Contains("="))
            {
                inner = inner + " and " + filter;
            }
            return StoreSql.Dt(StoreSql.Wrap(inner, "t", arg_where) + " ", "@billtype", arg_billtype);
        }

        /// <summary>单据状态</summary>
        internal static string Status(long arg_storeid)
        {
            DataTable t = StoreSql.Dt("select instatus from wms_store where storeid=@id", "@id", arg_storeid);
            return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
        }

        /// <summary>审核: only a new order (status A) is approved (status B).</summary>
        internal static int Approve(long arg_storeid)
        {
            return StoreSql.Exec("update wms_store set instatus='B' where storeid=@id and instatus='A'", "@id", arg_storeid);
        }

        /// <summary>输出: the order's print data through the chosen report file into the user's folder.</summary>
        internal static string Export(DataSet arg_set, string arg_reportfile, string arg_filename)
        {
            return BaseOp.ExportToPdf(arg_set, arg_reportfile, arg_filename);
        }

        /// <summary>重量体积: a line's weights and volume from its quantity and the unit figures.</summary>
        internal static void LineWeights(DataRow arg_row, double arg_qty)
        {
            DataColumnCollection cols = arg_row.Table.Columns;
            if (cols.Contains("netweight"))
            {
                arg_row["netweight"] = arg_qty * StoreSql.Num(arg_row["unitnetweight"]);
            }
            if (cols.Contains("grossweight"))
            {
                arg_row["grossweight"] = arg_qty * StoreSql.Num(arg_row["unitgrossweight"]);
            }
            if (cols.Contains("vol"))
            {
                arg_row["vol"] = arg_qty * StoreSql.Num(arg_row["unitvol"]);
            }
        }
    }

    /// <summary>
    /// 出入库单业务共用 (OparateInStore, OparateOutStore): the calls on one kind of order (billtype
    /// IN or OUT); the print data and exports are the same for both kinds.
    /// </summary>
    public abstract class OparateStoreOrder
    {
        private readonly string BillType;

        protected OparateStoreOrder(string arg_billtype)
        {
            BillType = arg_billtype;
        }

        /// <summary>新增单据 (empty header row and no lines)</summary>
        public DataSet AddRow()
        {
            return StoreOrder.New(BillType);
        }

        /// <summary>读取单据 (header and lines)</summary>
        public DataSet RetrieveRow(long arg_storeid)
        {
            return StoreOrder.Retrieve(arg_storeid);
        }

        /// <summary>单据列表; arg_filter: an extra condition such as "IsDel=0", or a list name.</summary>
        public DataTable RetrieveList(string arg_where, string arg_filter)
        {
            return StoreOrder.List(BillType, arg_where, arg_filter);
        }

        /// <summary>保存单据: returns the number of statements run, -1 when the server refused them.</summary>
        public virtual int SaveData(DataSet arg_set)
        {
            return StoreOrder.Save(arg_set);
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

        /// <summary>出入库通知单打印数据</summary>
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
