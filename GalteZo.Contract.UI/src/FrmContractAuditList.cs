/*
 * Shows import orders in a grid for review and runs approval, rejection, editing, job conversion,
 * export and printing on the selected row. Query buttons and the search box build a SQL WHERE
 * fragment and pass it to BeginWork. BeginWork's worker calls Logic.ContractAuditList off the UI
 * thread, and the completed handler binds the resulting table to MainList. Row actions read
 * ContractID and other values from the current row by column Name. Approval and rejection go
 * through the Approval workflow, then Logic.Approve writes the new status and the grid cell is
 * patched in place without a reload. Printing uses a second worker that shares billReportid,
 * strReportname and PrintSet with its handlers, and both workers share the FrmMessage wait-dialog
 * field.
 */
namespace GalteZo.Contract.UI
{
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using GalteZo.Common.Client;
    using GalteZo.Contract.Logic;
    using GalteZo.Job.UI;

    /// <summary>
    /// Lists import orders for review. Every row action reads the current row through hidden grid
    /// columns looked up by column Name. Each action first checks the order's status through
    /// Logic.isBillAudit, so a stale grid row cannot bypass the status rules.
    /// </summary>
    public sealed class FrmContractAuditList : FrmBaseList
    {
        /// <summary>
        /// Non-modal wait dialog shown while a worker runs. BeginWork and Report_Click create it,
        /// and the worker completed handlers close it.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Server-side operations object used for every status read, status write, query and export
        /// on this form.
        /// </summary>
        private OparateContract Logic = new OparateContract();
        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and bound to the grid in the completed
        /// handler. It is also handed to the order and copy forms, and stays null until the first
        /// load completes.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Dataset from Logic.BillPrint. The print worker fills it and the completed handler passes
        /// it to BaseOp.Print.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Report file base name taken from the clicked menu item's Tag. ".frx" is appended when
        /// printing.
        /// </summary>
        private string strReportname = "";
        /// <summary>
        /// Report id parsed from the clicked menu item's Name. Report_Click sets it before the
        /// print worker starts, so DoWork reads the value for that click.
        /// </summary>
        private int billReportid;
        private IContainer components;
        /// <summary>
        /// Read-only, single-select, full-row grid, so CurrentRow is the one row every action works
        /// on.
        /// </summary>
        private MyDataGridView MainList;
        /// <summary>
        /// Loads the list. Its argument is the WHERE fragment built by the caller of BeginWork.
        /// </summary>
        private BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        /// <summary>
        /// Loads print data. Its argument is the boxed ContractID of the row that was current when
        /// printing started.
        /// </summary>
        private BackgroundWorker MyPrintWork;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripSeparator toolStripSeparator2;
        private MyToolStripButton Btn_Out;
        private MyToolStripButton Btn_Approve;
        private MyToolStripButton Btn_Back;
        private MyToolStripButton Btn_Modify;
        private MyToolStripButton Btn_Refurbish;
        private MyToolStripButton Btn_OpStatus;
        /// <summary>
        /// Grid lookups use the column Name, not this field name. Several fields carry another
        /// column's Name; this one is named "BillStatus" and storetype is named "supervisetype".
        /// Rename Names with care.
        /// </summary>
        private DataGridViewTextBoxColumn billaudit;
        private DataGridViewTextBoxColumn jobtype;
        private DataGridViewTextBoxColumn filecount;
        private DataGridViewTextBoxColumn refno;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn contractdate;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn linker;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn scottare;
        private DataGridViewTextBoxColumn declaredate;
        private DataGridViewTextBoxColumn port;
        private DataGridViewTextBoxColumn consignee;
        private DataGridViewTextBoxColumn sumcount;
        private DataGridViewTextBoxColumn conveyancetype;
        private DataGridViewTextBoxColumn supervisetype;
        private DataGridViewTextBoxColumn isBranch;
        private DataGridViewTextBoxColumn storememo;
        private DataGridViewTextBoxColumn sumfeeqty;
        private DataGridViewTextBoxColumn feepacktype;
        private DataGridViewTextBoxColumn sumnetweight;
        private DataGridViewTextBoxColumn sumgrossweight;
        private DataGridViewTextBoxColumn sumvol;
        private DataGridViewTextBoxColumn billcur;
        private DataGridViewTextBoxColumn Sumcost;
        private DataGridViewTextBoxColumn bssumcost;
        private DataGridViewTextBoxColumn creater;
        private DataGridViewTextBoxColumn dept;
        private DataGridViewTextBoxColumn createtime;
        /// <summary>
        /// This column's Name is lowercase "billstatus" and it binds the billstatus field. The
        /// coloured "BillStatus" lookups resolve to the billaudit field's column.
        /// </summary>
        private DataGridViewTextBoxColumn BillStatus;
        private DataGridViewTextBoxColumn StatusDate;
        /// <summary>
        /// Unbound filler column set to Fill mode, so it takes up the spare grid width.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column whose value every row action parses as a long order id.
        /// </summary>
        private DataGridViewTextBoxColumn ContractID;
        /// <summary>
        /// Hidden column that approval and rejection test against "未审核" before calling the server.
        /// </summary>
        private DataGridViewTextBoxColumn Result;
        /// <summary>
        /// Bound to "intstore" and named "intstore". The next field is bound to and named
        /// "inttransf".
        /// </summary>
        private DataGridViewTextBoxColumn intcustoms;
        private DataGridViewTextBoxColumn intstore;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn refid;
        private DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// Only builds the controls. Data is first loaded by the Load handler.
        /// </summary>
        public FrmContractAuditList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Asks the server for the current status, sends the order through the approval workflow,
        /// stores the resulting status with Logic.Approve and then patches the two grid cells of
        /// the current row.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                long containerId = 0L;
                // An empty grid makes the click do nothing.
                if (this.MainList.Rows.Count > 0)
                {
                    // The hidden Result column gates the action. A row still marked "未审核" is
                    // refused before any server call.
                    if (this.MainList["Result", this.MainList.CurrentRow.Index].Value.ToString() == "未审核")
                    {
                        BaseOp.Msg("当前票据未审核，不能驳回！");
                    }
                    else
                    {
                        // ContractID comes from a hidden grid column. A null or non-numeric value
                        // throws, and the catch below shows the error.
                        containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                        // Status is re-read from the server rather than from the grid. "Y" stops
                        // approval and shows the message in the else branch.
                        string s = this.Logic.isBillAudit(containerId);
                        if (s != "Y")
                        {
                            // The workflow reply is ';'-separated and only the first field is
                            // used. 错误... (refused or cancelled) means nothing changes, "" (final
                            // approval) leads to status Y, and "1" (passed on) leads to P.
                            string[] strArray = Approval.AuditBill("SP-sfhen9m", containerId, "0", s).Split(new char[] { ';' });
                            // Trace: a reply of "1;x" splits to ["1","x"], which gives P. A reply
                            // of "" or ";x" has an empty first field, which gives Y. A reply with
                            // no ';' is a single field on its own.
                            if (!strArray[0].StartsWith("错误"))
                            {
                                string str2 = "P";
                                if (strArray[0] == "")
                                {
                                    str2 = "Y";
                                }
                                // The grid is updated only when Logic.Approve reports more than
                                // zero affected rows. Otherwise the row keeps its old values.
                                if (this.Logic.Approve(containerId, str2) > 0)
                                {
                                    // In the grid, P is shown as "未审核" while Y is kept as is.
                                    if (str2 != "Y")
                                    {
                                        str2 = "未审核";
                                    }
                                    this.MainList["BillStatus", this.MainList.CurrentRow.Index].Value = str2;
                                    // Result becomes "未审核" after both outcomes. A second approve
                                    // or reject on this row is then refused locally until the list
                                    // is reloaded.
                                    this.MainList["Result", this.MainList.CurrentRow.Index].Value = "未审核";
                                    if (str2 == "Y")
                                    {
                                        // This blocks the UI thread for 50 ms before writing work
                                        // status "335". It runs only after a successful Y
                                        // approval.
                                        Thread.Sleep(50);
                                        PublicClass.BillStatus(containerId, 0L, "335", "");
                                    }
                                }
                            }
                        }
                        else
                        {
                            BaseOp.Msg("当前票据已制作报关单！\n取消报关单不审核票据操作无法完成！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse, server and workflow exceptions all end here as a message. Steps that
                // already ran before the exception are not undone.
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as approval, but through Approval.BackBill. After a successful status write
        /// the row shows R.
        /// </summary>
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                long containerId = 0L;
                if (this.MainList.Rows.Count > 0)
                {
                    if (this.MainList["Result", this.MainList.CurrentRow.Index].Value.ToString() == "未审核")
                    {
                        BaseOp.Msg("当前票据未审核，不能驳回！");
                    }
                    else
                    {
                        // Same hidden-column parse as approval. A failure is shown by the catch.
                        containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                        // The server status is read before anything else changes, so a row that
                        // was approved since the grid loaded gets the Y message.
                        string s = this.Logic.isBillAudit(containerId);
                        // "Y" is refused with a message. "R" is skipped without any message, so a
                        // rejected order cannot be rejected again.
                        if (s == "Y")
                        {
                            BaseOp.Msg("当前票据未提交审核！\n当前状态审批驳回操作无法完成！");
                        }
                        else if ((s != "Y") && (s != "R"))
                        {
                            // Same reply format as AuditBill. "" (sent back) leads to R; 错误...
                            // (refused or cancelled) changes nothing.
                            string[] strArray = Approval.BackBill("SP-sfhen9m", containerId).Split(new char[] { ';' });
                            if (!strArray[0].StartsWith("错误"))
                            {
                                string str2 = "N";
                                if (strArray[0] == "")
                                {
                                    str2 = "R";
                                }
                                // Zero affected rows leaves the grid cells unchanged.
                                if (this.Logic.Approve(containerId, str2) > 0)
                                {
                                    this.MainList["BillStatus", this.MainList.CurrentRow.Index].Value = "R";
                                    this.MainList["Result", this.MainList.CurrentRow.Index].Value = "未审核";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Closes the list form; owned child forms close with it.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens the order form for the current row with the mode string "79". Any exception,
        /// including a failed ContractID parse, is swallowed with no message.
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The bound list table is passed along with the id. Show is non-modal and
                    // Owner keeps the child above this list.
                    FrmInContract contract1 = new FrmInContract(containerId, this.Mytable, "79");
                    contract1.Owner = this;
                    contract1.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as Btn_CopyData_Click except that it passes mode string "78".
        /// </summary>
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract contract1 = new FrmInContract(containerId, this.Mytable, "78");
                    contract1.Owner = this;
                    contract1.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as Btn_CopyData_Click except that it passes mode string "77".
        /// </summary>
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract contract1 = new FrmInContract(containerId, this.Mytable, "77");
                    contract1.Owner = this;
                    contract1.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does not read the current row, so it runs on an empty grid too. Mytable is null if no
        /// load has completed yet.
        /// </summary>
        private void Btn_CopyOutWhs_Click(object sender, EventArgs e)
        {
            FrmCopyWhsData data1 = new FrmCopyWhsData(this.Mytable, "InService", "79");
            data1.Owner = this;
            data1.Show();
        }

        /// <summary>
        /// Opens the current order in edit mode. Statuses Y and R open directly, and every other
        /// status must pass the admin dialog first.
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // Orders in a status other than Y or R need an administrator dialog. Cancelling it
                // returns before the edit form opens.
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string s = this.Logic.isBillAudit(containerId);
                    if ((s != "Y") && (s != "R"))
                    {
                        // The using block disposes the modal admin dialog as soon as its result is
                        // read.
                        using (FrmAdmin admin1 = new FrmAdmin())
                        {
                            if (admin1.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                    // false opens the order form in edit mode; the double-click view path passes
                    // true.
                    FrmInContract contract1 = new FrmInContract(containerId, this.Mytable, false);
                    contract1.Owner = this;
                    contract1.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the current order's detail to an Excel file under the default directory and
        /// offers to open it. Errors are swallowed without a message.
        /// </summary>
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    // An empty default directory stops the export quietly. The file goes to
                    // <dir>\cigaltezo\ named contract number plus customer name plus ".xls".
                    string str = PublicClass.GetDefaultDir();
                    if (!string.IsNullOrEmpty(str))
                    {
                        long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                        string str2 = this.MainList["contractno", this.MainList.CurrentRow.Index].Value.ToString();
                        string str3 = this.MainList["csname", this.MainList.CurrentRow.Index].Value.ToString();
                        // RetrieveRow must return at least three tables. Otherwise indexing table
                        // 2 throws and the catch hides it.
                        DataSet set = this.Logic.RetrieveRow(containerId);
                        // Example: dir "D:\out", contractno "C001" and csname "CS1" give
                        // "D:\out\cigaltezo\C001CS1.xls". The two values are joined with no
                        // separator.
                        string fileName = str + @"\cigaltezo\" + str2 + str3 + ".xls";
                        DataToExcel excel = new DataToExcel();
                        // Uses tables 0 and 2 of RetrieveRow. A result of zero or less counts as
                        // failure.
                        if (excel.JobImportToExcel(fileName, set.Tables[0], set.Tables[2], "79") > 0)
                        {
                            if (BaseOp.Msg("数据问题文件已生成" + Environment.NewLine + " 是否现在查阅?" + Environment.NewLine + " (选择否将关闭!)", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                            {
                                // Opens the file with whatever program is associated with .xls.
                                Process.Start(fileName);
                            }
                        }
                        else
                        {
                            BaseOp.Msg("生成文件错误，请联系开发部修正!");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Btn_OneDayJob_Click(object sender, EventArgs e)
        {
            // The date comes from the server clock, not the local one. D is that date as
            // yyyy-MM-dd, and the filter compares contractdate between 'D' and 'D 23:59'.
            string str = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            // The range runs from the server date's start to 23:59 of the same day. Rows stamped
            // in the last minute fall outside it.
            string strWhere = "jobtype='I' and c.contractdate BETWEEN '" + str + "' and '" + str + " 23:59' ";
            this.BeginWork(strWhere);
        }

        /// <summary>
        /// Builds exactly the same filter as Btn_OneDayJob_Click.
        /// </summary>
        private void Btn_OneDayStore_Click(object sender, EventArgs e)
        {
            string str = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            string strWhere = "jobtype='I' and c.contractdate BETWEEN '" + str + "' and '" + str + " 23:59' ";
            this.BeginWork(strWhere);
        }

        /// <summary>
        /// Opens the status detail window for the current order, passing the code string "67" and
        /// the id. Failures are swallowed.
        /// </summary>
        private void Btn_OpStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long billId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmOpStatusDetail detail1 = new FrmOpStatusDetail("67", billId);
                    detail1.Owner = this;
                    detail1.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the grid under the form's Text. It does not depend on the current row.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        /// <summary>
        /// Modal query dialog, disposed by using. Only an OK result reloads, and its StrWhere is
        /// passed to BeginWork unchanged.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInContractQry qry1 = new FrmInContractQry("79"))
            {
                qry1.Owner = this;
                if (qry1.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(qry1.StrWhere);
                }
            }
        }

        private void Btn_Refurbish_Click(object sender, EventArgs e)
        {
            // Reloads with an empty filter fragment, the same call the Load handler makes.
            this.BeginWork("");
        }

        /// <summary>
        /// Converts an approved order into an input job and opens the job form with the data from
        /// Logic.BillSend.
        /// </summary>
        private void Btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The job type comes from the grid row, not from the server, and is passed to
                    // FrmInJob.
                    string str = this.MainList["jobtype", this.MainList.CurrentRow.Index].Value.ToString();
                    // Conversion to a job needs status Y. A ContractToJobCount of zero or less
                    // means the order was already converted.
                    string str2 = this.Logic.isBillAudit(containerId);
                    if (str2 != "Y")
                    {
                        BaseOp.Msg("当前票据未审核，\n请先审核后操作！");
                    }
                    else if (this.Logic.ContractToJobCount(containerId.ToString()) <= 0M)
                    {
                        BaseOp.Msg("当前票据已转录入票据，\n请勿重复执行此项操作！");
                    }
                    else
                    {
                        DataSet set = this.Logic.BillSend(containerId);
                        FrmInJob job1 = new FrmInJob(set, str);
                        job1.Owner = this;
                        job1.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the current order through Logic.Export with the report chosen by the clicked
        /// menu item. The file base name is contractno followed by csname, joined as in
        /// Btn_OneBill_Click.
        /// </summary>
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long billId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string str = this.MainList["contractno", this.MainList.CurrentRow.Index].Value.ToString();
                    string str2 = this.MainList["csname", this.MainList.CurrentRow.Index].Value.ToString();
                    // The menu item's Name must parse as an int report id and its Tag must hold
                    // the table name. Otherwise the catch swallows the click.
                    ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                    int reportId = int.Parse(item1.Name);
                    string tablename = item1.Tag.ToString();
                    this.Logic.Export(billId, reportId, tablename, str + str2);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for every cell each time it is painted, so it only compares strings.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours by status: Y red, N orange-red, P blue, R green. Other values keep the
            // default style.
            if (this.MainList.Columns[e.ColumnIndex].Name == "BillStatus")
            {
                if (e.Value.ToString() == "Y")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    // The selection colour is set too. Otherwise the rows' default selection fore
                    // colour (black) would hide the status colour on the selected row.
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "N")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "P")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "R")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Opens the current order for editing or for viewing, depending on Modify's visibility and
        /// the status from the server.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long containerId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string s = this.Logic.isBillAudit(containerId);
                    // With Modify visible, Y and R orders go through the Modify handler, which
                    // asks for no admin check for those statuses. All other cases open a read-only
                    // view.
                    if (this.Btn_Modify.Visible && ((s == "Y") || (s == "R")))
                    {
                        // The Modify handler reads the status from the server a second time and
                        // parses ContractID again.
                        this.Btn_Modify_Click(sender, e);
                    }
                    else
                    {
                        // true opens the order form read-only.
                        FrmInContract contract1 = new FrmInContract(containerId, this.Mytable, true);
                        contract1.Owner = this;
                        contract1.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread. PrintSet is shared with the completed handler, which always
            // runs after this returns.
            this.PrintSet = this.Logic.BillPrint(long.Parse(e.Argument.ToString()), this.billReportid);
        }

        /// <summary>
        /// The wait dialog is closed before the error check, so it closes on both the error path
        /// and the success path.
        /// </summary>
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report file is the menu item's Tag plus ".frx".
            BaseOp.Print(this.PrintSet, this.strReportname + ".frx", "", "");
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread. If the query throws, the completed handler shows the error
            // and leaves the grid as it was.
            this.Mytable = this.Logic.ContractAuditList(e.Argument.ToString());
        }

        /// <summary>
        /// The wait dialog is closed on both paths. On success it closes only after binding and
        /// totals are done.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread. The grid must not be bound from DoWork.
            this.MainList.DataSource = this.Mytable;
            // The bound table replaces the previous one, so any grid sort or current row is reset
            // by the reload.
            this.MainList.ShowSum("0");
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        /// <summary>
        /// Lists import orders whose finishtime is still null, with no date limit.
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string strWhere = "jobtype='I' and finishtime is null ";
            this.BeginWork(strWhere);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Covers orders dated after one month before the server's current time.
            string strWhere = "jobtype='I' and c.contractdate>'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' ";
            this.BeginWork(strWhere);
        }

        /// <summary>
        /// Starts a background print of the current order with the report chosen by the clicked
        /// menu item. The wait dialog stays open until the print completed handler runs.
        /// </summary>
        private void Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long billId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    // A print request made while another is running is dropped, not queued.
                    if (!this.MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                        // Report id and report name come from the clicked menu item's Name and
                        // Tag.
                        this.billReportid = int.Parse(item1.Name);
                        this.strReportname = item1.Tag.ToString();
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Owner = this;
                        this.FrmMessage.Show();
                        // The id is boxed here, and DoWork turns it back into a long through
                        // ToString and long.Parse.
                        this.MyPrintWork.RunWorkerAsync(billId);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with only spaces does nothing. The untrimmed text is used in the filter, so "
            // ab " searches for '%  ab %'.
            if ((e.KeyCode == Keys.Return) && (this.TxtSearch.Text.Trim() != ""))
            {
                // Single quotes are doubled so the text stays inside the SQL string literals.
                string text = this.TxtSearch.Text.Replace("'", "''");
                // The same text is matched against the contract number, the invoice number and
                // d.name, of import (I) orders only.
                string strWhere = "jobtype='I' and (contractno like '%" + text + "%' or invoiceno like '%" + text + "%' or d.name  like '%" + text + "%') ";
                this.BeginWork(strWhere);
                // Selecting the text lets the next typing replace the previous search.
                this.TxtSearch.SelectAll();
            }
        }

        /// <summary>
        /// The grid gets focus and the first load starts with an empty filter.
        /// </summary>
        private void FrmContractAuditList_Load(object sender, EventArgs e)
        {
            // SetCol runs before the first load so column setup comes before the data binding.
            this.MainList.SetCol();
            base.ActiveControl = this.MainList;
            this.BeginWork("");
        }

        /// <summary>
        /// Starts a list load with the given WHERE fragment and shows a non-modal wait dialog. The
        /// grid stays usable, and it shows the old rows until the completed handler rebinds it.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A new query while one runs is ignored, so the latest filter can be lost. The wait
            // dialog is closed in the completed handler.
            if (!this.MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                // This is set after the worker has started.
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Disposes the container components and then the base form. The controls are disposed
        /// through the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 40-column grid in a fixed display order. Column Names and DataPropertyNames
        /// often differ from the field names, and seven columns are hidden. It also wires the
        /// grid's double-click and formatting handlers, both workers, the search box, the seven
        /// toolbar buttons and the Load handler, and sets the base Billtype to "29596".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContractAuditList));
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_OpStatus = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Back = new MyControls.MyToolStripButton();
            this.Btn_Approve = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_Refurbish = new MyControls.MyToolStripButton();
            this.billaudit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filecount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyancetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storememo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bssumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcustoms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intstore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.PicTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.MainList).BeginInit();
            this.MainTool.SuspendLayout();
            base.SuspendLayout();
            this.lbl_Title.Location = new Point(0, 560);
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new Size(0x473, 0x233);
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style20.BackColor = Color.FromArgb(0xdc, 0xeb, 0xf3);
            style20.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style20.ForeColor = SystemColors.WindowText;
            style20.SelectionBackColor = SystemColors.Highlight;
            style20.SelectionForeColor = SystemColors.HighlightText;
            style20.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = style20;
            this.MainList.ColumnHeadersHeight = 0x16;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[40];
            dataGridViewColumns[0] = this.billaudit;
            dataGridViewColumns[1] = this.jobtype;
            dataGridViewColumns[2] = this.filecount;
            dataGridViewColumns[3] = this.refno;
            dataGridViewColumns[4] = this.contractno;
            dataGridViewColumns[5] = this.contractdate;
            dataGridViewColumns[6] = this.invoiceno;
            dataGridViewColumns[7] = this.csname;
            dataGridViewColumns[8] = this.linker;
            dataGridViewColumns[9] = this.storetype;
            dataGridViewColumns[10] = this.scottare;
            dataGridViewColumns[11] = this.declaredate;
            dataGridViewColumns[12] = this.port;
            dataGridViewColumns[13] = this.consignee;
            dataGridViewColumns[14] = this.sumcount;
            dataGridViewColumns[15] = this.conveyancetype;
            dataGridViewColumns[0x10] = this.supervisetype;
            dataGridViewColumns[0x11] = this.isBranch;
            dataGridViewColumns[0x12] = this.storememo;
            dataGridViewColumns[0x13] = this.sumfeeqty;
            dataGridViewColumns[20] = this.feepacktype;
            dataGridViewColumns[0x15] = this.sumnetweight;
            dataGridViewColumns[0x16] = this.sumgrossweight;
            dataGridViewColumns[0x17] = this.sumvol;
            dataGridViewColumns[0x18] = this.billcur;
            dataGridViewColumns[0x19] = this.Sumcost;
            dataGridViewColumns[0x1a] = this.bssumcost;
            dataGridViewColumns[0x1b] = this.creater;
            dataGridViewColumns[0x1c] = this.dept;
            dataGridViewColumns[0x1d] = this.createtime;
            dataGridViewColumns[30] = this.BillStatus;
            dataGridViewColumns[0x1f] = this.StatusDate;
            dataGridViewColumns[0x20] = this.Column1;
            dataGridViewColumns[0x21] = this.ContractID;
            dataGridViewColumns[0x22] = this.Result;
            dataGridViewColumns[0x23] = this.intcustoms;
            dataGridViewColumns[0x24] = this.intstore;
            dataGridViewColumns[0x25] = this.csid;
            dataGridViewColumns[0x26] = this.refid;
            dataGridViewColumns[0x27] = this.isdel;
            this.MainList.Columns.AddRange(dataGridViewColumns);
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style1.BackColor = Color.White;
            style1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style1.ForeColor = SystemColors.WindowText;
            style1.SelectionBackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            style1.SelectionForeColor = Color.DodgerBlue;
            style1.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = style1;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.FromArgb(0xff, 0xd5, 0x8d);
            style2.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = style2;
            this.MainList.RowTemplate.Height = 0x15;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(0x46e, 0x229);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            this.TxtSearch.BackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            this.TxtSearch.EmptyTextTip = "输入查询信息";
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = (Image) resources.GetObject("TxtSearch.Image");
            this.TxtSearch.Location = new Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(0x129, 0x18);
            this.TxtSearch.TabIndex = 0x3d;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            this.MyPrintWork.DoWork += new DoWorkEventHandler(this.MyPrintWork_DoWork);
            this.MyPrintWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItem[] toolStripItems = new ToolStripItem[10];
            toolStripItems[0] = this.Btn_Close;
            toolStripItems[1] = this.toolStripSeparator1;
            toolStripItems[2] = this.Btn_Out;
            toolStripItems[3] = this.Btn_OpStatus;
            toolStripItems[4] = this.toolStripSeparator;
            toolStripItems[5] = this.Btn_Back;
            toolStripItems[6] = this.Btn_Approve;
            toolStripItems[7] = this.toolStripSeparator2;
            toolStripItems[8] = this.Btn_Modify;
            toolStripItems[9] = this.Btn_Refurbish;
            this.MainTool.Items.AddRange(toolStripItems);
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(0x472, 0x1b);
            this.MainTool.TabIndex = 0x3f;
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = (Image) resources.GetObject("Btn_Close.Image");
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Close.Size = new Size(0x3b, 0x18);
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x1b);
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = (Image) resources.GetObject("Btn_Out.Image");
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Out.Size = new Size(0x3b, 0x18);
            this.Btn_Out.Text = "导出Excel";
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            this.Btn_OpStatus.Alignment = ToolStripItemAlignment.Right;
            this.Btn_OpStatus.Image = (Image) resources.GetObject("Btn_OpStatus.Image");
            this.Btn_OpStatus.ImageTransparentColor = Color.Magenta;
            this.Btn_OpStatus.Margin = new Padding(2, 1, 2, 2);
            this.Btn_OpStatus.Name = "Btn_OpStatus";
            this.Btn_OpStatus.Padding = new Padding(0, 0, 1, 0);
            this.Btn_OpStatus.Size = new Size(0x4a, 0x18);
            this.Btn_OpStatus.Text = "工单状态";
            this.Btn_OpStatus.ToolTipText = "显示进口票据工单状态";
            this.Btn_OpStatus.Click += new EventHandler(this.Btn_OpStatus_Click);
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 0x1b);
            this.Btn_Back.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Back.Image = (Image) resources.GetObject("Btn_Back.Image");
            this.Btn_Back.ImageTransparentColor = Color.Magenta;
            this.Btn_Back.Name = "Btn_Back";
            this.Btn_Back.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Back.Size = new Size(0x3b, 0x18);
            this.Btn_Back.Text = "驳 回";
            this.Btn_Back.Click += new EventHandler(this.Btn_Back_Click);
            this.Btn_Approve.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Approve.Image = (Image) resources.GetObject("Btn_Approve.Image");
            this.Btn_Approve.ImageTransparentColor = Color.Magenta;
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Approve.Size = new Size(0x59, 0x18);
            this.Btn_Approve.Text = "批 复 / 不批复";
            this.Btn_Approve.Click += new EventHandler(this.Btn_Approve_Click);
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x1b);
            this.Btn_Modify.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = (Image) resources.GetObject("Btn_Modify.Image");
            this.Btn_Modify.ImageTransparentColor = Color.Magenta;
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Modify.Size = new Size(0x3b, 0x18);
            this.Btn_Modify.Text = "修 改";
            this.Btn_Modify.Click += new EventHandler(this.Btn_Modify_Click);
            this.Btn_Refurbish.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Refurbish.Image = (Image) resources.GetObject("Btn_Refurbish.Image");
            this.Btn_Refurbish.ImageTransparentColor = Color.Magenta;
            this.Btn_Refurbish.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Refurbish.Name = "Btn_Refurbish";
            this.Btn_Refurbish.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Refurbish.Size = new Size(0x3b, 0x18);
            this.Btn_Refurbish.Text = "刷 新";
            this.Btn_Refurbish.ToolTipText = "刷新数据";
            this.Btn_Refurbish.Click += new EventHandler(this.Btn_Refurbish_Click);
            this.billaudit.DataPropertyName = "BillStatus";
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billaudit.DefaultCellStyle = style3;
            this.billaudit.HeaderText = "审核状态";
            this.billaudit.Name = "BillStatus";
            this.billaudit.ReadOnly = true;
            this.billaudit.Width = 60;
            this.jobtype.DataPropertyName = "jobtype";
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.jobtype.DefaultCellStyle = style4;
            this.jobtype.HeaderText = "委托类型";
            this.jobtype.Name = "jobtype";
            this.jobtype.ReadOnly = true;
            this.jobtype.Width = 0x44;
            this.filecount.DataPropertyName = "sumcount";
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.Format = "N0";
            style5.NullValue = "0";
            this.filecount.DefaultCellStyle = style5;
            this.filecount.HeaderText = "文件件数";
            this.filecount.Name = "sumcount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 0x3a;
            this.refno.DataPropertyName = "refno";
            this.refno.HeaderText = "客户内部编号";
            this.refno.Name = "refno";
            this.refno.ReadOnly = true;
            this.refno.Width = 110;
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 70f;
            this.contractno.HeaderText = "客户订单编号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Width = 120;
            this.contractdate.DataPropertyName = "contractdate";
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.Format = "yyyy-MM-dd";
            style6.NullValue = null;
            this.contractdate.DefaultCellStyle = style6;
            this.contractdate.FillWeight = 50f;
            this.contractdate.HeaderText = "客户订单日期";
            this.contractdate.Name = "contractdate";
            this.contractdate.ReadOnly = true;
            this.contractdate.Width = 110;
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "发票号码";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            this.invoiceno.Width = 0x4c;
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 0x58;
            this.linker.DataPropertyName = "linker";
            this.linker.HeaderText = "业务员";
            this.linker.Name = "linker";
            this.linker.ReadOnly = true;
            this.linker.Width = 0x42;
            this.storetype.DataPropertyName = "supervisetype";
            style7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = style7;
            this.storetype.FillWeight = 40f;
            this.storetype.HeaderText = "监管方式";
            this.storetype.Name = "supervisetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 0x4e;
            this.scottare.DataPropertyName = "scottare";
            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.scottare.DefaultCellStyle = style8;
            this.scottare.HeaderText = "经营范围";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 60;
            this.declaredate.DataPropertyName = "declaredate";
            style9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style9.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = style9;
            this.declaredate.HeaderText = "申报日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 0x58;
            this.port.DataPropertyName = "conveyancetype";
            this.port.HeaderText = "运输工具";
            this.port.Name = "conveyancetype";
            this.port.ReadOnly = true;
            this.port.Width = 80;
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收货单位";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 180;
            this.sumcount.DataPropertyName = "storetype";
            style10.Alignment = DataGridViewContentAlignment.MiddleRight;
            style10.Format = "N0";
            style10.NullValue = null;
            this.sumcount.DefaultCellStyle = style10;
            this.sumcount.HeaderText = "监管形式";
            this.sumcount.Name = "storetype";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 0x24;
            this.conveyancetype.DataPropertyName = "port";
            this.conveyancetype.HeaderText = "提/运单号";
            this.conveyancetype.Name = "port";
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.Width = 90;
            this.supervisetype.DataPropertyName = "consignor";
            this.supervisetype.HeaderText = "进口口岸";
            this.supervisetype.Name = "consignor";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            this.isBranch.DataPropertyName = "sumfeeqty";
            this.isBranch.HeaderText = "调拨";
            this.isBranch.Name = "sumfeeqty";
            this.isBranch.ReadOnly = true;
            this.isBranch.Width = 66;
            this.storememo.DataPropertyName = "spdate";
            this.storememo.HeaderText = "检疫批准号";
            this.storememo.Name = "spdate";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            this.sumfeeqty.DataPropertyName = "declno";
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = style11;
            this.sumfeeqty.HeaderText = "报关单号";
            this.sumfeeqty.Name = "declno";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            this.feepacktype.DataPropertyName = "feetype";
            this.feepacktype.HeaderText = "加工种类";
            this.feepacktype.Name = "feetype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            this.sumnetweight.DataPropertyName = "sumnetweight";
            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            style12.Format = "N0";
            style12.NullValue = null;
            this.sumnetweight.DefaultCellStyle = style12;
            this.sumnetweight.HeaderText = "净重(KGS)";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            style13.Alignment = DataGridViewContentAlignment.MiddleRight;
            style13.Format = "N2";
            style13.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = style13;
            this.sumgrossweight.HeaderText = "毛重(KGS)";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            this.sumvol.DataPropertyName = "sumvol";
            style14.Alignment = DataGridViewContentAlignment.MiddleRight;
            style14.Format = "N2";
            style14.NullValue = null;
            this.sumvol.DefaultCellStyle = style14;
            this.sumvol.HeaderText = "体积(CBM)";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            this.billcur.DataPropertyName = "billcur";
            style15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billcur.DefaultCellStyle = style15;
            this.billcur.HeaderText = "币种";
            this.billcur.Name = "billcur";
            this.billcur.ReadOnly = true;
            this.billcur.Width = 40;
            this.Sumcost.DataPropertyName = "storememo";
            style16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Sumcost.DefaultCellStyle = style16;
            this.Sumcost.HeaderText = "价 格/金额";
            this.Sumcost.Name = "storememo";
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Width = 80;
            this.bssumcost.DataPropertyName = "trade";
            style17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bssumcost.DefaultCellStyle = style17;
            this.bssumcost.HeaderText = "贸易方式";
            this.bssumcost.Name = "trade";
            this.bssumcost.ReadOnly = true;
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "人员";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            this.dept.DataPropertyName = "deptfull";
            this.dept.HeaderText = "部门组织";
            this.dept.Name = "deptfull";
            this.dept.ReadOnly = true;
            this.dept.Width = 0x44;
            this.createtime.DataPropertyName = "createtime";
            style18.Format = "yyyy-MM-dd HH:mm";
            this.createtime.DefaultCellStyle = style18;
            this.createtime.HeaderText = "创建时间";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 110;
            this.BillStatus.DataPropertyName = "billstatus";
            this.BillStatus.HeaderText = "票据状态";
            this.BillStatus.Name = "billstatus";
            this.BillStatus.ReadOnly = true;
            this.BillStatus.Width = 0x58;
            this.StatusDate.DataPropertyName = "statusdate";
            style19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style19.Format = "yyyy-MM-dd HH:mm";
            this.StatusDate.DefaultCellStyle = style19;
            this.StatusDate.HeaderText = "状态时间";
            this.StatusDate.Name = "statusdate";
            this.StatusDate.ReadOnly = true;
            this.StatusDate.Width = 110;
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.ContractID.DataPropertyName = "ContractID";
            this.ContractID.HeaderText = "ContractID";
            this.ContractID.Name = "ContractID";
            this.ContractID.ReadOnly = true;
            this.ContractID.Visible = false;
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Visible = false;
            this.intcustoms.DataPropertyName = "intstore";
            this.intcustoms.HeaderText = "intstore";
            this.intcustoms.Name = "intstore";
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            this.intstore.DataPropertyName = "inttransf";
            this.intstore.HeaderText = "inttransf";
            this.intstore.Name = "inttransf";
            this.intstore.ReadOnly = true;
            this.intstore.Visible = false;
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            this.refid.DataPropertyName = "refid";
            this.refid.HeaderText = "refid";
            this.refid.Name = "refid";
            this.refid.ReadOnly = true;
            this.refid.Visible = false;
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Billtype = "29596";
            base.ClientSize = new Size(0x472, 0x249);
            base.Controls.Add(this.TxtSearch);
            base.Controls.Add(this.MainTool);
            base.Name = "FrmContractAuditList";
            this.Text = "进口票据审核";
            base.Load += new EventHandler(this.FrmContractAuditList_Load);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.MainTool, 0);
            base.Controls.SetChildIndex(this.TxtSearch, 0);
            base.Controls.SetChildIndex(this.lbl_Title, 0);
            base.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.PicTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.MainList).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
