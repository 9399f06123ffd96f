/*
 * Shows the prepaid-fee statistics grid. Every way of asking for data builds a SQL condition that
 * starts with " and " and passes it to BeginWork: current month, previous month, the query dialog,
 * or Enter in the search box. BeginWork runs OparateFee.StatPrepay on MyWork while a FrmMessage is
 * shown. The completed handler binds the result to MainList, adds a sum row and closes the message
 * form. Mytable is the shared hand-off between the worker thread and the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Common.Client;
using System.Data;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatPrepay : FrmBaseList
    {
        FrmMessage FrmMessage;
        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and read only in RunWorkerCompleted on the
        /// UI thread, after the work has finished.
        /// </summary>
        DataTable Mytable;//对应DT控件，存放数据
        /// <summary>
        /// Both dates are held as text because the condition converts them with to_date and the
        /// 'yyyy-mm-dd' mask.
        /// </summary>
        string Strbgdate = "";//开始日期
        string Streddate = "";//结束日期
        string strShowDate = "";

        OparateFee Logic = new OparateFee();

        /// <summary>
        /// 预收费统计窗体
        /// </summary>
        public FrmStatPrepay()
        {
            InitializeComponent();
        }

        #region 窗体方法
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();//设置列相关属性
            GalteZo.Common.Client.BaseOp.ButtonRole(this); //设置按钮权限
            this.ActiveControl = MainList;
        }

        /// <summary>
        /// 开启一个多线程，进行数据的查询
        /// </summary>
        private void BeginWork(string arg_where)
        {
            // A request made while a query is still running is dropped, and its condition is lost.
            if (!MyWork.IsBusy)
            {
                // A fresh message form is created for each run, and the completed handler closes
                // the one held in this field.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                //启动进度通知事件
                MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// 后台方法
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the condition string given to RunWorkerAsync. An exception here
            // reaches the completed handler as e.Error.
            Mytable = Logic.StatPrepay(e.Argument.ToString());
        }

        /// <summary>
        /// 执行此方法后主界面的控件可以访问
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data source. Only the message form is closed
            // and the error text is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null) FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;//对应的显示
            MainList.ShowSum("筛选期金额合计.....");

            if (FrmMessage != null) FrmMessage.Close();

        }

        //重置当月日期
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Index 0 is the first day and index 1 the last. Both bounds on bgdate are inclusive.
            string[] DateList = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = DateList[0];
            Streddate = DateList[1];
            string vsql = " and bgdate>=to_date('" + Strbgdate + "','yyyy-mm-dd')";
            vsql += " and bgdate <=to_date('" + Streddate + "','yyyy-mm-dd')";

            strShowDate = Strbgdate + "  至  " + Streddate;
           
            BeginWork(vsql);
        }
        //查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatPrepayQry vfrmQry = new FrmStatPrepayQry())
            {
                // A cancelled dialog starts no query.
                if (vfrmQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(vfrmQry.StrWhere);//开启多线程，查询数据
                }
            }
        }
        //导出
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid shows now, titled with the form's caption.
            BaseOp.ExportToExcel(MainList, this.Text, true);
        }

        //关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
        #endregion

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps the keyword inside the SQL literal. For example,
                // ab'c becomes ab''c.
                string strKey = TxtSearch.Text.Trim().Replace("'", "''");
                // The parentheses keep the OR between name and contract number under the leading
                // AND.
                string strWhere = " and (csname like '%" + strKey + "%'";//客户名称匹配查询
                 strWhere += " or  contractno like '%" + strKey + "%'";//协议号匹配查询
                strWhere += " )";
                BeginWork(strWhere);//开启多线程，查询数据
            }
        }

        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the current-month handler, but the range is the previous month.
            string[] DateList = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = DateList[0];
            Streddate = DateList[1];
            string vsql = " and bgdate>=to_date('" + Strbgdate + "','yyyy-mm-dd')";
            vsql += " and bgdate <=to_date('" + Streddate + "','yyyy-mm-dd')";

            strShowDate = Strbgdate + "  至  " + Streddate;
           
            BeginWork(vsql);
        }

        /// <summary>
        /// 去除制定列中相同的数据
        /// </summary>
        private void DistinctRow()
        {
            // Relies on rows with equal gbzhl being adjacent. The first row of each run gets the
            // next number, and later rows have the listed columns cleared. For example, gbzhl
            // values A, A, B give Num 1, blanked, 2.
            string strTemp = "";
            int Num = 0;//序号
            string StrField = "tariffname;bgdate;enddate;unitstr;amtspace;bonums;bounit;totalcost;irlcost;npcost;currency";
            Progress.Progressbar(MainList.Rows.Count, true);
            Application.DoEvents();
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                // DBNull counts as an empty id, so adjacent null ids form one group.
                string tempId = MainList["gbzhl", i].Value == System.DBNull.Value ? "" : MainList["gbzhl", i].Value.ToString();//获取费用ID
                if (strTemp != tempId)
                {
                    strTemp = tempId;
                    Num = Num + 1;
                    MainList["Num", i].Value = Num;
                }
                else
                {
                    string[] StrFieldList = StrField.Split(';');//通过分号分隔字段列
                    foreach (string S in StrFieldList)
                    {
                        MainList[S, i].Value = System.DBNull.Value;//设置相应的列的数据为空
                    }
                }
                // DoEvents lets the progress bar repaint during the loop.
                Progress.Position(i);
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }
    }
}
