/*
 * Shows settlement statistics in a read-only grid. Each query handler builds a filter string and
 * passes it to BeginWork, which runs MyWork in the background; MyWork_DoWork fetches the table
 * through Logic.StatArrivepay and, when isRe is set, blanks repeated client rows, and
 * MyWork_RunWorkerCompleted binds that table to MainList and shows column totals. Mytable is the
 * state the worker thread hands to the UI thread, and isRe is set by the checkbox but read on the
 * worker.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;


namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatArrivepay : FrmBaseList
    {
        /// <summary>
        /// Progress form created anew for each query and closed when the worker completes, whether
        /// or not it failed.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Written on the worker thread in MyWork_DoWork and read on the UI thread only after
        /// completion, so the two never touch it at the same time.
        /// </summary>
        private DataTable Mytable;
        private string Strbgdate = "";
        private string Streddate = "";
        private string strShowDate = "";
        /// <summary>
        /// Read by MyWork_DoWork when a query runs, so toggling the checkbox changes only the next
        /// query, not the rows already shown.
        /// </summary>
        private bool isRe = true;
        private OparateFee Logic = new OparateFee();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStatArrivepay()
        {
            B_FrmLoad = true;
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }

        /// <summary>
        /// 打开后台操作
        /// </summary>
        /// <param name="arg_where">arg_where</param>
        private void BeginWork(string arg_where)
        {
            // A query started while another is still running is dropped, not queued.
            if (MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 后台调用方法
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">DoWorkEventArgs</param>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the filter string passed to RunWorkerAsync by BeginWork.
            Mytable = Logic.StatArrivepay(e.Argument.ToString());
            if (isRe==true)
            {
                DistinctRow();
            }
        }

        /// <summary>
        /// 后台调用完毕后执行的方法
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">RunWorkerCompletedEventArgs</param>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure only the message is shown, and the grid keeps the rows of the previous
            // query.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
            else
            {
                this.MainList.DataSource = Mytable;
                // Comma-separated list of the columns whose totals are shown.
                this.MainList.ShowSum("Sumcost,thispay,bsthispay,alpay");
            }
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        #region 过滤区

        /// <summary>
        /// 执行的快速查询
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Element 0 is the first day of this month and element 1 the last; both are quoted
            // into a declaredate range filter.
            string[] resultStr = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = resultStr[0];
            Streddate = resultStr[1];
            string Wherestr = "declaredate>='" + Strbgdate + "'";
            Wherestr += " and declaredate<='" + Streddate + "'";
            strShowDate = Strbgdate + "--" + Streddate;
            BeginWork(Wherestr);
        }

        /// <summary>
        /// 执行的表单查询
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatArriveQry Qry = new FrmStatArriveQry("客户结算统计查询"))
            {
                if (Qry.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(Qry.StrWhere);
                }
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            Common.Client.BaseOp.ExportToExcel(this.MainList, this.Text, true);
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打开后台查询
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">e</param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps user text inside the quoted literal: a'b becomes
                // a''b.
                string StrText = this.TxtSearch.Text.Replace("'", "''");
                string Strwhere = "csname like '%" + StrText;
                Strwhere += "%' or contractno like '%" + StrText;
                // cntrno is matched by the search but has no column in the grid.
                Strwhere += "%' or cntrno like '%" + StrText+"%'";
                BeginWork(Strwhere);
                // Selecting the text lets the next search replace it by typing.
                TxtSearch.SelectAll();
            }
        }

        #endregion

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same filter as Rbt_Now_Click, but for the first and last day of the previous month.
            string[] resultStr = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = resultStr[0];
            Streddate = resultStr[1];
            string Wherestr = "declaredate>='" + Strbgdate + "'";
            Wherestr += " and declaredate<='" + Streddate + "'";
            strShowDate = Strbgdate + "--" + Streddate;
            BeginWork(Wherestr);
        }

        /// <summary>
        /// 重复行设置为空
        /// </summary>
        private void DistinctRow()
        {
            // Relies on rows for one client being adjacent: clientid values A, A, B give sortno 1
            // on the first A, blanked columns on the second A, and sortno 2 on B. Every name in
            // clearedColumns must exist in the table, or the DataRow indexer throws inside the
            // worker and the error is shown on completion.
            string lastClientId="";
            int groupNo = 0;
            string clearedColumns = "csname;declarationdate;contractno;invoiceno;billno;invoicecur;reccstname;seaportcaption;declaredate;billcur;Sumcost;arrivedate;owname";
            for (int rowcount = 0; rowcount < Mytable.Rows.Count; rowcount++)
            {
                // DBNull turns into an empty string, which matches the initial lastClientId, so
                // leading rows with no clientid are blanked and get no sortno.
                string clientId = Mytable.Rows[rowcount]["clientid"].ToString();
                if (lastClientId != clientId)
                {
                    lastClientId = clientId;
                    groupNo++;
                    Mytable.Rows[rowcount]["sortno"] = groupNo;
                }
                else
                {
                    foreach (string strcolumn in clearedColumns.Split(';'))
                    {
                        Mytable.Rows[rowcount][strcolumn] = DBNull.Value;
                    }
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty string from ReturnWhere means no filter was given, and nothing runs.
            string where = this.MainList.ReturnWhere();
            if (where != "")
            {
                this.BeginWork(where);
            }
        }

        private void MainTool_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Btn_Check_CheckedChanged(object sender, EventArgs e)
        {
            // isRe and Roworder are always set opposite to each other.
            if (this.Btn_Check.Checked)
            {
                this.isRe = true;
                this.MainList.Roworder = false;
            }
            else
            {
                this.isRe =false;
                this.MainList.Roworder = true;
            }
        }
    }
}
