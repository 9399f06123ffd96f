/*
 * Fills a freight-cost report grid from a background query. Every query path (this month, last
 * month, the query dialog, the keyword box and the grid's multi-column filter) builds a SQL
 * fragment that starts with " AND " and passes it to BeginWork. BeginWork shows a waiting form and
 * starts MyWork. The worker fills Mytable from Logic.StatArriverev and, when isRe is set, blanks
 * repeated amounts. The completion handler then binds the table, shows the sum and closes the
 * waiting form. Btn_Check only sets isRe, so toggling it affects the next query, not the rows
 * already shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatArriverev : FrmBaseList
    {
        /// <summary>
        /// Waiting form for the query in progress; it is replaced on each started query and closed
        /// by the completion handler on both success and error.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// 绑定原始数据
        /// </summary>
        DataTable Mytable;

        /// <summary>
        /// First and last day of the month chosen by the month handlers, written just before the
        /// date filter is built.
        /// </summary>
        string Strbgdate = "";
        string Streddate = "";
        string strShowDate = "";
        //true:去掉重复列，false：显示全部列
        bool isRe=true;

        /// <summary>
        /// Source of the report table; it is called only from the worker thread.
        /// </summary>
        OparateFee Logic = new OparateFee();
        public FrmStatArriverev()
        {
            InitializeComponent();
        }

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
        }
        /// <summary>
        /// 开启线程绑定原始数据
        /// </summary>
        /// <param name="arg_where"></param>
        private void BeginWork(string arg_where)
        {
            // A query started while the worker is still running is dropped, not queued, so the
            // grid keeps the earlier result.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // The filter string travels as the worker argument and is read back in DoWork
                // through e.Argument.
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 线程要执行的主体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, so it only fills Mytable and touches no control;
            // DistinctRow must run here, before the table is bound to the grid.
            Mytable = Logic.StatArriverev(e.Argument.ToString());
            if (isRe)
            {
                DistinctRow();
            }
        }

        /// <summary>
        /// 线程完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source, and the waiting form is closed
            // before the error message is shown.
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
            MainList.ShowSum("dbccfee");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // The returned array holds the first and last day, and both bounds are inclusive (>=
            // and <=).
            string[] Str1 = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = Str1[0];
            Streddate = Str1[1];
            string Strwhere = " AND DECLAREDATE>='" + Strbgdate+"'";
            Strwhere += " AND DECLAREDATE<='" + Streddate + "'";
            strShowDate = Strbgdate + " 至 " + Streddate;
            BeginWork(Strwhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatArriverevQry frm = new FrmStatArriverevQry("LH"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList,this.Text,true);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes stops a typed quote from ending the SQL literal; for
                // example, O'Neil becomes O''Neil.
                string Key = TxtSearch.Text.Replace("'", "''");
                string Where = " AND (ACCBILLNO LIKE '%" + Key + "%'";
                Where += " OR scottare LIKE '%" + Key + "%'";
                Where += " OR consignee LIKE '%" + Key+"%')";
                BeginWork(Where);
                // Selecting the text lets the next keyword replace the old one.
                TxtSearch.SelectAll();
            }
        }

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] Str1 = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = Str1[0];
            Streddate = Str1[1];
            string Strwhere = " AND DECLAREDATE>='" + Strbgdate + "'";
            Strwhere += " AND DECLAREDATE<='" + Streddate + "'";
            strShowDate = Strbgdate + " 至 " + Streddate;
            BeginWork(Strwhere);
        }

        /// <summary>
        /// 取消重复列的值
        /// </summary>
        private void DistinctRow()
        {
            // Each row is compared only with the row before it, so equal invoiceno values form one
            // group only when they are adjacent. For invoices A, A, B, the sortno values become 1,
            // unchanged, 2, and the second A row has its five amount columns set to DBNull.
            string invoiceno = "";
            int rowno = 0;
            string col = "alpay;stillamt;thispay;bsthispay;CounterFee";
            for (int i = 0; i < Mytable.Rows.Count; i++)
            {
                string invoicenoInRow = Mytable.Rows[i]["invoiceno"].ToString();
                if (invoiceno != invoicenoInRow)
                {
                    invoiceno = invoicenoInRow;
                    rowno += 1;
                    Mytable.Rows[i]["sortno"] = rowno;
                }
                else
                {
                    string[] listcol = col.Split(';');
                    foreach (string curcol in listcol)
                    {
                        Mytable.Rows[i][curcol] = DBNull.Value;
                    }
                }
            }
        }
        /// <summary>
        /// 选择判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty result means nothing was chosen, and then no query starts.
            string sSql =  MainList.ReturnWhere();
            if (sSql != "")
            {
                BeginWork(sSql);
            }
        }

        private void MainTool_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Btn_Check_CheckedChanged(object sender, EventArgs e)
        {
            // isRe is read by the next DoWork, so a table that is already bound keeps its current
            // state.
            if (Btn_Check.Checked)
            {
                isRe = true;
                MainList.Roworder = false;
            }
            else
            {
                isRe = false;
                MainList.Roworder = true;
            }
        }
    }
}
