/*
 * Makes the orders, shelving and stock lookups the store tests start from, through the same Logic
 * calls the order screens use. SaveOrder creates an in or out order with one line, and Shelve puts
 * an in order's lines on a bin. Shelve returns the stock line key that later picks point to.
 * StockSum reads the stock summary for one product, and Exec runs parameterised SQL for states no
 * screen writes.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;

namespace GalteZo.Store.Tests
{
    /// <summary>Orders the tests start from, made the way FrmNewInstore / FrmNewOutstore make them.</summary>
    internal static class StoreTestData
    {
        internal static string NewPdno()
        {
            // "P" plus ten hex digits of a new GUID gives each test a product code of its own.
            return "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        internal static long SaveOrder(bool arg_in, string arg_pdno, double arg_qty)
        {
            DataSet set = arg_in ? new OparateInStore().AddRow() : new OparateOutStore().AddRow();
            DataRow head = set.Tables[0].Rows[0];
            head["csid"] = 1;
            head["csname"] = "示例客户";
            head["whsid"] = 1;
            head["whsname"] = "一号仓";
            // The prefix tells in orders from out orders, and the number itself comes from the
            // server's bill-number call.
            head["billno"] = BaseOp.GetBillNo(arg_in ? "RK" : "CK");
            head["suminformqty"] = arg_qty;
            DataRow line = set.Tables[1].NewRow();
            // The line's key is issued by the server before saving, so the saved line keeps it.
            line["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
            line["pdno"] = arg_pdno;
            line["pdname"] = "货品" + arg_pdno;
            line["informqty"] = arg_qty;
            line["unitnetweight"] = 2;
            set.Tables[1].Rows.Add(line);
            int saved = arg_in ? new OparateInStore().SaveData(set) : new OparateOutStore().SaveData(set);
            // Throwing stops the calling test at once instead of letting it go on with an order
            // that was never stored.
            if (saved <= 0)
            {
                throw new InvalidOperationException("order not saved");
            }
            // storeid is not set here, so this is the key AddRow put in the head row.
            return Convert.ToInt64(head["storeid"]);
        }

        /// <summary>An in-store order shelved on a bin, as FrmInShelves saves it.</summary>
        internal static long Shelve(long arg_id, string arg_bin)
        {
            OparateInStore logic = new OparateInStore();
            DataSet set = logic.RetrieveRow(arg_id);
            foreach (DataRow line in set.Tables[1].Rows)
            {
                // The whole announced quantity goes onto the bin.
                line["opqty"] = line["informqty"];
                line["placeno"] = arg_bin;
            }
            set.Tables[0].Rows[0]["billstatus"] = "S4919";
            set.Tables[0].Rows[0]["oparadate"] = DateTime.Now.ToString("yyyy-MM-dd");
            if (logic.SaveData(set) <= 0)
            {
                throw new InvalidOperationException("shelving not saved");
            }
            return Convert.ToInt64(set.Tables[1].Rows[0]["storedetailid"]);
        }

        internal static DataRow StockSum(string arg_pdno)
        {
            DataTable t = new OparateStorage().FrmstorageSum(" and pdno='" + arg_pdno + "'");
            // The result is null when the product has no stock row yet.
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        internal static void Exec(string arg_sql, params object[] arg_values)
        {
            string[] names = new string[arg_values.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // Names follow the values' positions as @p0, @p1 and so on, so the SQL can repeat
                // a name to use one value twice; the returned table is discarded.
                names[i] = "@p" + i;
            }
            new CallCommonService().ReturnDataTable(arg_sql, names, arg_values);
        }
    }
}
