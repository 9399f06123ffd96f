/*
 * Shows fee-check results in a grid. The query button opens a criteria dialog and copies its fee
 * and date selections into fields. It then starts a background worker that fetches a table through
 * the logic object. When the worker finishes, the table is bound to the grid, or the error message
 * is shown instead, and the wait window is closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using GalteZo.Report.Logic;

namespace GalteZo.Financia.UI
{
    public sealed partial class FrmFeeCheck : FrmBaseList
    {
        /// <summary>
        /// Wait window for the running query; a new one is created for each query and closed when
        /// the worker completes.
        /// </summary>
        FrmMessage FrmMessage;
        OparateFee Logic;
        DataTable Mytable;
        /// <summary>
        /// Criteria set on the UI thread before RunWorkerAsync and read by DoWork; both start
        /// empty.
        /// </summary>
        string DateList;
        string FeeList;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFeeCheck()
        {
            InitializeComponent();

            Logic = new OparateFee();
            DateList = "";
            FeeList = "";
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
        }

        /// <summary>
        /// 开始查找
        /// </summary>
        private void BeginWork()
        {
            // Skips the start while a query is running, since RunWorkerAsync throws on a busy
            // worker.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 查找数据
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it only stores the table; binding happens in
            // RunWorkerCompleted, and an exception here arrives there as e.Error.
            Mytable = Logic.FeeCheck(FeeList, DateList);
        }

        /// <summary>
        /// 查找完毕
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
            else
            {
                // On error this is skipped, so the grid keeps its previous rows.
                MainList.DataSource = Mytable;
            }

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmSelectCheckFee Win = new FrmSelectCheckFee())
            {
                // Criteria and label change only on OK with no query running; otherwise the
                // previous values stay.
                if (Win.ShowDialog() == DialogResult.OK && !MyWork.IsBusy)
                {
                    FeeList = Win.FeeList;
                    DateList = Win.DateList;
                    Lbl_Show.Text = Win.ShowList;
                    BeginWork();
                }
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently holds, passing the form caption.
            BaseOp.ExportToExcel(MainList, Text, false);
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
