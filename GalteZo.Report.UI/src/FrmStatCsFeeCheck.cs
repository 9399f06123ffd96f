/*
 * Runs a report grid. The query button opens a filter dialog for name, year and month, saves the
 * three values in fields, then starts a background worker that calls the report service off the UI
 * thread. When the worker finishes, the first returned table is bound to the grid with totals for
 * the three amount columns, and the wait window is closed. The filter fields must be set before
 * the worker starts, because DoWork only reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using GalteZo.Report.Logic;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatCsFeeCheck : FrmBaseList
    {
        private FrmMessage FrmMessage;
        private DataSet MySet;
        private string _csname;
        private string _year;
        private string _month;
        private CallReportService Op = new CallReportService();
        private OparateFee Logic = new OparateFee();

        public FrmStatCsFeeCheck()
        {
            InitializeComponent();
            // Filters start as empty strings and change only when the query dialog returns OK.
            _csname = "";
            _year = "";
            _month = "";
        }

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }

        //开始后台工作
        #region 开始后台工作
        private void BeginWork()
        {
            // A click while a run is in progress does nothing, since RunWorkerAsync on a busy
            // worker throws.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion

        #region 后台线程开始
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it touches no controls and hands its result over
            // through the shared MySet field.
            MySet = Op.StatCsFeeCheck(_csname, _year, _month);
        }
        #endregion

        #region 后台线程完成
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its old data and the wait window is closed before the
            // error is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null) FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = MySet.Tables[0];
            // Semicolon-separated names matching the DataPropertyName of the three amount columns.
            MainList.ShowSum("Feeaamt;Financiaamt;diffamt");
            if (FrmMessage != null) FrmMessage.Close();

        }
        #endregion

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatCsFeeCheckQry f = new FrmStatCsFeeCheckQry())
            {
                // Cancelling keeps the previous filters and leaves the grid as it is.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _csname = f._csname;
                    _year = f._year;
                    _month = f._month;
                    BeginWork();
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

        /// <summary>
        /// 将不是第一行或者第一次出现的行内容清空
        /// </summary>
        private void DistinctRow()
        {
            String selectItem = "";
            int rnew = 0;
            string allColumn = "日期;凭证号;单位代码;单位名称;合同编码;科目代码;科目名称;借方标志";
            Progress.Progressbar(MainList.Rows.Count, true);
            Application.DoEvents();
            // Each row is compared only with the one before it, so feeno A,A,B gives rid 1, blank,
            // 2, while A,B,A gives 1, 2, 3.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                // A DBNull feeno counts as an empty string.
                string selectString = (MainList["feeno", i].Value == DBNull.Value)
                    ? ""
                    : MainList["feeno", i].Value.ToString();
                if (selectItem != selectString)
                {
                    selectItem = selectString;
                    rnew++;
                    MainList["rid", i].Value = rnew;
                }
                else
                {
                    foreach (string getCol in allColumn.Split(';'))
                    {
                        MainList[getCol, i].Value = DBNull.Value;
                    }
                }
                Progress.Position(i);
                // Pumps messages so the progress bar repaints during the loop.
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }
    }
}
