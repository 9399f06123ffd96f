using System;
using System.Data;
using System.Windows.Forms;
using Aspose.Cells;
using GalteZo.Common.Client;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 合同明细导入: reads the first sheet of the chosen Excel file, whose first row names the
    /// columns, into the contract's goods lines.
    /// </summary>
    public class ExcelToData
    {
        /// <summary>
        /// Adds one goods line per sheet row, filling the line columns named in the header row;
        /// the lines take the head's id as contractid. Returns 0 when nothing was read, 2 when the
        /// template belongs to another job type (the lines are still added), else 1.
        /// </summary>
        public int ImportContract(TabControl arg_tab, DataGridView arg_list, long arg_csid, string arg_importid, string arg_jobtype,
            DataTable arg_head, DataTable arg_detail, string arg_file)
        {
            DataTable template = new CallCommonService().ReturnDataTable("select jobtype from contractimport where importid=@id",
                new string[] { "@id" }, new object[] { arg_importid });
            string jobtype = template.Rows.Count == 0 ? "" : template.Rows[0]["jobtype"].ToString();

            Workbook workbook = new Workbook(arg_file);
            Cells cells = workbook.Worksheets[0].Cells;
            if (cells.MaxDataRow < 1)
            {
                return 0;
            }
            DataTable sheet = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
            object headid = arg_head.Columns.Contains("id") ? arg_head.Rows[0]["id"] : DBNull.Value;
            foreach (DataRow src in sheet.Rows)
            {
                DataRow dr = arg_detail.NewRow();
                foreach (DataColumn dc in sheet.Columns)
                {
                    string value = src[dc].ToString().Trim();
                    if (value != "" && arg_detail.Columns.Contains(dc.ColumnName))
                    {
                        dr[dc.ColumnName] = value;
                    }
                }
                if (arg_detail.Columns.Contains("contractid"))
                {
                    dr["contractid"] = headid;
                }
                arg_detail.Rows.Add(dr);
            }
            if (arg_tab.TabCount > 1)
            {
                arg_tab.SelectTab(1);
            }
            return jobtype != "" && jobtype != arg_jobtype ? 2 : 1;
        }
    }
}
