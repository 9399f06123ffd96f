/*
 * Loads a report into the grid through a background worker, using a SQL condition built from this
 * month's or the previous month's dates, from the FrmStatPreFeeQry dialog, or from a bill-number
 * search. BeginWork starts the worker only when it is idle and shows a waiting window. The worker
 * thread fills Mytable through Logic.StatPreFee. The completion handler binds that table and
 * closes the window. DistinctRow then walks the bound rows in order, numbering each bill group and
 * keeping a running foreign-currency balance.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.ComponentModel;
using GalteZo.Common.Client;
using GalteZo.Common.Data;
using GalteZo.Report.Logic;
using System.Data.Common;
using GalteZo.Financia.UI;



namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatPreFeepay : GalteZo.Common.Client.FrmBaseList
    {
        /// <summary>
        /// Written on the worker thread in MyWork_DoWork and read on the UI thread once the worker
        /// completes.
        /// </summary>
        private DataTable Mytable;
        private string Strbgdate;
        /// <summary>
        /// Stores the last date range chosen from the menu; strShowDate joins the two dates for
        /// display.
        /// </summary>
        private string Streddate;
        private string strShowDate;
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        private GalteZo.Report.Logic.OparateFee Logic;



        #region 构造
        public FrmStatPreFeepay()
        {
            InitializeComponent();

            Strbgdate = "";
            Streddate = "";
            strShowDate = "";
            this.Logic = new OparateFee();
        }

        #endregion

        #region 窗体事件

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }


        #region 刷新
        /// <summary>
        /// A request made while a load is running is dropped rather than queued.
        /// </summary>
        private void BeginWork(string arg_where)
        {

            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();

                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {

            // Runs off the UI thread, so it only fills Mytable and must not touch controls.
            Mytable = this.Logic.StatPreFee(XTGY.sys_code,e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data, and only the waiting window is closed.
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
            // Runs after binding because it rewrites cells of the rows that binding created.
            DistinctRow();
            MainList.ShowSum("csname");

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
       

        #endregion

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Index 0 holds the start date and index 1 the end date of the current month.
            string[] StrRet = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = StrRet[0];
            Streddate = StrRet[1];

            // Both dates are included: the end is compared with the day after it.
            string  ArgWhere = "acctype.accname like '%预付款%'  and  FeeBill.FeeDate>='" + Strbgdate + "'";
            ArgWhere = ArgWhere + " and FeeBill.FeeDate<'" + Convert.ToDateTime(Streddate).AddDays(1).ToString("yyyy-MM-dd") + "'";
            strShowDate = Strbgdate + " 到 " + Streddate;
            BeginWork(ArgWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog starts a load, and it uses the condition text the dialog
            // builds.
            using (FrmStatPreFeeQry Frm = new FrmStatPreFeeQry(XTGY.sys_code))
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Frm.StrWhere);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {

            BaseOp.ExportToExcel(MainList, this.Text, true);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // The pattern has no trailing wildcard, so it matches bill numbers ending with the
                // typed text. Quotes are doubled to keep the literal intact.
                string ArgWhere = " (accbill.billno like '%" + TxtSearch.Text.Trim().Replace("'", "''") + "' ) ";
                BeginWork(ArgWhere);
            }
        }

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] StrRet = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = StrRet[0];
            Streddate = StrRet[1];

            string ArgWhere = "acctype.accname like '%预付款%'  and  FeeBill.FeeDate>='" + Strbgdate + "'";
            // Same range logic as the current-month handler, with the previous month's dates.
            ArgWhere = ArgWhere + " and FeeBill.FeeDate<'" + Convert.ToDateTime(Streddate).AddDays(1).ToString("yyyy-MM-dd") + "'";
            strShowDate = Strbgdate + " 到 " + Streddate;
            BeginWork(ArgWhere);
        }


        /// <summary>
        /// Assumes rows of one bill are adjacent. A new accbill_Mid starts a group, and the balance
        /// is bsaccamt minus that row's bsthispay. Later rows of that group have the columns in
        /// FeesubcoutList.KillColumn blanked, and their payments are subtracted too. Example:
        /// bsaccamt 1000 with payments 300 and 200 gives bsstill 700 and then 500.
        /// </summary>
        private void DistinctRow()
        {
            string lastBillId = "";
            int groupNo = 0;
            Decimal balance = 0;
            string[] clearedColumns = FeesubcoutList.KillColumn.Split(';');
            Progress.Progressbar(MainList.Rows.Count, true);
            // Lets the progress bar repaint while the loop holds the UI thread.
            Application.DoEvents();
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string billId = MainList["accbill_Mid", i].Value == DBNull.Value ? "" : MainList["accbill_Mid", i].Value.ToString();
                if (lastBillId != billId)
                {
                    lastBillId = billId;
                    groupNo++;
                    MainList["sortno", i].Value = groupNo;
                    // A DBNull amount counts as zero here and for every payment below.
                    balance = MainList["bsaccamt", i].Value == DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsaccamt", i].Value);
                    Decimal thispay = MainList["bsthispay", i].Value == DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsthispay", i].Value);
                    balance = balance - thispay;
                    MainList["bsstill", i].Value = balance; 
                }
                else
                {
                    foreach (string column in clearedColumns)
                    {                     
                        MainList[column, i].Value = DBNull.Value;
                    }             
                    Decimal thispay = MainList["bsthispay", i].Value == DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsthispay", i].Value);
                    balance = balance - thispay;
                    MainList["bsstill", i].Value = balance; 
                    
                }
                Progress.Position(i);
                Application.DoEvents();
            }
            // Hides the progress bar once every row has been processed.
            Progress.Progressbar(0, false);
        }
        #endregion
    }
}
