// Web-service proxy in the form wsdl.exe generates (SOAP 1.1, document/literal, wrapped) for the
// application server's CommonWebService.asmx. CallCommonService sets Url from BaseOp.UrlPath.
// A DataSet answer travels as byte[] (see GalteZo.SharpZipLib.ByteToDataSet for its form).
namespace GalteZo.Common.Client.CommonWebSerice {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="CommonWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CommonWebService : SoapHttpClientProtocol {

        /// <remarks/>
        public CommonWebService() {
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ExcStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int ExcStr(string strSql) {
            object[] results = this.Invoke("ExcStr", new object[] {strSql});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ExecuteSql", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int ExecuteSql(string strSql) {
            object[] results = this.Invoke("ExecuteSql", new object[] {strSql});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReturnDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReturnDataSet(string strSql) {
            object[] results = this.Invoke("ReturnDataSet", new object[] {strSql});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReturnDataSetParam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReturnDataSetParam(string strSql, string[] paramNames, string[] paramValues) {
            object[] results = this.Invoke("ReturnDataSetParam", new object[] {strSql, paramNames, paramValues});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReturnString", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ReturnString(string strSql) {
            object[] results = this.Invoke("ReturnString", new object[] {strSql});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetTableId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public long GetTableId(string tableName) {
            object[] results = this.Invoke("GetTableId", new object[] {tableName});
            return ((long)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetBillNo(string billType) {
            object[] results = this.Invoke("GetBillNo", new object[] {billType});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetEnterNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public long GetEnterNo(string enterType) {
            object[] results = this.Invoke("GetEnterNo", new object[] {enterType});
            return ((long)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetServerDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetServerDate() {
            object[] results = this.Invoke("GetServerDate", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/NowTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DateTime NowTime() {
            object[] results = this.Invoke("NowTime", new object[0]);
            return ((DateTime)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/InsertLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertLog(string userName, string computerName, string computerIp, string operateMemo) {
            object[] results = this.Invoke("InsertLog", new object[] {userName, computerName, computerIp, operateMemo});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] Login(string userNo, string userPwd) {
            object[] results = this.Invoke("Login", new object[] {userNo, userPwd});
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/IPaddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string IPaddress() {
            object[] results = this.Invoke("IPaddress", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/SetPdno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SetPdno(long cspdimportSetId) {
            object[] results = this.Invoke("SetPdno", new object[] {cspdimportSetId});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/AutoComputeFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AutoComputeFee(long storeId, long csId, string feeType, string userName) {
            this.Invoke("AutoComputeFee", new object[] {storeId, csId, feeType, userName});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/AutoComputeTruckFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AutoComputeTruckFee(long storeId, long csId, string feeType, string userName) {
            this.Invoke("AutoComputeTruckFee", new object[] {storeId, csId, feeType, userName});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ComPutePayAndRetrieveFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ComPutePayAndRetrieveFee(long storeId, long csId, string feeType, string userName) {
            this.Invoke("ComPutePayAndRetrieveFee", new object[] {storeId, csId, feeType, userName});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateTransPort", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateTransPort(long storeId) {
            this.Invoke("UpdateTransPort", new object[] {storeId});
        }
    }
}
