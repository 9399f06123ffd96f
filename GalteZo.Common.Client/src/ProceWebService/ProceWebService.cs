// Web-service proxy in the form wsdl.exe generates (SOAP 1.1, document/literal, wrapped) for the
// application server's ProceWebService.asmx. The wrapper that uses it sets Url.
// A DataSet answer travels as byte[] (see GalteZo.SharpZipLib.ByteToDataSet for its form).
namespace GalteZo.Common.Client.ProceWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ProceWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ProceWebService : SoapHttpClientProtocol {

        /// <remarks/>
        public ProceWebService() {
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateStoreToPd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateStoreToPd(long storeDetailId, long pdId, long preId) {
            this.Invoke("UpdateStoreToPd", new object[] {storeDetailId, pdId, preId});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/HandBackupDataBase", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void HandBackupDataBase(string backupDir) {
            this.Invoke("HandBackupDataBase", new object[] {backupDir});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/DayMoneyPrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] DayMoneyPrint(long dayMoneyMid) {
            object[] results = this.Invoke("DayMoneyPrint", new object[] {dayMoneyMid});
            return ((byte[])(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DayMoneyPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DayMoneyPrintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
