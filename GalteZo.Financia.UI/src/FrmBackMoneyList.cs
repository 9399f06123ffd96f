/*
 * Shows receipt records in a grid and runs the actions on the selected one. Every way of querying
 * (opening the form, the query dialog, the search box, the month and uncommitted menu items, the
 * grid's own filter) builds a SQL where fragment and passes it to BeginWork. BeginWork shows a
 * FrmMessage wait window and starts MyWork. DoWork fills Mytable through Logic.RetrieveList off
 * the UI thread, and RunWorkerCompleted binds it, shows the rmbamt total and closes the wait
 * window. The row actions read the hidden BackMoneyID cell of the current row, then call Logic or
 * open another form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GalteZo.Financia.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public partial class FrmBackMoneyList : FrmBaseList
    {
        /// <summary>
        /// Wait window created anew by each BeginWork call and closed by the completion handler on
        /// both the success and error paths.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Shared instance, used from the worker thread by RetrieveList and from the UI thread by
        /// every other call.
        /// </summary>
        OparateBackMoney Logic = new OparateBackMoney();

        bool isAudit;//用于判断打开界面之后直接跳出审核数据
        /// <summary>
        /// Filter used by the first load; the string constructor replaces it.
        /// </summary>
        string OpenTrieve = " and isdel=0 ";
        /// <summary>
        /// Written by MyWork_DoWork on the worker thread, bound to the grid only in
        /// RunWorkerCompleted, and handed to FrmBackMoney when a row is edited.
        /// </summary>
        public DataTable Mytable;

        public FrmBackMoneyList()
        {          
            InitializeComponent();
        }

        /// <summary>
        /// Restricts the first load to one collectregid; the argument is concatenated into the
        /// where text as given.
        /// </summary>
        public FrmBackMoneyList(string arg_CollectRegid)
        {
            InitializeComponent();
            OpenTrieve = "isdel=0 and collectregid="+arg_CollectRegid;
        }

        public FrmBackMoneyList(Boolean arg_isAudit)
        {
            InitializeComponent();
            isAudit = arg_isAudit;
        }

        #region//加载界面之后自动带入数据
        private void FrmQuotationList_Load(object sender, EventArgs e)
        {
            // Grid columns and the role-based toolbar buttons are set up before the first query,
            // so the first results land in a configured grid.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
            BeginWork(OpenTrieve);
        }
        #endregion

        #region Work
        private void BeginWork(string Arg_where)
        {
            // A request made while a load is running is dropped without notice: pressing Enter
            // twice quickly runs only the first search.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();

                // Owner ties the wait window to this form so it stays above the list while the
                // query runs.
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }


        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, and e.Argument is the where string given to
            // RunWorkerAsync. An exception here reaches RunWorkerCompleted as e.Error and is not
            // thrown on the UI thread.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data and only the message is shown.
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
            // Totals the rmbamt column; the meaning of the second argument is defined by
            // MyDataGridView.
            MainList.ShowSum("rmbamt", 1);
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            MainList.Focus();
        }

        #endregion

        #region//菜单按钮
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog's StrWhere is appended directly after " and isdel=0", so it must begin
            // with its own connector such as " and ". The using block disposes the dialog after
            // the result is read.
            using (FrmBackMoneyQry Instance = new FrmBackMoneyQry())
            {
                if (Instance.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(" and isdel=0" + Instance.StrWhere);
                }
            }
        }



        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // Any failure here, such as no current row or an ID that cannot be parsed,
                    // ends in the empty catch below, so nothing is shown.
                    long ArgBackMoneyID = long.Parse(MainList["BackMoneyID", MainList.CurrentRow.Index].Value.ToString());
                   
                    // The editor is modeless and gets the same Mytable that is bound to this grid.
                    FrmBackMoney fee = new FrmBackMoney(ArgBackMoneyID,Mytable);
                    fee.Owner = this;
                    fee.Show();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.RowCount == 0)
            {
                return;
            }
            if (BaseOp.Msg("是否删除本条数据？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                long ArgBackMoneyID = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["BackMoneyID"].Value.ToString());
                // The audit state is read live through Logic, not from the grid cell, so a row
                // audited elsewhere after the list loaded is still refused.
                string Strauditing = Logic.isAuditing(ArgBackMoneyID);
                if (Strauditing == "审核")
                {
                    BaseOp.Msg("已经审核，不能删除");
                    return;
                }
                try
                {

                    int ires = Logic.DelBill(ArgBackMoneyID);
                    // A positive result means receipt detail rows existed, so the write-off of the
                    // linked CollectRegID is reset through UpdateWriteOff.
                    if (ires > 0) //有收款数据，回退清空收款情况writeoff
                    {
                        //删除收款明细之后，跟新明细已经清零标志
                        string StrCollectRegID = MainList.Rows[MainList.CurrentRow.Index].Cells["CollectRegID"].Value.ToString();
                        Logic.UpdateWriteOff(StrCollectRegID); 
                    }

                    // billno is read before RemoveAt, while CurrentRow still points at the deleted
                    // row.
                    string ArgCsNo = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    BaseOp.InsertLog("删除" + this.Text + "：" + ArgCsNo);
                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                    MainList.Focus();
                    // After removal CurrentRow is a neighbouring row; if the grid is now empty,
                    // the exception this raises ends in the empty catch after the delete and the
                    // log entry have already happened.
                    MainList.Rows[MainList.CurrentRow.Index].Selected = true;

                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 显示未收款数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_NotCommit_Click(object sender, EventArgs e)
        {
            // Keeps only receipts whose collectregid has no matching row in rec_m_customerdetail.
            string strWhere = " and isdel=0 and collectregid not in(select collectregid from rec_m_customerdetail)";
            BeginWork(strWhere);
        }

        private void Rabtn_Month_Click(object sender, EventArgs e)
        {
            ActiveControl = MainList;
            // The one-month window is counted back from the server clock, not the local one, and
            // formatted with "D" like the accountdate column.
            string strWhere = " and isdel=0 and accountdate >= '" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("D") + "'";
            this.BeginWork(strWhere);
        }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the editor only when the Modify button is visible, so it follows
            // the same visibility as the toolbar.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        #endregion
        #region//DataGidView函数
        /// <summary>
        /// 颜色区分单据状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // SelectionForeColor is set as well as ForeColor, so the status color stays when the
            // row is selected. Any other Auditing text keeps the default style.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")//状态
            {
                if (e.Value.ToString() == "退回")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else if (e.Value.ToString() == "审核")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
                }
                else if (e.Value.ToString() == "待审")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Value.ToString() == "通过")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
            }
        }
        #endregion

        #region//菜单操作
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search.
            if (e.KeyCode != Keys.Return || TxtSearch.Text.Trim() == "")
            { return; }
            StringBuilder strWhere = new StringBuilder();
            string Arg_key = TxtSearch.Text;

            // Hyphens are removed before the number test, so "12-34" becomes "1234", counts as
            // numeric and is searched in csname, billno and docnum.
            Arg_key = Arg_key.Replace("-", "");
            if (BaseOp.IsNum(Arg_key))
            {
                Arg_key = Arg_key.Replace("'", "''");
                strWhere.Append(" and (csname like '%" + Arg_key);//单位名称
                strWhere.Append("%' or billno like '%" + Arg_key);//收款单编码
                strWhere.Append("%' or docnum like '%" + Arg_key);
                strWhere.Append("%') and isdel=0");
            }
            else
            {
                // The non-numeric branch uses the original text, hyphens included, and searches
                // csname and username. Both branches double single quotes before the text goes
                // into the SQL.
                string StrText = TxtSearch.Text.Replace("'", "''");
                strWhere.Append(" and (csname like '%" + StrText);//单位名称
                strWhere.Append("%' or username like '%" + StrText); //制单人
                strWhere.Append("%') and isdel=0");

            }

            this.BeginWork(strWhere.ToString());
            // Selecting all the text lets the next typed key replace the previous search.
            TxtSearch.SelectAll();
        }


        /// <summary>
        /// 审核表单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cash_Click(object sender, EventArgs e)
        {
            // Steps run in order: the user's approval right for CsPayment, the date lock for the
            // row's accountdate and dept, and then the live state, which must be 退回 or 通过.
            if (MainList.Rows.Count > 0)
            {
                //逻辑：判断该人是否有审核功能，是否能出审核窗口
                //        选中表单
                //        当表单是未审/退回的状态，审核
                //        其他情况提示
                if (Approval.isSetApp("CsPayment") == false)
                {
                    BaseOp.Msg("您不具备审核该类型单据功能");
                    return;
                }
                string maker = System.Convert.ToDateTime(MainList["accountdate", MainList.CurrentRow.Index].Value).ToString("D");
                string depart = MainList["dept", MainList.CurrentRow.Index].Value.ToString();
                if (PublicClass.IsEnd(maker, depart))
                {
                    BaseOp.Msg("日期已锁定，不能操作");
                    return;
                }

                int i = MainList.CurrentRow.Index;
                long checkID = long.Parse(MainList["BackMoneyID", i].Value.ToString());
                string state = Logic.isAuditing(checkID);
                if (state == "退回" || state == "通过")
                {
                    string amount = MainList["rmbamt", i].Value.ToString();

                    // AuditBill returns ';'-separated text. A first part starting with 错误 aborts,
                    // an empty first part means the bill is fully approved (审核), and anything else
                    // leaves it pending (待审).
                    string[] str = Approval.AuditBill("CsPayment", checkID, amount, state).Split(new char[] { ';' });
                    if (str[0].StartsWith("错误"))
                    {
                        return;
                    }
                    string auditstate = "待审";
                    if (str[0] == "")
                    {
                        auditstate = "审核";
                    }

                    // The grid cell changes only when Approve reports affected rows, so the
                    // display never shows a state that was not saved.
                    if (Logic.Approve(checkID, auditstate) > 0)
                    {
                        MainList["Auditing", MainList.CurrentRow.Index].Value = auditstate;
                    }

                }
                else
                {
                    BaseOp.Msg("非未审/退回状态不能审核");
                }

            }
        }
        /// <summary>
        /// 反审核表单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            try
            {
                //逻辑：选中未确认的表单，点反审
                if (MainList.Rows.Count > 0)
                {
                    if (BaseOp.Msg("是否反审核本条数据", BaseOp.MsgType.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    long ArgID = long.Parse(MainList["BackMoneyID", MainList.CurrentRow.Index].Value.ToString());
                    // A bill that BaseOp.isEnd reports as closed cannot be reversed. Otherwise the
                    // state returns to 通过, which makes the row eligible for the cashier audit
                    // again.
                    if (BaseOp.isEnd("CsPayment", ArgID))
                    {
                        BaseOp.Msg("单号已结，不能反审核");
                        return;
                    }
                    if (Logic.Approve(ArgID, "通过") > 0)
                    {
                        MainList["Auditing", MainList.CurrentRow.Index].Value = "通过";
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
      

        private void Btn_Voucher_Click(object sender, EventArgs e)
        {
            long ArgRegID = 0;
            if (MainList.Rows.Count > 0)
            {
                // Opens the voucher entry for this receipt as a modeless child form.
                ArgRegID = long.Parse(MainList["BackMoneyID", MainList.CurrentRow.Index].Value.ToString());
                FrmCredenceInput fee = new FrmCredenceInput(ArgRegID,"CsPayment");
                fee.Owner = this;
                fee.Show();
            }
        }
        //判断界面选中数据是否是一个单位的
        private bool isMulCs(DataRow[] Selectrow)
        {
            // Returns true as soon as a csid differs from the first non-empty one; an empty array
            // gives false. For csids 5, 5, 7 it returns true at the third row.
            string Strtemp = "";
            foreach (DataRow dr in Selectrow)
            {
                string StrCompare = dr["csid"].ToString();
                if (Strtemp == "")
                {
                    Strtemp = StrCompare;
                }
                else
                {
                    if (Strtemp != StrCompare)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Marks the current row in the column named by the grid's SelectColName.
                MainList["SeclctCol", MainList.CurrentRow.Index].Value = 1;
            }
        }
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            String Strwhere = MainList.ReturnWhere();
            // An empty result from ReturnWhere means no query is run.
            if (Strwhere != "")
            {
                BeginWork(Strwhere);
            }
        }
        #endregion
        #region  打印
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Without a current row there is nothing to print. Otherwise the full CsPayment record
            // is reloaded by BackMoneyID and the resulting DataSet is passed to BaseOp.Print.
            if (MainList.CurrentRow == null)
            {
                return;
            }
            string BackMoneyID = MainList["BackMoneyID", MainList.CurrentRow.Index].Value.ToString();
            DataSet ds = BaseOp.GetDs("select * from CsPayment where BackMoneyID=" + BackMoneyID);
            BaseOp.Print(ds, "CsPayment", "", "");
            
        }
        #endregion
    }
}
