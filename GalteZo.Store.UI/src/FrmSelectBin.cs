/*
 * Shows the bins of one warehouse whose isuse is null or 'Y', sorted by binno, in a read-only
 * grid. The OK button or a double click records the current row and the checkbox state, sets
 * DialogResult to OK and closes. Callers read SelectRow and AppAll only after ShowDialog returns
 * OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 选择库位: the usable bins of a warehouse; SelectRow holds the chosen bin (binno), AppAll
    /// whether it goes to every line.
    /// </summary>
    public class FrmSelectBin : FrmBase
    {
        /// <summary>选中的库位</summary>
        public DataRow[] SelectRow;
        /// <summary>应用到所有行</summary>
        public bool AppAll;

        private DataGridView MainList;
        private CheckBox Chk_All;
        private MyButton Btn_Ok;
        private DataTable Mytable;

        public FrmSelectBin(long arg_whsid, string arg_isMulSelect)
        {
            this.Text = "选择库位";
            // The warehouse id goes in as the @whsid parameter, not as text. ifnull counts a bin
            // with no isuse value as usable.
            Mytable = new CallCommonService().ReturnDataTable("select binno, binname from wms_whsbin where whsid=@whsid and ifnull(isuse,'Y')='Y' order by binno",
                new string[] { "@whsid" }, new object[] { arg_whsid });
            MainList = new DataGridView();
            MainList.Location = new Point(8, 8);
            MainList.Size = new Size(360, 260);
            MainList.ReadOnly = true;
            MainList.AllowUserToAddRows = false;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only the exact string "1" turns on multi-select. Btn_Ok_Click still takes only the
            // current row.
            MainList.MultiSelect = arg_isMulSelect == "1";
            MainList.DataSource = Mytable;
            // A double click uses the same handler as the OK button, so it confirms at once.
            MainList.DoubleClick += new EventHandler(this.Btn_Ok_Click);
            Chk_All = new CheckBox();
            Chk_All.Text = "应用到所有行";
            Chk_All.Location = new Point(8, 278);
            Chk_All.Size = new Size(150, 22);
            Btn_Ok = new MyButton();
            Btn_Ok.Text = "确定";
            Btn_Ok.Location = new Point(293, 276);
            Btn_Ok.Size = new Size(75, 25);
            Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.PanrentPanel.Controls.AddRange(new Control[] { MainList, Chk_All, Btn_Ok });
            this.ClientSize = new Size(376, 310);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // With no current row, for example when the warehouse has no usable bins, the dialog
            // stays open and DialogResult is unchanged.
            if (MainList.CurrentRow == null)
            {
                return;
            }
            // The grid's source is a DataTable, so the bound item is a DataRowView. Its Row is the
            // underlying DataRow.
            SelectRow = new DataRow[] { ((DataRowView)MainList.CurrentRow.DataBoundItem).Row };
            AppAll = Chk_All.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
