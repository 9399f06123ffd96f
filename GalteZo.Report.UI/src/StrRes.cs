namespace GalteZo.Common.Client
{
    /// <summary>
    /// 报表用的列名串（FrmStatInSaleStill 以 StrRes.Hj 合计金额列）。
    /// </summary>
    internal static class StrRes
    {
        /// <summary>合计的金额列（分号分隔，MyDataGridView.ShowSum 的形式）。</summary>
        internal const string Hj = "lkamt;taborgamt;tabamt;ghorgamt;ghamt;CounterFee";
    }
}
