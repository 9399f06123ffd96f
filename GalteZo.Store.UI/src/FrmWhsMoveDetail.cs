/*
 * Fills a read-only grid with stock movement detail rows. The date menu items, the query dialog
 * and Enter in the search box each build a where-clause string and pass it to BeginWork. BeginWork
 * shows a wait window and runs the fetch on a background worker. DoWork stores the result in the
 * shared Mytable field, and RunWorkerCompleted closes the wait window, then binds that table or
 * shows the error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    public sealed partial class FrmWhsMoveDetail : FrmBaseList
    {
        FrmMessage FrmMessage;
        OparateStoreStat Logic = new OparateStoreStat();
        DataTable Mytable;

        public FrmWhsMoveDetail()
        {
            InitializeComponent();
        }

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            // Column setup and button permissions are applied once, before any query has filled
            // the grid.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
        }

        /// <summary>
        /// 启动线程开始工作
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A request made while a fetch is still running is dropped, not queued, so the earlier
            // where-clause stands.
            if (MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true; 
            }
        }

        /// <summary>
        /// 开始工作
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, so it only fills Mytable; binding to MainList waits for
            // the completed handler on the UI thread.
            Mytable = Logic.WhsMoveDetail(e.Argument.ToString());
        }

        /// <summary>
        /// 完成工作
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            // On failure the grid keeps whatever data source it already had.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // The cutoff comes from the server clock rather than the local machine, and is
            // truncated to the start of that day.
            string Where = " where checkdatetime >= '" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            string Where = " where checkdatetime >= '" + BaseOp.GetServerDateTime().AddDays(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }

        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {
            // AddMonths(-1) goes back one calendar month, which is not always exactly 30 days.
            string Where = " where checkdatetime >= '" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmWhsMoveDetailQry FrmWhsMoveDetailQry = new FrmWhsMoveDetailQry())
            {
                // Only an OK result runs a query, using the dialog's StrWhere; the using block
                // disposes the dialog either way.
                if (FrmWhsMoveDetailQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmWhsMoveDetailQry.StrWhere);
                }
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }

        
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
           

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only input starts no query.
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled before the text goes into the pattern, and
                    // matching runs over pdno, pdname and batchno joined together, so a term can
                    // match across field boundaries.
                    string Where = " where f.pdno +f.pdname +f.batchno like '%" + TxtSearch.Text.Replace("'", "''") + "%' ";
                    BeginWork(Where);
                    TxtSearch.SelectAll();
                }
            }
        }
    }
}
