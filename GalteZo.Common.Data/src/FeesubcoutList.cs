namespace GalteZo.Common.Data
{
    /// <summary>
    /// 费用冲销明细列表的列设置。
    /// </summary>
    public static class FeesubcoutList
    {
        /// <summary>
        /// 同一张单的后续冲销行要清空的单头列（分号分隔），单头内容只显示在第一行。
        /// </summary>
        public static readonly string KillColumn = "Writeoff;csname;cslinker;accbillno;accdate;currency;accamt;exchangerate;bsaccamt";
    }
}
