/*
 * Lists contract entrust bills in a read-only grid and runs per-bill actions on the selected row.
 * Loading goes through BeginWork, which shows a progress window and passes a SQL where-fragment to
 * a background worker; that worker fills Mytable from OparateContract.ContractTipList, and its
 * completion handler binds Mytable to MainList on the UI thread. Each row action reads the hidden
 * ContractID cell of the current row, often re-checks the bill's audit status on the server, and
 * then opens a child form or calls OparateContract. Mytable and the FrmMessage progress window are
 * shared between the loading path and the child forms. Printing uses a second worker that reads
 * billReportid and strReportname, so both must be set before it starts.
 */
#pragma warning disable 616
namespace GalteZo.Contract.UI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using MyControls;
    using GalteZo.Common.Client;
    using GalteZo.Contract.Logic;
    using GalteZo.Job.UI;

    /// <summary>
    /// Relies on members inherited from FrmBaseList (groupBox1, PicTitle, lbl_Title, Billtype),
    /// which InitializeComponent lays out beside the grid and toolbar.
    /// </summary>
    public sealed class FrmContractTipList : FrmBaseList
    {
        /// <summary>
        /// Progress window for the current background job. A new one is created for each job and
        /// closed in that worker's completion handler, so only the most recent one is tracked here.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        private OparateContract Logic;
        /// <summary>
        /// Written by MyWork on its worker thread and bound to MainList on completion. The same
        /// table is passed to child forms, so they see whatever the last successful load returned,
        /// or null before the first load finishes.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Result of MyPrintWork, read only by its completion handler after the worker has
        /// finished.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Report name taken from the clicked menu item's Tag. It prefixes the print title; it
        /// starts empty, so the title is just the fixed suffix until a report is chosen.
        /// </summary>
        private string strReportname;
        /// <summary>
        /// Report id parsed from the clicked menu item's Name and read by MyPrintWork_DoWork on the
        /// worker thread.
        /// </summary>
        private int billReportid;
        private IContainer components;
        private MyDataGridView MainList;
        private BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        private BackgroundWorker MyPrintWork;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripSeparator toolStripSeparator2;
        private MyToolStripButton Btn_Split;
        private MyToolStripButton Btn_Out;
        private MyToolStripButton Btn_Modify;
        private DataGridViewTextBoxColumn billaudit;
        private DataGridViewTextBoxColumn jobtype;
        private DataGridViewTextBoxColumn filecount;
        private DataGridViewTextBoxColumn owname;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn contractdate;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn linker;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn scottare;
        private DataGridViewTextBoxColumn sealno;
        private DataGridViewTextBoxColumn declaredate;
        private DataGridViewTextBoxColumn port;
        private DataGridViewTextBoxColumn consignee;
        private DataGridViewTextBoxColumn sumcount;
        private DataGridViewTextBoxColumn conveyancetype;
        private DataGridViewTextBoxColumn supervisetype;
        private DataGridViewTextBoxColumn truckno;
        private DataGridViewTextBoxColumn carno;
        private DataGridViewTextBoxColumn carriageno;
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
        private DataGridViewTextBoxColumn BillStatus;
        private DataGridViewTextBoxColumn StatusDate;
        /// <summary>
        /// Fill column with no DataPropertyName; it only takes up the leftover width at the right
        /// edge.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column that every row action parses with long.Parse to get the bill id, so it
        /// must stay in the grid even though it is invisible.
        /// </summary>
        private DataGridViewTextBoxColumn ContractID;
        private DataGridViewTextBoxColumn intcustoms;
        private DataGridViewTextBoxColumn intstore;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn refid;
        private DataGridViewTextBoxColumn isdel;
        private MyToolStripButton Btn_Refurbish;
        private MyToolStripButton Btn_Approve;
        private MyToolStripButton Btn_Status;

        /// <summary>
        /// Logic is created before InitializeComponent, so it already exists before any handler
        /// wired there can run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmContractTipList()
        {
            this.strReportname = "";
            this.Logic = new OparateContract();
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a reload with Arg_where as the worker argument. If a load is already running, the
        /// request is dropped, not queued. The progress window is shown before the worker starts
        /// and is closed by MyWork_RunWorkerCompleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                this.FrmMessage = new GalteZo.Common.Client.FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Audits the selected bill. The user needs the audit permission, and the status is read
        /// from the server rather than from the grid cell, so a stale grid cannot cause a double
        /// audit. Bills that are unaudited (未审核) or returned for change (退回修改) go to the approval
        /// service. Audited ones (已审核) get a message pointing to the return button, and any other
        /// status is refused. Failures are shown as a message box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                long num = 0L;
                if (this.MainList.Rows.Count > 0)
                {
                    if (!GalteZo.Common.Client.Approval.isSetApp("契约委托单审核"))
                    {
                        BaseOp.Msg("您没有操作该功能权限！");
                    }
                    else
                    {
                        num = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                        string billStatus = this.Logic.isBillAudit(num);
                        if ((billStatus == "未审核") || (billStatus == "退回修改"))
                        {
                            // The approval reply is split on ';'. If the first part begins with
                            // 错误, nothing changes. If it is empty, the bill becomes 已审核; for
                            // example, ";x" splits to "", "x" and gives 已审核, while "next;..."
                            // keeps 未审核 and submits that instead.
                            string[] strings2 = GalteZo.Common.Client.Approval.AuditBill("契约委托单审核", num, "0", billStatus).Split(new char[] { ';' });
                            if (!strings2[0].StartsWith("错误"))
                            {
                                string s = "未审核";
                                if (strings2[0] == "")
                                {
                                    s = "已审核";
                                }
                                // The grid cell is updated only when Submit reports at least one
                                // affected row, and MainList_CellFormatting recolours it on the
                                // next paint.
                                if (this.Logic.Submit(num, s) > 0)
                                {
                                    this.MainList["billaudit", this.MainList.CurrentRow.Index].Value = s;
                                }
                            }
                        }
                        else if (billStatus == "已审核")
                        {
                            BaseOp.Msg("该单据已审核，如果要退回，请点击【退回】按钮！");
                        }
                        else
                        {
                            BaseOp.Msg("该单据已审核或已发送，不能再审核！");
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
        /// Returns an audited bill for change through the approval service. It runs only when the
        /// server status is neither 未审核 nor 退回修改, and it acts only when the first part of the reply
        /// is empty. On a successful Approve call, the row is removed from the grid locally instead
        /// of reloading the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                long num = 0L;
                if (this.MainList.Rows.Count > 0)
                {
                    num = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string billStatus = this.Logic.isBillAudit(num);
                    if ((billStatus != "未审核") && (billStatus != "退回修改"))
                    {
                        string[] strings2 = GalteZo.Common.Client.Approval.BackBill("契约委托单审核", num).Split(new char[] { ';' });
                        if (strings2[0] == "")
                        {
                            string s = "退回修改";
                            if (strings2[0] == "ERROR")
                            {
                                s = "退回修改";
                            }
                            if (this.Logic.Approve(num, s) > 0)
                            {
                                this.MainList.Rows.RemoveAt(this.MainList.CurrentRow.Index);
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens FrmInContract for the selected bill with the loaded table and the mode string 全量.
        /// Any exception is swallowed and the form is left as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract contract3 = new FrmInContract(orderid, this.Mytable, "全量");
                    contract3.Owner = this;
                    contract3.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as Btn_CopyData_Click, but with the mode string 合同表体.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract contract3 = new FrmInContract(orderid, this.Mytable, "合同表体");
                    contract3.Owner = this;
                    contract3.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as Btn_CopyData_Click, but with the mode string 合同头.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInContract contract3 = new FrmInContract(orderid, this.Mytable, "合同头");
                    contract3.Owner = this;
                    contract3.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the other copy actions, this one needs no selected row; it hands over the whole
        /// loaded table, which can still be null before the first load completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_CopyOutWhs_Click(object sender, EventArgs e)
        {
            FrmCopyWhsData data = new FrmCopyWhsData(this.Mytable, "input", "InAndOut");
            data.Owner = this;
            data.Show();
        }

        /// <summary>
        /// Limits the list to the server's current calendar day. If the server date formats as D,
        /// the clause covers D 00:00:00 through D 23:59:59; taking the date from the server keeps a
        /// wrong client clock from shifting the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_OneDayJob_Click(object sender, EventArgs e)
        {
            string str = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            this.BeginWork("CreateTime >= '" + str + " 00:00:00' and CreateTime <= '" + str + " 23:59:59' ");
        }

        /// <summary>
        /// Builds the same single-day range as Btn_OneDayJob_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_OneDayStore_Click(object sender, EventArgs e)
        {
            string str = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            this.BeginWork("CreateTime >= '" + str + " 00:00:00' and CreateTime <= '" + str + " 23:59:59' ");
        }

        /// <summary>
        /// Exports the selected bill to an .xls file in the user's default directory and does
        /// nothing if that directory is empty. The file name joins a fixed prefix, a grid cell
        /// chosen by a string-table column name, and the client name. Tables 0 and 2 of RetrieveRow
        /// are written; a positive count means data was written and the user is offered to open the
        /// file, and zero shows a no-data message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    string defaultDir = GalteZo.Common.Client.PublicClass.GetDefaultDir();
                    if (!string.IsNullOrEmpty(defaultDir))
                    {
                        long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                        string str = this.MainList[StringTable.StringLookup.GetString(952), this.MainList.CurrentRow.Index].Value.ToString();
                        string csname = this.MainList["csname", this.MainList.CurrentRow.Index].Value.ToString();
                        DataSet set = this.Logic.RetrieveRow(orderid);
                        string filename = defaultDir + @"\报关委托书单据--" + str + csname + ".xls";
                        DataToExcel excel = new DataToExcel();
                        int num2 = excel.JobImportToExcel(filename, set.Tables[0], set.Tables[2], "InAndOut");
                        if (num2 > 0)
                        {
                            if (BaseOp.Msg("已导出，是否立刻打开？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                            {
                                // Process.Start on a file path opens it with the shell's
                                // associated program.
                                Process.Start(filename);
                            }
                        }
                        else
                        {
                            BaseOp.Msg("导出Excel未发现数据！");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the grid as currently displayed, using the form caption as the title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        /// <summary>
        /// Shows the query dialog modally and reloads only on OK. The using block disposes the
        /// dialog after its StrWhere has been read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInContractQry qry = new FrmInContractQry("InAndOut"))
            {
                qry.Owner = this;
                if (qry.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(qry.StrWhere);
                }
            }
        }

        /// <summary>
        /// Reloads with an empty where-fragment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Refurbish_Click(object sender, EventArgs e)
        {
            this.BeginWork("");
        }

        /// <summary>
        /// Opens the job form built from an audited bill. A bill that is not 已审核 is refused, and so
        /// is a bill whose ContractToJobCount is zero or less. Otherwise the BillSend data set and
        /// the row's jobtype are passed to FrmInJob.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Split_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long num = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string str = this.MainList["jobtype", this.MainList.CurrentRow.Index].Value.ToString();
                    string str2 = this.Logic.isBillAudit(num);
                    if (str2 != "已审核")
                    {
                        BaseOp.Msg("该单据尚未审核，不能拆分！");
                    }
                    else if (this.Logic.ContractToJobCount(num.ToString()) <= 0M)
                    {
                        BaseOp.Msg("单据的件数不能为0，不能拆分生成报关委托书！");
                    }
                    else
                    {
                        DataSet set = this.Logic.BillSend(num);
                        FrmInJob job = new FrmInJob(set, str);
                        job.Owner = this;
                        job.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the send-status form for the selected bill and passes it the grid itself. There is
        /// no try block here, so a parse failure is not caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Status_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                long orderId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                FrmCompleteDate date = new FrmCompleteDate(orderId, "OPInBillWS", "OPInBillWS", this.MainList);
                date.Owner = this;
                date.Show();
            }
        }

        /// <summary>
        /// The sender must be a ToolStripMenuItem whose Name parses as an int bill type and whose
        /// Tag holds the report name. Anything else throws and is silently ignored. The export name
        /// is the same two grid cells used by Btn_OneBill_Click, joined together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string str = this.MainList[StringTable.StringLookup.GetString(952), this.MainList.CurrentRow.Index].Value.ToString();
                    string str2 = this.MainList["csname", this.MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem item = (ToolStripMenuItem) sender;
                    int billtype = int.Parse(item.Name);
                    string reportname = item.Tag.ToString();
                    this.Logic.Export(orderid, billtype, reportname, str + str2);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Column setup runs before the first load so the grid is ready when MyWork binds data to
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmContractTipList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            base.ActiveControl = this.MainList;
            this.BeginWork("");
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its 43 bound columns, the search box, both workers and the toolbar, and
        /// wires every event handler that the rest of the form depends on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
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
            DataGridViewCellStyle style21 = new DataGridViewCellStyle();
            DataGridViewCellStyle style22 = new DataGridViewCellStyle();
            DataGridViewCellStyle style23 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmContractTipList));
            this.MainList = new MyDataGridView();
            this.billaudit = new DataGridViewTextBoxColumn();
            this.jobtype = new DataGridViewTextBoxColumn();
            this.filecount = new DataGridViewTextBoxColumn();
            this.owname = new DataGridViewTextBoxColumn();
            this.contractno = new DataGridViewTextBoxColumn();
            this.contractdate = new DataGridViewTextBoxColumn();
            this.invoiceno = new DataGridViewTextBoxColumn();
            this.csname = new DataGridViewTextBoxColumn();
            this.linker = new DataGridViewTextBoxColumn();
            this.storetype = new DataGridViewTextBoxColumn();
            this.scottare = new DataGridViewTextBoxColumn();
            this.sealno = new DataGridViewTextBoxColumn();
            this.declaredate = new DataGridViewTextBoxColumn();
            this.port = new DataGridViewTextBoxColumn();
            this.consignee = new DataGridViewTextBoxColumn();
            this.sumcount = new DataGridViewTextBoxColumn();
            this.conveyancetype = new DataGridViewTextBoxColumn();
            this.supervisetype = new DataGridViewTextBoxColumn();
            this.truckno = new DataGridViewTextBoxColumn();
            this.carno = new DataGridViewTextBoxColumn();
            this.carriageno = new DataGridViewTextBoxColumn();
            this.isBranch = new DataGridViewTextBoxColumn();
            this.storememo = new DataGridViewTextBoxColumn();
            this.sumfeeqty = new DataGridViewTextBoxColumn();
            this.feepacktype = new DataGridViewTextBoxColumn();
            this.sumnetweight = new DataGridViewTextBoxColumn();
            this.sumgrossweight = new DataGridViewTextBoxColumn();
            this.sumvol = new DataGridViewTextBoxColumn();
            this.billcur = new DataGridViewTextBoxColumn();
            this.Sumcost = new DataGridViewTextBoxColumn();
            this.bssumcost = new DataGridViewTextBoxColumn();
            this.creater = new DataGridViewTextBoxColumn();
            this.dept = new DataGridViewTextBoxColumn();
            this.createtime = new DataGridViewTextBoxColumn();
            this.BillStatus = new DataGridViewTextBoxColumn();
            this.StatusDate = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.ContractID = new DataGridViewTextBoxColumn();
            this.intcustoms = new DataGridViewTextBoxColumn();
            this.intstore = new DataGridViewTextBoxColumn();
            this.csid = new DataGridViewTextBoxColumn();
            this.refid = new DataGridViewTextBoxColumn();
            this.isdel = new DataGridViewTextBoxColumn();
            this.MyWork = new BackgroundWorker();
            this.TxtSearch = new WatermarkSearchBox();
            this.MyPrintWork = new BackgroundWorker();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new MyToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new MyToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Btn_Split = new MyToolStripButton();
            this.Btn_Status = new MyToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Btn_Approve = new MyToolStripButton();
            this.Btn_Modify = new MyToolStripButton();
            this.Btn_Refurbish = new MyToolStripButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.PicTitle).BeginInit();
            ((ISupportInitialize) this.MainList).BeginInit();
            this.MainTool.SuspendLayout();
            base.SuspendLayout();
            this.lbl_Title.Location = new Point(0, 560);
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new Size(0x473, 0x233);
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(220, 0xeb, 0xf3);
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = style;
            this.MainList.ColumnHeadersHeight = 0x16;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] { 
                this.billaudit, this.jobtype, this.filecount, this.owname, this.contractno, this.contractdate, this.invoiceno, this.csname, this.linker, this.storetype, this.scottare, this.sealno, this.declaredate, this.port, this.consignee, this.sumcount, 
                this.conveyancetype, this.supervisetype, this.truckno, this.carno, this.carriageno, this.isBranch, this.storememo, this.sumfeeqty, this.feepacktype, this.sumnetweight, this.sumgrossweight, this.sumvol, this.billcur, this.Sumcost, this.bssumcost, this.creater, 
                this.dept, this.createtime, this.BillStatus, this.StatusDate, this.Column1, this.ContractID, this.intcustoms, this.intstore, this.csid, this.refid, this.isdel
             });
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.White;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            style2.SelectionForeColor = Color.DodgerBlue;
            style2.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = style2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = Color.FromArgb(0xff, 0xd5, 0x8d);
            style3.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = style3;
            this.MainList.RowTemplate.Height = 0x15;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(0x46e, 0x229);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.billaudit.DataPropertyName = "billaudit";
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billaudit.DefaultCellStyle = style4;
            this.billaudit.HeaderText = "单据状态";
            this.billaudit.Name = "billaudit";
            this.billaudit.ReadOnly = true;
            this.billaudit.Width = 60;
            this.jobtype.DataPropertyName = "jobtype";
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.jobtype.DefaultCellStyle = style5;
            this.jobtype.HeaderText = "报关标志";
            this.jobtype.Name = "jobtype";
            this.jobtype.ReadOnly = true;
            this.jobtype.Width = 0x44;
            this.filecount.DataPropertyName = "filecount";
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.Format = "N0";
            style6.NullValue = "0";
            this.filecount.DefaultCellStyle = style6;
            this.filecount.HeaderText = "建档";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 0x3a;
            this.owname.DataPropertyName = "owname";
            this.owname.HeaderText = "货主";
            this.owname.Name = "owname";
            this.owname.ReadOnly = true;
            this.owname.Width = 0x58;
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 70f;
            this.contractno.HeaderText = "合同号/委托单号(业务编号)";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Width = 120;
            this.contractdate.DataPropertyName = "contractdate";
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.Format = "yyyy-MM-dd";
            style7.NullValue = null;
            this.contractdate.DefaultCellStyle = style7;
            this.contractdate.FillWeight = 50f;
            this.contractdate.HeaderText = "合同日期";
            this.contractdate.Name = "contractdate";
            this.contractdate.ReadOnly = true;
            this.contractdate.Width = 110;
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "发票号";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            this.invoiceno.Width = 0x4c;
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "委托人";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 0x58;
            this.linker.DataPropertyName = "linker";
            this.linker.HeaderText = "收发货单位";
            this.linker.Name = "linker";
            this.linker.ReadOnly = true;
            this.linker.Width = 0x42;
            this.storetype.DataPropertyName = "storetype";
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = style8;
            this.storetype.FillWeight = 40f;
            this.storetype.HeaderText = "监管类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 0x4e;
            this.scottare.DataPropertyName = "scottare";
            style9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.scottare.DefaultCellStyle = style9;
            this.scottare.HeaderText = "委托区域";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 60;
            this.sealno.DataPropertyName = "sealno";
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.sealno.DefaultCellStyle = style10;
            this.sealno.FillWeight = 60f;
            this.sealno.HeaderText = "海关封志号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            this.declaredate.DataPropertyName = "declaredate";
            style11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style11.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = style11;
            this.declaredate.HeaderText = "委托申请日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 0x58;
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "出关区域";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 80;
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收货人";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 180;
            this.sumcount.DataPropertyName = "sumcount";
            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            style12.Format = "N0";
            style12.NullValue = null;
            this.sumcount.DefaultCellStyle = style12;
            this.sumcount.HeaderText = "总件数";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 0x24;
            this.conveyancetype.DataPropertyName = "conveyancetype";
            this.conveyancetype.HeaderText = "自报自缴标记";
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.Width = 90;
            this.supervisetype.DataPropertyName = "supervisetype";
            this.supervisetype.HeaderText = "监管方式";
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            this.truckno.DataPropertyName = "truckno";
            style13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.truckno.DefaultCellStyle = style13;
            this.truckno.FillWeight = 50f;
            this.truckno.HeaderText = "运输工具单证号";
            this.truckno.Name = "truckno";
            this.truckno.ReadOnly = true;
            this.truckno.Width = 120;
            this.carno.DataPropertyName = "carno";
            style14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.carno.DefaultCellStyle = style14;
            this.carno.HeaderText = "车牌号";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            this.carno.Width = 70;
            this.carriageno.DataPropertyName = "carriageno";
            this.carriageno.HeaderText = "提运单号";
            this.carriageno.Name = "carriageno";
            this.carriageno.ReadOnly = true;
            this.isBranch.DataPropertyName = "isBranch";
            this.isBranch.HeaderText = "分单标记";
            this.isBranch.Name = "isBranch";
            this.isBranch.ReadOnly = true;
            this.isBranch.Width = 0x42;
            this.storememo.DataPropertyName = "storememo";
            this.storememo.HeaderText = "备注";
            this.storememo.Name = "storememo";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            style15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = style15;
            this.sumfeeqty.HeaderText = "计费总个数";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "计费单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            this.sumnetweight.DataPropertyName = "sumnetweight";
            style16.Alignment = DataGridViewContentAlignment.MiddleRight;
            style16.Format = "N0";
            style16.NullValue = null;
            this.sumnetweight.DefaultCellStyle = style16;
            this.sumnetweight.HeaderText = "总净重";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            style17.Alignment = DataGridViewContentAlignment.MiddleRight;
            style17.Format = "####.####";
            style17.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = style17;
            this.sumgrossweight.HeaderText = "总毛重";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            this.sumvol.DataPropertyName = "sumvol";
            style18.Alignment = DataGridViewContentAlignment.MiddleRight;
            style18.Format = "####.####";
            style18.NullValue = null;
            this.sumvol.DefaultCellStyle = style18;
            this.sumvol.HeaderText = "总体积";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            this.billcur.DataPropertyName = "billcur";
            style19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billcur.DefaultCellStyle = style19;
            this.billcur.HeaderText = "币种";
            this.billcur.Name = "billcur";
            this.billcur.ReadOnly = true;
            this.billcur.Width = 40;
            this.Sumcost.DataPropertyName = "Sumcost";
            style20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Sumcost.DefaultCellStyle = style20;
            this.Sumcost.HeaderText = "合同费用";
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Width = 80;
            this.bssumcost.DataPropertyName = "bssumcost";
            style21.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bssumcost.DefaultCellStyle = style21;
            this.bssumcost.HeaderText = "本位币费用";
            this.bssumcost.Name = "bssumcost";
            this.bssumcost.ReadOnly = true;
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "创建人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            this.dept.DataPropertyName = "dept";
            this.dept.HeaderText = "所属公司";
            this.dept.Name = "dept";
            this.dept.ReadOnly = true;
            this.dept.Width = 0x44;
            this.createtime.DataPropertyName = "createtime";
            style22.Format = "yyyy-MM-dd";
            this.createtime.DefaultCellStyle = style22;
            this.createtime.HeaderText = "创建日期";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 110;
            this.BillStatus.DataPropertyName = "BillStatus";
            this.BillStatus.HeaderText = "提交状态";
            this.BillStatus.Name = "BillStatus";
            this.BillStatus.ReadOnly = true;
            this.BillStatus.Width = 0x58;
            this.StatusDate.DataPropertyName = "StatusDate";
            style23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style23.Format = "yyyy-MM-dd";
            this.StatusDate.DefaultCellStyle = style23;
            this.StatusDate.HeaderText = "提交日期";
            this.StatusDate.Name = "StatusDate";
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
            this.intcustoms.DataPropertyName = "intcustoms";
            this.intcustoms.HeaderText = "intcustoms";
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            this.intstore.DataPropertyName = "intstore";
            this.intstore.HeaderText = "intstore";
            this.intstore.Name = "intstore";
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
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            this.TxtSearch.BackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            this.TxtSearch.EmptyTextTip = "输入合同号、委托单号(业务编号)、交货单,收ačEnter键数据";
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = (Image) manager.GetObject("TxtSearch.Image");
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
            this.MainTool.Items.AddRange(new ToolStripItem[] { this.Btn_Close, this.toolStripSeparator1, this.Btn_Out, this.toolStripSeparator, this.Btn_Split, this.Btn_Status, this.toolStripSeparator2, this.Btn_Approve, this.Btn_Modify, this.Btn_Refurbish });
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(0x472, 0x1b);
            this.MainTool.TabIndex = 0x3f;
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = (Image) manager.GetObject("Btn_Close.Image");
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Close.Size = new Size(0x3b, 0x18);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x1b);
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = (Image) manager.GetObject("Btn_Out.Image");
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Out.Size = new Size(0x3b, 0x18);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 0x1b);
            this.Btn_Split.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Split.ForeColor = Color.Black;
            this.Btn_Split.Image = (Image) manager.GetObject("Btn_Split.Image");
            this.Btn_Split.ImageTransparentColor = Color.Magenta;
            this.Btn_Split.Name = "Btn_Split";
            this.Btn_Split.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Split.Size = new Size(0x53, 0x18);
            this.Btn_Split.Text = "开启报关";
            this.Btn_Split.Click += new EventHandler(this.Btn_Split_Click);
            this.Btn_Status.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Status.Image = (Image) manager.GetObject("Btn_Status.Image");
            this.Btn_Status.ImageTransparentColor = Color.Magenta;
            this.Btn_Status.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Status.Name = "Btn_Status";
            this.Btn_Status.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Status.Size = new Size(0x4a, 0x18);
            this.Btn_Status.Text = "发送状态";
            this.Btn_Status.ToolTipText = "以便监控单据是否收到、EDI是否发送成功、做到有" +
                "问题及时更正重发";
            this.Btn_Status.Click += new EventHandler(this.Btn_Status_Click);
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x1b);
            this.Btn_Approve.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Approve.Image = (Image) manager.GetObject("Btn_Approve.Image");
            this.Btn_Approve.ImageTransparentColor = Color.Magenta;
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new Size(50, 0x18);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.Click += new EventHandler(this.Btn_Approve_Click);
            this.Btn_Modify.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = (Image) manager.GetObject("Btn_Modify.Image");
            this.Btn_Modify.ImageTransparentColor = Color.Magenta;
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Modify.Size = new Size(0x3b, 0x18);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new EventHandler(this.Btn_Modify_Click);
            this.Btn_Refurbish.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Refurbish.Image = (Image) manager.GetObject("Btn_Refurbish.Image");
            this.Btn_Refurbish.ImageTransparentColor = Color.Magenta;
            this.Btn_Refurbish.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Refurbish.Name = "Btn_Refurbish";
            this.Btn_Refurbish.Padding = new Padding(0, 0, 10, 0);
            this.Btn_Refurbish.Size = new Size(0x3b, 0x18);
            this.Btn_Refurbish.Text = "刷新";
            this.Btn_Refurbish.ToolTipText = "刷新（Ctrl+R）";
            this.Btn_Refurbish.Click += new EventHandler(this.Btn_Refurbish_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Billtype = "InAndOut";
            base.ClientSize = new Size(0x472, 0x249);
            base.Controls.Add(this.TxtSearch);
            base.Controls.Add(this.MainTool);
            base.Name = "FrmContractTipList";
            this.Text = "契约委托单列表信息";
            base.Load += new EventHandler(this.FrmContractTipList_Load);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.MainTool, 0);
            base.Controls.SetChildIndex(this.TxtSearch, 0);
            base.Controls.SetChildIndex(this.lbl_Title, 0);
            base.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.PicTitle).EndInit();
            ((ISupportInitialize) this.MainList).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Colours only the billaudit column by status: red for 未审核, orange-red for 已审核 and blue
        /// for 退回修改. The selection colour is set to the same value so a highlighted row still shows
        /// its status. Other values keep the default style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.MainList.Columns[e.ColumnIndex].Name == "billaudit")
            {
                if (e.Value.ToString() == "未审核")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "已审核")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "退回修改")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Double-clicking edits through Btn_Modify_Click when that button is visible and the bill
        /// is not audited. Otherwise it opens FrmInContract with the flag true. Btn_Modify_Click
        /// queries the status again on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string str2 = this.Logic.isBillAudit(orderid);
                    if (this.Btn_Modify.Visible && (str2 != "已审核"))
                    {
                        this.Btn_Modify_Click(sender, e);
                    }
                    else
                    {
                        FrmInContract contract3 = new FrmInContract(orderid, this.Mytable, true);
                        contract3.Owner = this;
                        contract3.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the editor for the selected bill. For an audited bill, the FrmAdmin dialog must
        /// return OK first; cancelling returns before the editor opens, and the using block
        /// disposes the dialog either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderid = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    string str2 = this.Logic.isBillAudit(orderid);
                    if (str2 == "已审核")
                    {
                        using (FrmAdmin admin = new FrmAdmin())
                        {
                            if (admin.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                    FrmInContract contract3 = new FrmInContract(orderid, this.Mytable, false);
                    contract3.Owner = this;
                    contract3.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. The argument is the boxed long from Report_Click, turned back
        /// into a long through ToString and Parse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.PrintSet = this.Logic.BillPrint(long.Parse(e.Argument.ToString()), this.billReportid);
        }

        /// <summary>
        /// Closes the progress window first so it never stays open. If the worker threw, it shows
        /// the error and skips printing; otherwise it prints PrintSet under the chosen report name
        /// plus a fixed suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            BaseOp.Print(this.PrintSet, this.strReportname + "报关委托书", "", "");
        }

        /// <summary>
        /// Only fetches the data here. Binding waits for the completion handler, because grid
        /// controls must be touched on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Mytable = this.Logic.ContractTipList(e.Argument.ToString());
        }

        /// <summary>
        /// If the fetch threw, the assignment to Mytable never happened, so the grid keeps its
        /// previous table and only the error is shown. On success it binds the new table, adds the
        /// summary row, and then closes the progress window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            this.MainList.DataSource = this.Mytable;
            this.MainList.ShowSum(StringTable.StringLookup.GetString(0));
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        /// <summary>
        /// The comparison uses the database's getdate() instead of a date taken from the client.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            this.BeginWork(" CreateTime >= getdate()");
        }

        /// <summary>
        /// Loads bills created in the last month of server time, with no upper bound. AddMonths
        /// clamps the day, so a 31st that follows a 30-day month gives the 30th.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            string sqlWhere = "CreateTime >= '" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' ";
            this.BeginWork(sqlWhere);
        }

        /// <summary>
        /// Starts printing for the selected bill unless a print is already running. billReportid
        /// and strReportname are set from the menu item before RunWorkerAsync, because the worker
        /// and its completion handler read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long orderId = long.Parse(this.MainList["ContractID", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem) sender;
                        this.billReportid = int.Parse(item.Name);
                        this.strReportname = item.Tag.ToString();
                        this.FrmMessage = new GalteZo.Common.Client.FrmMessage();
                        this.FrmMessage.Owner = this;
                        this.FrmMessage.Show();
                        this.MyPrintWork.RunWorkerAsync(orderId);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Searches on Enter when the box is not blank. Apostrophes are doubled so they stay
        /// literal inside SQL quotes, and the text is inserted three times between four
        /// string-table fragments. SelectAll lets the next typed text replace the previous search.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (this.TxtSearch.Text.Trim() != ""))
            {
                string text = this.TxtSearch.Text.Replace("'", "''");
                string sqlWhere = StringTable.StringLookup.GetString(5120) + text + StringTable.StringLookup.GetString(838) + text + StringTable.StringLookup.GetString(890) + text + StringTable.StringLookup.GetString(942);
                this.BeginWork(sqlWhere);
                this.TxtSearch.SelectAll();
            }
        }
    }
}
