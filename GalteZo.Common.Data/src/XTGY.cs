namespace GalteZo.Common.Data
{
    /// <summary>
    /// 系统公用代码。
    /// </summary>
    public static class XTGY
    {
        /// <summary>
        /// 预付款（供应商）单据类型：FrmStatPreFeepay 以它调用 OparateFee.StatPreFee 与 FrmStatPreFeeQry；
        /// 预收款的类型是 "csdebt"，其它类型都按预付款统计。
        /// </summary>
        public static readonly string sys_code = "spdebt";
    }
}
