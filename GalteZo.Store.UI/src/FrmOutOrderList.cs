/*
 * Shows outbound store orders in a grid and starts actions on the selected row. Every query builds
 * a where clause from the query dialog, the search box or a month range. That clause goes to
 * BeginWork, which runs Logic.RetrieveList on MyWork and binds the result to MainList when the
 * worker completes. Print actions set PrintType and ReportFile on the UI thread, then start
 * MyPrintWork. Its DoWork picks a dataset by PrintType, and its completion hands PrintSet and
 * ReportFile to BaseOp.Print. Row actions read the hidden storeID cell of the current row as the
 * bill id, and FrmMessage is shown while either worker runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using GalteZo.Common.Client;
using GalteZo.Store.UI;
using DevComponents.DotNetBar;
using FastReport;
using MyControls;
using GalteZo.Setting.UI;
using GalteZo.Store.Logic;
using System.Diagnostics;

namespace GalteZo.Store.UI
{
    public sealed class FrmOutOrderList : GalteZo.Common.Client.FrmBaseList
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only, single-selection, full-row grid bound to Mytable; every row action reads the
        /// current row's cells by column Name.
        /// </summary>
        private MyControls.MyDataGridView MainList;
        /// <summary>
        /// Runs list queries; the where clause arrives as the worker argument and the result comes
        /// back through the Mytable field.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyWork;
        /// <summary>
        /// Runs print data loads; which Logic call it makes depends on PrintType at the moment
        /// DoWork runs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem Btn_thisMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Wired to Btn_ThisMonth_Click in InitializeComponent, while Btn_thisMonth is wired to
        /// Btn_PreMonth_Click; the handler, not the field name, decides the range.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Bnt_today;
        private MyControls.MyToolStripButton Btn_Print;
        private MyControls.MyToolStripButton Btn_Out;
        /// <summary>
        /// Holds the status code that MainList_CellFormatting colours and that Btn_Approve_Click
        /// overwrites with "B" after an approval.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Instatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn informdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sendname;
        private System.Windows.Forms.DataGridViewTextBoxColumn intype;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn suminformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumopqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn curstatus;
        /// <summary>
        /// Image column with no data binding; a click on it is caught by MainList_CellClick to open
        /// the status detail.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn b_find;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column holding the bill id; each row action parses it with long.Parse, so a
        /// non-numeric value throws inside the handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn storeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jobtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// Progress window, replaced with a new instance each time a worker starts and closed by
        /// that worker's completion handler.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Business object behind every query, print, export, status read and approval on this
        /// form.
        /// </summary>
        OparateOutStore Logic;

        /// <summary>
        /// Last list result, written by MyWork_DoWork on the worker thread and bound in
        /// MyWork_RunWorkerCompleted on the UI thread; the edit, copy and import forms also receive
        /// it.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Dataset filled by MyPrintWork_DoWork and read by MyPrintWork_RunWorkerCompleted; it
        /// carries data from the worker thread to the UI thread.
        /// </summary>
        DataSet PrintSet;
        /// <summary>
        /// Selects the Logic call in MyPrintWork_DoWork: "out", "work" or "whswork"; any other
        /// value leaves PrintSet as it was.
        /// </summary>
        string PrintType;
        /// <summary>
        /// Report template path handed to BaseOp.Print; each print button sets it just before
        /// starting MyPrintWork.
        /// </summary>
        string ReportFile;

        /// <summary>
        /// Logic and the print defaults are set before InitializeComponent, so they exist before
        /// any event handler it wires can fire.
        /// </summary>
        public FrmOutOrderList()
        {
            this.Logic = new OparateOutStore();
            this.PrintType = "out";
            this.ReportFile = "";
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to Load; prepares the grid columns, applies ButtonRole to this form and focuses
        /// the grid so arrow keys move the selection at once.
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
        }

        /// <summary>
        /// Makes one menu item for each UserExport row whose parentid is this form's name. Name
        /// comes from pid and is later parsed as an int. Tag joins aclass and acval with a colon,
        /// so aclass "x" and acval "y" give "x:y", and every item is routed to ExReport_Click.
        /// </summary>
        private void PrintAndExport()
        {
            DataRow[] dr = GalteZo.Common.Client.GetBaseData.UserExport.Select("parentid='FrmOutOrderList'");
            foreach (DataRow row in dr)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Name = row["pid"].ToString();
                menuItem.Text = row["pname"].ToString();
                menuItem.Tag = row["aclass"].ToString() + ":" + row["acval"].ToString();
                menuItem.Click += new System.EventHandler(this.ExReport_Click);
            }

        }

        /// <summary>
        /// Exports the current bill. The clicked item's Name becomes the export type and its Tag
        /// the output setting. The bill number joined to the customer name is the last argument to
        /// Logic.Export. An empty grid does nothing, and any exception, such as a non-numeric Name,
        /// is swallowed with no message.
        /// </summary>
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    string billNo = MainList[this.billno.Name, this.MainList.CurrentRow.Index].Value.ToString();
                    string csName = MainList[this.csname.Name, this.MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem mi = (ToolStripMenuItem)sender;
                    int type = int.Parse(mi.Name);
                    string output = mi.Tag.ToString();
                    this.Logic.Export(billid, type, output, billNo + csName);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Starts a list query only when MyWork is idle; a query requested while one is running is
        /// dropped, not queued. The progress form is owned by this form, so it stays above it.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no control; it only stores the table, and any
        /// exception reaches the completion handler as e.Error.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = this.Logic.RetrieveList(e.Argument.ToString(), "out");
        }

        /// <summary>
        /// Runs on the UI thread. On error it closes the progress form, shows the message and
        /// returns, so the grid stays bound to the previous table. On success it binds the new
        /// table, then calls DataGridViewShowSum with a comma-separated list of three column names.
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
            this.MainList.DataSource = Mytable;
            this.MainList.DataGridViewShowSum("Btn_Export,b_find,curstatus");
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        /// <summary>
        /// The query dialog is disposed by the using block; its where clause is used only when the
        /// user closes it with OK.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmOutstoreQry frmQry = new FrmOutstoreQry("out"))
            {
                if (frmQry.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(frmQry.StrWhere);
                }
            }
        }

        /// <summary>
        /// Opens the bill form in "new" mode without a bill id; it is shown non-modally with this
        /// form as owner.
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            FrmNewOutstore newin = new FrmNewOutstore(Mytable, "new");
            newin.Owner = this;
            newin.Show();
        }

        /// <summary>
        /// Opens the current bill for editing with the same constructor used by double-click; an
        /// empty grid does nothing and errors are swallowed.
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewOutstore nouin = new FrmNewOutstore(billid, Mytable);
                    nouin.Owner = this;
                    nouin.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Exports the visible grid to Excel using the form caption as the title.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            GalteZo.Common.Client.BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        /// <summary>
        /// Colours only the Instatus column: "A" red, "E" blue, "F" green, anything else black. The
        /// selection colour is set to the same value, so the status colour stays visible on the
        /// selected row.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.MainList.Columns[e.ColumnIndex].Name == "Instatus")
            {
                if (e.Value.ToString() == "A")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "E")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "F")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }

            }

        }

        /// <summary>
        /// Prints the current bill with WhsOut.frx. PrintType and ReportFile must be set before
        /// RunWorkerAsync, because DoWork and the completion handler read them. A click while
        /// MyPrintWork is busy is ignored.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        this.PrintType = "out";
                        ReportFile = @"Store/GalteZo.Store.UI/reports/WhsOut.frx";
                        this.FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        MyPrintWork.RunWorkerAsync(billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Uses the same "out" dataset from OrderPrint as the main print, but renders it with
        /// QsAddress.frx.
        /// </summary>
        private void Btn_Qs_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        this.PrintType = "out";
                        ReportFile = @"Store/GalteZo.Store.UI/reports/QsAddress.frx";
                        this.FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets PrintType to "work", so DoWork calls WorksheetPrint, and renders the result with
        /// Worksheet.frx.
        /// </summary>
        private void Btn_Zy_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        this.PrintType = "work";
                        ReportFile = @"Store/GalteZo.Store.UI/reports/Worksheet.frx";
                        this.FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The three checks are independent ifs; each handler sets exactly one matching value. The
        /// boxed long passed to RunWorkerAsync is turned back into a long through ToString and
        /// long.Parse.
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.PrintType == "out")
            {
                this.PrintSet = this.Logic.OrderPrint(long.Parse(e.Argument.ToString()));
            }
            if (this.PrintType == "work")
            {
                this.PrintSet = this.Logic.WorksheetPrint(long.Parse(e.Argument.ToString()));
            }
            if (this.PrintType == "whswork")
            {
                this.PrintSet = this.Logic.WhsWorkPrint(long.Parse(e.Argument.ToString()));
            }
        }

        /// <summary>
        /// Closes the progress form first, whatever the outcome. On error it shows the message and
        /// returns before printing, so a PrintSet left from an earlier run is not printed again.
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
            GalteZo.Common.Client.BaseOp.Print(this.PrintSet, ReportFile, "", "");

        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs only on Enter with non-blank text. Single quotes are doubled so the text stays
        /// inside the SQL literal, and the text must appear in refno or carryno. For input O'B the
        /// clause is "where (refno like '%O''B%' or carryno like '%O''B%')". Trim only guards the
        /// empty check, so surrounding spaces stay in the pattern. SelectAll lets the next typing
        /// replace the old text.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.TxtSearch.Text.Trim() != "")
                {
                    string keyword = this.TxtSearch.Text.Replace("'", "''");
                    string strSQL = "where (refno like '%" + keyword + "%' or carryno like '%" + keyword + "%')";
                    this.BeginWork(strSQL);
                    this.TxtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Writes the current bill to an .xlsx file in the default folder and returns silently if
        /// none is set. The file name is folder + "\" + billNo + csName + ".xlsx", so folder F,
        /// bill B1 and customer C give F\B1C.xlsx. Only the first table of BillPrint is written,
        /// with "KDK" and a list of column letters. A result above zero offers to open the file
        /// through the shell; zero or less shows an error message.
        /// </summary>
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    string DefaDir = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(DefaDir))
                    {
                        return;
                    }
                    long billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    string billNo = MainList[this.billno.Name, this.MainList.CurrentRow.Index].Value.ToString();
                    string csName = MainList[this.csname.Name, this.MainList.CurrentRow.Index].Value.ToString();

                    DataTable tmpTable = this.Logic.BillPrint(billid).Tables[0];
                    string filename = DefaDir + @"\" + billNo + csName + ".xlsx";
                    DataToExcel d2e = new DataToExcel();
                    int ret = d2e.StoreImportToExcel(filename, tmpTable, "KDK", "I,J,K,P,Q,R,S");
                    if (ret > 0)
                    {
                        if (GalteZo.Common.Client.BaseOp.Msg("单据输出成功,是否现在打开？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                            Process.Start(filename);
                    }
                    else
                        GalteZo.Common.Client.BaseOp.Msg("打开Excel文件时报错,请检查Excel中必须输出列是否被移动或删除,或者文件正在被打开！");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a new bill form seeded from the current bill in "copydata" mode; empty grid does
        /// nothing, errors are swallowed.
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewOutstore newin = new FrmNewOutstore(billid, Mytable, "copydata");
                    newin.Owner = this;
                    newin.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as Btn_CopyData_Click but with mode "copyhead".
        /// </summary>
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewOutstore newin = new FrmNewOutstore(billid, Mytable, "copyhead");
                    newin.Owner = this;
                    newin.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as Btn_CopyData_Click but with mode "copydetail".
        /// </summary>
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewOutstore newin = new FrmNewOutstore(billid, Mytable, "copydetail");
                    newin.Owner = this;
                    newin.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets PrintType to "whswork", so DoWork calls WhsWorkPrint, and renders the result with
        /// WhsWork.frx.
        /// </summary>
        private void Btn_InWhsWork_Click(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        this.PrintType = "whswork";
                        ReportFile = @"Store/GalteZo.Store.UI/reports/WhsWork.frx";
                        this.FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        MyPrintWork.RunWorkerAsync(billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Queries bills whose informdate lies between the first and last day strings for this
        /// month, both ends included, through the same BeginWork path as other queries.
        /// </summary>
        private void Btn_ThisMonth_Click(object sender, EventArgs e)
        {
            string[] s = GalteZo.Common.Client.BaseOp.ThisMonthFirstDAyAndLastDay();
            string startdate = s[0];
            string enddate = s[1];

            string strSQL = " where informdate >= '" + startdate + "' and informdate<='" + enddate + "'";
            this.BeginWork(strSQL);
        }

        /// <summary>
        /// Same inclusive informdate range, built from PreMonthFirstDAyAndLastDay.
        /// </summary>
        private void Btn_PreMonth_Click(object sender, EventArgs e)
        {
            string[] s = GalteZo.Common.Client.BaseOp.PreMonthFirstDAyAndLastDay();
            string startdate = s[0];
            string enddate = s[1];

            string strSQL = " where informdate >= '" + startdate + "' and informdate<='" + enddate + "'";
            this.BeginWork(strSQL);
        }

        /// <summary>
        /// Reads the status from Logic instead of the grid cell, so a stale grid cannot lead to
        /// approving a bill already moved past "A". Only status "A" can be approved, after a Yes.
        /// When ApproveData returns above zero, the cell is set to "B" locally without a re-query,
        /// so CellFormatting paints it black. PublicClass.BillStatus is then called with "userapp".
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                string Instatus = "";
                if (this.MainList.Rows.Count > 0)
                {
                    long billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    Instatus = this.Logic.GetInstatus(billid);
                    if (Instatus == "A")
                    {
                        if (GalteZo.Common.Client.BaseOp.Msg("是否审核当前订单？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            int rest = this.Logic.ApproveData(billid);
                            if (rest > 0)
                            {
                                this.MainList[this.Instatus.Name, this.MainList.CurrentRow.Index].Value = "B";
                                PublicClass.BillStatus(0, billid, "userapp", "");
                            }
                        }
                    }
                    else
                        GalteZo.Common.Client.BaseOp.Msg("对不起,只有新增的订单才能审核通过！");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the import form non-modally with "KDK" and the current list table.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            FrmImportFile fim = new FrmImportFile("KDK", Mytable);
            fim.Owner = this;
            fim.Show();
        }

        /// <summary>
        /// Negative indexes mean a header was clicked and are ignored. Only the b_find column
        /// reacts, opening the status detail modally for the clicked row, not CurrentRow. Column
        /// names are matched case-insensitively, so "storeid" finds storeID. There is no try block
        /// here, so a parse failure is not swallowed.
        /// </summary>
        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            string ColumnName = MainList.Columns[e.ColumnIndex].Name;
            if (ColumnName == "b_find")
            {
                long infid = long.Parse(MainList.Rows[e.RowIndex].Cells["storeid"].Value.ToString());
                using (FrmBillStatusDetail frmBillStatusDetail = new FrmBillStatusDetail(infid))
                {
                    frmBillStatusDetail.ShowDialog();
                }

            }

        }

        /// <summary>
        /// Double-clicking a row opens it for editing, the same as Btn_Modify_Click.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                long billid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    billid = long.Parse(this.MainList[this.storeID.Name, this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewOutstore nouin = new FrmNewOutstore(billid, Mytable);
                    nouin.Owner = this;
                    nouin.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposes the component container only when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid columns, each bound to a table field by DataPropertyName. Instatus is
        /// frozen so the status stays in view while scrolling, and Column1 fills the leftover
        /// width. storeID, csid, Jobtype, refid and isdel are hidden but still bound for row
        /// lookups. It also wires the grid, search box, toolbar and both workers to the handlers
        /// above.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOrderList));
            this.MainList = new MyControls.MyDataGridView();
            this.Instatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suminformqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumopqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_find = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jobtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Print = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Bnt_today = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_thisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1016, 501);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Instatus,
            this.csname,
            this.whsname,
            this.billno,
            this.orderno,
            this.informdate,
            this.storetype,
            this.sendname,
            this.intype,
            this.carryno,
            this.sumfeeqty,
            this.feepacktype,
            this.suminformqty,
            this.sumopqty,
            this.sumqty,
            this.sumnetweight,
            this.sumvol,
            this.curstatus,
            this.b_find,
            this.Column1,
            this.storeID,
            this.csid,
            this.Jobtype,
            this.refid,
            this.isdel});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1011, 491);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // Instatus
            // 
            this.Instatus.DataPropertyName = "Instatus";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Instatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.Instatus.Frozen = true;
            this.Instatus.HeaderText = "状态";
            this.Instatus.Name = "Instatus";
            this.Instatus.ReadOnly = true;
            this.Instatus.Width = 58;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = dataGridViewCellStyle6;
            this.csname.FillWeight = 70F;
            this.csname.HeaderText = "客户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 78;
            // 
            // whsname
            // 
            this.whsname.DataPropertyName = "whsname";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.whsname.DefaultCellStyle = dataGridViewCellStyle7;
            this.whsname.FillWeight = 70F;
            this.whsname.HeaderText = "仓库";
            this.whsname.Name = "whsname";
            this.whsname.ReadOnly = true;
            this.whsname.Width = 80;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.FillWeight = 70F;
            this.billno.HeaderText = "单号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 110;
            // 
            // orderno
            // 
            this.orderno.DataPropertyName = "orderno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.orderno.DefaultCellStyle = dataGridViewCellStyle8;
            this.orderno.FillWeight = 40F;
            this.orderno.HeaderText = "订单号";
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            // 
            // informdate
            // 
            this.informdate.DataPropertyName = "informdate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            dataGridViewCellStyle9.NullValue = null;
            this.informdate.DefaultCellStyle = dataGridViewCellStyle9;
            this.informdate.FillWeight = 50F;
            this.informdate.HeaderText = "通知日期";
            this.informdate.Name = "informdate";
            this.informdate.ReadOnly = true;
            this.informdate.Width = 90;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "仓储类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            // 
            // sendname
            // 
            this.sendname.DataPropertyName = "sendname";
            this.sendname.HeaderText = "发货人";
            this.sendname.Name = "sendname";
            this.sendname.ReadOnly = true;
            this.sendname.Width = 120;
            // 
            // intype
            // 
            this.intype.DataPropertyName = "intype";
            this.intype.HeaderText = "出库类型";
            this.intype.Name = "intype";
            this.intype.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "提单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle10;
            this.sumfeeqty.HeaderText = "计费数量";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "计费单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // suminformqty
            // 
            this.suminformqty.DataPropertyName = "suminformqty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.suminformqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.suminformqty.HeaderText = "通知数量";
            this.suminformqty.Name = "suminformqty";
            this.suminformqty.ReadOnly = true;
            this.suminformqty.Width = 80;
            // 
            // sumopqty
            // 
            this.sumopqty.DataPropertyName = "sumopqty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumopqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumopqty.HeaderText = "作业数量";
            this.sumopqty.Name = "sumopqty";
            this.sumopqty.ReadOnly = true;
            this.sumopqty.Width = 80;
            // 
            // sumqty
            // 
            this.sumqty.DataPropertyName = "sumqty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumqty.HeaderText = "数量";
            this.sumqty.Name = "sumqty";
            this.sumqty.ReadOnly = true;
            this.sumqty.Width = 80;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = "sumnetweight";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumnetweight.HeaderText = "净重";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumvol.HeaderText = "体积";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // curstatus
            // 
            this.curstatus.DataPropertyName = "curstatus";
            this.curstatus.HeaderText = "当前状态";
            this.curstatus.Name = "curstatus";
            this.curstatus.ReadOnly = true;
            // 
            // b_find
            // 
            this.b_find.HeaderText = "查看";
            this.b_find.Image = ((System.Drawing.Image)(resources.GetObject("b_find.Image")));
            this.b_find.Name = "b_find";
            this.b_find.ReadOnly = true;
            this.b_find.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.b_find.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.b_find.Width = 60;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // storeID
            // 
            this.storeID.DataPropertyName = "storeID";
            this.storeID.HeaderText = "storeid";
            this.storeID.Name = "storeID";
            this.storeID.ReadOnly = true;
            this.storeID.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // Jobtype
            // 
            this.Jobtype.DataPropertyName = "Jobtype";
            this.Jobtype.HeaderText = "Jobtype";
            this.Jobtype.Name = "Jobtype";
            this.Jobtype.ReadOnly = true;
            this.Jobtype.Visible = false;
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
            // MyPrintWork
            // 
            this.MyPrintWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyPrintWork_DoWork);
            this.MyPrintWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入单号回车查询";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(249, 24);
            this.TxtSearch.TabIndex = 61;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_Print,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1015, 27);
            this.MainTool.TabIndex = 62;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
            this.Btn_Close.Text = "关闭";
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
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new System.Drawing.Size(68, 24);
            this.Btn_Print.Text = "打印";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
            this.Bnt_today,
            this.Btn_thisMonth});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Bnt_today
            // 
            this.Bnt_today.Name = "Bnt_today";
            this.Bnt_today.Size = new System.Drawing.Size(118, 22);
            this.Bnt_today.Text = "本月";
            this.Bnt_today.Click += new System.EventHandler(this.Btn_ThisMonth_Click);
            // 
            // Btn_thisMonth
            // 
            this.Btn_thisMonth.Name = "Btn_thisMonth";
            this.Btn_thisMonth.Size = new System.Drawing.Size(118, 22);
            this.Btn_thisMonth.Text = "上月";
            this.Btn_thisMonth.Click += new System.EventHandler(this.Btn_PreMonth_Click);
            // 
            // FrmOutOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = "outorder";
            this.ClientSize = new System.Drawing.Size(1015, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmOutOrderList";
            this.Text = "出库订单";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
