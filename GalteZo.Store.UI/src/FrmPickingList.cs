/*
 * Shows the list of picking jobs and starts the actions that work on the selected row. Every
 * reload goes through BeginWork, which shows a FrmMessage busy window and runs MyWork; MyWork
 * fetches the rows into Mytable off the UI thread, and the completion handler binds that table to
 * MainList. Printing works the same way: a button sets PrintType and ReportFile, then starts
 * MyPrintWork with the row's storeID. The worker uses PrintType to choose which Logic call fills
 * PrintSet, and the completion handler passes PrintSet and ReportFile to BaseOp.Print. Those
 * fields are shared between the button, the worker and the completion handler, so they must be set
 * before the worker starts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 拣货作业清单
    /// </summary>
    public sealed partial class FrmPickingList : FrmBaseList
    {

        /// <summary>
        /// One busy window is shared by both workers; each start replaces it, and each completion
        /// handler closes whichever one is current.
        /// </summary>
        FrmMessage FrmMessage;

        /// <summary>
        /// Data-layer object used for list retrieval, the print data sets and exports.
        /// </summary>
        OparateOutStore Logic;
        /// <summary>
        /// Last loaded list; filled on the worker thread, bound to the grid, and handed to the
        /// forms opened from this list.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Data set filled by MyPrintWork_DoWork and read after it completes.
        /// </summary>
        DataSet PrintSet;
        /// <summary>
        /// Chooses the Logic call in MyPrintWork_DoWork: "ZY" for BillPrint, "CH" for
        /// WorksheetPrint, "OW" for WhsWorkPrint.
        /// </summary>
        string PrintType;
        string ReportFile;

        public FrmPickingList()
        {
            // The designer setup must run first, because the fields below sit beside controls it
            // creates.
            InitializeComponent();
            Logic = new OparateOutStore();
            PrintType = "ZY";
            ReportFile = "";
        }

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            // The grid and button setup runs before the first query, so the first load arrives in
            // a grid that is already configured.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;

            // The handler ignores its arguments, so passing nulls here just runs the same load as
            // the menu item.
            Rbt_Now_Click(null, null);
        }

        private void PrintAndExport()
        {
            // Reads the export definitions for bill type 8, which matches the Billtype set on this
            // form.
            DataRow[] Drs = GetBaseData.UserExport.Select("EXcheckBillType='8'");
            foreach (DataRow Dr in Drs)
            {
                ToolStripMenuItem Mnu = new ToolStripMenuItem();
                Mnu.Name = Dr["EXcheckBillType_ID"].ToString();
                Mnu.Text = Dr["EXcheckBillType_Name"].ToString();
                // Tag holds the file name and report name joined with '|', and ExReport_Click
                // later reads it back.
                Mnu.Tag = Dr["EXcheckBillType_FileName"].ToString() + "|" + Dr["EXcheckBillType_ReportName"].ToString();
                Mnu.Click += new EventHandler(ExReport_Click);
            }
        }
        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {

                    // Every value comes from the current row, so it is the highlighted bill that
                    // gets exported, not the first one in the grid.
                    long RefID = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    string BillNo = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string CsName = MainList["csname", MainList.CurrentRow.Index].Value.ToString();

                    ToolStripMenuItem Mnu = (ToolStripMenuItem)sender;
                    int ID = int.Parse(Mnu.Name);
                    // The whole "file|report" tag string is passed on as one value, without being
                    // split here.
                    string FileName = Mnu.Tag.ToString();

                    // The export is named by joining the bill number and the customer name with no
                    // separator.
                    Logic.Export(RefID, ID, FileName, BillNo + CsName);
                }

            }
            catch (Exception)
            {

            }
        }

        #region Work
        void BeginWork(string Arg_where)
        {
            // While a load is still running, a second request is dropped instead of queued, so
            // only one query can write to Mytable at a time.
            if (this.MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                // Arg_where is the SQL condition text that the worker passes on to RetrieveList.
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// This runs on a worker thread and only stores the result; the grid is touched only in the
        /// completion handler, which runs on the UI thread.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // 调用数据层读取数据

            Mytable = Logic.RetrieveList(e.Argument.ToString(), "filterOnly");

        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the load fails, the grid keeps its previous data source and only the error
            // message is shown.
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
            // Asks the grid to show totals for the listed column names once the new rows are
            // bound.
            MainList.DataGridViewShowSum("informqty,opqty,netweight,vol,削重量,公吨,重抛,体积抛,净重抛,收体积,计费重,计费体积");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // No condition text is sent; what this loads is left to RetrieveList.
            string strWhereSql = "";
            
            BeginWork(strWhereSql);
        }
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // The bound is one calendar month before the server date. For example, the 15th of a
            // month gives the 15th of the month before. Using the server clock keeps results the
            // same across client machines.
            string strWhereSql = " informdate>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' ";
            BeginWork(strWhereSql);
        }

        #region 查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {


            // Opens the outbound query dialog in the same "filterOnly" mode used for retrieval.
            // Only OK starts a load, and the dialog's StrWhere becomes the condition.
            using (FrmOutstoreQry Qry = new FrmOutstoreQry("filterOnly"))
            {
                if (Qry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Qry.StrWhere);
                }
            }
        }
        #endregion

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Hands over the current list table with an empty mode string, so the new-bill form
            // starts from this list's data.
            FrmNewOutstore Frm = new FrmNewOutstore(Mytable, "");
            Frm.Owner = this;
            Frm.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    // storeID is a hidden grid column and is the only key that FrmPicking receives
                    // for the selected job.
                    CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());

                    // The picking form is modeless and owned by this list, so the list stays
                    // usable while the form is open.
                    FrmPicking Frm = new FrmPicking( CSId, Mytable);
                    Frm.Owner = this;
                    Frm.Show();
                }
            }
            catch (Exception)
            {

               
            }



           
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click only acts while the picking button is visible, so hiding that button
            // also turns off this shortcut.
            if (Btn_Modify.Visible == true)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        #region 签发
        private void Btn_Aud_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 导出
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text, false);
        }
        #endregion

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Only the status column is recolored, and each formatting pass sets both branches. A
            // row with status "签回" is red, and every other row is black, even when selected.
            if (MainList.Columns[e.ColumnIndex].Name == "showtwo")
            {
                if (e.Value.ToString() == "签回")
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

        #region 打印
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());


                    // The busy check stops a second print from overwriting PrintType and
                    // ReportFile while the worker still needs them.
                    if (MyPrintWork.IsBusy != true)
                    {
                        // Bill print uses BillPrint with an empty report file, so the report
                        // choice is left to BaseOp.Print.
                        PrintType = "ZY";
                        ReportFile = "";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        this.MyPrintWork.RunWorkerAsync(CSId);
                    }

                }
            }
            catch (Exception)
            {


            }
        }

        private void Btn_Qs_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());


                    if (MyPrintWork.IsBusy != true)
                    {
                        // Same data as the plain bill print (ZY) but with the
                        // FileOutStoreDetail.frx layout.
                        PrintType = "ZY";
                        ReportFile = "FileOutStoreDetail.frx";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        this.MyPrintWork.RunWorkerAsync(CSId);
                    }

                }
            }
            catch (Exception)
            {


            }
        }

        private void Btn_Zy_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());


                    if (MyPrintWork.IsBusy != true)
                    {
                        // Worksheet print: "CH" makes the worker call WorksheetPrint, and the
                        // result is shown with FileWorksheet.frx.
                        PrintType = "CH";
                        ReportFile = "FileWorksheet.frx";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        this.MyPrintWork.RunWorkerAsync(CSId);
                    }

                }
            }
            catch (Exception)
            {


            }
        }
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The three checks do not overlap. If PrintType holds any other value, no branch runs
            // and PrintSet keeps its previous contents.
            if(PrintType=="ZY")
            {
                PrintSet = Logic.BillPrint((long)e.Argument);
            }

            if (PrintType == "CH")
            {
                PrintSet = Logic.WorksheetPrint((long)e.Argument);
            }

            if (PrintType == "OW")
            {
                PrintSet = Logic.WhsWorkPrint((long)e.Argument);
            }
        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The busy window is closed before the error check, so it also closes when the print
            // data load fails.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }

            // The report file chosen by the button that started this run is used together with the
            // data set the worker just built.
            BaseOp.Print(PrintSet, ReportFile, "", "");
        }


        #endregion
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with only blanks in the box does nothing, so an empty search never replaces
            // the list.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the quoted SQL literal.
                string Key = TxtSearch.Text.Replace("'", "''");
                // Matches the text anywhere in the bill number or the order number. For example,
                // "123" finds both "A1234" and "X0123".
                string strWhereSql = "  billno like '%" + Key + "%' or orderno like '%" + Key + "%'";
                BeginWork(strWhereSql);
                // Selecting all the text lets the next search be typed straight over the old one.
                TxtSearch.SelectAll();
            }
        }
        #endregion

        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    
                    string Dir = PublicClass.GetDefaultDir();
                    // If no default directory comes back, nothing is exported.
                    if (string.IsNullOrEmpty(Dir))
                    {
                        return;
                    }
                    long RefID = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    string BillNo = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string CsName = MainList["csname", MainList.CurrentRow.Index].Value.ToString();

                    // Uses the first table of the bill print data set, the same data behind the ZY
                    // print.
                    DataTable ExTable = Logic.BillPrint(RefID).Tables[0];

                    // The file name is the bill number and the customer name joined, with the
                    // suffix "-单据.xls", placed in the default directory.
                    string FileName = Dir + @"\" + BillNo + CsName + @"-单据.xls";
                    DataToExcel Excel = new DataToExcel();
                    // The table is written to the sheet named "入库抬头", starting at cell A9. A
                    // result above zero means success, and only then is the user asked whether to
                    // open the file.
                    int Result = Excel.StoreImportToExcel(FileName, ExTable, "入库抬头", "A9");
                    if (Result > 0)
                    {
                        if (BaseOp.Msg("Excel 文件生成成功！是否打开文档？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(FileName);
                        }
                    }
                    else
                    {
                        BaseOp.Msg("Excel 文件生成失败！");
                    }

                }

            }
            catch (Exception)
            {

            }
        }

        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    try
                    {
                        // The inner handler returns silently if reading the row or parsing storeID
                        // fails, and no form is opened.
                        if (MainList["jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)
                        {
                            string JobType = MainList["jobtype", MainList.CurrentRow.Index].Value.ToString();
                        }
                        CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());

                        // The three copy buttons differ only in the mode string given to
                        // FrmNewOutstore: "CopyHead", "CopyDetail" or "CopyData".
                        FrmNewOutstore Frm = new FrmNewOutstore(CSId, Mytable, "CopyHead");
                        Frm.Owner = this;
                        Frm.Show();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                }
            }
            catch (Exception)
            {


            }
        }

        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    try
                    {
                        if (MainList["jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)
                        {
                            string JobType = MainList["jobtype", MainList.CurrentRow.Index].Value.ToString();
                        }
                        CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());

                        FrmNewOutstore Frm = new FrmNewOutstore(CSId, Mytable, "CopyDetail");
                        Frm.Owner = this;
                        Frm.Show();
                    }
                    catch (Exception)
                    {
                        return;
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
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    try
                    {
                        if (MainList["jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)
                        {
                            string JobType = MainList["jobtype", MainList.CurrentRow.Index].Value.ToString();
                        }
                        CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());

                        FrmNewOutstore Frm = new FrmNewOutstore(CSId, Mytable, "CopyData");
                        Frm.Owner = this;
                        Frm.Show();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                }
            }
            catch (Exception)
            {


            }

        }

        private void Btn_OutWhsWork_Click(object sender, EventArgs e)
        {
            try
            {
                long CSId = 0;
                if (MainList.Rows.Count > 0)
                {
                    CSId = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());


                    if (MyPrintWork.IsBusy != true)
                    {
                        // "OW" makes the worker call WhsWorkPrint, and the result is shown with
                        // WhsWork.frx; the same busy check and shared fields are used as for the
                        // other prints.
                        PrintType = "OW";
                        ReportFile = "WhsWork.frx";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        this.MyPrintWork.RunWorkerAsync(CSId);
                    }

                }
            }
            catch (Exception)
            {


            }
        }

        private void Bnt_today_Click(object sender, EventArgs e)
        {
            string Date, strWhere;
            DateTime DT = BaseOp.GetServerDateTime();
            Date = DT.ToString("yyyy-MM-dd");
            // Both bounds use the same date string, so the filter covers only the server's current
            // day.
            strWhere = " informdate>='" + Date + "' and informdate<='" + Date + "' ";
            BeginWork(strWhere);
        }

        private void Bnt_Yestoday_Click(object sender, EventArgs e)
        {
            string Date, strWhere;
            DateTime DT = BaseOp.GetServerDateTime();
            // Subtracting a day from the server date works across month ends: the first of a month
            // gives the last day of the month before.
            DateTime Date1 = DT.AddDays(-1);
            Date = Date1.ToString("yyyy-MM-dd");
            strWhere = " informdate>='" + Date + "' and informdate<='" + Date + "' ";
            BeginWork(strWhere);
        }
    }
}
