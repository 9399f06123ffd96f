/*
 * Lists outbound contracts (Billtype is set to "出口") in a read-only grid and runs the row actions
 * on them: edit, copy, delete, audit, approve, lock, split into jobs, delete requests and
 * printing. Each search handler builds a SQL WHERE fragment and passes it to BeginWork. BeginWork
 * runs MyWork, which fills the shared Mytable off the UI thread; the completion handler then binds
 * Mytable to MainList and shows column sums. Row actions read the hidden ContractID of the current
 * row and ask Logic for the contract's status strings. They then open a child form, or call Logic
 * and write the new status into the grid cell without reloading. Printing uses a second worker,
 * MyPrintWork, whose inputs are stored in fields before it starts. Both workers share one
 * FrmMessage wait dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Job.UI;
using GalteZo.Contract.Logic;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// Billtype is inherited from FrmBaseList and set to "出口" inside InitializeComponent, so it
    /// already holds that value when Load runs the first query.
    /// </summary>
    public sealed class FrmOutContractList : FrmBaseList
    {
        /// <summary>
        /// Wait dialog shared by both background workers. Each start replaces it with a new
        /// instance, and each completion handler closes whichever instance is current at that
        /// moment.
        /// </summary>
        GalteZo.Common.Client.FrmMessage FrmMessage = null;
        /// <summary>
        /// Data and business calls for every handler. It is created after InitializeComponent, so
        /// no code that runs during component setup may use it.
        /// </summary>
        OparateContract Logic;

        public FrmOutContractList()
        {
            InitializeComponent();
            Logic = new OparateContract();
            // The field initializer sets null first; the constructor body then replaces it with
            // "", so Report_Click always overwrites a non-null value.
            strReportname = "";
        }

        private void FrmOutContractList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            // Puts keyboard focus on the grid so arrow keys and Enter act on rows as soon as the
            // form opens.
            this.ActiveControl = MainList;

            // The default load uses the same filter as the "Default" search menu item: all rows
            // whose jobtype equals Billtype.
            this.Rbt_Now_Click(null, null); //检索数据
        }


        /// <summary>
        /// Written by MyWork_DoWork on a worker thread and read on the UI thread only after
        /// completion. It is also passed live to FrmInContract, so those forms see the same table
        /// the grid is bound to.
        /// </summary>
        System.Data.DataTable Mytable = null;
        #region 后台处理数据线程+private void BeginWork(string strSql)
        /// <summary>
        /// Runs the query in the background. While MyWork is busy the request is dropped without
        /// notice: there is no queue, so a second search clicked during a running one is lost.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (MyWork.IsBusy == false)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // The WHERE fragment travels as the worker argument and comes back in DoWork as
                // e.Argument.
                MyWork.RunWorkerAsync(Arg_where);                
                MyWork.WorkerReportsProgress = true;               
            }
        }
        #endregion

        #region 后台数据工作线程

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. Any exception from Logic is caught by BackgroundWorker
            // and shows up as e.Error in the completion handler, not here.
            Mytable = Logic.RetrieveContracList(Billtype, e.Argument.ToString());
        }


        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source and sums. The dialog is closed
            // before the message box so the box is not hidden behind it.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces all grid rows. Columns bind by DataPropertyName, so the table's
            // column names must match the names set in InitializeComponent.
            MainList.DataSource = Mytable;

            // The comma-separated names are grid column names. All six exist in
            // InitializeComponent, and a renamed column must be renamed here too.
            MainList.ShowSum("sumfeeqty,sumnetweight,sumgrossweight,sumvol,Sumcost,bssumcost");

            if (FrmMessage != null) //加载数据框
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region 检索菜单事件

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // With Billtype "出口" this gives " WHERE jobtype='出口'". The other search handlers add
            // no jobtype condition of their own.
            string strWhere = " WHERE jobtype='" + Billtype + "'";
            BeginWork(strWhere);
        }

        //当天订仓
        private void Btn_OneDayJob_Click(object sender, EventArgs e)
        {
            string dates;
            // Uses the server clock rather than the local PC clock, so "today" matches the
            // database day.
            DateTime dtime = BaseOp.GetServerDateTime();
            dates = dtime.ToString("yyyy-MM-dd");

            // Half-open range over whole days. At any time on day D this gives createtime >= 'D'
            // and < 'D+1', so it covers D from midnight up to, but not including, the next
            // midnight.
            string strWhere = "  where createtime>='" + dates + "' and createtime<'" + dtime.AddDays(1).ToString("yyyy-MM-dd") + "'";
            BeginWork(strWhere);
        }
        //当天
        private void Btn_OneDayStore_Click(object sender, EventArgs e)
        {
            string dates;
            DateTime dtime = BaseOp.GetServerDateTime();
            dates = dtime.ToString("yyyy-MM-dd");

            // Builds the same one-day filter as Btn_OneDayJob_Click.
            string strWhere = "  where createtime>='" + dates + "' and createtime<'" + dtime.AddDays(1).ToString("yyyy-MM-dd") + "'";
            BeginWork(strWhere);
        }

        //一个月订仓数据
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Lower bound only: from one calendar month before the server date, at midnight, with
            // no upper limit. AddMonths clamps the day, so on the 31st of a month it falls back to
            // the last day of a shorter previous month.
            string strWhere = " where createtime>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(strWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The using block disposes the query dialog after ShowDialog returns. StrWhere is used
            // only when the user confirms with OK.
            using (FrmInContractQry FrmInContractQry = new FrmInContractQry(Billtype))
            {
                FrmInContractQry.Owner = this;
                if (FrmInContractQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmInContractQry.StrWhere);
                }
            }
        }
        #endregion


        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Opens the contract editor without a modal wait. The editor gets the live Mytable and
            // the Billtype.
            FrmInContract FrmInContract = new FrmInContract(Mytable, Billtype);
            FrmInContract.Owner = this;
            FrmInContract.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure below, such as a null ContractID making long.Parse throw, lands in
                // the empty catch, so nothing opens and no message is shown.
                if (MainList.Rows.Count > 0)
                {
                    // ContractID is a hidden grid column. With MultiSelect off and FullRowSelect
                    // on, CurrentRow is the single row the user picked.
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString()); 
                    Logic.isBillAudit(dector);

                    FrmInContract FrmInContract = new FrmInContract(dector, Mytable);
                    FrmInContract.Owner = this;
                    FrmInContract.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // The double-click shortcut follows the Edit button's visibility, so hiding that
            // button also turns off editing by double-click.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.RowCount > 0)
                {
                    // Asks for confirmation before any status lookup, so the status messages
                    // appear only after the user has answered Yes.
                    if (BaseOp.Msg("确定要删除当前单据操作么?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                    {
                        long dector = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["ContractID"].Value.ToString());
                        string dectorno = Logic.isBillAudit(dector);
                        // Deletion is allowed only when the bill status is exactly "未审", "驳回" or
                        // "已审". Any other value, including an empty string, stops with the locked
                        // or delete-request message.
                        if (dectorno != "未审" && dectorno != "驳回" && dectorno != "已审")
                        {
                            BaseOp.Msg("单据已锁定或者删单申请中，不能删除！");
                            return;
                        }
                        string isspply = Logic.isPrePay(dector);
                        // A contract passes only when isPrePay returns exactly "否". Any other
                        // answer blocks the delete.
                        if (isspply != "否")
                        {
                            BaseOp.Msg("当前合同申请了借支，不能删除");
                            return;
                        }
                        // A refid that is not a whole number makes long.Parse throw, which ends
                        // the handler before DelBill runs.
                        if (MainList["refid", MainList.CurrentRow.Index].Value != DBNull.Value)
                        {
                            long temp = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                        }
                        // The database delete happens first. The grid row is then removed locally
                        // instead of re-running the query.
                        Logic.DelBill(dector);
                        MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                        ((Control)MainList).Focus();  //强制单元格失去焦点，检索没数据时即可禁掉修改按钮
                        // After RemoveAt, CurrentRow moves to a neighbouring row. If the grid is
                        // now empty, CurrentRow is null and this line throws into the catch, but
                        // the delete has already happened.
                        MainList.Rows[MainList.CurrentRow.Index].Selected = true;  //自动选择被删掉行的上一行
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown, using the form title as the sheet or file
            // label.
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Searches only on Enter with non-blank text.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                string strWhere = "";
                // Doubling single quotes keeps the text inside the SQL string literal: O'Neil
                // becomes O''Neil.
                string searchText = TxtSearch.Text.Replace("'", "''");
                // For the input AB1 this yields " WHERE refno LIKE '%AB1%' OR contractno LIKE
                // '%AB1%' OR invoiceno LIKE '%AB1%'": a substring match on any of the three
                // numbers.
                strWhere = " WHERE  refno   LIKE  '%" + searchText + "%'" + " OR contractno  LIKE  '%" + searchText + "%'" + " OR invoiceno  LIKE  '%" + searchText + "%'";
                BeginWork(strWhere);
                // Selecting the text lets the next keystrokes replace the previous search term.
                TxtSearch.SelectAll();
            }
        }

        /// <summary>
        /// Expects the sender to be a ToolStripMenuItem whose Name parses as the integer report id
        /// and whose Tag holds the report file's base name. Any other sender throws and is silently
        /// caught.
        /// </summary>
        private void Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    // A click while a print job is still running is ignored.
                    if (MyPrintWork.IsBusy == false)
                    {
                        ToolStripMenuItem tsitem = (ToolStripMenuItem)sender;
                        Int32 ReportID = Int32.Parse(tsitem.Name);
                        // These fields must be set before RunWorkerAsync: DoWork reads
                        // billReportid and the completion handler reads strReportname.
                        this.strReportname = tsitem.Tag.ToString();
                        this.billReportid = ReportID;

                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();

                        // The ContractID travels boxed as the worker argument; DoWork turns it
                        // back into a long via ToString and long.Parse.
                        MyPrintWork.RunWorkerAsync(ContractID);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same menu-item convention as Report_Click (Name is the id, Tag is the name) but
        /// exports synchronously instead of printing.
        /// </summary>
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    string cono = MainList["contractno", MainList.CurrentRow.Index].Value.ToString();
                    string compname = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem tsitem = (ToolStripMenuItem)sender;
                    Int32 ReportID = Int32.Parse(tsitem.Name);
                    string reportname = tsitem.Tag.ToString();

                    // The last argument joins the contract number and customer name with no
                    // separator: "C01" and "X" give "C01X".
                    Logic.Export(ContractID, ReportID, reportname, cono + compname);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Result of the last print query, filled on the worker thread and consumed in
        /// MyPrintWork_RunWorkerCompleted.
        /// </summary>
        DataSet PrintSet = null;
        string strReportname = null;
        Int32 billReportid;
        #region 转向客户端打印线程
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and reads billReportid from the field set in Report_Click.
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unlike MyWork's handler, this one closes the wait dialog before checking for an
            // error, so it closes on both paths.
            if (FrmMessage != null) //加载数据框
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report file name is the Tag base name plus ".frx": a Tag of "Invoice" loads
            // "Invoice.frx".
            BaseOp.Print(PrintSet, strReportname + ".frx", "", "");
        }
        #endregion

        #region 格式改变时
        /// <summary>
        /// Colours the two status columns by their exact text. SelectionForeColor is set to the
        /// same colour because otherwise the selected row would use the black selection colour from
        /// RowsDefaultCellStyle and hide the status colour.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // auditing column: "解除" is red, "锁定" blue, "未审" and "审核" green. Any other text keeps
            // the default black.
            if (MainList.Columns[e.ColumnIndex].Name == "auditing")
            {
                if (e.Value.ToString() == "解除")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "锁定")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "未审")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "审核")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
            }
            // billaudit column: the ifs are separate, but one value can equal only one of the
            // strings, so at most one colour applies. Unlisted values stay black.
            if (MainList.Columns[e.ColumnIndex].Name == "billaudit")
            {
                if (e.Value.ToString() == "未审")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                if (e.Value.ToString() == "已审")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                if (e.Value.ToString() == "修改锁定")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                if (e.Value.ToString() == "收回待复核")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                if (e.Value.ToString() == "驳回")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                if (e.Value.ToString() == "拆分锁定")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                if (e.Value.ToString() == "支付反馈")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
            }
        }
        #endregion

        #region 订仓单
        //单笔订舱资料导出Excel
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // An empty default directory ends the export without a message.
                    string fileDir = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(fileDir))
                        return;

                    long ContractID = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    string cono = MainList["contractno", MainList.CurrentRow.Index].Value.ToString();
                    string compname = MainList["csname", MainList.CurrentRow.Index].Value.ToString();

                    DataSet tempDataSet = Logic.RetrieveRow(ContractID);
                    // The target is <dir>\资料表_<contractno><csname>.xls. An existing file of that
                    // name is the one the failure message below asks the user to close.
                    string filename = fileDir + "\\资料表_" + cono + compname + ".xls";
                    DataToExcel exceltool = new DataToExcel();

                    // Uses table 0 and table 2 of the contract's dataset. A result greater than
                    // zero counts as success.
                    int op = exceltool.JobImportToExcel(filename, tempDataSet.Tables[0], tempDataSet.Tables[2], Billtype);
                    if (op > 0)
                    {
                        if (BaseOp.Msg("导出成功，是否打开？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // Opens the exported file with whatever program Windows associates
                            // with .xls.
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                    else
                    {
                        BaseOp.Msg("导出失败！关闭已打开的订舱资料Excel文件后重试!");
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    // The third argument is the copy mode passed to the editor: "全量" here, "合同头"
                    // and "合同表体" in the next two handlers.
                    FrmInContract FrmInContract = new FrmInContract(dector, Mytable, "全量");
                    FrmInContract.Owner = this;
                    FrmInContract.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract FrmInContract = new FrmInContract(dector, Mytable, "合同头");
                    FrmInContract.Owner = this;
                    FrmInContract.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract FrmInContract = new FrmInContract(dector, Mytable, "合同表体");
                    FrmInContract.Owner = this;
                    FrmInContract.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        /// <summary>
        /// Splits a contract into jobs. The checks run in order, and the first one that fails shows
        /// its message and returns before the button is disabled.
        /// </summary>
        private void Btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long contractid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    string auditing = Logic.isAuditing(contractid);
                    // A contract that Btn_Stop_Click has set to "审核" cannot be split.
                    if (auditing == "审核")
                    {
                        BaseOp.Msg("该合同审核已锁定，禁止拆分！");
                        return;
                    }
                    string checkbill = Logic.isBillAudit(contractid);
                    // The bill status must be exactly "己审", the value Btn_Approve_Click writes on
                    // a completed audit.
                    if (checkbill != "己审")
                    {
                        BaseOp.Msg("该合同不是已审状态，禁止拆分！");
                        return;
                    }
                    // A DBNull amount counts as 0, so a contract with no amount is rejected here
                    // just like a zero amount.
                    decimal price = MainList["Sumcost", MainList.CurrentRow.Index].Value == DBNull.Value ? 0 : Convert.ToDecimal(MainList["Sumcost", MainList.CurrentRow.Index].Value);
                    if (price == 0)
                    {
                        GalteZo.Common.Client.BaseOp.Msg("该合同没有明细信息不能拆分！");
                        return;
                    }
                    if (Logic.ContractToJobCount(contractid.ToString()) <= 0)
                    {
                        GalteZo.Common.Client.BaseOp.Msg("该合同没有明细信息不能拆分！");
                        return;
                    }
                    // The button stays disabled only while BillSend runs and the job form is
                    // created. The form is non-modal, so the button is re-enabled as soon as Show
                    // returns, on both the success path and the exception path.
                    Btn_Split.Enabled = false;
                    DataSet Bills = Logic.BillSend(contractid);
                    GalteZo.Job.UI.FrmInJob FrmInJob = new GalteZo.Job.UI.FrmInJob(Bills, Billtype);
                    FrmInJob.Owner = this;
                    FrmInJob.Show();
                }
            }
            catch (Exception ex)
            {
                Btn_Split.Enabled = true;
                return;
            }
            Btn_Split.Enabled = true;

        }

        /// <summary>
        /// Submits the contract into the audit flow. An approval sequence for "合同申请" must be
        /// configured first.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                long conid = 0;
                if (MainList.Rows.Count > 0)
                {
                    if (Approval.isSetApp("合同申请") == false)
                    {
                        GalteZo.Common.Client.BaseOp.Msg("没有设置审核/批准顺序，不能审核！");
                        return;
                    }

                    conid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    string isBillAudit = Logic.isBillAudit(conid);
                    // Only "未审", "驳回" and "修改锁定" can be submitted. "己审" gets the locked message,
                    // and every other value, such as "收回待复核" or "支付反馈", gets the
                    // delete-in-progress message.
                    if (isBillAudit == "未审" || isBillAudit == "驳回" || isBillAudit == "修改锁定")
                    {
                        string strAudit = Approval.AuditBill("合同申请", conid, "0", isBillAudit);
                        // AuditBill returns ';'-separated parts. A first part starting with "错误"
                        // aborts with no message, an empty first part means the audit is complete
                        // ("己审"), and any other first part means further review is pending
                        // ("收回待复核").
                        string[] temp = strAudit.Split(';');
                        if (temp[0].StartsWith("错误"))
                            return;
                        string Status = "收回待复核";
                        if (temp[0] == "")
                            Status = "己审";

                        // The grid cell is updated only when Submit reports at least one affected
                        // row. The new value is then coloured by MainList_CellFormatting.
                        if (Logic.Submit(conid, Status) > 0)
                        {
                            MainList["billaudit", MainList.CurrentRow.Index].Value = Status;
                        }
                    }
                    else if (isBillAudit == "己审")
                    {
                        GalteZo.Common.Client.BaseOp.Msg("单据已锁定，不能审核！");
                    }
                    else
                    {
                        GalteZo.Common.Client.BaseOp.Msg("申请删单审核过程中，禁止操作！");
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Approves or rejects through BackBill. A "己审" contract is refused with a message, while
        /// "未审" and "驳回" fall through with no action and no message.
        /// </summary>
        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            //批准
            try
            {
                long conid = 0;
                if (MainList.Rows.Count > 0)
                {
                    conid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    string isBillAudit = Logic.isBillAudit(conid);
                    if (isBillAudit == "己审")
                    {
                        GalteZo.Common.Client.BaseOp.Msg("运营状态单据，禁止取消审核");
                        return;
                    }
                    if (isBillAudit != "未审" && isBillAudit != "驳回")
                    {
                        string strAudit = Approval.BackBill("合同申请", conid);
                        // The first part of the result picks the new status: "" gives "驳回",
                        // "LACKING" gives "未审", "CANCEL" gives "收回待复核", and any other text except
                        // an "错误" prefix gives "支付反馈".
                        string[] temp = strAudit.Split(';');
                        if (temp[0].StartsWith("错误"))
                            return;
                        string Status = "支付反馈";
                        if (temp[0] == "")
                            Status = "驳回";
                        if (temp[0] == "LACKING")
                            Status = "未审";
                        if (temp[0] == "CANCEL")
                            Status = "收回待复核";

                        if (Logic.Approve(conid, Status) > 0)
                        {
                            MainList["billaudit", MainList.CurrentRow.Index].Value = Status;
                            // temp[1] needs a second ';' part. With only one part this index
                            // throws after Logic.Approve has already run, and the catch shows that
                            // exception's message.
                            MainList["Approver", MainList.CurrentRow.Index].Value = temp[1];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        private void Btn_YwStatus_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                long contractid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                // Passes the grid itself, along with the contract id and the "HT" codes, to the
                // non-modal FrmCompleteDate.
                FrmCompleteDate FrmCompleteDate = new FrmCompleteDate(contractid, "HT", "HT", MainList);
                FrmCompleteDate.Owner = this;
                FrmCompleteDate.Show();
            }
        }

        private void Btn_Sealno_Click(object sender, EventArgs e)
        {

            if (MainList.Rows.Count > 0)
            {
                long contractid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                // The hidden intstore column holds the number. DBNull is treated as empty, so a
                // number is requested only for rows without one.
                string sealno = MainList["intstore", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["intstore", MainList.CurrentRow.Index].Value.ToString();
                if (sealno == "")
                {
                    string setno = Logic.UpdateSealNo(Billtype, contractid);
                    if (setno != "")
                    {
                        // Writes the returned number into the grid cell. An empty result from
                        // UpdateSealNo leaves the cell unchanged.
                        MainList["intstore", MainList.CurrentRow.Index].Value = setno;
                    }
                }
            }
        }

        private void Btn_OpStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    FrmOpStatusDetail fm = new FrmOpStatusDetail("HT", dector);
                    fm.Owner = this;
                    fm.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Btn_selfqty_Click(object sender, EventArgs e)
        {
         // ReturnWhere supplies the grid's current filter. The appended " and ..." assumes that
         // text already begins a WHERE clause; an empty result runs no query at all.
         string strWhere=  MainList.ReturnWhere();
         if (strWhere != "")
         {
             BeginWork(strWhere + " and bargaintype='自助配柜拼箱合同'");
         }
        }

        private void Btn_AddFile_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The cast works because the grid is bound to the DataTable Mytable.
                // FrmContractFiles receives the live row, not a copy.
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                GalteZo.Contract.UI.FrmContractFiles FrmFiles = new GalteZo.Contract.UI.FrmContractFiles(dr);

                FrmFiles.Owner = this;
                FrmFiles.Show();
            }
        }

        private void Btn_Stop_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定要锁定当前选择的行吗？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    string contractid = MainList["ContractID", MainList.CurrentRow.Index].Value.ToString();

                    string isaudit = Logic.isAuditing(long.Parse(contractid));
                    string isno = Logic.isBillAudit(long.Parse(contractid));

                    // Locking needs audit status "未审" together with bill status "己审". It sets
                    // auditing to "审核", which then blocks Btn_Split_Click for this contract.
                    if (isaudit == "未审" && isno == "己审")
                    {
                        int retcount = Logic.SetAuditing(contractid, "审核");
                        if (retcount > 0)
                        {
                            MainList["auditing", MainList.CurrentRow.Index].Value = "审核";
                        }
                    }
                    else
                    {
                        GalteZo.Common.Client.BaseOp.Msg("当前单据审核阶段异常！");
                    }
                }
            }
        }

        private void Btn_Check_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                long contractid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                string isaudit = Logic.isAuditing(contractid);
                string isno = Logic.isBillAudit(contractid);
                string ispay = Logic.isPrePay(contractid);

                // A delete request needs all three: auditing "解除", bill status "己审" and prepay
                // "否". Failing any one shows a single generic message.
                if (isaudit != "解除" || isno != "己审" || ispay != "否")
                {
                    GalteZo.Common.Client.BaseOp.Msg("当前单据不能删除！");
                    return;
                }

                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                // This constructor overload takes the live DataRow. Btn_CheckReport_Click uses the
                // string-id overload to list existing requests instead.
                GalteZo.Contract.UI.FrmContracDel FrmContracDel = new GalteZo.Contract.UI.FrmContracDel(dr);

                FrmContracDel.Owner = this;
                FrmContracDel.Show();
            }
        }

        private void Btn_CheckReport_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string contractid = MainList["ContractID", MainList.CurrentRow.Index].Value.ToString();

                GalteZo.Contract.UI.FrmContracDel FrmContracDel = new GalteZo.Contract.UI.FrmContracDel(contractid);

                FrmContracDel.Owner = this;
                FrmContracDel.Show();
            }
        }

        private void Btn_CancelZf_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before checking that any row exists, so it appears even on
            // an empty grid.
            if (BaseOp.Msg("确定要撤销掌飞审核吗？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                try
                {
                    if (MainList.Rows.Count > 0)
                    {
                        long conid = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());

                        string isBillAudit = Logic.isBillAudit(conid);
                        // Only "支付反馈", the fallback status set by Btn_Fdx_Click, can be reverted.
                        // It goes back to "己审".
                        if (isBillAudit == "支付反馈")
                        {
                            if (Logic.Submit(conid, "己审") > 0)
                            {
                                MainList["billaudit", MainList.CurrentRow.Index].Value = "己审";
                            }
                        }
                        else
                        {
                            GalteZo.Common.Client.BaseOp.Msg("当前状态不能撤销掌飞审核！");
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void Btn_ModifyApp_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long dector = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());

                    string dectorno = Logic.isBillAudit(dector);
                    // Change requests are limited to "己审" and "修改锁定" bills. The integer 1 selects
                    // the editor overload used for change requests.
                    if (dectorno != "己审" && dectorno != "修改锁定")
                    {
                        GalteZo.Common.Client.BaseOp.Msg("已审或者修改锁定单据才能修改！");
                        return;
                    }

                    FrmInContract FrmInContract = new FrmInContract(dector, Mytable,1);
                    FrmInContract.Owner = this;
                    FrmInContract.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Btn_ModifyReport_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string contractid = MainList["ContractID", MainList.CurrentRow.Index].Value.ToString();

                GalteZo.Common.Client.FrmModifyHistory FrmModifyHistory = new FrmModifyHistory(contractid, "HT");

                FrmModifyHistory.Owner = this;
                FrmModifyHistory.Show();
            }
        }

        /// <summary>
        /// components holds only items registered with the container. The base call disposes the
        /// controls, including MainList and the tool strip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyDataGridView MainList;
        /// <summary>
        /// Query worker: its DoWork and RunWorkerCompleted handlers are wired in
        /// InitializeComponent, and BeginWork starts it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        /// <summary>
        /// Print worker, kept separate from MyWork so a print can run while no query is running and
        /// vice versa.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Del;
        private MyControls.MyToolStripButton Btn_Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private MyControls.MyToolStripButton Btn_Split;
        private MyControls.MyToolStripSplitButton Btn_New;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyHead;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyDetail;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDayJob;
        private MyControls.MyToolStripButton Btn_Out;
        private MyControls.MyToolStripButton Btn_Approve;
        private MyControls.MyToolStripDropDownButton Btn_Status;
        private System.Windows.Forms.ToolStripMenuItem Btn_YwStatus;
        private System.Windows.Forms.ToolStripMenuItem Btn_OpStatus;
        private System.Windows.Forms.ToolStripMenuItem Btn_selfqty;
        private MyControls.MyToolStripButton Btn_AddFile;
        private MyControls.MyToolStripButton Btn_Stop;
        private MyControls.MyToolStripSplitButton Btn_Check;
        private System.Windows.Forms.ToolStripMenuItem Btn_CheckReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn billaudit;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn filecount;
        private System.Windows.Forms.DataGridViewTextBoxColumn refno;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bargaintype;
        private System.Windows.Forms.DataGridViewTextBoxColumn scottare;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigner;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyancetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn declaredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn billcur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn bssumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn stillamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn isBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn updater;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn storememo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusDate;
        /// <summary>
        /// The fill-mode spacer column takes up leftover grid width so the fixed-width columns keep
        /// their sizes.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden key column that every row action parses with long.Parse. Removing it or renaming
        /// its Name breaks all of them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractID;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
        /// <summary>
        /// Hidden column read and written by Btn_Sealno_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        /// <summary>
        /// Hidden column checked by Btn_Del_Click before deleting.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.ToolStripMenuItem Btn_CancelZf;
        private MyControls.MyToolStripSplitButton Btn_ModifyApp;
        private System.Windows.Forms.ToolStripMenuItem Btn_ModifyReport;

        /// <summary>
        /// Builds the grid, its columns and the tool strip, and wires every event handler. It also
        /// sets Billtype to "出口". Each column's DataPropertyName must match a column of the table
        /// returned by RetrieveContracList. Empty filecount cells show "否" through the column's
        /// NullValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutContractList));
            this.MainList = new MyControls.MyDataGridView();
            this.billaudit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filecount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bargaintype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyancetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bssumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stillamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storememo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcustoms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intstore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Status = new MyControls.MyToolStripDropDownButton();
            this.Btn_YwStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OpStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_AddFile = new MyControls.MyToolStripButton();
            this.Btn_Split = new MyControls.MyToolStripButton();
            this.Btn_Stop = new MyControls.MyToolStripButton();
            this.Btn_Check = new MyControls.MyToolStripSplitButton();
            this.Btn_CheckReport = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CancelZf = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ModifyApp = new MyControls.MyToolStripSplitButton();
            this.Btn_ModifyReport = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Approve = new MyControls.MyToolStripButton();
            this.Btn_Del = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_New = new MyControls.MyToolStripSplitButton();
            this.Btn_CopyHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CopyDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_selfqty = new System.Windows.Forms.ToolStripMenuItem();
            this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OneDayJob = new System.Windows.Forms.ToolStripMenuItem();
            this.一个月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 560);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1343, 563);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billaudit,
            this.auditing,
            this.filecount,
            this.refno,
            this.csname,
            this.contractno,
            this.contractdate,
            this.invoiceno,
            this.bargaintype,
            this.scottare,
            this.consigner,
            this.tradeunit,
            this.consignee,
            this.storetype,
            this.port,
            this.supervisetype,
            this.conveyancetype,
            this.declaredate,
            this.sumfeeqty,
            this.feepacktype,
            this.sumnetweight,
            this.sumgrossweight,
            this.sumvol,
            this.billcur,
            this.Sumcost,
            this.bssumcost,
            this.jobamt,
            this.stillamt,
            this.isBranch,
            this.creater,
            this.createtime,
            this.updater,
            this.updatetime,
            this.storememo,
            this.BillStatus,
            this.StatusDate,
            this.Column1,
            this.ContractID,
            this.intcustoms,
            this.intstore,
            this.csid,
            this.refid,
            this.isdel});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1338, 553);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            // 
            // billaudit
            // 
            this.billaudit.DataPropertyName = "billaudit";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billaudit.DefaultCellStyle = dataGridViewCellStyle4;
            this.billaudit.HeaderText = "Status";
            this.billaudit.Name = "billaudit";
            this.billaudit.ReadOnly = true;
            this.billaudit.Width = 42;
            // 
            // auditing
            // 
            this.auditing.DataPropertyName = "auditing";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditing.DefaultCellStyle = dataGridViewCellStyle5;
            this.auditing.HeaderText = "Audit";
            this.auditing.Name = "auditing";
            this.auditing.ReadOnly = true;
            this.auditing.Width = 68;
            // 
            // filecount
            // 
            this.filecount.DataPropertyName = "filecount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "否";
            this.filecount.DefaultCellStyle = dataGridViewCellStyle6;
            this.filecount.HeaderText = "Files";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 58;
            // 
            // refno
            // 
            this.refno.DataPropertyName = "refno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.refno.DefaultCellStyle = dataGridViewCellStyle7;
            this.refno.FillWeight = 60F;
            this.refno.HeaderText = "Ref No.";
            this.refno.Name = "refno";
            this.refno.ReadOnly = true;
            this.refno.Width = 120;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "Customer";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 70F;
            this.contractno.HeaderText = "Contract No.";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Width = 120;
            // 
            // contractdate
            // 
            this.contractdate.DataPropertyName = "contractdate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            dataGridViewCellStyle8.NullValue = null;
            this.contractdate.DefaultCellStyle = dataGridViewCellStyle8;
            this.contractdate.FillWeight = 50F;
            this.contractdate.HeaderText = "Contract Date";
            this.contractdate.Name = "contractdate";
            this.contractdate.ReadOnly = true;
            this.contractdate.Width = 110;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "Invoice No.";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            // 
            // bargaintype
            // 
            this.bargaintype.DataPropertyName = "bargaintype";
            this.bargaintype.HeaderText = "Contract Type";
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.ReadOnly = true;
            this.bargaintype.Width = 68;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.scottare.DefaultCellStyle = dataGridViewCellStyle9;
            this.scottare.HeaderText = "Terms";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 60;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "Consigner";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 180;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.HeaderText = "Trade Unit";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 188;
            // 
            // consignee
            // 
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "Consignee";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 180;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = dataGridViewCellStyle10;
            this.storetype.FillWeight = 40F;
            this.storetype.HeaderText = "Store Type";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "Port";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 80;
            // 
            // supervisetype
            // 
            this.supervisetype.DataPropertyName = "supervisetype";
            this.supervisetype.HeaderText = "Supervision";
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            // 
            // conveyancetype
            // 
            this.conveyancetype.DataPropertyName = "conveyancetype";
            this.conveyancetype.HeaderText = "Conveyance";
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.Width = 90;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle11;
            this.declaredate.HeaderText = "Declare Date";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 88;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumfeeqty.HeaderText = "Quantity";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "Package";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = "sumnetweight";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumnetweight.HeaderText = "Net Weight";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumgrossweight.HeaderText = "Gross Weight";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumvol.HeaderText = "Volume";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // billcur
            // 
            this.billcur.DataPropertyName = "billcur";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billcur.DefaultCellStyle = dataGridViewCellStyle16;
            this.billcur.HeaderText = "Currency";
            this.billcur.Name = "billcur";
            this.billcur.ReadOnly = true;
            this.billcur.Width = 40;
            // 
            // Sumcost
            // 
            this.Sumcost.DataPropertyName = "Sumcost";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sumcost.DefaultCellStyle = dataGridViewCellStyle17;
            this.Sumcost.HeaderText = "Amount";
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Width = 80;
            // 
            // bssumcost
            // 
            this.bssumcost.DataPropertyName = "bssumcost";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bssumcost.DefaultCellStyle = dataGridViewCellStyle18;
            this.bssumcost.HeaderText = "Base Amount";
            this.bssumcost.Name = "bssumcost";
            this.bssumcost.ReadOnly = true;
            // 
            // jobamt
            // 
            this.jobamt.DataPropertyName = "jobamt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.jobamt.DefaultCellStyle = dataGridViewCellStyle19;
            this.jobamt.HeaderText = "Job Amount";
            this.jobamt.Name = "jobamt";
            this.jobamt.ReadOnly = true;
            // 
            // stillamt
            // 
            this.stillamt.DataPropertyName = "stillamt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.stillamt.DefaultCellStyle = dataGridViewCellStyle20;
            this.stillamt.HeaderText = "Balance";
            this.stillamt.Name = "stillamt";
            this.stillamt.ReadOnly = true;
            // 
            // isBranch
            // 
            this.isBranch.DataPropertyName = "isBranch";
            this.isBranch.HeaderText = "Branch";
            this.isBranch.Name = "isBranch";
            this.isBranch.ReadOnly = true;
            this.isBranch.Width = 60;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "Creator";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            // 
            // createtime
            // 
            this.createtime.DataPropertyName = "createtime";
            dataGridViewCellStyle21.Format = "yyyy-MM-dd HH:mm";
            this.createtime.DefaultCellStyle = dataGridViewCellStyle21;
            this.createtime.HeaderText = "Created";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 110;
            // 
            // updater
            // 
            this.updater.DataPropertyName = "updater";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.updater.DefaultCellStyle = dataGridViewCellStyle22;
            this.updater.FillWeight = 50F;
            this.updater.HeaderText = "Updater";
            this.updater.Name = "updater";
            this.updater.ReadOnly = true;
            this.updater.Width = 70;
            // 
            // updatetime
            // 
            this.updatetime.DataPropertyName = "updatetime";
            dataGridViewCellStyle23.Format = "yyyy-MM-dd HH:mm";
            this.updatetime.DefaultCellStyle = dataGridViewCellStyle23;
            this.updatetime.HeaderText = "Updated";
            this.updatetime.Name = "updatetime";
            this.updatetime.ReadOnly = true;
            this.updatetime.Width = 110;
            // 
            // storememo
            // 
            this.storememo.DataPropertyName = "storememo";
            this.storememo.HeaderText = "Memo";
            this.storememo.Name = "storememo";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            // 
            // BillStatus
            // 
            this.BillStatus.DataPropertyName = "BillStatus";
            this.BillStatus.HeaderText = "Bill Status";
            this.BillStatus.Name = "BillStatus";
            this.BillStatus.ReadOnly = true;
            this.BillStatus.Visible = false;
            this.BillStatus.Width = 88;
            // 
            // StatusDate
            // 
            this.StatusDate.DataPropertyName = "StatusDate";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "yyyy-MM-dd HH:mm";
            this.StatusDate.DefaultCellStyle = dataGridViewCellStyle24;
            this.StatusDate.HeaderText = "Status Date";
            this.StatusDate.Name = "StatusDate";
            this.StatusDate.ReadOnly = true;
            this.StatusDate.Visible = false;
            this.StatusDate.Width = 110;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ContractID
            // 
            this.ContractID.DataPropertyName = "ContractID";
            this.ContractID.HeaderText = "ContractID";
            this.ContractID.Name = "ContractID";
            this.ContractID.ReadOnly = true;
            this.ContractID.Visible = false;
            // 
            // intcustoms
            // 
            this.intcustoms.DataPropertyName = "intcustoms";
            this.intcustoms.HeaderText = "intcustoms";
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            // 
            // intstore
            // 
            this.intstore.DataPropertyName = "intstore";
            this.intstore.HeaderText = "intstore";
            this.intstore.Name = "intstore";
            this.intstore.ReadOnly = true;
            this.intstore.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // refid
            // 
            this.refid.DataPropertyName = "refid";
            this.refid.HeaderText = "refid";
            this.refid.Name = "refid";
            this.refid.ReadOnly = true;
            this.refid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "Ref/contract/invoice no.";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(275, 24);
            this.TxtSearch.TabIndex = 61;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MyPrintWork
            // 
            this.MyPrintWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyPrintWork_DoWork);
            this.MyPrintWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
            // 
            // MainTool
            // 
            this.MainTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.Dock = System.Windows.Forms.DockStyle.None;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_Status,
            this.Btn_AddFile,
            this.Btn_Split,
            this.Btn_Stop,
            this.Btn_Check,
            this.Btn_ModifyApp,
            this.Btn_Approve,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_New,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1342, 27);
            this.MainTool.TabIndex = 63;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(69, 24);
            this.Btn_Close.Text = "Close";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(71, 24);
            this.Btn_Out.Text = "Export";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Status
            // 
            this.Btn_Status.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Status.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_YwStatus,
            this.Btn_OpStatus});
            this.Btn_Status.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Status.Image")));
            this.Btn_Status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Status.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Status.Name = "Btn_Status";
            this.Btn_Status.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Status.Size = new System.Drawing.Size(62, 24);
            this.Btn_Status.Text = "Status";
            this.Btn_Status.ToolTipText = "Contract status";
            // 
            // Btn_YwStatus
            // 
            this.Btn_YwStatus.Name = "Btn_YwStatus";
            this.Btn_YwStatus.Size = new System.Drawing.Size(124, 22);
            this.Btn_YwStatus.Text = "Business status";
            this.Btn_YwStatus.Click += new System.EventHandler(this.Btn_YwStatus_Click);
            // 
            // Btn_OpStatus
            // 
            this.Btn_OpStatus.Name = "Btn_OpStatus";
            this.Btn_OpStatus.Size = new System.Drawing.Size(124, 22);
            this.Btn_OpStatus.Text = "Operation status";
            this.Btn_OpStatus.Click += new System.EventHandler(this.Btn_OpStatus_Click);
            // 
            // Btn_AddFile
            // 
            this.Btn_AddFile.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_AddFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_AddFile.Image")));
            this.Btn_AddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_AddFile.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_AddFile.Name = "Btn_AddFile";
            this.Btn_AddFile.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_AddFile.Size = new System.Drawing.Size(67, 24);
            this.Btn_AddFile.Text = "Files";
            this.Btn_AddFile.Click += new System.EventHandler(this.Btn_AddFile_Click);
            // 
            // Btn_Split
            // 
            this.Btn_Split.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Split.ForeColor = System.Drawing.Color.Black;
            this.Btn_Split.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Split.Image")));
            this.Btn_Split.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Split.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Split.Name = "Btn_Split";
            this.Btn_Split.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Split.Size = new System.Drawing.Size(66, 24);
            this.Btn_Split.Text = "Split";
            this.Btn_Split.ToolTipText = "Split contract into jobs";
            this.Btn_Split.Click += new System.EventHandler(this.Btn_Split_Click);
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Stop.Image")));
            this.Btn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Stop.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Stop.Size = new System.Drawing.Size(53, 24);
            this.Btn_Stop.Text = "Lock";
            this.Btn_Stop.ToolTipText = "Lock the selected contract";
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // Btn_Check
            // 
            this.Btn_Check.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Check.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CheckReport,
            this.Btn_CancelZf});
            this.Btn_Check.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Check.Image")));
            this.Btn_Check.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Check.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Check.Size = new System.Drawing.Size(65, 24);
            this.Btn_Check.Text = "Delete request";
            this.Btn_Check.ToolTipText = "Request deletion of the contract";
            this.Btn_Check.ButtonClick += new System.EventHandler(this.Btn_Check_Click);
            // 
            // Btn_CheckReport
            // 
            this.Btn_CheckReport.Name = "Btn_CheckReport";
            this.Btn_CheckReport.Size = new System.Drawing.Size(124, 22);
            this.Btn_CheckReport.Text = "Delete requests";
            this.Btn_CheckReport.Click += new System.EventHandler(this.Btn_CheckReport_Click);
            // 
            // Btn_CancelZf
            // 
            this.Btn_CancelZf.Name = "Btn_CancelZf";
            this.Btn_CancelZf.Size = new System.Drawing.Size(124, 22);
            this.Btn_CancelZf.Text = "Revoke payment audit";
            this.Btn_CancelZf.Click += new System.EventHandler(this.Btn_CancelZf_Click);
            // 
            // Btn_ModifyApp
            // 
            this.Btn_ModifyApp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_ModifyApp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_ModifyReport});
            this.Btn_ModifyApp.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ModifyApp.Image")));
            this.Btn_ModifyApp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_ModifyApp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_ModifyApp.Name = "Btn_ModifyApp";
            this.Btn_ModifyApp.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_ModifyApp.Size = new System.Drawing.Size(81, 24);
            this.Btn_ModifyApp.Text = "Change request";
            this.Btn_ModifyApp.ToolTipText = "Request a change";
            this.Btn_ModifyApp.ButtonClick += new System.EventHandler(this.Btn_ModifyApp_ButtonClick);
            // 
            // Btn_ModifyReport
            // 
            this.Btn_ModifyReport.Name = "Btn_ModifyReport";
            this.Btn_ModifyReport.Size = new System.Drawing.Size(152, 22);
            this.Btn_ModifyReport.Text = "Change history";
            this.Btn_ModifyReport.Click += new System.EventHandler(this.Btn_ModifyReport_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Approve.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
            this.Btn_Approve.Text = "Audit";
            this.Btn_Approve.ToolTipText = "Audit the contract";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new System.Drawing.Size(70, 24);
            this.Btn_Del.Text = "Delete";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(73, 24);
            this.Btn_Modify.Text = "Edit";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CopyHead,
            this.Btn_CopyDetail,
            this.Btn_CopyData});
            this.Btn_New.Image = ((System.Drawing.Image)(resources.GetObject("Btn_New.Image")));
            this.Btn_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_New.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_New.Size = new System.Drawing.Size(83, 24);
            this.Btn_New.Text = "New";
            this.Btn_New.ButtonClick += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_CopyHead
            // 
            this.Btn_CopyHead.Name = "Btn_CopyHead";
            this.Btn_CopyHead.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyHead.Text = "H";
            this.Btn_CopyHead.Click += new System.EventHandler(this.Btn_CopyHead_Click);
            // 
            // Btn_CopyDetail
            // 
            this.Btn_CopyDetail.Name = "Btn_CopyDetail";
            this.Btn_CopyDetail.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyDetail.Text = "D";
            this.Btn_CopyDetail.Click += new System.EventHandler(this.Btn_CopyDetail_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyData.Text = "ALL";
            this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_selfqty,
            this.当天数据ToolStripMenuItem,
            this.Btn_OneDayJob,
            this.一个月内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(83, 24);
            this.Btn_Qry.Text = "Search";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_selfqty
            // 
            this.Btn_selfqty.Name = "Btn_selfqty";
            this.Btn_selfqty.Size = new System.Drawing.Size(136, 22);
            this.Btn_selfqty.Text = "Self-service";
            this.Btn_selfqty.Click += new System.EventHandler(this.Btn_selfqty_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.当天数据ToolStripMenuItem.Text = "Default";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // Btn_OneDayJob
            // 
            this.Btn_OneDayJob.Name = "Btn_OneDayJob";
            this.Btn_OneDayJob.Size = new System.Drawing.Size(136, 22);
            this.Btn_OneDayJob.Text = "Today";
            this.Btn_OneDayJob.Click += new System.EventHandler(this.Btn_OneDayJob_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.一个月内数据ToolStripMenuItem.Text = "Last month";
            this.一个月内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
            // 
            // FrmOutContractList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "出口";
            this.ClientSize = new System.Drawing.Size(1342, 585);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmOutContractList";
            this.Text = "Outbound Contracts";
            this.Load += new System.EventHandler(this.FrmOutContractList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
