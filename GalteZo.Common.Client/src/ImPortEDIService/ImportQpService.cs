// Web-service proxy in the form wsdl.exe generates (SOAP 1.1, document/literal, wrapped) for the
// application server's ImportEdiQpService.asmx. The wrapper that uses it sets Url.
// A DataSet answer travels as byte[] (see GalteZo.SharpZipLib.ByteToDataSet for its form).
namespace GalteZo.Common.Client.ImPortEDIService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ImportEdiQpServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ImportQpService : SoapHttpClientProtocol {

        /// <remarks/>
        public ImportQpService() {
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReadXmlFromStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int ReadXmlFromStr(string str, string fileName, string enterpriseCode, string copCode) {
            object[] results = this.Invoke("ReadXmlFromStr", new object[] {str, fileName, enterpriseCode, copCode});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReturnFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReturnFile(string enterpriseCode) {
            object[] results = this.Invoke("ReturnFile", new object[] {enterpriseCode});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetResult(string enterpriseCode) {
            object[] results = this.Invoke("GetResult", new object[] {enterpriseCode});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/LookReturnFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LookReturnFile(string onlyBillNo) {
            object[] results = this.Invoke("LookReturnFile", new object[] {onlyBillNo});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
