/*
 * Shows a report grid whose data loads on a background worker. Every query entry point builds a
 * SQL filter fragment starting with " and " and hands it to BeginWork, which opens a wait window
 * and starts MyWork. DoWork fills Mytable through Logic on the worker thread. RunWorkerCompleted
 * then binds the table to MainList on the UI thread, adds the sum row and closes the wait window.
 * A request made while the worker is busy is dropped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
namespace GalteZo.Report.UI
{
    /// <summary>
    /// 出口销售查询
    /// </summary>
    public sealed partial class FrmStatOutSaleStill : GalteZo.Common.Client.FrmBaseList
    {
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        /// <summary>
        /// Written by DoWork on the worker thread and read only in RunWorkerCompleted, after the
        /// worker has finished.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Bounds of the latest month query, set by the this-month and last-month handlers.
        /// </summary>
        private string Strbgdate = "";
        private string Streddate = "";
        private GalteZo.Report.Logic.OparateFee Logic;
        public FrmStatOutSaleStill()
        {
            Logic = new OparateFee();
            InitializeComponent();
        }
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
            // In the designer column order, index 1 is storetype and index 16 is csname, so
            // reordering columns in the designer shifts what these header groups cover.
            MainList.AddSpanHeader(1, 15, "出 货");
            MainList.AddSpanHeader(16, 11, "未  收  金  额");
        }
        //加载数据
        private void BeginWork(string arg_where)
        {
            //查询数据正在忙,就本次收拾请求不做处理
            if (MyWork.IsBusy == false)
            {
                // A new wait window is made on each run and closed in RunWorkerCompleted on both
                // the error and the success path.
                FrmMessage = new GalteZo.Common.Client.FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                //新建一个线程让其执行
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        #region 线程读取数据处理
        //线程执行将数据转换为内存表
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it must not touch controls; e.Argument is the filter
            // string given to RunWorkerAsync.
            Mytable = Logic.StatOutSaleStill(e.Argument.ToString());
        }
        //线程执行完成后,将数据绑定至表格上
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure Mytable keeps its previous contents and the grid is not rebound.
            if (e.Error != null)
            {
                if (FrmMessage != null) FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            // The last row is the sum row, and the running remainder in still is copied from the
            // row above rather than summed. With 5 rows, row 4 takes row 3's value; with one row
            // nothing is copied.
            MainList.ShowSum("Still", 1);
            //合计行的剩余收款取上一行的值
            if (MainList.Rows.Count > 1) MainList["still", MainList.Rows.Count - 1].Value = MainList["still", MainList.Rows.Count - 2].Value;
            if (FrmMessage != null) FrmMessage.Close();
        }
        #endregion
        #region 菜单栏、按钮栏事件
        //快速检索
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] strdate = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = strdate[0];
            Streddate = strdate[1];
            // The date strings from BaseOp form an inclusive range on declarationdate.
            string strQuerySql = " and declarationdate>='" + Strbgdate + "'";
            strQuerySql += " and declarationdate<='" + Streddate + "'";
            BeginWork(strQuerySql);
        }
        //查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (GalteZo.Financia.UI.FrmStatOutStillQry frm = new GalteZo.Financia.UI.FrmStatOutStillQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog runs no query.
                    BeginWork(frm.StrWhere);
                }
            }
        }
        //导出
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text, true);
        }
        //关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //搜索事件
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (TxtSearch.Text.Trim() != ""))
            {
                // Quotes are doubled so the keyword stays inside the SQL literal; blank input runs
                // no query.
                string strKey = TxtSearch.Text.Replace("'", "''");
                string strQuerySql = " and (billno like'%" + strKey + "%' or ";
                strQuerySql += "lkname like '%" + strKey + "%' or ";
                strQuerySql += "csname like '%" + strKey + "%')";
                BeginWork(strQuerySql);
                TxtSearch.SelectAll();
            }
        }
        #endregion

        //上月费用
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] strdate = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = strdate[0];
            Streddate = strdate[1];
            string strQuerySql = " and declarationdate>='" + Strbgdate + "'";
            strQuerySql += " and declarationdate<='" + Streddate + "'";
            BeginWork(strQuerySql);
        }

        //自助查询
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty string from ReturnWhere means no condition was built, so nothing runs.
            string strQuerySql = MainList.ReturnWhere();
            if (strQuerySql != "")
            {
                BeginWork(strQuerySql);
            }
        }

        //打印
        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }
    }
}
