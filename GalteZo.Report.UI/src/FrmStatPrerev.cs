/*
 * Shows the results of a StatPrerev query in a grid, fetching them on a background worker so the
 * form stays responsive. The current-month and previous-month menu items, the Query dialog and the
 * search box each build a filter string and pass it to BeginWork. BeginWork shows a message window
 * and starts the worker. The worker stores the result in Mytable, and the completion handler binds
 * it to MainList and closes the message window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatPrerev : FrmBaseList
    {

        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and read by MyWork_RunWorkerCompleted on
        /// the UI thread, which runs only after the work finishes.
        /// </summary>
        System.Data.DataTable Mytable;
        /// <summary>
        /// Start and end of the month last chosen by either month handler, taken from the first two
        /// entries BaseOp returns.
        /// </summary>
        string Strbgdate="",Streddate="";
        /// <summary>
        /// The two month bounds joined by "--".
        /// </summary>
        string strShowDate="";
      Logic.OparateFee Logic ;
        public FrmStatPrerev()
        {
            this.Logic = new GalteZo.Report.Logic.OparateFee();
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件 
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            base.ActiveControl  = MainList;


           
        }
       /// <summary>
        /// 启动工作线程
       /// </summary>
        void BeginWork(String arg_where)
        {
            // A request made while the worker is still running is dropped without notice, because
            // RunWorkerAsync cannot start a busy worker.
            if (!MyWork.IsBusy==true)
            {
                //添加 消息提示对像
                this.FrmMessage = new FrmMessage();
                // The completion handler closes this window on both the error path and the success
                // path.
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the filter string given to RunWorkerAsync. An exception thrown here
            // arrives as e.Error in the completion handler.
            Mytable = this.Logic.StatPrerev(e.Argument.ToString());

        }
        void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure MainList keeps its previous data source, and only the error text is
            // shown.
            if (e.Error != null)
            {
                if (this.FrmMessage!=null)
                    this.FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = Mytable;
            //显示统计数据
            MainList.ShowSum("cny|fecny");
            //关闭消息提示框
            if (this.FrmMessage!=null)
                this.FrmMessage.Close();
        }
        /// <summary>
        /// 查询当月记录
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            StringBuilder v_where = new StringBuilder();
            // The filter is a bgdate clause and an eddate clause, each followed by " and ".
            string[] v_txts = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate=v_txts[0];
            Streddate = v_txts[1];
            v_where.Append("bgdate='" + Strbgdate + "' and ");
            v_where.Append("eddate='" + Streddate + "' and ");
            strShowDate = Strbgdate + "--" + Streddate;
            //执行工作线程
            BeginWork(v_where.ToString());
        }
        /// <summary>
        /// 查询历史记录
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatPrerevQry dlg = new FrmStatPrerevQry())
            {

                // A query runs only when the dialog returns OK. The using block disposes the
                // dialog afterwards.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                     
                    BeginWork(dlg.StrWhere);
                }
            
            }
        }
        /// <summary>
        /// 导出到Excell 的事件
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text,true);
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }
        /// <summary>
        /// 执行二次查询
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {                
                // Single quotes are doubled so the typed text stays inside the literal, so ab'c
                // becomes ab''c.
                string strsql = "returnno like '%" + this.TxtSearch.Text.Trim().Replace("'", "''") + "%'";;             
                BeginWork(strsql);
            }
        }

        void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder v_where = new StringBuilder();
            // Works like Rbt_Now_Click, but uses the previous month's bounds.
            string[] v_txts = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = v_txts[0];
            Streddate = v_txts[1];
            v_where.Append("bgdate='" + Strbgdate + "' and ");
            v_where.Append("eddate='" + Streddate + "' and ");
            strShowDate = Strbgdate + "--" + Streddate;
            //执行工作线程
            BeginWork(v_where.ToString());

        }

        /// <summary>
        /// Groups only consecutive rows that share a returnno, with a null value treated as "". For
        /// the values A, A, B, the first A row gets Roworder 1 and the B row gets 2. The second A
        /// row has cur and rate set to DBNull. A leading row whose returnno is "" matches the
        /// initial strbilno, so it is treated as a repeat.
        /// </summary>
        private void DistinctRow()       //归组显示当日之记录
        {
            string strbilno = "";
            int seqno = 0;
            string ColHide = "cur;rate";

            // The progress bar is sized to the row count. DoEvents lets the window repaint during
            // the loop.
            Progress.Progressbar(MainList.Rows.Count, true);
            Application.DoEvents();
            for (int i = 0; i < MainList.RowCount; i++)
            {
                string strValue1 = this.MainList["returnno", i].Value == DBNull.Value ? "" : this.MainList["returnno", i].Value.ToString();
                if (strbilno != strValue1)
                {
                    strbilno = strValue1;
                    seqno++;
                    this.MainList["Roworder", i].Value = seqno;
                }
                else
                {
                    string[] collist = ColHide.Split(';');
                    foreach (string colname in collist)
                        this.MainList[colname, i].Value = System.DBNull.Value;
                }
                Progress.Position(i);
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }
    }
}
