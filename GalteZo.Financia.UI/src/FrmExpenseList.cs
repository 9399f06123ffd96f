/*
 * Lists expense bills in a grid and drives every action on them from the toolbar. Each query path
 * (today, three days, one month, the advanced dialog, the self-built filter, the search box)
 * builds an SQL condition fragment starting with " and " and hands it to BeginWork. BeginWork runs
 * OparateExpense.ExpenseRetrieveList on the MyWork background worker, and the completion handler
 * binds the result to MainList. Edit, delete, approve, reject, voucher, attachment and fee actions
 * all read the hidden accbill_MID cell of the current row as the bill id. Printing uses a second
 * worker, MyPrintWork, fed by menu items built from BaseOp.BillReport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    public partial class FrmExpenseList : FrmBaseList
    {
        /// <summary>
        /// Report type used in CreateReportPrint to pick which rows of BaseOp.BillReport become
        /// print menu items.
        /// </summary>
        string strReportType;
        /// <summary>
        /// Name of the report last chosen from the print menu; set in Newitem_Click and read when
        /// the print worker completes.
        /// </summary>
        string strReportname;
        /// <summary>
        /// Report id parsed from the clicked menu item's Name; read on the print worker thread in
        /// MyPrintWork_DoWork.
        /// </summary>
        int billReportid;
        private DataSet PrintSet;
        /// <summary>
        /// Shared by both background workers; whichever completion handler runs closes the instance
        /// this field holds at that moment.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateExpense Logic;
        /// <summary>
        /// Replaced on every query by MyWork_DoWork on the worker thread, then bound to the grid on
        /// the UI thread; also handed to FrmExpenseEdit for add and modify.
        /// </summary>
        public DataTable Mytable;//保存数据源
        public FrmExpenseList()
        {
            InitializeComponent();
            // "asconsumelist" must match the ReportType values in BaseOp.BillReport, otherwise the
            // print drop-down stays empty.
            strReportType = "asconsumelist";
            strReportname = "";
            Logic = new OparateExpense();
        }

        /// <summary>
        /// The order here matters: columns are set up and button roles applied first, then today's
        /// bills are loaded, and last the print menu is filled from the report table.
        /// </summary>
        private void Frm_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
            // convert(varchar(10),getdate(),120) is the database server's current date as
            // yyyy-mm-dd, so this keeps bills whose updatedate is on or after midnight of that
            // day.
            string strWhere = " and convert(datetime,acce.updatedate,120) >=convert(varchar(10),getdate(),120) ";
            BeginWork(strWhere);
            CreateReportPrint();
        }

        /// <summary>
        /// Arg_where is appended to the logic layer's query as a condition fragment, so it must
        /// begin with " and ". A call made while MyWork is busy is ignored with no message, which
        /// means the earlier query's result wins.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                // The wait form is shown before the worker starts, so it is always open by the
                // time the completion handler tries to close it.
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            
            // Runs off the UI thread, so it only stores the table; the grid is touched only in the
            // completion handler.
            Mytable = Logic.ExpenseRetrieveList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the query threw, the grid keeps its previous data and only the error text is
            // shown.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            // Totals the accamt column after the new rows are bound.
            MainList.ShowSum("accamt");
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }
        #region  单据新增
        /// <summary>
        /// 单据新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            //费用录入
            FrmExpenseEdit Frm = new FrmExpenseEdit(this.Billtype,Mytable);
            // The edit form is given this form as owner and the current Mytable, and is shown
            // modeless.
            Frm.Owner = this;
            Frm.Show();
        }
        #endregion

        #region 高级查询
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            //高级查询
            using (FrmExpenseQry Frm = new FrmExpenseQry(this.Billtype))
            {
                // A new query starts only when the dialog returns OK; its StrWhere goes to
                // BeginWork unchanged.
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Frm.StrWhere);
                }
            }
        }
        #endregion
        #region 单据修改
        /// <summary>
        /// 单据修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            long id = 0;
            // Nothing happens on an empty grid. With rows present, the hidden accbill_MID cell of
            // the current row must parse as a long.
            if (this.MainList.Rows.Count > 0)
            {
                id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                FrmExpenseEdit Frm = new FrmExpenseEdit(id, this.Billtype,Mytable);
                Frm.Owner = this;
                Frm.Show();
            }
        }
        #endregion

        #region 单据删除
        /// <summary>
        /// 单据删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this handler is caught and dropped, so a failed parse or a
                // failed delete closes the click without a message.
                if (this.MainList.RowCount > 0)
                {
                    long id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The status is read fresh from the logic layer instead of from the grid cell,
                    // so a change made elsewhere since loading is respected.
                    string isaud = Logic.isAuditing(id);
                    // Only statuses "0" and "3" may be deleted; "3" is the value the reject button
                    // writes.
                    if (isaud == "0" || isaud == "3")
                    {
                        if (BaseOp.Msg("是否要删除此数据记录", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            Logic.DelBill(id);
                            // The bill number is read before the row is removed so it can still be
                            // written to the log.
                            string accbillno = this.MainList["accbillno", this.MainList.CurrentRow.Index].Value.ToString();
                            BaseOp.InsertLog("删除" + this.Text + "，NO：" + accbillno);

                            // The row is only removed from the grid, not reloaded, so the accamt
                            // total shown by ShowSum is not recomputed here.
                            this.MainList.Rows.RemoveAt(this.MainList.CurrentRow.Index);
                            MainList.Focus();
                            MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                        }
                    }
                    else
                    {
                        BaseOp.Msg("此单据不是未审核或驳回状态，不允许删除");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Rabtn_Event
        #region 当天数据
        /// <summary>
        /// 当天数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rabtn_Now_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;
            string strWhere = " and convert(datetime,acce.updatedate,120) >=convert(varchar(10),getdate(),120) ";
            BeginWork(strWhere);
        }
        #endregion

        #region 最近三天
        /// <summary>
        /// 最近三天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rabtn_Three_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;
            // The cutoff is the date part of the server time minus three days. For example, a
            // server time on the 10th at 15:00 gives a cutoff of 00:00 on the 7th.
            string strWhere = " and convert(datetime,acce.updatedate,120) >='" + BaseOp.GetServerDateTime().AddDays(-3).ToString("yyyy-MM-dd") + "' ";
            BeginWork(strWhere);
        }
        #endregion

        #region 最近一个月
        /// <summary>
        /// 最近一个月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rabtn_Month_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;
            // AddMonths(-1) clamps to a shorter month: run from the 31st of a month, the cutoff
            // falls on the last day of the previous month.
            string strWhere = " and convert(datetime,acce.updatedate,120) >='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' ";
            BeginWork(strWhere);
        }
        #endregion
        #endregion

        #region 数据导出
        /// <summary>
        /// 数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown, under the form's title.
            BaseOp.ExportToExcel(this.MainList,this.Text, false);
        }

        #endregion

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify path only while the modify button is visible, so it
            // follows the same rule as the button.
            if (this.Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        #region 计提记账
        /// <summary>
        /// 计提记账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Voucher_Click(object sender, EventArgs e)
        {
            long id = 0;
            if (this.MainList.Rows.Count > 0)
            {
                id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                // Opens the voucher input for this bill id with the "asconsumeveri" type, the same
                // type the attachment and period-closing checks use.
                FrmCredenceInput Frm = new FrmCredenceInput(id, "asconsumeveri");
                Frm.Owner = this;
                Frm.Show();
            }

        }
        #endregion

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the status column by its raw value: "0" red, "1" orange-red, "2" blue, "3"
            // green; any other value keeps the default style. The selection colour is set too so
            // the colour stays visible on the selected row.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "1")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "2")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Value.ToString() == "3")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
            }
        }
        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 快速查询
        /// <summary>
        /// 快速查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TxtSearch.Text.Trim() != "")
            {
                // The typed text is matched with like against five columns. Single quotes are
                // doubled so the text stays inside the SQL literal: O'Neil becomes O''Neil.
                string srcItems = string.Format(" and (acce.accbillno like '%{0}%' or acce.dept like '%{0}%' or acce.csname like '%{0}%' or acce.payee like '%{0}%' or acce.selfbank like '%{0}%')", this.TxtSearch.Text.Replace("'", "''"));
                BeginWork(srcItems);
                // Selecting the text lets the next typed term replace it directly.
                this.TxtSearch.SelectAll();
            }
        }
        #endregion

        private void Btn_cash_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                // Approval stops here when no approval flow is configured for "asconsume".
                if (!Approval.isSetApp("asconsume"))
                {
                    BaseOp.Msg("此业务类型没有设置审批流程，不允许审批");
                    return;
                }
                int row = this.MainList.CurrentRow.Index;
                long mid = long.Parse(this.MainList["accbill_MID", row].Value.ToString());
                string status = Logic.isAuditing(mid);
                // Only a bill whose current status is not "1" is sent to approval; for "1" the
                // click does nothing.
                if (status != "1")
                {
                    // The value passed as accNO is the selectamt cell of the row, not the bill
                    // number.
                    string accNO = this.MainList["selectamt", row].Value.ToString();
                    string result = Approval.AuditBill("asconsume", mid, accNO, status);
                    // Only the first ';'-separated part of the result is checked. A part starting
                    // with "错误" aborts with no change, an empty part gives "1", and anything else
                    // gives "2". For example, ";x" yields newstatus "1".
                    string[] Arrystr = result.Split(';');
                    if (Arrystr[0].StartsWith("错误"))
                    {
                        return;
                    }
                    string newstatus = "2";
                    if (Arrystr[0] == "")
                    {
                        newstatus = "1";
                    }
                    if (Logic.Approve(mid, newstatus) > 0)
                    {
                        // The grid cell is updated only when Approve reports at least one affected
                        // row, so it only shows a status that was written.
                        this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = newstatus;
                    }
                }
            }
        }

        private void Btn_Notcash_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                // The user is asked to confirm first; the checks for fee bills and closed periods
                // follow only after a yes.
                if (BaseOp.Msg("是否要驳回此单？", BaseOp.MsgType.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                long mid = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                //判断此单据是否有生成计费单
                if (Logic.isExistsFee(mid.ToString()))
                {
                    BaseOp.Msg("此单据已有计费单，不允许驳回");
                    return;
                }
                //判断是否已经期间结账
                if (BaseOp.isEnd("asconsumeveri", mid))
                {
                    BaseOp.Msg("此会计年月已经期间结账，不允许驳回");
                    return;
                }
                // The bill is set to "3" directly without going through Approval, the same value
                // that makes it deletable again.
                if (Logic.Approve(mid, "3") > 0)
                {
                    this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "3";
                }
            }
        }
        #region 单据打印
        /// <summary>
        /// 单据打印
        /// </summary>

        private void CreateReportPrint()
        {
            // Existing items are cleared first so calling this again does not duplicate the menu.
            Btn_Print.DropDownItems.Clear();
            // Rows are filtered by report type and sorted by ReportName, which sets the menu
            // order.
            DataRow[] dr = BaseOp.BillReport.Select("ReportType='" + strReportType + "'", "ReportName");
            foreach (DataRow drow in dr)
            {
                ToolStripMenuItem newitem = new ToolStripMenuItem();
                // The item's Name holds ReportID and must parse as an int when it is clicked; Tag
                // holds the name later used as the print title.
                newitem.Name = drow["ReportID"].ToString();
                newitem.Text = drow["ReportName"].ToString();
                newitem.Tag = drow["Reportname"].ToString();
                newitem.Click += Newitem_Click;
                Btn_Print.DropDownItems.Add(newitem);
            }
        }
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    //获取当前选择行
                    long id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The report id and name are stored only when a new print starts, so a running
                    // job keeps the values it began with; a click while busy is ignored.
                    if (!MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem menu = (ToolStripMenuItem)sender;
                        billReportid = int.Parse(menu.Name);
                        strReportname = menu.Tag.ToString();
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Owner = this;
                        this.FrmMessage.Show();
                        MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// The argument is the bill id boxed by RunWorkerAsync. The report id is read from the
        /// field set just before the worker started.
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed before the error check, so it closes on both success and
            // failure.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The title passed to BaseOp.Print is the chosen report name followed by " &P / &T".
            BaseOp.Print(PrintSet, strReportname + " &P / &T", "", "");
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // ReturnWhere comes from the grid control. An empty result means no filter and skips
            // the query.
            string qrywhere = this.MainList.ReturnWhere();
            if (qrywhere != "")
            {
                BeginWork(qrywhere);
            }
        }

        private void Btn_Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The bill type is passed wrapped in single quotes, unlike the bare
                    // "asconsume" given to Approval.
                    FrmApproveStatus Frm = new FrmApproveStatus(id, "'asconsume'");
                    Frm.Owner = this;
                    Frm.Show();
                }
            }catch (Exception)
            {
            }
        }

        private void Btn_Files_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long id = long.Parse(this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The attachment form is modal and disposed when it closes; it is keyed by the
                    // "asconsumeveri" type and the accbill_MID column.
                    using (FrmEnclosure FrmFile = new FrmEnclosure("asconsumeveri", "accbill_MID", id))
                    {
                        FrmFile.Owner = this;
                        FrmFile.ShowDialog();
                    }
                }
            }catch (Exception)
            {
            }
        }

        private void Btn_YsFee_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                // The fee view receives the accbill_MID value as a string, despite the variable's
                // name.
                string selectbillno = this.MainList["accbill_MID", this.MainList.CurrentRow.Index].Value.ToString();
                FrmShowTabFee frm = new FrmShowTabFee(selectbillno);
                frm.Owner = this;
                frm.Show();
            }
        }
    }
}
