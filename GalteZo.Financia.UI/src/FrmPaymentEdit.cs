using System.Data;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 付款单 (opened from FrmFeeSta): one payment bill of tb_Fi_AccBill with its lines, in the
    /// same editor as FrmFinanciaEdit.
    /// </summary>
    public class FrmPaymentEdit : FrmFinanciaEdit
    {
        public FrmPaymentEdit(long arg_id, string arg_billtype, DataTable arg_table, int arg_flag)
            : base("付款单", arg_id, arg_billtype, arg_table) { }
    }
}
