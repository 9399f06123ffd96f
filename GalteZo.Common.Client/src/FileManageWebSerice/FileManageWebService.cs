// Web-service proxy in the form wsdl.exe generates (SOAP 1.1, document/literal, wrapped) for the
// application server's FileManageWebService.asmx. The wrapper that uses it sets Url.
// A DataSet answer travels as byte[] (see GalteZo.SharpZipLib.ByteToDataSet for its form).
namespace GalteZo.Common.Client.FileManageWebSerice {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="FileManageWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class FileManageWebService : SoapHttpClientProtocol {

        /// <remarks/>
        public FileManageWebService() {
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/FileExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool FileExists(string dir, string fileName) {
            object[] results = this.Invoke("FileExists", new object[] {dir, fileName});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Compress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] Compress(string dir, string fileName) {
            object[] results = this.Invoke("Compress", new object[] {dir, fileName});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Decompress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Decompress([XmlElementAttribute(DataType="base64Binary")] byte[] data, string dir, string fileName) {
            object[] results = this.Invoke("Decompress", new object[] {data, dir, fileName});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetFiles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFiles(string dir) {
            object[] results = this.Invoke("GetFiles", new object[] {dir});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/DelFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DelFile(string dir, string fileName) {
            object[] results = this.Invoke("DelFile", new object[] {dir, fileName});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/DelFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DelFolder(string dir) {
            object[] results = this.Invoke("DelFolder", new object[] {dir});
            return ((int)(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DelFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
