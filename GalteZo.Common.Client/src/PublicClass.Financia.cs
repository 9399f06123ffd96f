using System;
using System.Data;

namespace GalteZo.Common.Client
{
	// The finance part's addition.
	public static partial class PublicClass
	{
		/// <summary>
		/// 期末结账: true when the period holding arg_date is already closed for department
		/// arg_dept (or for every department: a row of tb_Fi_EndDate with an empty dept) — bills
		/// dated on or before the last closing date may no longer be approved or changed.
		/// </summary>
		public static bool IsEnd(string arg_date, string arg_dept)
		{
			DateTime date;
			if (!DateTime.TryParse(arg_date, out date))
			{
				return false;
			}
			DataTable t = new CallCommonService().ReturnDataTable(
				"select count(*) from tb_Fi_EndDate where enddate >= @date and (isnull(dept,'') = '' or dept = @dept)",
				new[] { "@date", "@dept" }, new object[] { date.ToString("yyyy-MM-dd"), arg_dept ?? "" });
			return t.Rows.Count > 0 && Convert.ToInt64(t.Rows[0][0]) > 0;
		}
	}
}
