/*
 * Loads stocktaking detail rows into the grid in the background. Each query entry point (today,
 * yesterday, the month dropdown item, the condition dialog and the bill-number search box) builds
 * a where-clause string that begins with " where " and passes it to BeginWork. BeginWork shows a
 * progress window and starts MyWork. DoWork fills Mytable on a worker thread, and
 * RunWorkerCompleted, raised back on the form's thread, binds it to the grid or reports the error.
 * Mytable and FrmMessage are the state shared across these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;


namespace GalteZo.Store.UI
{
    public sealed partial class FrmWhsCheckDetail : FrmBaseList
    {
        #region 初始化

        /// <summary>
        /// Replaced each time a query starts, and closed by the completion handler on both success
        /// and error.
        /// </summary>
        FrmMessage FrmMessage;     //信息提示窗体
        OparateStoreStat Logic;
        /// <summary>
        /// Written only by DoWork and read only after the worker completes, so the grid never binds
        /// a half-filled table.
        /// </summary>
        DataTable Mytable;

        public FrmWhsCheckDetail()
        {
            InitializeComponent();
            // One logic object serves every query the form runs.
            Logic = new OparateStoreStat();
        }
        #endregion

        #region 事件方法

        #region FrmAuditingList_Load
        /// <summary>
        /// 盘点明细查询界面-加载事件
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            //让datagridview获得焦点，以便先讲鼠标移动到
            //datagridview上时全选的不是文本
            base.ActiveControl = MainList;
        }
        #endregion


        #region BeginWork(string Arg_where)
        /// <summary>
        /// 开启无UI界面锁定线程
        /// </summary>
        /// <param name="Arg_where"></param>
        private void BeginWork(string Arg_where)
        {
            // A request made while a query is still running is dropped, not queued, so a second
            // click runs nothing.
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

        #region 线程处理事件

        #region 开启线程处理
        /// <summary>
        /// 开启线程处理
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the where-clause string handed to RunWorkerAsync.
            Mytable = Logic.WhsCheckDetail(e.Argument.ToString());
        }
        #endregion

        #region MyWork_RunWorkerCompleted
        /// <summary>
        /// MyWork_RunWorkerCompleted
        /// 在线程完成时执行
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data source, because DataSource is not
            // reassigned.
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
            // Asks the grid to show totals for the comma-separated field list.
            MainList.DataGridViewShowSum("data_1_qty,data_m_qty,data_m_qty1");
            if (FrmMessage != null)
            {
                FrmMessage.Close(); //加载完成后关闭未知进度窗体
            }
        }
        #endregion

        #endregion


        #region 当天
        /// <summary>
        /// 盘点明细查询界面-按当天数据查询
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Only a lower bound: rows dated on or after the start of the server's current day
            // match. The yesterday and month handlers below shift that date back by one day or one
            // calendar month. AddMonths clamps to the target month's last day, so the range need
            // not be exactly 30 days.
            string Str_where = " where indate>='" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";

            // 启动对数据的处理
            BeginWork(Str_where);
            
        }
        #endregion

        #region 昨天
        /// <summary>
        /// 盘点明细查询界面-按昨天起的数据查询
        /// </summary>
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            //构造查询Where语句判断字符串
            string Str_where = " where indate>='" + BaseOp.GetServerDateTime().AddDays(-Convert.ToDouble("1")).ToString("yyyy-MM-dd") + "'";

            // 启动对数据的处理
            BeginWork(Str_where);
            
        }
        #endregion

        #region 最近一月
        /// <summary>
        /// 盘点明细查询界面-按近一月数据查询
        /// </summary>
        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {

            //构造查询Where语句判断字符串
            string Str_where = " where indate>='" + BaseOp.GetServerDateTime().AddMonths(-Convert.ToInt32("1")).ToString("yyyy-MM-dd") + "'";

            // 启动对数据的处理
            BeginWork(Str_where);
            
        }
        #endregion

        #region 快速查询
        /// <summary>
        /// 盘点明细查询界面-带条件查询
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed only after its StrWhere has been read.
            using (FrmWhsCheckDetailQry Frm = new FrmWhsCheckDetailQry())
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    // If the dialog is cancelled, nothing is queried and the grid stays as it was.
                    BeginWork(Frm.StrWhere);
                }
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 盘点明细查询界面-打印按钮
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 输出
        /// <summary>
        /// 盘点明细查询界面-输出按钮
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, titled with the form caption.
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 盘点明细查询界面-关闭按钮
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region 文本查询
        /// <summary>
        /// 盘点明细查询界面-单号检索
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only text is ignored. Single quotes are doubled so the text
            // stays inside the SQL literal, and the match is a substring match: typing A1 yields
            // billno like '%A1%'.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                //构造查询Where语句判断字符串

                string Str_where = " where (billno like '%" + TxtSearch.Text.Replace("'", "''") + "%')";
                // 启动对数据的处理
                BeginWork(Str_where);
                // Selecting the text lets the next search overwrite it by typing.
                TxtSearch.SelectAll();
            }
        }

        #endregion

        #endregion
    }
}
