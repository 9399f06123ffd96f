/*
 * A small dialog collects an Excel path, and ImportFile turns each sheet row into a new customer
 * record. InsertCs supplies a blank data set with a fresh csid, matching sheet columns are copied
 * over it, csno is generated when missing, and SaveData stores the result. The first failed save
 * throws and ends the loop, and the click handler then shows that message instead of the count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Aspose.Cells;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 客户资料导入 (FrmExternalsupplierList "导入"): reads the first sheet of an Excel file, whose
    /// first row names the customer columns (csno, csname, fullname, address ...), and adds one
    /// customer a row through OparateClient. Rows without a short name, or whose short name is
    /// already on file, are skipped.
    /// </summary>
    public class FrmCsImport : FrmBase
    {
        /// <summary>
        /// One OparateClient serves every row of an import. It supplies the duplicate check, the
        /// blank record and the save.
        /// </summary>
        private OparateClient Logic = new OparateClient();
        private MyTextBox Txtfilepath;
        private MyButton Btn_SelectFile;
        private MyButton Btn_Save;
        private MyButton Btn_Close;

        /// <summary>
        /// Buttons reach the panel inside NewButton, so only the label and the path box are added
        /// here.
        /// </summary>
        public FrmCsImport()
        {
            this.Text = "导入客户资料";
            this.ClientSize = new Size(460, 110);
            MyLabel label = new MyLabel();
            label.Text = "Excel文件";
            label.Location = new Point(15, 22);
            label.Size = new Size(70, 21);
            this.Txtfilepath = new MyTextBox();
            this.Txtfilepath.Location = new Point(90, 20);
            this.Txtfilepath.Size = new Size(270, 21);
            this.Btn_SelectFile = NewButton("选择...", new Point(370, 18), this.Btn_SelectFile_Click);
            this.Btn_Save = NewButton("导入", new Point(280, 60), this.Btn_Save_Click);
            this.Btn_Close = NewButton("关闭", new Point(370, 60), this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(label);
            this.PanrentPanel.Controls.Add(this.Txtfilepath);
        }

        /// <summary>
        /// Every button gets the same 80 by 24 size. The click handler is attached before the
        /// button is placed, and the caller stores the returned button in its field.
        /// </summary>
        private MyButton NewButton(string arg_text, Point arg_at, EventHandler arg_click)
        {
            MyButton button = new MyButton();
            button.Text = arg_text;
            button.Location = arg_at;
            button.Size = new Size(80, 24);
            button.Click += arg_click;
            this.PanrentPanel.Controls.Add(button);
            return button;
        }

        private void Btn_SelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx";
                // Cancelling the dialog leaves the current path untouched, so a path typed by hand
                // survives.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Txtfilepath.Text = dlg.FileName;
                }
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Only a completely empty box is rejected here. Any other text, spaces included, is
            // passed on to ImportFile.
            if (this.Txtfilepath.Text == "")
            {
                BaseOp.Msg("请选择要导入的Excel文件!");
                return;
            }
            try
            {
                int n = ImportFile(this.Txtfilepath.Text);
                BaseOp.Msg("导入客户 " + n + " 个");
                // On a form shown with ShowDialog, setting DialogResult closes it with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rows saved before the failing one stay saved. Only the exception's message is
                // shown, and the form stays open.
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>导入一个Excel文件, 返回新增的客户数</summary>
        public int ImportFile(string arg_file)
        {
            Cells cells = new Workbook(arg_file).Worksheets[0].Cells;
            // MaxDataRow and MaxDataColumn are zero-based, hence the +1. With data in rows 0 to 10
            // and columns 0 to 5, the export covers 11 by 6 cells, and since the first row becomes
            // the column names, the table holds 10 data rows.
            DataTable sheet = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
            int count = 0;
            foreach (DataRow src in sheet.Rows)
            {
                // Without a csname column every row gets an empty name, so nothing is imported and
                // the count is 0.
                string csname = sheet.Columns.Contains("csname") ? src["csname"].ToString().Trim() : "";
                if (csname == "" || Logic.IsExistcsname(csname, "") > 0)
                {
                    continue;
                }
                DataSet ds = Logic.InsertCs(sheet.Columns.Contains("cstype") ? src["cstype"].ToString() : "");
                DataRow head = ds.Tables[0].Rows[0];
                foreach (DataColumn col in sheet.Columns)
                {
                    // A cell is copied only when it is not DBNull and the header table has a
                    // column of that name. csid never comes from the sheet, so the id from
                    // InsertCs stays for csno and the save.
                    if (src[col] != DBNull.Value && ds.Tables[0].Columns.Contains(col.ColumnName) && col.ColumnName.ToLower() != "csid")
                    {
                        head[col.ColumnName] = src[col].ToString().Trim();
                    }
                }
                // A csno given in the sheet is kept. Otherwise the letters for the short name are
                // cut to two and csid padded to seven digits is appended, so "AB" with csid 1234
                // gives "AB0001234".
                if (head["csno"].ToString() == "")
                {
                    string letters = BaseOp.GetFirstLetter(csname);
                    head["csno"] = (letters.Length >= 2 ? letters.Substring(0, 2) : letters) + long.Parse(head["csid"].ToString()).ToString("D7");
                }
                // A negative result throws and ends the whole import. Rows saved before it are not
                // undone here.
                if (Logic.SaveData(ds) < 0)
                {
                    throw new Exception("客户[" + csname + "]保存失败!");
                }
                count++;
            }
            return count;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
