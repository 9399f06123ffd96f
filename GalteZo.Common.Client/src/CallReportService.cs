/*
 * Wraps the SOAP proxy for ReportWebService.asmx. Every report method passes its filter arguments
 * through unchanged and rebuilds the byte[] answer into a DataSet with ByteToDataSet.ByteToDs,
 * keeping the tables and columns as the service sends them.
 */
using System.Data;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 报表服务调用(ReportWebService.asmx)
	/// </summary>
	public partial class CallReportService
	{
		private ReportWebService.ReportWebService Service;

		/// <summary>
		/// As in CallCommonService, the endpoint comes from BaseOp.UrlPath, the timeout is 20
		/// minutes (1200000 ms), and BaseOp.UrlFullName is overwritten with this endpoint.
		/// </summary>
		public CallReportService()
		{
			Service = new ReportWebService.ReportWebService();
			Service.Url = BaseOp.UrlPath + "/ReportWebService.asmx";
			Service.Timeout = 1200000;
			BaseOp.UrlFullName = Service.Url;
		}

		public DataSet JobStatus(string arg_where)
		{
			// arg_where is sent as text, unchanged.
			return ByteToDataSet.ByteToDs(Service.JobStatus(arg_where));
		}

		public DataSet StatCsFeeCheck(string arg_csname, string arg_year, string arg_month)
		{
			return ByteToDataSet.ByteToDs(Service.StatCsFeeCheck(arg_csname, arg_year, arg_month));
		}

		public DataSet StatInCheck(string arg_csname, string arg_supplier, string arg_year, string arg_month)
		{
			return ByteToDataSet.ByteToDs(Service.StatInCheck(arg_csname, arg_supplier, arg_year, arg_month));
		}

		public DataSet StatOutCheck(string arg_csname, string arg_supplier, string arg_year, string arg_month)
		{
			return ByteToDataSet.ByteToDs(Service.StatOutCheck(arg_csname, arg_supplier, arg_year, arg_month));
		}

		public DataSet SumUserWork(string arg_userno, string arg_storetype, string arg_port, string arg_bgdate, string arg_eddate)
		{
			return ByteToDataSet.ByteToDs(Service.SumUserWork(arg_userno, arg_storetype, arg_port, arg_bgdate, arg_eddate));
		}

		public DataSet CustomsQpXML(long arg_customsid)
		{
			return ByteToDataSet.ByteToDs(Service.CustomsQpXML(arg_customsid));
		}

		public DataSet Credence_Print(string arg_ids)
		{
			return ByteToDataSet.ByteToDs(Service.Credence_Print(arg_ids));
		}

		public DataSet Credence_Unite_Print(string arg_ids)
		{
			return ByteToDataSet.ByteToDs(Service.Credence_Unite_Print(arg_ids));
		}
	}
}
