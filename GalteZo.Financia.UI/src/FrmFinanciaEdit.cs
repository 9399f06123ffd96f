using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 收款单 (opened from FrmFeeSta): one receipt bill of tb_Fi_AccBill with its lines, loaded and
    /// saved through OparateExchange. FrmPaymentEdit (付款单) is the same editor under another title.
    /// </summary>
    public class FrmFinanciaEdit : FrmBillEditBase
    {
        readonly OparateExchange Logic = new OparateExchange();
        readonly string BillType;

        public FrmFinanciaEdit(long arg_id, string arg_billtype, DataTable arg_table, int arg_flag)
            : this("收款单", arg_id, arg_billtype, arg_table) { }

        protected FrmFinanciaEdit(string arg_title, long arg_id, string arg_billtype, DataTable arg_table)
        {
            Text = arg_title;
            BillType = arg_billtype;
            Bind(Logic.RetrieveRow(arg_id), "Accbill_MID", arg_table);
        }

        protected override void NewItem(DataRow arg_row)
        {
            arg_row["Accbill_MID"] = MySet.Tables[0].Rows[0]["Accbill_MID"];
            arg_row["Accbill_MItemID"] = BaseOp.GetTableId("tb_Fi_AccbillItem");
        }

        protected override int SaveSet(DataSet arg_set)
        {
            return Logic.SaveData(arg_set, BillType);
        }
    }
}
