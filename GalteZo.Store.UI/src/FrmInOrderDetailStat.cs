/*
 * Lists inbound order detail lines that match a chosen filter. Each filter handler builds a
 * condition fragment beginning with " and " and passes it to BeginWork. BeginWork shows a wait
 * form and starts MyWork, whose background DoWork stores OrderDetailStat("ciOrder", fragment) in
 * Mytable. The completion handler binds that table to MainList, adds the opqty total and closes
 * the wait form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    public sealed partial class FrmInOrderDetailStat : FrmBaseList
    {
        private FrmMessage FrmMessage;
        private OparateStoreStat Logic;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread only after
        /// RunWorkerCompleted fires.
        /// </summary>
        private DataTable Mytable;
        public FrmInOrderDetailStat()
        {
            Logic = new OparateStoreStat();
            InitializeComponent();
        }
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }

        private void BeginWork(string Arg_where)
        {
            // A request made while a query is still running is dropped, not queued.
            if (!MyWork.IsBusy)
            {

                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }




        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only fills the field and touches no controls.
            this.Mytable = this.Logic.OrderDetailStat("ciOrder", e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the wait form is closed and the grid keeps whatever it showed before.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = this.Mytable;

            //显示合计数据
            MainList.DataGridViewShowSum("opqty");

            if (FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Style 120 truncated to 10 chars gives yyyy-MM-dd, so string equality matches the
            // whole day, using the server's date rather than the client clock.
            string StrWhere = " and convert(char(10),informdate,120)='" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";
            this.BeginWork(StrWhere);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            string StrWhere = " and convert(char(10),informdate,120)='" + BaseOp.GetServerDateTime().AddDays(-1).ToString("yyyy-MM-dd") + "'";
            this.BeginWork(StrWhere);
        }

        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {
            // AddMonths clamps to month end, so on the 31st after a 30-day month the cutoff is the
            // 30th.
            string StrWhere = " and convert(char(10),informdate,120)>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            this.BeginWork(StrWhere);
        }
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInDetaileQry qry = new FrmInDetaileQry("ciOrder"))
            {
                if (qry.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(qry.StrWhere);
                }
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }


        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    // Doubling single quotes keeps the typed text inside the string literal; blank
                    // input sends no query.
                    string StrWhere = " and savepriceform like '%" + TxtSearch.Text.Replace("'", "''") + "%'";
                    this.BeginWork(StrWhere);
                    TxtSearch.SelectAll();
                }
            }
        }
    }
}
