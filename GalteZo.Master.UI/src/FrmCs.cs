/*
 * Event handlers for a form that edits one record, held in the first row of MySet.Tables[0] and
 * bound through MyBinding, plus three grids. A click on the bank grid's button column sets that
 * row's ManageState to "有效", and both CellFormatting handlers paint that value red, so the change
 * shows at once. The supplier grid's button opens a modal finder and copies the chosen supplier's
 * id, number and name into the current row. The salesman selector writes into the record and
 * commits the binding, and the files button opens a child form on the same record.
 */
namespace GalteZo.Master.UI
{
    using MyControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GalteZo.Common.Client;
    using GalteZo.Master.Logic;

    public partial class FrmCs : FrmAutoSizeBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CsbankList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means the row header was clicked; returning here also keeps Columns
            // from being indexed with -1.
            if (e.ColumnIndex < 0)
            {
                return;
            }

            string iD = CsbankList.Columns[e.ColumnIndex].Name;
            // Only the button column acts, and it writes to CurrentRow rather than to e.RowIndex.
            if (iD == "btn_Sel")
            {
                ((DataGridView)CsbankList)["ManageState", CsbankList.CurrentRow.Index].Value = "有效";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CsSupply_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                return;
            }

            string iD = CsSupply.Columns[e.ColumnIndex].Name;
            if (iD == "Btn_SelectCs")
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (FrmFindExternalsupplier frmFindExternalsupplier = new FrmFindExternalsupplier("false"))
                {
                    if (frmFindExternalsupplier.ShowDialog() == DialogResult.OK)
                    {
                        DataRow[] selectRow = frmFindExternalsupplier.SelectRow;
                        // Only the first selected row is copied; the columns "_id", "编号" and
                        // "客户名称" fill Supplyid, Supplyno and Supplyname in that order.
                        if (selectRow != null)
                        {
                            ((DataGridView)CsSupply)["Supplyid", CsSupply.CurrentRow.Index].Value = selectRow[0]["_id"].ToString();
                            ((DataGridView)CsSupply)["Supplyno", CsSupply.CurrentRow.Index].Value = selectRow[0]["编号"].ToString();
                            ((DataGridView)CsSupply)["Supplyname", CsSupply.CurrentRow.Index].Value = selectRow[0]["客户名称"].ToString();
                        }
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saleman_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // The same poemcode goes into two columns, and EndCurrentEdit commits the pending edit
            // so bound controls see it.
            MySet.Tables[0].Rows[0]["SalesReps_CsSalesmen"] = e.Row["poemcode"];
            MySet.Tables[0].Rows[0]["poemcode"] = e.Row["poemcode"];
            MyBinding.EndCurrentEdit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The null check keeps ToString off empty cells; setting SelectionForeColor as well
            // keeps the text red while the row is selected.
            if (MainList.Columns[e.ColumnIndex].Name == "ManageState_SDF" && e.Value != null && e.Value.ToString() == "有效")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CsbankList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (CsbankList.Columns[e.ColumnIndex].Name == "ManageState" && e.Value != null && e.Value.ToString() == "有效")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            DataRow CurrRow = this.MySet.Tables[0].Rows[0];
            // Show is modeless, and with Owner set the child stays above this form and closes with
            // it.
            FrmCsFiles frmCsFiles = new FrmCsFiles(CurrRow);
            frmCsFiles.Owner = this;
            frmCsFiles.Show();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit Dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
