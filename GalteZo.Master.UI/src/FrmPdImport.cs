/*
 * Shows an imported product table in a grid and, on 保存, copies each usable row into a new row of
 * an empty product set, fills in ids, owner and draft state, and saves all of them in one call.
 * Columns are copied by matching names, so sheet columns the product table lacks are dropped.
 * After a successful save the new rows are shared into the caller's list and the count is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 商品导入确认 (FrmPdDida after ExcelToData.ImportPd): shows the rows read from the sheet and
    /// saves them as new products (draft state) under the supplier the import chose. ImportPd keeps
    /// the supplier's id in the pdid column; the saved products get new pdids. The saved rows are
    /// passed on to the caller's list when there is one.
    /// </summary>
    public class FrmPdImport : FrmAutoSizeBase
    {
        private OparatePd Logic = new OparatePd();
        private DataTable Mytable;
        private DataTable TableList;
        private MyDataGridView MainList;
        private MyButton Btn_Save;
        private MyButton Btn_Close;

        public FrmPdImport(DataTable arg_table, DataTable arg_list)
        {
            Mytable = arg_table;
            TableList = arg_list;
            this.Text = "商品导入";
            this.ClientSize = new Size(900, 520);
            MainList = new MyDataGridView();
            MainList.Location = new Point(10, 10);
            MainList.Size = new Size(880, 460);
            MainList.AllowUserToAddRows = false;
            MainList.DataSource = Mytable;
            Btn_Save = new MyButton();
            Btn_Save.Text = "保存";
            Btn_Save.Location = new Point(720, 482);
            Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            Btn_Close = new MyButton();
            Btn_Close.Text = "关闭";
            Btn_Close.Location = new Point(810, 482);
            Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(MainList);
            this.PanrentPanel.Controls.Add(Btn_Save);
            this.PanrentPanel.Controls.Add(Btn_Close);
        }

        /// <summary>把导入的行存为商品, 返回保存的商品数 (失败为 -1)</summary>
        public int SaveImport()
        {
            // Id 0 is used to get the product table's columns with no rows, as a target for the
            // new rows.
            DataSet ds = Logic.RetrievePd(0);
            DataTable pd = ds.Tables[0];
            foreach (DataRow src in Mytable.Rows)
            {
                // Rows deleted in the grid and rows with an empty pdno are skipped and not
                // counted.
                if (src.RowState == DataRowState.Deleted || src["pdno"].ToString() == "")
                {
                    continue;
                }
                DataRow row = pd.NewRow();
                foreach (DataColumn col in pd.Columns)
                {
                    if (Mytable.Columns.Contains(col.ColumnName))
                    {
                        row[col.ColumnName] = src[col.ColumnName];
                    }
                }
                // Placed after the column copy so the sheet's pdid value, the supplier id, lands
                // in csid before pdid is overwritten with a fresh id.
                row["csid"] = src["pdid"];
                row["csname"] = src["supplier"];
                // Each kept row asks GetTableId for its own id.
                row["pdid"] = BaseOp.GetTableId("pdinfo");
                row["orgid"] = BaseOp.Orgid;
                row["Auditing"] = "0";
                row["isdel"] = 0;
                row["creater"] = BaseOp.Username;
                // Stored as yyyy-MM-dd HH:mm:ss text, taken from the client clock.
                row["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                pd.Rows.Add(row);
            }
            // The copy is taken before SaveData, so the list update works from the rows as built
            // here, with their new pdids.
            DataTable saved = pd.Copy();
            if (Logic.SaveData(ds) < 0)
            {
                return -1;
            }
            if (TableList != null)
            {
                foreach (DataRow row in saved.Rows)
                {
                    ListShare.Share(TableList, row, "pdid");
                }
            }
            // Counts only the rows added above, so an import with no usable rows returns 0.
            return saved.Rows.Count;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode so its value is in Mytable before the copy.
            MainList.EndEdit();
            int n = SaveImport();
            if (n < 0)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            BaseOp.Msg("已保存商品 " + n + " 个");
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
