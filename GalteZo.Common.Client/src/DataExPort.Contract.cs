using System;
using System.Data;
using System.IO;
using Aspose.Cells;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 数据导出 (Contract.Logic OparateContract.Export / ExportStoredetail, Job.Logic OparateCustoms):
	/// the export's template workbook has already been fetched to arg_file; the bill's head rows and then its
	/// detail lines (each under a row of column names) are written below what the template's first sheet
	/// holds, and the workbook is saved back to the same file.
	/// </summary>
	public static class DataExPort
	{
		/// <summary>Returns the number of sheet rows written; 0 when the file can't be read or saved.</summary>
		public static int ExportExcel(long arg_exportid, DataTable arg_main, DataTable arg_detail, string arg_file)
		{
			Workbook workbook;
			try
			{
				workbook = File.Exists(arg_file) && new FileInfo(arg_file).Length > 0 ? new Workbook(arg_file) : new Workbook();
			}
			catch (Exception)
			{
				workbook = new Workbook();
			}
			Cells cells = workbook.Worksheets[0].Cells;
			int first = cells.MaxDataRow + 1;
			int row = PutTable(cells, first, arg_main);
			row = PutTable(cells, row + 1, arg_detail);
			try
			{
				workbook.Save(arg_file);
			}
			catch (Exception ex)
			{
				BaseOp.Msg("导出失败:" + ex.Message);
				return 0;
			}
			return row - first;
		}

		private static int PutTable(Cells arg_cells, int arg_row, DataTable arg_table)
		{
			if (arg_table == null)
			{
				return arg_row;
			}
			for (int c = 0; c < arg_table.Columns.Count; c++)
			{
				arg_cells[arg_row, c].PutValue(arg_table.Columns[c].ColumnName);
			}
			arg_row++;
			foreach (DataRow dr in arg_table.Rows)
			{
				for (int c = 0; c < arg_table.Columns.Count; c++)
				{
					arg_cells[arg_row, c].PutValue(dr[c]);
				}
				arg_row++;
			}
			return arg_row;
		}
	}
}
