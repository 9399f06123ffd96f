// Report part: the proxy method FileManage FrmFileList's rename reaches (stand-in:
// stubs/Server/Services/FileManageWebService.cs RenameFile), in the form of the generated proxy.
namespace GalteZo.Common.Client.FileManageWebSerice {
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;

    public partial class FileManageWebService {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/RenameFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int RenameFile(string dir, string oldName, string newName) {
            object[] results = this.Invoke("RenameFile", new object[] {dir, oldName, newName});
            return ((int)(results[0]));
        }
    }
}
