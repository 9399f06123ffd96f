/*
 * Shows outbound monitoring totals in a grid, loaded on a background worker. Each query path
 * (date-range menu items, the condition dialog, Enter in the search box) builds a SQL where-clause
 * string and passes it to BeginWork, which opens a waiting form and starts the worker. The worker
 * fills Mytable from OparateStoreStat.OutMonitorStat; the completion handler then binds Mytable to
 * the grid, adds a sumqty total and closes the waiting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GalteZo.Common.Client;
using MyControls;
using GalteZo.Store.Logic;
using GalteZo.SendMail;
using GalteZo.Master.Logic;

namespace GalteZo.Store.UI
{
    public sealed partial class FrmOutMonitor : FrmBaseList
    {
        /// <summary>
        /// Waiting form for the current load; a new one is made per run and closed on completion,
        /// success or error.
        /// </summary>
        GalteZo.Common.Client.FrmMessage FrmMessage;
        OparateStoreStat Logic;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread only after the worker
        /// completes.
        /// </summary>
        DataTable Mytable;//主数据源

        public FrmOutMonitor()
        {
            Logic = new OparateStoreStat();
            InitializeComponent();
        }
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            base.ActiveControl = MainList;
        }

        #region 窗体方法
        /// <summary>
        /// 开始数据处理
        /// </summary>
        /// <param name="Arg_where"></param>
        void BeginWork(string Arg_where)
        {
            // While a load is running, further requests are dropped without notice rather than
            // queued.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion

        #region 后台处理

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The where clause arrives as the worker argument, so each run uses exactly the string
            // its caller built.
            Mytable = Logic.OutMonitorStat(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps whatever it showed before; only the waiting form is closed
            // and the error text shown.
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
            // Runs after binding because the total is taken from the rows now in the grid.
            MainList.DataGridViewShowSum("sumqty");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region 控件事件
        #region 查询事件
        /// <summary>
        /// 查询当天出货数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // The upper bound is the database's current date as a ten-character yyyy-mm-dd string
            // (style 120), while the lower bound is the server date fetched by the client, so both
            // bounds name the same day.
            string Arg_where = "where qcom.bill_date <= convert(char(10),getDate(),120) "
                + "and qcom.bill_date >= '" + GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";
            BeginWork(Arg_where);
        }
        /// <summary>
        /// 查询昨天起出货数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Lower bound is the server date minus one day, so the range covers yesterday and
            // today.
            string Arg_where = "where qcom.bill_date <= convert(char(10),getDate(),120) "
               + "and qcom.bill_date >= '" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddDays(-1d).ToString("yyyy-MM-dd") + "'";
            BeginWork(Arg_where);
        }
        /// <summary>
        /// 查询最近一个月出货数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {
            // AddMonths goes back one calendar month, so the span is 28 to 31 days depending on
            // the month.
            string Arg_where = "where qcom.bill_date <= convert(char(10),getDate(),120) "
                + "and qcom.bill_date >= '" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(Arg_where);
        }
        #endregion

        /// <summary>
        /// 参照条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by the using block, and its StrWhere is only used when the
            // user confirms with OK.
            using (FrmOutstoreQry frm = new FrmOutstoreQry("65533"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, titled with the form's caption.
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, Text, false);
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 快捷查询
        /// <summary>
        /// 回车模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only input is ignored, so Enter on an empty box starts no load.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Matches the text anywhere in one string joined from bill, customer, SKU,
                // description and bar code; isnull keeps a missing bar code from making the whole
                // string null, and doubling each single quote keeps the text inside the quoted
                // literal.
                string Arg_where = "where qcom.bill_id + ' ' + ctm.customer_id + ' ' "
                        + "+ ctm.cs_name + ' ' + sts.sku_id + ' ' + sts.[description] + ' ' + isnull(spk.bar_code,'') "
                        + "like '%" + TxtSearch.Text.Replace("'", "''") + "%'";
                BeginWork(Arg_where);

                // Selecting the text lets the next typed query replace it directly.
                TxtSearch.SelectAll();
            }
        }
        #endregion
        #endregion
    }
}
