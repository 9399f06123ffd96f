// Stand-in for the application server's ReportWebService.asmx (proxy: Common.Client ReportWebService/ReportWebService.cs,
// wrapper: CallReportService). Its operations are reports of the parts: each part adds them in
// ReportWebService.<Part>.cs.
namespace GalteZo.StandInServer.Services
{
	public partial class ReportWebService : ServiceBase
	{
	}
}
