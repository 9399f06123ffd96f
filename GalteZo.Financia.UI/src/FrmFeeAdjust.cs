using System.Data;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 费用调整单 (opened from FrmFeeAdjustList and FrmFeeSta): one adjustment bill.
    /// An approved bill ("是") opens read-only.
    /// </summary>
    public class FrmFeeAdjust : FrmFinanciaBillEdit
    {
        /// <summary>新增</summary>
        public FrmFeeAdjust(string arg_billtype, DataTable arg_table, int arg_flag)
            : base("费用调整单", arg_billtype, arg_table, arg_flag) { }

        /// <summary>修改/查看</summary>
        public FrmFeeAdjust(long arg_id, string arg_billtype, DataTable arg_table, int arg_flag)
            : base("费用调整单", "是", arg_id, arg_billtype, arg_table) { }
    }
}
