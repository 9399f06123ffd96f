namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 单据审核状态 (印章移交 T_SealMove.isAuditing): 未审核、审核中、审核完成。
    /// </summary>
    public static class Statedefine
    {
        /// <summary>未审核</summary>
        public const string WSH = "WSH";
        /// <summary>审核中</summary>
        public const string SH = "SH";
        /// <summary>审核完成</summary>
        public const string SS = "SS";
    }
}
