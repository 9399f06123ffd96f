/*
 * Lists contracts in a grid and runs per-contract actions through the Logic object and the
 * Approval service. Loading is asynchronous: each filter handler builds a SQL where clause and
 * passes it to BeginWork, whose background worker calls RetrieveContracList and whose completion
 * handler binds the result to MainList while a FrmMessage window is shown. Printing uses a second
 * worker, and the chosen report id and name are kept in fields between the menu click and that
 * worker's completion handler. Most row actions read contractid from the current grid row, ask
 * Logic for the contract's status before acting, and write any changed status straight into the
 * grid cell, without reloading the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Contract.UI
{
    public sealed partial class FrmInContractList : FrmBaseList
    {
        /// <summary>
        /// Report name taken from the clicked menu item's Tag in Report_Click and read later in
        /// MyPrintWork_RunWorkerCompleted to pick the print template, so it must stay unchanged
        /// while a print job runs.
        /// </summary>
        private string strReportname;
        /// <summary>
        /// Report id parsed from the clicked menu item's Name in Report_Click; MyPrintWork_DoWork
        /// reads it on the worker thread, so it is set before RunWorkerAsync is called.
        /// </summary>
        private int billReportid;

        public FrmInContractList()
        {
            // Logic is assigned before InitializeComponent, so it is already set when the
            // designer-wired handlers run.
            Logic = new Logic.OparateContract();
            strReportname = ""; 
            InitializeComponent();
        }

        private void FrmInContractList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
            // Loads the default list at startup by calling the handler directly; it ignores sender
            // and e, so passing null is harmless.
            Rbt_Now_Click(null, null);
        }

        /// <summary>
        /// Starts a background load with the given where clause. If MyWork is still running, the
        /// request is dropped with no message, so a second quick click does nothing.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                // A new message window is created for each load and is closed by
                // MyWork_RunWorkerCompleted on both the error path and the success path.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It only stores the result in Mytable; binding to the grid
        /// happens in the completion handler on the UI thread.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = Logic.RetrieveContracList(Billtype, e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error. In that case the old grid
            // contents are left in place and only the message is shown.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = Mytable;
            // Binds the new table and refreshes the grid's sum line; ShowSum gets an empty
            // argument here.
            MainList.ShowSum("");
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Uses the client clock, not the server clock as the other date filters do. The date
            // has no time part, so the comparison keeps rows created after the start of the
            // current day.
            string strWhere = " where CreateTime>'" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            BeginWork(strWhere);
        }

        private void Btn_OneDayJob_Click(object sender, EventArgs e)
        {
            string strNow = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            // Covers one server-side day with strict bounds from 0:00:00 to 23:59:59.
            // Btn_OneDayStore_Click builds the same filter.
            string strWhere = " where CreateTime>'" + strNow + " 0:00:00' and CreateTime< '" + strNow + " 23:59:59' ";
            BeginWork(strWhere);
        }

        private void Btn_OneDayStore_Click(object sender, EventArgs e)
        {
            string strNow = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            string strWhere = " where CreateTime>'" + strNow + " 0:00:00' and CreateTime< '" + strNow + " 23:59:59' ";
            BeginWork(strWhere);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Keeps rows created after the server date one calendar month back, for example a
            // month-end date clamped by AddMonths when the earlier month is shorter.
            string strWhere = " where CreateTime>'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(strWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The query dialog is disposed by the using block; its StrWhere is read only when the
            // user confirms with OK.
            using (FrmInContractQry frm = new FrmInContractQry(Billtype))
            {
                frm.Owner = this;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Opens the entry form for a new contract, passing the current list table and
            // Billtype.
            FrmInContract frm = new FrmInContract(Mytable, Billtype);
            frm.Owner = this;
            frm.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // The id comes from the contractid cell of the current row. A parse failure,
                    // or an exception from the status lookup on the next line, ends the handler in
                    // the empty catch with no message.
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    Logic.isBillAudit(ContractID);

                    FrmInContract frm = new FrmInContract(ContractID, Mytable);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the Modify button is visible, so the visibility set by
            // BaseOp.ButtonRole also controls this shortcut.
            if(Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender,e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation only when the grid has rows; the status checks below run
                // after the user agrees.
                if (MainList.RowCount > 0 && BaseOp.Msg("确认删除该合同?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {

                    long ContractID = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["contractid"].Value.ToString());

                    string strAudit = Logic.isBillAudit(ContractID);
                    // Deletion is allowed only for the three audit states listed here; any other
                    // state stops with a message.
                    if (strAudit != "未审核" && strAudit != "签核中" && strAudit != "未通过")
                    {
                        BaseOp.Msg("帐单已审核或已发送不能删除!");
                        return;
                    }

                    string strPrepay = Logic.isPrePay(ContractID);
                    // A second rule: the prepayment status must be exactly this value, otherwise
                    // deletion is refused.
                    if (strPrepay != "未付款")
                    {
                        BaseOp.Msg("合同已收预付款不能删除!");
                        return;
                    }

                    // The server delete comes first; the grid row is removed only if DelBill
                    // returns without throwing.
                    Logic.DelBill(ContractID);

                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                    MainList.Focus();
                    // After removal, the grid's new current row is selected again so the user
                    // keeps a visible selection.
                    MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                }
            }
            catch (Exception)
            {
            }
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
            // Searches only when Enter is pressed and the trimmed text is non-empty.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Doubles single quotes so the text stays inside the SQL string literal, for
                // example O'Neil becomes O''Neil. The text is then matched exactly, not by
                // pattern, against refno, contractno or billno.
                string strText = this.TxtSearch.Text.Replace("'", "''");
                string strWhere = " where refno in('" + strText + "') or contractno  in('" + strText + "') or billno in('" + strText + "') ";
                BeginWork(strWhere);
                // Selects the search text so the next value typed replaces it.
                TxtSearch.SelectAll();
            }
        }

        private void Report_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    // The busy check keeps billReportid and strReportname from being overwritten
                    // while an earlier print job still reads them.
                    if (!MyPrintWork.IsBusy)
                    {

                        ToolStripMenuItem strItem = (ToolStripMenuItem)sender;
                        // The menu item's Name must be a numeric report id and its Tag must hold
                        // the report name; a non-numeric Name throws and is absorbed by the catch.
                        billReportid = int.Parse(strItem.Name);
                        strReportname = strItem.Tag.ToString();

                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();
                        MyPrintWork.RunWorkerAsync(ContractID);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ExReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // Exports without the print worker. The locals below shadow the report fields,
                    // so a print job already running is not affected.
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    string fBillno = MainList["refno", MainList.CurrentRow.Index].Value.ToString();
                    string iBillno = MainList["csname", MainList.CurrentRow.Index].Value.ToString();

                    ToolStripMenuItem strItem = (ToolStripMenuItem)sender;
                    int billReportid = int.Parse(strItem.Name);
                    string strReportname = strItem.Tag.ToString();

                    // The last argument joins the row's refno and csname cells and is passed on to
                    // Logic.Export.
                    Logic.Export(ContractID, billReportid, strReportname, fBillno + iBillno);
                }
            }
            catch (Exception)  { }
        }

        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with the contract id passed to RunWorkerAsync, and uses
            // billReportid as set by Report_Click.
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The message window is closed before the error check, so it goes away whether
            // printing data was fetched or not.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The template file name is the stored report name plus ".frx".
            BaseOp.Print(PrintSet, strReportname + ".frx", "", "");
        }

        /// <summary>
        /// Colours only the auditing and billaudit columns. Values not listed keep the default
        /// style, and the selection colour is set too so the status colour stays visible on a
        /// selected row.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "auditing")
            {
                if (e.Value.ToString() == "未提交")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else if (e.Value.ToString() == "待派工")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Value.ToString() == "已派工")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
                else if (e.Value.ToString() == "已完成")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
            }

            if (MainList.Columns[e.ColumnIndex].Name == "billaudit")
            {
                if (e.Value.ToString() == "未审核")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else if (e.Value.ToString() == "已审核")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
                else if (e.Value.ToString() == "签核中")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
                }
                else if (e.Value.ToString() == "修改中")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Value.ToString() == "已完成")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
                else if (e.Value.ToString() == "未通过")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
                }
                else if (e.Value.ToString() == "已取消")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
                }
            }
        }

        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // An empty folder from GetDefaultDir ends the handler with no file written.
                    string xlpath = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(xlpath)) return;

                    long contractid = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    string refno = MainList["refno", MainList.CurrentRow.Index].Value.ToString();
                    string csname = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    // The export uses tables 0 and 2 of the returned DataSet, so RetrieveRow must
                    // return at least three tables.
                    DataSet ds = Logic.RetrieveRow(contractid);

                    // The file name is the chosen folder, a fixed prefix, then refno and csname,
                    // with the .xls extension.
                    string strFilename = xlpath + @"\收支确认书" + refno + csname + ".xls";
                    DataToExcel dt = new DataToExcel();
                    int iReturn = dt.JobImportToExcel(strFilename, ds.Tables[0], ds.Tables[2], Billtype);
                    // JobImportToExcel reports success with a positive return value; zero or less
                    // shows the failure message.
                    if (iReturn > 0)
                    {
                        if (BaseOp.Msg("生成文件成功，是否打开?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // Opens the file with the program the operating system has associated
                            // with .xls.
                            System.Diagnostics.Process.Start(strFilename);
                        }
                    }
                    else
                    {
                        BaseOp.Msg("生成文件失败!"); 
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    // The copy buttons differ only in the third constructor argument, a mode label
                    // passed to the entry form.
                    FrmInContract frm = new FrmInContract(ContractID, Mytable, ("全量"));
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception) {}
        }

        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());

                    FrmInContract frm = new FrmInContract(ContractID, Mytable, ("合同头"));
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)  { }
        }

        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());

                    FrmInContract frm = new FrmInContract(ContractID, Mytable, ("合同表体"));
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {}
        }

        private void Btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    // Dispatch checks run in order: the contract must not be in the ended auditing
                    // state, must be audited, must have a non-zero sumcost, and must yield a
                    // positive count from ContractToJobCount.
                    string strAuditing = Logic.isAuditing(ContractID);
                    if (strAuditing == "已完成")
                    {
                        BaseOp.Msg("合同已终止不能派工!"); return;
                    }
                    string strAudit = Logic.isBillAudit(ContractID);
                    if (strAudit != "已审核")
                    {
                        BaseOp.Msg("只有审核后的合同才可以派工!");
                        return;
                    }

                    // A DBNull sumcost counts as 0 and is refused like an explicit zero.
                    decimal sumprice = MainList["sumcost", MainList.CurrentRow.Index].Value == DBNull.Value ? 0 : Convert.ToDecimal(MainList["sumcost", MainList.CurrentRow.Index].Value);
                    if (sumprice==0)
                    {
                        BaseOp.Msg("监管类型为机检类的合同不能派工!");
                        return;
                    }

                    decimal iReturn = Logic.ContractToJobCount(ContractID.ToString());
                    if (iReturn <= 0)
                    {
                        BaseOp.Msg("单价为零，派工单明细数据不完者，请修改合同单价明细或到派工界面编辑!");
                        return;
                    }

                    // The button is disabled only around BillSend and opening the job form. Every
                    // early return above happens before this line, and both the catch and the
                    // final line enable it again.
                    Btn_Split.Enabled = false;
                    DataSet ds = Logic.BillSend(ContractID);
                    // Hands the dataset from BillSend to the job entry form in the Job.UI
                    // namespace.
                    Job.UI.FrmInJob frm = new Job.UI.FrmInJob(ds, Billtype);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                Btn_Split.Enabled = true;
                BaseOp.Msg("合同生成派工单时发生错误!" + ex.Message);

            }
            Btn_Split.Enabled = true;
        }

        private void Btn_Approve_Click(object sender, System.EventArgs e)
        {
            try
            {
                long ContractID=0;
                if (MainList.Rows.Count > 0)
                {
                    // Stops first if no approval flow is set up for this Billtype.
                    if (!Approval.isSetApp(Billtype))
                    {
                        BaseOp.Msg("请设置合同签核程序!"); return;
                    }
                    ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    string billaudit = Logic.isBillAudit(ContractID);
                    if (billaudit == "未审核" || billaudit == "签核中" || billaudit == "未处理")
                    {
                        // AuditBill returns a semicolon-separated reply. A first field starting
                        // with the error prefix ends the handler with no status change.
                        string strApp = Approval.AuditBill(Billtype, ContractID, "0", billaudit);
                        string[] strArray = strApp.Split(new char[] { ';' });
                        if (strArray[0].StartsWith("错误"))
                        {
                            return;
                        }
                        string strBill = "已审核";
                        // A first field of "1" sets the in-approval status; any other non-error
                        // value sets the audited status. For example, "1;x" gives the in-approval
                        // status and "0;x" gives the audited status.
                        if (strArray[0] == "1")
                        {
                            strBill = "签核中";
                        }
                        // The grid cell is updated only when Submit reports at least one affected
                        // row.
                        int dr = Logic.Submit(ContractID, strBill);
                        if (dr > 0)
                        {
                            MainList["billaudit", MainList.CurrentRow.Index].Value = strBill;
                        }
                    }
                    else if (billaudit == "未通过")
                    {
                        BaseOp.Msg("该账单签核状态为未通过，签审后会一直保存此结果，请退审后再提交签审!");
                    }
                    else
                    {
                        BaseOp.Msg("该账单已审核或已完成不能进行此操作!");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            try
            {
                long ContractID=0;
                if (MainList.Rows.Count > 0)
                {
                    ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    string billaudit = Logic.isBillAudit(ContractID);
                    if (billaudit == "已完成")
                    {
                        BaseOp.Msg("该账单已完成或已退审不能进行此操作!"); return;
                    }
                    // Withdrawal runs only for states other than the two listed here; for those
                    // two the handler does nothing and shows no message.
                    if (billaudit != "未审核" && billaudit != "未通过" )
                    {
                        string strApp = Approval.BackBill(Billtype, ContractID);
                        string[] strArray = strApp.Split(new char[] { ';' });
                        if (strArray[0].StartsWith("错误"))
                        {
                            return;
                        }
                        string strBill = "签核中";
                        // Maps BackBill's first reply field: empty gives the rejected state, "2"
                        // the unaudited state, "3" the audited state, and any other value keeps
                        // the in-approval state.
                        if (strArray[0] == "")
                        {
                            strBill = "未通过";
                        }
                        if (strArray[0] == "2")
                        {
                            strBill = "未审核";
                        }
                        if (strArray[0] == "3")
                        {
                            strBill = "已审核";
                        }
                        if (Logic.Approve(ContractID, strBill) > 0)
                        {
                            MainList["billaudit", MainList.CurrentRow.Index].Value = strBill;
                            // Reads the second reply field as the signature. A reply with no
                            // semicolon throws IndexOutOfRangeException, and the catch shows its
                            // message.
                            MainList["ExamineSignature", MainList.CurrentRow.Index].Value = strArray[1];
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
            // Unlike most row handlers, this one has no try block, so a parse error in contractid
            // is not caught here.
            if (MainList.Rows.Count > 0)
            {
                long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                Job.UI.FrmCompleteDate frm = new Job.UI.FrmCompleteDate(ContractID, "在场", "在场", MainList);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void Btn_Sealno_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                // A DBNull SealNo is treated as empty. A seal number is requested only when none
                // is shown.
                string sealno = MainList["SealNo", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["SealNo", MainList.CurrentRow.Index].Value.ToString();
                if (sealno == "")
                {
                    string strResult = Logic.UpdateSealNo(Billtype, ContractID);
                    // An empty result from UpdateSealNo leaves the cell unchanged.
                    if (strResult != "")
                    {
                        MainList["SealNo", MainList.CurrentRow.Index].Value = strResult;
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
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    Job.UI.FrmOpStatusDetail frm = new Job.UI.FrmOpStatusDetail("在场", ContractID);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Btn_selfqty_Click(object sender, EventArgs e)
        {
            // Reuses the grid's own filter and appends a condition, so ReturnWhere must return a
            // clause that already starts with where; an empty result does not start a load.
            string strWhere=MainList.ReturnWhere();
            if (strWhere != "") { BeginWork(strWhere + " and lbStatus<>'已完成'");}
        }

        private void Btn_AddFile_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The cast needs the grid to be bound to a DataTable, as it is after
                // MyWork_RunWorkerCompleted binds Mytable, so the form receives the underlying
                // DataRow.
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                FrmContractFiles frm = new FrmContractFiles(dr);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void Btn_Stop_Click(object sender, System.EventArgs e)
        {
            if (MainList.Rows.Count > 0 && BaseOp.Msg("是否确定终止合同?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                string strContractid = MainList["contractid", MainList.CurrentRow.Index].Value.ToString();
                string strAuditing = Logic.isAuditing(long.Parse(strContractid));
                string strAudit = Logic.isBillAudit(long.Parse(strContractid));

                // Ending a contract needs both the sent auditing state and the audited bill state.
                // If SetAuditing changes no rows, nothing is shown.
                if (strAuditing == "已发送" && strAudit == "已审核")
                {
                    int iResult = Logic.SetAuditing(strContractid, "已完成");
                    if (iResult > 0)
                    {
                        MainList["auditing", MainList.CurrentRow.Index].Value = "已完成";
                        return;
                    }
                }
                else
                {
                    BaseOp.Msg("合同必须审核并派工后才能终止.");
                }
            }
        }

        private void Btn_Check_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                string strAuditing = Logic.isAuditing(ContractID);
                string strAudit = Logic.isBillAudit(ContractID);
                string strprepay = Logic.isPrePay(ContractID);
                // All three conditions must hold, the in-place auditing state, audited, and
                // unpaid, before the deletion request form opens with the row.
                if (strAuditing != "在场" || strAudit != "已审核" || strprepay != "未付款")
                {
                    BaseOp.Msg("合同未收预付款、已审核、且派工阶段才可以作删单处理!");
                    return;
                }
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                FrmContracDel frm = new FrmContracDel(dr);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void Btn_CheckReport_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string ContractID = MainList["contractid", MainList.CurrentRow.Index].Value.ToString(); 
                // Opens the same deletion form through its string-id constructor, so no status
                // check is made before it opens.
                FrmContracDel frm = new FrmContracDel(ContractID);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void Btn_CancelZf_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before checking whether the grid has rows.
            if (BaseOp.Msg("是否撤销合同作废?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                try
                {
                    if (MainList.Rows.Count > 0)
                    {
                        long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                        string strAudit = Logic.isBillAudit(ContractID);
                        // Only the cancelled state can be reverted; Submit sets it back to
                        // unaudited, and the grid cell follows only when a row was changed.
                        if (strAudit == "已取消")
                        {
                            if (Logic.Submit(ContractID, "未审核") > 0)
                            {
                                MainList["billaudit", MainList.CurrentRow.Index].Value = "未审核";
                            }
                        }
                        else
                        {
                            BaseOp.Msg("只有账单状态为“已取消”的合同才可以撤销作废!");
                        }
                    }
                }
                catch (Exception)  {}
            }
        }

        private void Btn_ModifyApp_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["contractid", MainList.CurrentRow.Index].Value.ToString());
                    string strAudit = Logic.isBillAudit(ContractID);
                    // Opens the modification form only for the audited or completed state; the
                    // integer argument 1 selects a different FrmInContract constructor from the
                    // copy buttons.
                    if (strAudit == "已审核" || strAudit == "已完成")
                    {
                        FrmInContract frm = new FrmInContract(ContractID, Mytable, (1));
                        frm.Owner = this;
                        frm.Show();
                    }
                    else
                    {
                        BaseOp.Msg("只有未审核的帐单才可以触发此操作，不是新单请使用特批号!"); return; 
                    }
                }
            }
            catch (Exception) { }
        }

        private void Btn_ModifyReport_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string BillID = MainList["contractid", MainList.CurrentRow.Index].Value.ToString();
                // Opens the modification history for this contract id with a fixed type label.
                GalteZo.Common.Client.FrmModifyHistory frm=new FrmModifyHistory(BillID,"在场");
                frm.Owner = this;
                frm.Show();
            }
        }
    }
}
