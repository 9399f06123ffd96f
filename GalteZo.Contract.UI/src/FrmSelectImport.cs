/*
 * Shows a customer's contract import templates in a read-only grid and lets the user pick an Excel
 * file. On OK it copies the chosen template's id and store type, plus the file path, into public
 * fields. The caller reads Importid, storetype and strExeclName after the dialog returns OK; on
 * Cancel they keep their initial empty strings. The grid is filled once in the constructor, and
 * rows are read back through their DataRowView, so the grid must stay bound to that DataTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 选择导入模板: lists the customer's contract import templates (contractimport) and the Excel
    /// file to read. OK hands back the template id (Importid), the file (strExeclName) and the
    /// template's store type (storetype).
    /// </summary>
    public class FrmSelectImport : FrmBase
    {
        public string Importid = "";
        public string strExeclName = "";
        public string storetype = "";

        private DataGridView ImportList;
        private TextBox filename;
        private MyControls.MyButton Btn_File;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        public FrmSelectImport(string arg_customerid, string arg_csname, string arg_jobtype)
        {
            InitializeComponent();
            this.Text = "选择导入模板 - " + arg_csname;
            // Templates with csid 0 are listed for every customer alongside the customer's own.
            ImportList.DataSource = new CallCommonService().ReturnDataTable(
                "select importid, importname, jobtype, storetype from contractimport where csid=@csid or csid=0 order by importid",
                new string[] { "@csid" }, new object[] { arg_customerid });
        }

        private void Btn_File_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    filename.Text = ofd.FileName;
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (ImportList.CurrentRow == null)
            {
                BaseOp.Msg("请选择导入模板!");
                return;
            }
            if (filename.Text == "")
            {
                BaseOp.Msg("请选择导入文件!");
                return;
            }
            // Because AllowUserToAddRows is off there is no placeholder row, so every current row
            // has a bound DataRowView.
            DataRow row = ((DataRowView)ImportList.CurrentRow.DataBoundItem).Row;
            Importid = row["importid"].ToString();
            storetype = row["storetype"].ToString();
            strExeclName = filename.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.ImportList = new DataGridView();
            this.filename = new TextBox();
            this.Btn_File = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImportList)).BeginInit();
            this.SuspendLayout();
            this.ImportList.AllowUserToAddRows = false;
            this.ImportList.Location = new Point(12, 12);
            this.ImportList.Name = "ImportList";
            this.ImportList.ReadOnly = true;
            this.ImportList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ImportList.Size = new Size(520, 240);
            this.filename.Location = new Point(12, 262);
            this.filename.Name = "filename";
            this.filename.ReadOnly = true;
            this.filename.Size = new Size(440, 21);
            this.Btn_File.Location = new Point(458, 260);
            this.Btn_File.Size = new Size(74, 24);
            this.Btn_File.Text = "浏览...";
            this.Btn_File.Click += new EventHandler(this.Btn_File_Click);
            this.Btn_Ok.Location = new Point(362, 296);
            this.Btn_Ok.Size = new Size(82, 28);
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(450, 296);
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "取消";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.ClientSize = new Size(546, 361);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.ImportList, this.filename, this.Btn_File, this.Btn_Ok, this.Btn_Close });
            this.Name = "FrmSelectImport";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ImportList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
