using System;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 冻结明细 (FrmWhsFreezeDetail) 的环境: the bill kind its query and its query dialog name, and
    /// the server's date taken once before the form is built.
    /// </summary>
    internal static class ClientHelper
    {
        /// <summary>冻结单的单据类型 (the kind FrmWhsThawDetail names as well)</summary>
        internal static readonly string FreezeBillType = "WhsFreeze";

        /// <summary>服务器日期 (read by ReadServerDate)</summary>
        internal static DateTime ServerDate = DateTime.Today;

        /// <summary>取得服务器日期 (before InitializeComponent).</summary>
        internal static void ReadServerDate()
        {
            ServerDate = BaseOp.GetServerDateTime().Date;
        }
    }
}
