/*
 * Shows a stock summary grid. A query dialog or the search box produces a SQL filter, and
 * BeginWork hands it to a background worker that calls Logic.FrmstorageSum while a message window
 * is shown. When the worker completes, the handler binds the returned table to MainList, adds a
 * sum for qty and closes the window. Mytable is the only hand-off between the worker thread and
 * the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using GalteZo.Store.UI;

namespace GalteZo.Store.UI
{
    public sealed partial class FrmstorageSum : FrmBaseList
    {
        OparateStorage Logic;

        public FrmstorageSum()
        {
            Logic = new OparateStorage();
            InitializeComponent();
        }

        void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            Common.Client.BaseOp.ButtonRole(this);
            ActiveControl = this.MainList;
        }
        
        FrmMessage FrmMessage;

        /// <summary>
        /// 以下代码开启子线程，然后开启提示进度条窗体。
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A request made while the worker is still running is dropped, not queued, so
            // FrmMessage is never replaced while the first window is open.
            if (MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        DataTable Mytable;
        /// <summary>
        /// 以下是子线程方法。
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only stores the table; the grid is bound later in the
            // completed handler.
            Mytable = Logic.FrmstorageSum(e.Argument.ToString());
        }

        /// <summary>
        /// 以下是感知线程是否完成。
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous rows, and the message window is closed before
            // the error text is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            MainList.DataGridViewShowSum("qty");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }





        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmstorageQry grp = new FrmstorageQry(false))
            {
                // Only an OK result starts a query; the dialog's StrWhere becomes the filter text.
                if (grp.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(grp.StrWhere);
                }
            }
        }

        //删除
        void DelRow()
        {
            try
            {
                if (MainList.RowCount > 0)
                {
                    // The parse result is discarded; a missing or non-numeric storeID throws, and
                    // the catch leaves the row in place.
                    long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["storeID"].Value.ToString());
                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                    MainList.Focus();
                    MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        //导出
        void Btn_Out_Click(object sender, EventArgs e)
        {
            Common.Client.BaseOp.ExportToExcel(MainList, "库存汇总",true);
        }


        //退出
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 搜索框搜索
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only text does nothing.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                string tmpstr;
                // Doubling single quotes keeps the keyword inside the SQL string literals, e.g.
                // O'Neil becomes O''Neil.
                string keyword = TxtSearch.Text.Replace("'", "''");
                tmpstr = @"1=1 and (sm_store.pdno like '%"
                    + keyword + "%' or sm_product.name like '%"
                    + keyword + "%' or sm_product.spec like '%"
                    + keyword + "%')";
                this.BeginWork(tmpstr);
                TxtSearch.SelectAll();
            }
        }
        #endregion

        /// <summary>
        /// Handling this event, even with an empty body, stops the grid from showing its own error
        /// dialog for bad cell values.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
