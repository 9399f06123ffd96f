/*
 * Lists shelving statistics in a read-only grid. Each query action (today, yesterday, last month,
 * the advanced dialog or the order-number search box) builds a SQL WHERE and ORDER BY fragment and
 * passes it to BeginWork. BeginWork shows a FrmMessage prompt and starts MyWork. The worker fills
 * Mytable through Logic, and the completion handler then binds it to MainList, adds column sums
 * and closes the prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 描述:上架情况统计类
    /// </summary>
    public sealed partial class FrmInShelvesStat : FrmBaseList
    {
        #region "字段列表："
        /// <summary>
        /// Created in BeginWork and closed by the completion handler on both the error path and the
        /// success path.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateStoreStat Logic;
        /// <summary>
        /// Written only by the worker thread and read only in RunWorkerCompleted, after the work
        /// has finished.
        /// </summary>
        private DataTable Mytable;
        #endregion

        /// <summary>
        /// 描述：构造函数
        /// </summary>
        public FrmInShelvesStat()
        {
            this.Logic = new OparateStoreStat();
            InitializeComponent();
        }

        #region "方法："
        /// <summary>
        /// 描述：窗体加载
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            //设置表格
            this.MainList.SetCol();

            BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
        }

        /// <summary>
        /// 描述：启用线程搜数据
        /// </summary>
        private void BeginWork(String Arg_where)
        {
            // A request made while a query is still running is dropped without notice, so repeated
            // clicks do not queue up.
            if (!this.MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                // The filter string reaches MyWork_DoWork as e.Argument.
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 描述：MyWork线程
        /// </summary>
        private void MyWork_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only stores the result; an exception thrown here
            // arrives as e.Error in the completion handler.
            this.Mytable = this.Logic.InStorageDetailStat(e.Argument.ToString());
        }

        /// <summary>
        /// 描述：MyWork线程完成
        /// </summary>
        private void MyWork_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps whatever data it showed before.
            if (e.Error != null)
            {
                //关闭提示框
                if (null != this.FrmMessage)
                    this.FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = this.Mytable;
            // The comma-separated names match the DataPropertyName of the quantity, weight and
            // volume columns.
            this.MainList.DataGridViewShowSum("qty,opqty,packtqty,grossweight,netweight,vol");
            //关闭提示框
            if (null != this.FrmMessage)
                this.FrmMessage.Close();
        }

        /// <summary>
        /// 描述：今天
        /// </summary>
        private void Rbt_Now_Click(System.Object sender, EventArgs e)
        {
            // The date has no time part, so the filter starts at midnight of the current server
            // day.
            String Str_Where = "Where (INDATE>='" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "') order by INDATE desc";
            this.BeginWork(Str_Where);
        }

        /// <summary>
        /// 描述：昨天
        /// </summary>
        private void Rbt_Three_Click(System.Object sender, EventArgs e)
        {
            // This covers both yesterday and today, because there is no upper bound.
            String Str_Where = "Where (INDATE>='" + BaseOp.GetServerDateTime().AddDays(-1).ToString("yyyy-MM-dd") + "') order by INDATE desc";
            this.BeginWork(Str_Where);
        }

        /// <summary>
        /// 描述：近30天
        /// </summary>
        private void Rbt_Thirty_Click(System.Object sender, EventArgs e)
        {
            // AddMonths steps back one calendar month, not 30 days; from the 31st with a 30-day
            // previous month, it lands on that month's 30th.
            String Str_Where = "Where (INDATE>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "') order by INDATE desc";
            this.BeginWork(Str_Where);
        }

        /// <summary>
        /// 描述：高级查询
        /// </summary>
        private void Btn_Qry_Click(System.Object sender, EventArgs e)
        {
            using (FrmInDetaileQry Fid = new FrmInDetaileQry("ALL"))
            {
                // Only a dialog closed with OK starts a query, and the using block disposes the
                // dialog either way.
                if (Fid.ShowDialog() == DialogResult.OK)
                    this.BeginWork(Fid.StrWhere);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 描述：导出到Excel
        /// </summary>
        private void Btn_Out_Click(System.Object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        /// <summary>
        /// 描述：关闭窗体
        /// </summary>
        private void Btn_Close_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 描述：简单搜索框
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Whitespace-only text is ignored, and single quotes are doubled so the term stays
            // inside the SQL string literal.
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {
                string Str_Where = "WHERE (orderno like '%" + this.TxtSearch.Text.Replace("'", "''") + "%') ORDER BY INDATE DESC";
                this.BeginWork(Str_Where);
                // Selecting the text lets the next typed term replace it.
                this.TxtSearch.SelectAll();
            }
        }
        #endregion
    }
}
