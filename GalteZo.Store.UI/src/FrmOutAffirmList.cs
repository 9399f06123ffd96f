/*
 * Lists outbound-store records with OPType=30 in a grid and offers filtering, whole-bill
 * confirmation, printing and export for the current row. Each query handler builds a where-clause
 * string and passes it to BeginWork, which runs MyWork. Its DoWork fills the shared Mytable on the
 * worker thread, and RunWorkerCompleted binds that table to MainList on the UI thread. Print
 * handlers set the shared PrintType and ReportFile fields before starting MyPrintWork; its DoWork
 * picks the Logic call from PrintType, and its completion handler prints PrintSet with ReportFile.
 * FrmMessage holds the waiting window shown while either worker runs, and row actions read the
 * hidden refid column as the bill id.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using System.Diagnostics;


namespace GalteZo.Store.UI
{
    /// <summary>
    /// 出库确认列表窗体
    /// </summary>
    public sealed partial class FrmOutAffirmList : FrmBaseList
    {
        #region 变量

        //实体对象
        private OparateOutStore Logic;

        //信息提示窗体
        private FrmMessage FrmMessage;

        //数据表，供打印使用
        private DataTable Mytable;
        /// <summary>
        /// Written by MyPrintWork_DoWork on the worker thread and read by
        /// MyPrintWork_RunWorkerCompleted, so it only holds fresh data after a run that finished
        /// without error.
        /// </summary>
        private DataSet PrintSet;

        //打印类型
        private string PrintType;

        //调用的报表
        private string ReportFile;

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmOutAffirmList()
        {
            Logic = new OparateOutStore();
            // "P1" matches the first branch in MyPrintWork_DoWork, so a print run started without
            // another choice fetches data through Logic.BillPrint.
            PrintType = "P1";
            ReportFile = "";
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
 
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
            // Rbt_Now_Click uses neither sender nor args, so null is passed for both; the form
            // opens showing the plain OPType=30 list, the same as the "全部数据" menu item.
            Rbt_Now_Click(null, null);
        }

        /// <summary>
        /// 打印和输出按钮
        /// </summary>
        private void PrintAndExport()
        {
            //获取打印和输出的模版
            DataRow[] drs = GetBaseData.UserExport.Select("TypeID='B06'");
            ToolStripMenuItem item;

            // Each matching template row becomes a menu item: Name holds the row id, Text the
            // display name, and Tag the report path and report type joined by '¤'. ExReport_Click
            // later parses Name as an int and passes Tag through unchanged.
            foreach (DataRow dr in drs)
            {
                item = new ToolStripMenuItem();
                item.Name = dr["id"].ToString();
                item.Text = dr["name"].ToString();
                item.Tag = dr["report"].ToString() + "¤" + dr["reporttype"].ToString();
                item.Click += new EventHandler(ExReport_Click);
            }
        }

        /// <summary>
        /// 输出报表菜单
        /// </summary>
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // A missing current row or a refid that does not parse throws here, and the
                    // empty catch at the end makes the click do nothing.
                    long billid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    string billno = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string csname=MainList["csname",MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem item = (ToolStripMenuItem)sender;
                    // The menu item's Name is the template id set in PrintAndExport; it is parsed
                    // and passed as the UserID argument.
                    int UserID = int.Parse(item.Name);
                    string AppFile = item.Tag.ToString();

                    // The last argument joins bill number and customer name with no separator,
                    // e.g. "B100" and "ABC" give "B100ABC".
                    Logic.Export(billid, UserID, AppFile, billno + csname);
                }
            }
            catch (Exception) { }
        }
         
        #endregion

        #region 后台操作绑定数据

        /// <summary>
        /// 启动线程
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // While a query is already running, a new request is dropped rather than queued, and
            // its where-clause is lost.
            if (!MyWork.IsBusy)
            {
                //信息提示
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                //调用函数所需参数
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        { 
            // This runs on the worker thread, so it only stores the result; binding waits for
            // RunWorkerCompleted, which runs on the UI thread. The "Del='N'" filter is passed with
            // every caller's clause.
            Mytable = Logic.RetrieveList(e.Argument.ToString(), "Del='N'");  
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error Mytable is not rebound, so the grid keeps its previous rows; the waiting
            // window is closed before the message box appears.
            if (e.Error != null)
            {
                if (FrmMessage != null) FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding replaces whatever the grid showed before with the result of the latest
            // completed query.
            MainList.DataSource = Mytable;
            MainList.DataGridViewShowSum("sumvol,sumnetweight,feepacktype");
            // The waiting window is closed only after binding, so it stays up while the grid
            // fills.
            if (FrmMessage != null) FrmMessage.Close();
        }


        #endregion

        #region 查询

        /// <summary>
        /// 默认数据
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // OPType=30 is the base condition that every query in this form includes; this handler
            // adds nothing else.
            string strWhere = " OPType=30  ";
             
            BeginWork(strWhere);
        }
 
        /// <summary>
        /// 一个月内的数据
        /// </summary>
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // The start is the server date minus one month, formatted yyyy-MM-dd with the
            // invariant culture and converted back with style 23 to midnight. The end is the
            // database's own getdate() cut to the day plus ' 23:59:59'. AddMonths moves a day that
            // does not exist in the shorter month to that month's last day.
            string strWhere = "  OPType=30  And "
                    + " indate between convert(datetime,convert(varchar(100), '" 
                    + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo) 
                    +  "',23)) And convert(datetime,convert(varchar(100),getdate(),23)) + ' 23:59:59' ";

            BeginWork(strWhere);
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog starts from the same OPType=30 base; its StrWhere is used only when it
            // closes with OK, and the using block disposes it either way.
            using (FrmOutstoreQry frm = new FrmOutstoreQry(" OPType=30 "))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }

        #endregion 

        #region 日常业务

        /// <summary>
        /// 新建出库单
        /// </summary>
        private void Btn_New_Click(object sender, System.EventArgs e)
        {
            //新建信息界面
            FrmNewOutstore frm = new FrmNewOutstore(Mytable, "9504");
            // The new-bill window is modeless, with this form as owner, so it stays above the list
            // while both remain usable.
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// 整单确认
        /// </summary>
        private void Btn_Modify_Click(object sender, System.EventArgs e)
        {
            try
            {
                long ID = 0; 
                if (MainList.Rows.Count > 0)
                {
                    // The current row's refid is the bill id; it is passed with the shared Mytable
                    // to the modeless confirmation window.
                    ID = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    FrmOutAffir frm = new FrmOutAffir(ID,Mytable); 
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 双击数据行
        /// </summary>
        private void MainList_DoubleClick(object sender, System.EventArgs e)
        {
            // The double-click shortcut depends on the confirm button's visibility, so hiding
            // Btn_Modify also disables opening a row this way.
            if (Btn_Modify.Visible) Btn_Modify_Click(sender, e);
        }

        /// <summary>
        /// 审核按钮
        /// </summary>
        private void Btn_Aud_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 列表导出
        /// </summary>
        private void Btn_Out_Click(object sender, System.EventArgs e)
        {
            // Exports the grid as displayed, using the form caption as the title.
            BaseOp.ExportToExcel(MainList, this.Text, false); 
        }

        #endregion

        #region 预览打印

        /// <summary>
        /// 提示列颜色
        /// </summary>
        private void MainList_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "showthree")
            {
                // A "!" in the prompt column is drawn red and any other value black. Both
                // ForeColor and SelectionForeColor are set so the colour holds when the row is
                // selected.
                if (e.Value.ToString() == "!")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            } 
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        private void Btn_Print_Click(object sender, System.EventArgs e)
        {
            try
            {
                long Billid = 0;
                if (MainList.Rows.Count > 0)
                {
                    // The bill id is parsed before the busy check; if the print worker is already
                    // running, the click has no effect.
                    Billid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // PrintType and ReportFile must be set before RunWorkerAsync because
                        // DoWork and the completion handler read these shared fields. The IsBusy
                        // check stops another click from overwriting them mid-run.
                        PrintType = "P1";
                        ReportFile = Application.StartupPath + "\\Report\\Storeout.frx";

                        //信息提示
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(Billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 确认单打印
        /// </summary>
        private void Btn_Qs_Click(object sender, System.EventArgs e)
        {
            try
            {
                long Billid = 0;
                if (MainList.Rows.Count > 0)
                {
                    Billid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        PrintType = "P1";
                        // This uses the same "P1" data as Btn_Print_Click and only swaps the
                        // report file, so both reports are filled from Logic.BillPrint.
                        ReportFile = Application.StartupPath + "\\Report\\StoreoutMemo.frx";

                        //信息提示
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(Billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 作业单打印
        /// </summary>
        private void Btn_Zy_Click(object sender, System.EventArgs e)
        {
            try
            {
                long Billid = 0;
                if (MainList.Rows.Count > 0)
                {
                    Billid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // "WorkSheet" selects Logic.WorksheetPrint in MyPrintWork_DoWork.
                        PrintType = "WorkSheet";
                        ReportFile = Application.StartupPath + "\\Report\\Worksheet.frx";

                        //信息提示
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(Billid);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void MyPrintWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Each PrintType value set by the click handlers ("P1", "WorkSheet", "WhsWork")
            // matches exactly one of these three checks. The bill id arrives as the boxed long
            // from RunWorkerAsync and is parsed back from its string form.
            if (PrintType == "P1") PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()));
            if (PrintType == "WorkSheet") PrintSet = Logic.WorksheetPrint(long.Parse(e.Argument.ToString()));
            if (PrintType == "WhsWork") PrintSet = Logic.WhsWorkPrint(long.Parse(e.Argument.ToString()));
        }

        /// <summary>
        /// 打印
        /// </summary> 
        private void MyPrintWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //信息提示
            if (FrmMessage != null) FrmMessage.Close();
            // The waiting window is already closed here, so an error shows only its message, and
            // nothing is printed.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report chosen by the click handler is filled with the data set loaded on the
            // worker thread.
            BaseOp.Print(PrintSet, ReportFile, "", "");
        }

        #endregion

        #region 退出

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region 快捷查询

        /// <summary>
        /// 关键字查询
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search; blank or whitespace input does
            // nothing.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled so the keyword stays inside the SQL string literal,
                // e.g. a'b becomes a''b.
                string keyword = TxtSearch.Text.Replace("'", "''");

                //查询条件
                string strWhere = @" (BillNo Like '%" + keyword + @"%' " +
                    @"Or isnull(CsName,'') Like '%" + keyword + @"%') " +
                    @" And OPType=30";

                BeginWork(strWhere);
                // Selecting the text lets the next keyword be typed straight over the old one.
                TxtSearch.SelectAll();
            }
        }

        #endregion

        #region 导出
        /// <summary>
        /// 导出至出库单
        /// </summary>
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // When no default directory comes back, the export stops without any message.
                    string FilePath = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(FilePath))
                    {
                        return;
                    }

                    long ID = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    string billno = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string csname = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    // Only the first table of the BillPrint set is written, the same data the "P1"
                    // print uses.
                    DataTable dt = Logic.BillPrint(ID).Tables[0];

                    // For a directory C:\Out, bill "B100" and customer "ABC", this gives
                    // C:\Out\出库预约单B100ABC.xlsx.
                    string fileName = FilePath + @"\出库预约单" +billno+csname+   @".xlsx";

                    DataToExcel export = new DataToExcel();

                    // Only a result greater than zero counts as success; zero or a negative value
                    // shows the failure message.
                    int result = export.StoreImportToExcel(fileName, dt, "MainTable1", "Arg_BillNo");

                    if (result > 0)
                    {
                        if (BaseOp.Msg("导出成功！是否打开文件夹？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // Process.Start is given the .xlsx path, so the system opens the
                            // exported workbook with its associated program.
                            Process.Start(fileName);
                        }
                    }
                    else
                    {
                        BaseOp.Msg("导出失败，请联系系统管理员！");
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region 复制到新出库单据
        /// <summary>
        /// 复制纯表头
        /// </summary>
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0; 
                if (MainList.Rows.Count > 0)
                {
                    // The inner catch returns, so any failure reading the row or opening the
                    // window ends the click silently.
                    try
                    {
                        if (MainList["Jobtype", MainList.CurrentRow.Index].Value != System.DBNull.Value)
                        {
                           MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                        } 

                        ID = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());

                        // The three copy handlers differ only in the code string passed to
                        // FrmNewOutstore with the bill id and the shared Mytable.
                        FrmNewOutstore frm = new FrmNewOutstore(ID, Mytable, "9820");
                        frm.Owner = this;
                        frm.Show();
                    }
                    catch (Exception) { return; } 
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 复制表头表尾
        /// </summary>
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    try
                    {
                        if (MainList["Jobtype", MainList.CurrentRow.Index].Value != System.DBNull.Value)
                        {
                            MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                        }

                        ID = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());

                        FrmNewOutstore frm = new FrmNewOutstore(ID, Mytable, "9832");
                        frm.Owner = this;
                        frm.Show();
                    }
                    catch (Exception) { return; }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 复制
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    try
                    {
                        if (MainList["Jobtype", MainList.CurrentRow.Index].Value != System.DBNull.Value)
                        {
                            MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                        }

                        ID = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());

                        FrmNewOutstore frm = new FrmNewOutstore(ID, Mytable, "9808");
                        frm.Owner = this;
                        frm.Show();
                    }
                    catch (Exception) { return; }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region 仓库工作表

        /// <summary>
        /// 仓库工作表打印
        /// </summary>
        private void Btn_OutWhsWork_Click(object sender, EventArgs e)
        {
            try
            {
                long Billid = 0;
                if (MainList.Rows.Count > 0)
                {
                    Billid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // "WhsWork" selects Logic.WhsWorkPrint in MyPrintWork_DoWork, paired with
                        // the OutWhsWork report.
                        PrintType = "WhsWork";
                        ReportFile = Application.StartupPath + "\\Report\\OutWhsWork.frx";

                        //信息提示
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(Billid);
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion

        private void Bnt_today_Click(object sender, EventArgs e)
        {
            // The day comes from the server clock, not the local one, so the filter matches the
            // database's dates.
            DateTime today = BaseOp.GetServerDateTime();
            string day = today.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // Both ends use the same day: style 23 turns it into midnight, and appending '
            // 23:59:59' covers the rest of that day.
            string strWhere = "  OPType=30  And "
             + " indate between convert(datetime,convert(varchar(100), '"
             + day
             + "',23)) And convert(datetime,convert(varchar(100), '"
             + day
             + "',23)) + ' 23:59:59' ";
            BeginWork(strWhere);
        }

        private void Bnt_Yestoday_Click(object sender, EventArgs e)
        {
            // AddDays(-1) is applied to the server date, so month and year boundaries roll back
            // correctly before formatting.
            DateTime yesterday = BaseOp.GetServerDateTime().AddDays(-1);
            string day = yesterday.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string strWhere = "  OPType=30  And "
             + " indate between convert(datetime,convert(varchar(100), '"
             + day
             + "',23)) And convert(datetime,convert(varchar(100), '"
             + day
             + "',23)) + ' 23:59:59' ";
            BeginWork(strWhere);
        }
    }
}
