/*
 * Builds an SQL filter string from a month menu item, the bill-number search box, a query dialog
 * or the grid's own filter, and passes it to BeginWork. BeginWork shows a wait dialog and starts
 * MyWork, which calls Logic.StatInSaleStill on a worker thread and stores the DataTable in
 * Mytable. The completion handler then binds that table to MainList, adds the sum row and closes
 * the wait dialog. Mytable is the only hand-off between the two threads.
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
    public sealed partial class FrmStatInSaleStill : GalteZo.Common.Client.FrmBaseList
    {
        #region 变量定义
        /// <summary>
        /// Created anew by each accepted BeginWork call and closed by the completion handler on
        /// both the error and success paths.
        /// </summary>
        GalteZo.Common.Client.FrmMessage FrmMessage;      //查询等待的对话框
        /// <summary>
        /// Written only on the worker thread and read only in RunWorkerCompleted, so the grid is
        /// never bound to a half-filled result.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Strbgdate and Streddate hold the range last chosen from a month menu item and are set
        /// just before that filter is built.
        /// </summary>
        private string Strbgdate;
        private string Streddate;
        private OparateFee Logic;
        #endregion

        /// <summary>
        /// ///////窗体函数
        /// </summary>
        public FrmStatInSaleStill()
        {
            Strbgdate = "";
            Streddate = "";
            Logic = new OparateFee();
            this.InitializeComponent();
        }

        #region --初始化--
        //初始化数据
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
            // Each start index equals the previous start plus its count (2+10=12, 12+9=21,
            // 21+8=29), so adding or moving designer columns shifts these header groups.
            MainList.AddSpanHeader(2, 10, "出口海运费");
            MainList.AddSpanHeader(12, 9, "空运费");
            MainList.AddSpanHeader(21, 8, "柜租装卸费");
            MainList.AddSpanHeader(29, 6, "ICC审单费");
        }
        #endregion

        #region --查询功能--
        /// <summary>
        /// 异步提交查询
        /// </summary>
        private void BeginWork(string arg_where)
        {
            // A request made while a query is still running is dropped without any message or wait
            // dialog.
            if (!MyWork.IsBusy)
            {
                //显示等待的对话框
                FrmMessage = new GalteZo.Common.Client.FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                //进度信息,表示进行到多少
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 执行异步
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception thrown here reaches the completion handler as e.Error.
            Mytable = Logic.StatInSaleStill(e.Argument.ToString());
        }

        /// <summary>
        /// 完成异步
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its earlier data; only the dialog is closed and the error
            // text shown.
            if (e.Error != null)
            {
                //关闭显示的对话框
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            MainList.ShowSum(GalteZo.Common.Client.StrRes.Hj);
            if (MainList.Rows.Count > 1)
            {
                #region peihe
                // Copies the still value of the second-to-last row into the last row, after
                // ShowSum has run; the count check keeps the index from going below zero.
                MainList["still", MainList.Rows.Count - 1].Value = MainList["still", MainList.Rows.Count - 2].Value;
                #endregion
            }


            //关闭显示的对话框
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }

        }
        #endregion

        #region  --菜单区--
        //本月出运
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] time = GalteZo.Common.Client.BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = time[0];
            Streddate = time[1];
            // Rows with a null isShow count as shown; both ends of the month range from BaseOp are
            // inclusive.
            string strWhere = "isnull(isShow,1)=1 and  bgdate>='" + Strbgdate + "'";
            strWhere += "and   eddate<='" + Streddate + "'";
            this.BeginWork(strWhere);

        }

        //综合查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatInportStillQry DlgFrmQry = new FrmStatInportStillQry())
            {
                // StrWhere is read only when the dialog returns OK; the using block disposes the
                // dialog either way.
                if (DlgFrmQry.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(DlgFrmQry.StrWhere);
                }
            }
        }

        //输出报表
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            //导出到Excel
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, this.Text, true);
        }

        //关闭按钮
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Whitespace-only text does not start a query.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps the typed text inside the literal, so A'B becomes
                // A''B.
                string strWhere = "(billno like '%" + TxtSearch.Text.Replace("'", "''") + "%')";
                this.BeginWork(strWhere);
            }
        }

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same filter as Rbt_Now_Click, but over the previous month's range.
            string[] time = GalteZo.Common.Client.BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = time[0];
            Streddate = time[1];
            string strWhere = "isnull(isShow,1)=1 and  bgdate>='" + Strbgdate + "'";
            strWhere += "and   eddate<='" + Streddate + "'";
            this.BeginWork(strWhere);
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string strWhere = MainList.ReturnWhere();
            // An empty string from ReturnWhere means no query is started.
            if (strWhere != "")
            {
                this.BeginWork(strWhere);
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {

        }
    }
}
