/*
 * Hand-written SOAP client for the order service. The constructor points it at OrderService.asmx
 * under BaseOp.UrlPath. Each method sends a SQL string and casts the first result element to a
 * DataTable or a DataSet.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// Proxy of the application server's order service (OrderService.asmx), through which
    /// Order.Logic OparateOrder reads orders; it answers DataTable and DataSet as ASMX serializes them.
    /// </summary>
    [WebServiceBinding(Name = "OrderServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class OrderService : SoapHttpClientProtocol
    {
        public OrderService()
        {
            // Url is fixed when the proxy is created, so a later change to BaseOp.UrlPath affects
            // only new instances.
            this.Url = BaseOp.UrlPath + "/OrderService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnDataTable", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable ReturnDataTable(string strSql)
        {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or network error. A
            // null answer casts to null, not an empty table.
            object[] results = this.Invoke("ReturnDataTable", new object[] { strSql });
            return (DataTable)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnDataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet ReturnDataSet(string strSql)
        {
            object[] results = this.Invoke("ReturnDataSet", new object[] { strSql });
            return (DataSet)results[0];
        }
    }
}
