using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 客户附件: the common attachment window (FrmAddFile) on the customer's own folder
    /// CsFiles/&lt;csid&gt; of the file service.
    /// </summary>
    public class FrmCsFiles : FrmAddFile
    {
        public FrmCsFiles(DataRow arg_row)
            : base(arg_row["csid"].ToString(), "CsFiles", true)
        {
            this.Text = "客户附件 - " + arg_row["csname"];
            // on closing, the count of its files (Rowcount) becomes the partner's filecount, the lists' Files
            FormClosed += (s, e) => new CallCommonService().ReturnDataTable("update client set filecount=@n where csid=@id",
                new[] { "@n", "@id" }, new object[] { Rowcount, arg_row["csid"] });
        }
    }
}
