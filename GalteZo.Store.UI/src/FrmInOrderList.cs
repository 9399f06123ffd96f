/*
 * Lists inbound unloading orders in a grid and runs queries, printing, export, approval and the
 * edit windows from it. Every query path builds a filter string and hands it to BeginWork, which
 * shows a wait window and runs MyWork; its DoWork fills Mytable through Logic.RetrieveList, and
 * its completion handler binds Mytable to MainList and closes the wait window. Print handlers
 * first set the shared PrintType and ReportFile fields and then start MyPrintWork with the row id.
 * MyPrintWork's DoWork picks a Logic print method by PrintType, and its completion handler prints
 * PrintSet with ReportFile. Most row actions take the id from the hidden storeID column of the
 * current row and silently swallow any exception.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Store.Logic;
using GalteZo.SendMail;

#endregion using

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 入库方式一：卸车单
    /// </summary>
    public sealed partial class FrmInOrderList : GalteZo.Common.Client.FrmBaseList
    {
        #region ==字段定义区==
        /// <summary>
        /// Wait window. A new one is created before each background run and closed by that worker's
        /// completion handler.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        /// <summary>
        /// Data access object shared by both background workers and the UI handlers.
        /// </summary>
        private GalteZo.Store.Logic.OparateInStore Logic;
        /// <summary>
        /// Result of the last completed query. It stays null until a query finishes. DoWork writes
        /// it on a worker thread, and it is bound to the grid only in the completion handler. It is
        /// also handed to the edit and import windows.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// DataSet written by MyPrintWork_DoWork and read by its completion handler. If PrintType
        /// matches none of the compared keys, it keeps whatever it held before.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Selects which Logic print method MyPrintWork_DoWork calls. Each print handler sets it
        /// before starting the worker.
        /// </summary>
        private string PrintType;
        /// <summary>
        /// Report passed to BaseOp.Print once the print data has loaded. It stays empty until a
        /// print handler sets it.
        /// </summary>
        private string ReportFile;
        private MyControls.MyDataGridView MainList;
        private BackgroundWorker MyWork;
        private BackgroundWorker MyPrintWork;
        private WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem Btn_PreMonth;
        private MyToolStripButton Btn_Close;
        private MyToolStripButton Btn_Print;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Btn_ThisMonth;
        private MyToolStripButton Btn_Out;
        /// <summary>
        /// Grid columns. The Name set on each one in the designer is the key used by lookups such
        /// as MainList["storeID", row]. The first column is named lowercase "instatus", which is
        /// the name the formatting and approval code use.
        /// </summary>
        private DataGridViewTextBoxColumn Instatus;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn whsname;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn orderno;
        private DataGridViewTextBoxColumn informdate;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn intype;
        private DataGridViewTextBoxColumn carryno;
        private DataGridViewTextBoxColumn sumfeeqty;
        private DataGridViewTextBoxColumn feepacktype;
        private DataGridViewTextBoxColumn suminformqty;
        private DataGridViewTextBoxColumn sumqty;
        private DataGridViewTextBoxColumn sumopqty;
        private DataGridViewTextBoxColumn sumnetweight;
        private DataGridViewTextBoxColumn sumvol;
        private DataGridViewTextBoxColumn curstatus;
        private DataGridViewImageColumn b_find;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column. Its value is parsed as a long to get the record id for every row action.
        /// </summary>
        private DataGridViewTextBoxColumn storeID;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn Jobtype;
        private DataGridViewTextBoxColumn refid;
        private DataGridViewTextBoxColumn isdel;
        #endregion 字段定义

        #region ==构造函数==

        /// <summary>
        /// 构造函数。
        /// </summary>
        public FrmInOrderList()
        {
            // Required for Windows Forms Designer support
            InitializeComponent();
            // Created after InitializeComponent. The form never touches Logic during construction,
            // so only the order matters to event handlers.
            Logic = new OparateInStore();
            // Default print mode. It matches the key that selects Logic.OrderPrint in
            // MyPrintWork_DoWork.
            PrintType = Utilities.Models.ProjectResource("print0073");
            ReportFile = "";
        }
        #endregion 构造函数

        #region ==事件区==
        void FrmAuditingList_Load(System.Object sender, System.EventArgs e)
        {
            // Prepares the grid's columns, passes the form to BaseOp.ButtonRole, and puts focus on
            // the grid so keyboard use starts there.
            MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }

        /// <summary>
        /// 导出  打印
        /// </summary>
        private void PrintAndExport()
        {
            // Selects rows from the user's export table with a filter taken from resources. Each
            // matching row becomes a menu item wired to ExReport_Click.
            DataRow[] dr = GalteZo.Common.Client.GetBaseData.UserExport.Select(Utilities.Models.ProjectResource("print0321"));
            foreach (DataRow dr1 in dr)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem();
                // The item Name must be integer text, because ExReport_Click parses it with
                // int.Parse.
                mi.Name = dr1[Utilities.Models.ProjectResource("print0322")].ToString();
                mi.Text = dr1[Utilities.Models.ProjectResource("print0323")].ToString();
                // Tag is two row values joined by a resource separator. ExReport_Click passes it
                // as the report file name.
                mi.Tag = dr1[Utilities.Models.ProjectResource("print0324")].ToString() + Utilities.Models.ProjectResource("print0325") + dr1[Utilities.Models.ProjectResource("print0326")].ToString();
                mi.Click += ExReport_Click;
            }
        }
        /// <summary>
        /// Exports the current row with the report chosen by the clicked menu item. Any failure is
        /// swallowed with no message, including a null CurrentRow or a non-numeric item Name.
        /// </summary>
        void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long Id = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    // Goes by the column keys print0002 and print0003. Their two values are
                    // concatenated into the last argument of Logic.Export.
                    string CheckNo = MainList[Utilities.Models.ProjectResource("print0002"), MainList.CurrentRow.Index].Value.ToString();
                    string intype = MainList[Utilities.Models.ProjectResource("print0003"), MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem mi = (ToolStripMenuItem)sender;
                    int MdType =int.Parse( mi.Name);
                    string ReortFile =  mi.Tag.ToString();
                    Logic.Export(Id, MdType,ReortFile, CheckNo + intype);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts a background query with Arg_where as the worker argument. If a query is already
        /// running, the call is dropped and not queued.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                // The wait window is shown before the worker starts, so the completion handler
                // always has a window to close.
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and only assigns Mytable. Any exception from RetrieveList
        /// is delivered to the completion handler as e.Error.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Mytable = Logic.RetrieveList(e.Argument.ToString(), Utilities.Models.ProjectResource("print0004"));
        }
        /// <summary>
        /// Runs on the UI thread. On error it closes the wait window, shows the message and
        /// returns, so the grid keeps its previous data.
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
            this.MainList.DataSource = this.Mytable;
            // After binding, shows a totals row for the columns named by resource key print0328.
            MainList.DataGridViewShowSum(Utilities.Models.ProjectResource("print0328"));
            if (FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Inidata_Click(object sender, EventArgs e)
        {
            // Runs a query with a fixed filter taken from resources.
            string StrWhere = Utilities.Models.ProjectResource("print0340");
            this.BeginWork(StrWhere);
         
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. Only an OK result starts a query;
            // cancelling leaves the grid unchanged.
            using (FrmInstoreQry frm = new FrmInstoreQry(Utilities.Models.ProjectResource("print0004")))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string StrWhere = frm.StrWhere;
                    BeginWork(StrWhere);
                }

            }
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Opens the entry window in mode "0" with the current list table and no record id. It
            // is modeless and owned by this form.
            FrmNewInstore frmnew = new FrmNewInstore(Mytable, "0");
            frmnew.Owner = this;
            frmnew.Show();
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the selected record for editing. The Rows.Count check guards only against
                // an empty grid. A missing current row or an unparsable id throws, and the empty
                // catch ignores it.
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore newfrm = new FrmNewInstore(id, Mytable);
                    newfrm.Owner = this;
                    newfrm.Show();
                }
             
            }
            catch (Exception)
            {
            }

           
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed, using the form caption as the title.
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, this.Text,false);
        }
        /// <summary>
        /// Colours only the instatus column. The cell text is compared with three status values
        /// from resources: red, blue, green, or black for anything else.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "instatus")
            {
                if (e.Value.ToString() == Utilities.Models.ProjectResource("print0994"))
                {
                    e.CellStyle.ForeColor = Color.Red;
                    // The selection colour is set to match, so the status colour stays visible on
                    // the selected row.
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == Utilities.Models.ProjectResource("print1024"))
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == Utilities.Models.ProjectResource("print5758"))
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
        /// 打印卸车单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Prints the unloading order for the selected row.
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    // PrintType and ReportFile are set only inside the IsBusy check, so a print
                    // already running keeps the fields it started with.
                    if (!this.MyPrintWork.IsBusy)
                    {
                        // This key makes MyPrintWork_DoWork call Logic.OrderPrint; report0009 is
                        // the layout.
                        PrintType = Utilities.Models.ProjectResource("print0073");
                        ReportFile = Utilities.Models.ProjectResource("report0009");
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Show();
                        this.FrmMessage.Owner = this;
                        this.MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 打印签收单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qs_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        // Same data source as the unloading order, OrderPrint, but printed with
                        // report0010.
                        PrintType = Utilities.Models.ProjectResource("print0073");
                        ReportFile = Utilities.Models.ProjectResource("report0010");
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Show();
                        this.FrmMessage.Owner = this;
                        this.MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 打印转运通知单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Zy_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        // This key routes MyPrintWork_DoWork to Logic.WorksheetPrint, printed with
                        // report0011.
                        PrintType = Utilities.Models.ProjectResource("print0069");
                        ReportFile = Utilities.Models.ProjectResource("report0011");
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Show();
                        this.FrmMessage.Owner = this;
                        this.MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The id arrives boxed as a long and is turned back through its string form. PrintType is
        /// compared with each key, and the matching Logic method's DataSet is stored in PrintSet
        /// for the completion handler.
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            if (PrintType == Utilities.Models.ProjectResource("print0073"))
            {
                 PrintSet = Logic.OrderPrint(long.Parse(e.Argument.ToString()));
            }
            if (PrintType == Utilities.Models.ProjectResource("print0069"))
            {
                PrintSet = Logic.WorksheetPrint(long.Parse(e.Argument.ToString()));
            }
            if (PrintType == Utilities.Models.ProjectResource("print0329"))
            {
                PrintSet = Logic.WhsWorkPrint(long.Parse(e.Argument.ToString()));
            }
        }
        /// <summary>
        /// Closes the wait window first so it disappears whether loading failed or not. On error it
        /// shows the message and does not print.
        /// </summary>
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            GalteZo.Common.Client.BaseOp.Print(PrintSet, ReportFile, "", "");
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs a search when Enter is pressed. Blank or whitespace-only text is ignored.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled because the text is placed inside a quoted literal
                    // in the filter string.
                    string text = TxtSearch.Text.Replace("'", "''");
                    // The same escaped text is inserted at two places between three resource
                    // fragments.
                    string where = Utilities.Models.ProjectResource("print0338") + text + Utilities.Models.ProjectResource("print0330") + text + Utilities.Models.ProjectResource("print0339");
                    BeginWork(where);
                    // Selects the search text so the next typing replaces it.
                    TxtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Writes the selected record's bill data to an Excel file in the default directory. If no
        /// directory comes back, it returns without doing anything.
        /// </summary>
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    string dir = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(dir)) return;
                    long id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    string BillNo = MainList[Utilities.Models.ProjectResource("print0002"), this.MainList.CurrentRow.Index].Value.ToString();
                    string CheckNo = MainList[Utilities.Models.ProjectResource("print0003"), this.MainList.CurrentRow.Index].Value.ToString();
                    DataTable dt = Logic.BillPrint(id).Tables[0];
                    // The file name is the directory, a resource prefix, the values of columns
                    // print0002 and print0003, and a resource suffix.
                    string filename = dir + Utilities.Models.ProjectResource("print0331") + BillNo + CheckNo + Utilities.Models.ProjectResource("print0341");
                    DataToExcel myExcel = new DataToExcel();
                    int flag = myExcel.StoreImportToExcel(filename, dt, Utilities.Models.ProjectResource("print0332"), Utilities.Models.ProjectResource("print0333"));
                    // A positive result from StoreImportToExcel counts as success, and the user is
                    // asked whether to open the file. Anything else shows a failure message.
                    if (flag > 0)
                    {
                        if (GalteZo.Common.Client.BaseOp.Msg(Utilities.Models.ProjectResource("system1076"), BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // Process.Start on a file path opens it with the application
                            // associated with its extension.
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                    else
                    {
                        GalteZo.Common.Client.BaseOp.Msg(Utilities.Models.ProjectResource("system1022"));
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 复制整单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    // Mode "1" opens the entry window seeded from the selected record. Modes "2"
                    // and "3" are used by the head and detail copy handlers below.
                    FrmNewInstore newfrm = new FrmNewInstore(id, Mytable, "1");
                    newfrm.Owner = this;
                    newfrm.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 复制表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore newfrm = new FrmNewInstore(id, Mytable, "2");
                    newfrm.Owner = this;
                    newfrm.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 复制明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore newfrm = new FrmNewInstore(id, Mytable, "3");
                    newfrm.Owner = this;
                    newfrm.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 打印入库工单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_InWhsWork_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        // This key routes MyPrintWork_DoWork to Logic.WhsWorkPrint, printed with
                        // report0012.
                        PrintType = Utilities.Models.ProjectResource("print0329");
                        ReportFile = Utilities.Models.ProjectResource("report0012");
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Show();
                        this.FrmMessage.Owner = this;
                        this.MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void Btn_ThisMonth_Click(object sender, EventArgs e)
        {
            // BaseOp returns two date strings, the first and last day of the current month. They
            // are placed between resource fragments to form the filter.
            string[] strArray = GalteZo.Common.Client.BaseOp.ThisMonthFirstDAyAndLastDay();
            string BeginDate = strArray[0];
            string EndDate = strArray[1];
            string queryStr = Utilities.Models.ProjectResource("system1155") + BeginDate + Utilities.Models.ProjectResource("system0795") + EndDate + Utilities.Models.ProjectResource("print0005");
            BeginWork(queryStr);
        }

        private void Btn_PreMonth_Click(object sender, EventArgs e)
        {
            // Same filter shape as the current-month query, but with the previous month's first
            // and last day.
            string[] strArray = GalteZo.Common.Client.BaseOp.PreMonthFirstDAyAndLastDay();
            string BeginDate = strArray[0];
            string EndDate = strArray[1];
            string queryStr = Utilities.Models.ProjectResource("system1155") + BeginDate + Utilities.Models.ProjectResource("system0795") + EndDate + Utilities.Models.ProjectResource("print0005");
            BeginWork(queryStr);
        }

        /// <summary>
        /// Approves the selected record.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                string istatus = "";
                if (MainList.Rows.Count > 0)
                {
                   long id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    // The status is read from the store through Logic, not from the grid cell. The
                    // check therefore uses the stored status even if the grid is out of date.
                    istatus = Logic.GetInstatus(id);
                    if (istatus == Utilities.Models.ProjectResource("print0994"))
                    {
                        if (GalteZo.Common.Client.BaseOp.Msg(Utilities.Models.ProjectResource("print0334"), BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // A positive result means approval succeeded. The grid cell is then
                            // updated in place instead of re-querying, and the status change is
                            // recorded through PublicClass.BillStatus.
                            int flag = Logic.ApproveData(id);
                            if (flag > 0)
                            {
                                MainList["instatus", this.MainList.CurrentRow.Index].Value = Utilities.Models.ProjectResource("print0009");
                                GalteZo.Common.Client.PublicClass.BillStatus(0, id, Utilities.Models.ProjectResource("print0973"), "");
                            }
                        }
                    }
                    else
                    {
                        // Shown when the stored status is not the one that allows approval.
                        GalteZo.Common.Client.BaseOp.Msg(Utilities.Models.ProjectResource("print0335"));
                    }
                }
             
            }
            catch (Exception)
            {
            }
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // Opens the import window with resource key print0332 and the current list table. It
            // is modeless and owned by this form.
            FrmImportFile Frm = new FrmImportFile(Utilities.Models.ProjectResource("print0332"), Mytable);
            Frm.Owner = this;
            Frm.Show();
        }




        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row or the row header column report index -1 and are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string ColName = MainList.Columns[e.ColumnIndex].Name;
            // Opens the status detail dialog only when the clicked column's name equals resource
            // key print0336.
            if (ColName == Utilities.Models.ProjectResource("print0336"))
            {
                // Uses the clicked row e.RowIndex, not CurrentRow, to read the id.
                long Id = long.Parse(MainList.Rows[e.RowIndex].Cells["storeID"].Value.ToString());
                using (FrmBillStatusDetail frm = new FrmBillStatusDetail(Id))
                {
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// Double-clicking does the same as the modify handler. It opens the current row's record
        /// in the entry window with the list table, and any exception is ignored.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    id = long.Parse(MainList["storeID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore newfrm = new FrmNewInstore(id, Mytable);
                    newfrm.Owner = this;
                    newfrm.Show();
                }
            }
            catch (Exception)
            {
            } 
        }
    }
}
