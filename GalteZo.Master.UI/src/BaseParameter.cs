namespace GalteZo.Master.UI
{
    /// <summary>
    /// 客户选择窗体的参数 (FrmSixNoQry 报关方选择): the customer category and the function code
    /// handed to BaseOp.SelectUseCs.
    /// </summary>
    internal static class BaseParameter
    {
        internal static class OtherCsCats
        {
            /// <summary>企业 (报关方)</summary>
            internal const string QYB = "QYB";
        }
    }

    internal static class Function
    {
        /// <summary>六位编码</summary>
        internal const string FUNC_LICENSE_SIX = "FUNC_LICENSE_SIX";
    }
}
