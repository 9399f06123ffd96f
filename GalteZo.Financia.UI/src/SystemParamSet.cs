namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 发票列表的条件 (FrmMainInvoiceList): each follows OparateInv.RetrieveList's "where 1=1";
    /// RecentInvo is completed by the caller with a date and ")".
    /// </summary>
    public static class SystemParamSet
    {
        /// <summary>未确认的发票</summary>
        public const string UnVerifyInvo = " and Status = '未确认' ";
        /// <summary>全部发票</summary>
        public const string ListAllInvo = " ";
        /// <summary>某日以后的发票: + "'date')"</summary>
        public const string RecentInvo = " and D_Date >= convert(date, ";
    }
}
