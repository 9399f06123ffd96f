/*
 * Loads a statistics table on a background worker and shows it in a read-only grid. Btn_Qry_Click
 * takes the customer, supplier, year and month from a query dialog into fields, then BeginWork
 * shows a message window and starts the worker. MyWork_DoWork passes those fields to
 * Op.StatOutCheck and keeps the result in MySet, which MyWork_RunWorkerCompleted binds to MainList
 * before closing the message window. Export sends the current grid to Excel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatOutCheck : GalteZo.Common.Client.FrmBaseList
    {

        #region 构造函数

        public FrmStatOutCheck()
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Wired to the form's Load event; after the shared grid and button setup it gives the grid
        /// focus.
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();

            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
        }

        /// <summary>
        /// 开始执行
        /// </summary>
        private void BeginWork()
        {
            // While a load is running, a new request starts nothing and no second message window
            // opens.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new GalteZo.Common.Client.FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 加载数据列开始
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; an exception thrown here reaches
            // MyWork_RunWorkerCompleted as e.Error.
            MySet = Op.StatOutCheck(_csname, _supplier, _year, _month);
        }
        
        /// <summary>
        /// 加载数据列完成
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the message window is closed and the error text shown, and the grid keeps
            // its earlier data.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                GalteZo.Common.Client.BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = MySet.Tables[0];
            // The string lists column header texts as set in the designer, so renaming a header
            // means editing it here too.
            MainList.ShowSum("客户期初余额,当月开票,回款金额,键入1,供应商期初余额,当月回款金額,费用回款金额,当月支出费用金額,折扣金额,其他收款金額,එ月未开票金额,客户欠款,供应商欠款");

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            
        }

        /// <summary>
        /// 查询统计报表
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Only OK replaces the filters and reloads; cancelling keeps the previous filters and
            // grid, and the dialog is disposed either way.
            using (FrmStatCheckQry f = new FrmStatCheckQry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _csname=f._csname;
                    _supplier=f._supplier;
                    _year = f._year;
                    _month = f._month;
                    BeginWork();
                }

            }
            
        }


        /// <summary>
        /// 输出到excel
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList,this.Text,true);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 跨行合并列
        /// </summary>
        private void DistinctRow()
        {
            // Example: delivery numbers A, A, B give row 0 xh 1, row 1 its listed columns set to
            // DBNull, and row 2 xh 2.
            string lastDeliveryNo = "";
            int groupNo = 0;
            string clearedColumns = "Column1,Column7,Column10,Column13,Column20,Column11,Column12,Column16,Column18,Column19,Column22";
            Common.Client.Progress.Progressbar(MainList.Rows.Count, true);
            // DoEvents lets the progress bar repaint, here and on each row, while the loop runs on
            // the UI thread.
            Application.DoEvents();
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                
                string deliveryNo = MainList["deliveryno", i].Value == DBNull.Value ? "" : MainList["deliveryno", i].Value.ToString();

                // Grouping compares each row only with the previous one, so rows must already be
                // ordered by delivery number; groupNo numbers each new group from 1.
                if (lastDeliveryNo != deliveryNo)
                {
                    lastDeliveryNo = deliveryNo;
                    groupNo++;
                    MainList["xh", i].Value = groupNo;
                }
                else
                {

                    foreach (string column in clearedColumns.Split(','))
                    {
                        MainList[column, i].Value = DBNull.Value;
                    }
                }

                Common.Client.Progress.Position(i);
                Application.DoEvents();

            }


            // A zero count with false removes the progress bar once every row is done.
            Common.Client.Progress.Progressbar(0, false);
        }
    }

}
