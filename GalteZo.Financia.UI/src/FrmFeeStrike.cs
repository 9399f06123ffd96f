using System.Data;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 厂家返费(冲帐)记录 (opened from FrmFeeStrikeList and FrmFeeSta): one strike bill.
    /// An approved record ("480") opens read-only.
    /// </summary>
    public class FrmFeeStrike : FrmFinanciaBillEdit
    {
        /// <summary>新增</summary>
        public FrmFeeStrike(string arg_billtype, DataTable arg_table, int arg_flag)
            : base("返费记录", arg_billtype, arg_table, arg_flag) { }

        /// <summary>修改/查看</summary>
        public FrmFeeStrike(long arg_id, string arg_billtype, DataTable arg_table, int arg_flag)
            : base("返费记录", "480", arg_id, arg_billtype, arg_table) { }
    }
}
