namespace GalteZo.Financia.UI
{
    /// <summary>业务模块的单据项目 (FrmExpenseEdit: 资源代办 opens an expense bill for an agency fee).</summary>
    public static class SetSysStrBill
    {
        public static class 扩展业务模块
        {
            public const string 代办费用 = "代办费用";
        }
    }
}
