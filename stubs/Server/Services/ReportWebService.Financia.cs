// Part of the stand-in application server: the voucher prints of the finance part. Caller: Financia.UI
// FrmCredenceDetailList (单张打印, 连续打印 and 合并打印) through CallReportService; ids are the vouchers' CredenceIDs
// joined by commas, and BaseOp.Print shows the answer's table in the print window. Rows come from the vouchers of
// db/schema/20_financia.sql (tb_Fi_CredenceM, tb_Fi_CredenceD).
namespace GalteZo.StandInServer.Services
{
	public partial class ReportWebService
	{
		// The vouchers whose CredenceID is one of @p0's comma-joined ids.
		const string Chosen = "from tb_Fi_CredenceM m join tb_Fi_CredenceD d on d.CredenceID = m.CredenceID " +
			"where instr(',' || @p0 || ',', ',' || m.CredenceID || ',') > 0 ";

		/// <summary>凭证打印: each voucher's header with its lines, voucher by voucher, in the order they were entered.</summary>
		public byte[] Credence_Print(string ids)
		{
			string sql = "select m.CredenceID, m.Credence_billno, m.Credence_Date, m.Credencetype, m.sstype, m.dept, m.creater, " +
				"d.Credence_DID, d.summary, d.subjectcode, d.subjectname, d.debitamt, d.creditamt " +
				Chosen + "order by m.CredenceID, d.Credence_DID";
			return Pack(Set(Db.Select(sql, ids ?? "")));
		}

		/// <summary>
		/// 合并打印: the vouchers as one, a line per subject with its debit and credit summed (the date, number and
		/// summary of the merged voucher are the list's, from FrmSetUnionDate).
		/// </summary>
		public byte[] Credence_Unite_Print(string ids)
		{
			string sql = "select d.subjectcode, d.subjectname, sum(d.debitamt) as debitamt, sum(d.creditamt) as creditamt " +
				Chosen + "group by d.subjectcode, d.subjectname order by min(d.Credence_DID)";
			return Pack(Set(Db.Select(sql, ids ?? "")));
		}
	}
}
