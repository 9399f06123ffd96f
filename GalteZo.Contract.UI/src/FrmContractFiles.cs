using System.Data;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 合同附件: the attachment form of the common client (FrmAddFile) opened on one contract; its
    /// files are kept under the contract's folder "ContractAttachAA/&lt;contract id&gt;".
    /// </summary>
    public class FrmContractFiles : GalteZo.Common.Client.FrmAddFile
    {
        public FrmContractFiles(DataRow arg_row)
            : base(arg_row[arg_row.Table.Columns.Contains("contractid") ? "contractid" : "id"].ToString(), "ContractAttachAA", true)
        {
            this.Text = "合同附件";
            // on closing, the count of its files (Rowcount) becomes the contract's filecount, the lists' 文件
            FormClosed += (s, e) => new GalteZo.Common.Client.CallCommonService().ReturnDataTable("update biocontract set filecount=@n where id=@id",
                new[] { "@n", "@id" }, new object[] { Rowcount, arg_row["id"] });
        }
    }
}
