/*
 * Builds a receivable-fee report from a where clause that comes from one of three places: the
 * current or previous month's declarationdate range, the query dialog's StrWhere, or an exact
 * bill-number or contract-number search. BeginWork shows a FrmMessage window and runs
 * OparateFee.StatRevFee with OparateFee.Rev on the background worker. The completion handler binds
 * the resulting table to MainList, groups the rows with DistinctRow and adds totals. Mytable is
 * the only state shared between the worker thread and the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GalteZo.Common.Client;
using System.Data.SqlClient;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatRevFee : FrmBaseList
    {
        private FrmMessage FrmMessage;
        /// <summary>
        /// Written by DoWork on the worker thread and read only in RunWorkerCompleted, after the
        /// worker has finished.
        /// </summary>
        private DataTable Mytable;
        private string Strbgdate = "";
        private string Streddate = "";

        private string strShowDate = "";

        private OparateFee Logic;

		public FrmStatRevFee()
		{
			this.InitializeComponent();
			this.Logic = new OparateFee();
		}

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);

            this.ActiveControl = this.MainList;
        }

        /// <summary>
        /// If a query is still running, a new request is dropped with no message, so a repeated
        /// click while loading does nothing.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception thrown here reaches the completion handler as e.Error instead of
            // escaping.
            Mytable = Logic.StatRevFee(OparateFee.Rev,e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous rows and only the error text is shown.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The table must be bound before DistinctRow runs, because DistinctRow writes directly
            // into the bound grid's cells.
            this.MainList.DataSource = Mytable;

            //写入合并列中重复内容
            DistinctRow();
            //显示合计行
            this.MainList.ShowSum("amt,bsamt,alpay,bsalpay,stillamt,bsstillamt");


            // The waiting window stays open until grouping and totals are done, so it also covers
            // that row-by-row pass.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        //当月费用------

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] myTmpReportTime;     
            myTmpReportTime = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = myTmpReportTime[0];
            Streddate = myTmpReportTime[1];

            string q;
            // Both ends are inclusive, so the range covers the first and last day that BaseOp
            // returns.
            q = " where declarationdate>='" + Strbgdate + "'";
            q = q + " and declarationdate<='" + Streddate + "'";

            strShowDate = Strbgdate + "--" + Streddate;

            this.BeginWork(q);			
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatRevFeeQry FrmQry = new FrmStatRevFeeQry())
            {
                if (FrmQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmQry.StrWhere);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text,true);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TxtSearch.Text.Trim() != "")
            {
                string q;
                // Single quotes are doubled so the text stays inside the literal; for example,
                // O'Brien becomes O''Brien. A row matches when either number equals the text
                // exactly.
                q = " where billno='" + this.TxtSearch.Text.Trim().Replace("'", "''") + "' or contractno='" + this.TxtSearch.Text.Trim().Replace("'", "''")+ "'";
                this.BeginWork(q);
            }
        }

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] myTmpReportTime;
            myTmpReportTime = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = myTmpReportTime[0];
            Streddate = myTmpReportTime[1];

            string q;
            q = " where declarationdate>='" + Strbgdate + "'";
            q = q + " and declarationdate<='" + Streddate + "'";

            strShowDate = Strbgdate + "--" + Streddate;

            this.BeginWork(q);
        }

        //合并重复的行
        private void DistinctRow()
        {
            string lastStoreId = "";
            int groupNo = 0;
            string[] arr;
            // These columns are blanked on every row after the first in a group, so shared values
            // show only once.
            string clearedColumns = "port;storeid;declarationdate;declaredate;carryno;scottare;contractno;invoiceno;billcur;currency;feerate;jsdw;consignee;tradeunit";

            Progress.Progressbar(this.MainList.Rows.Count, true);
            Application.DoEvents();
            for (int i = 0; i < this.MainList.Rows.Count; i++)
            {
                // A null storeid counts as "0", so adjacent null rows join one group.
                string storeId = this.MainList["storeid",i].Value==DBNull.Value?"0":this.MainList["storeid", i].Value.ToString();
                // Only adjacent rows are compared; for storeids A, A, B, A the sortno values are
                // 1, blank, 2, 3.
                if (lastStoreId != storeId)
                {
                    lastStoreId = storeId;
                    groupNo = groupNo + 1;
                    this.MainList["sortno", i].Value = groupNo;
                }
                else // 合并重复列中重复内容
                {
                    arr = clearedColumns.Split(';');
                    foreach (string col in arr)
                    {
                        this.MainList[col, i].Value = DBNull.Value;
                    }
                }
                Progress.Position(i);
                // DoEvents lets the progress bar repaint during a long pass.
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }
	}
}
