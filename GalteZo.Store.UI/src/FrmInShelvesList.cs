/*
 * Lists inbound-store records waiting to be shelved, filters them, and opens the shelving form,
 * printouts or exports for the selected row. Every query handler builds a where-string and passes
 * it to BeginWork. BeginWork shows a FrmMessage and runs MyWork, whose DoWork loads rows through
 * OparateInStore into Mytable; the completed handler binds Mytable to MainList and closes the
 * message. Printing uses the same pattern on MyPrintWork. A button sets PrintType and ReportFile
 * and passes the current row's refid; DoWork picks a loader by PrintType to fill PrintSet, and
 * completion hands PrintSet and ReportFile to BaseOp.Print.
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
    public sealed partial class FrmInShelvesList : FrmBaseList
    {

        #region 变量定义

        /// <summary>
        /// One progress window field shared by both background workers. Each start creates a new
        /// one, and each completed handler closes whichever instance is current.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Created once in the constructor and used both from worker threads (RetrieveList, the
        /// print loaders) and from the UI thread (Export, GetInstatus, BillPrint in
        /// Btn_OneBill_Click).
        /// </summary>
        private OparateInStore Logic;
        /// <summary>
        /// Written on the MyWork thread and read on the UI thread only after RunWorkerCompleted.
        /// The same table object is also handed to FrmInShelves and FrmNewInstore.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Filled by MyPrintWork_DoWork and consumed by its completed handler. A PrintType that
        /// matches none of the DoWork branches leaves the previous PrintSet in place.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Chooses which OparateInStore loader MyPrintWork_DoWork calls. ReportFile below is the
        /// report name passed to BaseOp.Print.
        /// </summary>
        private string PrintType;
        private string ReportFile;
        public FrmInShelvesList()
        {
            InitializeComponent();
            Logic = new OparateInStore();
            // Defaults only. Every print handler assigns both PrintType and ReportFile before
            // starting MyPrintWork.
            PrintType = "入库单退库单";
            ReportFile = "";
        }

        #endregion

        #region 事件方法

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            // Grid column setup and role-based button handling run before the first query, so the
            // first load sees the final column and button state.
            MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
            // Starts the pending-shelving query at load. Passing nulls is fine because that
            // handler never reads its arguments.
            Btn_Dinshelves_Click(null, null);
        }




        #endregion

        #region 公共方法

        private void PrintAndExport()
        {
            DataRow[] ItemArray;
            // Only export dictionary rows under ParentID STO80 become menu entries.
            ItemArray = GalteZo.Common.Client.GetBaseData.UserExport.Select("ParentID='STO80'");
            ToolStripMenuItem Item;
            foreach (DataRow Drow in ItemArray)
            {
                Item = new ToolStripMenuItem();
                // ExReport_Click parses this Name with int.Parse, so DictCode must be numeric or
                // the click ends in the swallowed catch.
                Item.Name = Drow["DictCode"].ToString();
                Item.Text = Drow["DictName"].ToString();
                // Packs two values into one string. For example, DictRemark "x" and DictFile "y"
                // give "x|||y", which ExReport_Click passes on unsplit as the file name.
                Item.Tag = Drow["DictRemark"].ToString() + "|||" + Drow["DictFile"].ToString();
                Item.Click += new EventHandler(ExReport_Click);
            }
        }

        private void ExReport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing. Any exception below, such as a refid cell that is
                // not a number, ends the handler with no message.
                if (MainList.Rows.Count > 0)
                {
                    Int64 ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());

                    string OrderNo = MainList["billno", MainList.CurrentRow.Index].Value.ToString(),
                        CsName = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem Btn = (ToolStripMenuItem)sender;
                    int TempID = int.Parse(Btn.Name);
                    string FileName = Btn.Tag.ToString();
                    // The last argument joins bill number and customer name with no separator. For
                    // example, billno "B1" and csname "C" give "B1C".
                    Logic.Export(ID, TempID, FileName, OrderNo + CsName);
                }
            }
            catch (Exception)
            { }
        }




        private void BeginWork(string Arg_where)
        {
            // A query issued while MyWork is still running is dropped rather than queued, so the
            // grid keeps showing the earlier request's results.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                // The where-string travels to MyWork_DoWork as e.Argument.
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it must not touch controls. It only stores the result for
            // the completed handler.
            Mytable = Logic.RetrieveList(e.Argument.ToString(), "IsDel=0");
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its old data source, and only the progress window is
            // closed before the error text is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces all rows. A new Mytable is bound on each successful run.
            this.MainList.DataSource = Mytable;


            // Called after binding so it works on the freshly loaded rows.
            MainList.DataGridViewShowSum("0" , 1);

           


            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }


        #region 入库信息 数据列表：

        #region 工具栏事件：
        private void Btn_Dinshelves_Click(object sender, EventArgs e)
        {
            // The pending-shelving filter. It is also the filter the form loads with.
            string Where = "State=-1";
            BeginWork(Where);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Takes the date one month back from the server's clock rather than the client's,
            // formatted yyyy-MM-dd, and keeps State=-1.
            string Where = "State=-1 AND IndDate>'" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' ";
            BeginWork(Where);
        }



        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by using. Its StrWhere is read only when the user confirms
            // with OK.
            using (FrmInstoreQry ShwoForm = new FrmInstoreQry("IsDel=0"))
            {
                if (ShwoForm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(ShwoForm.StrWhere);
                }
            }
        }
        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Opens a modeless FrmNewInstore in "NewSupplier" mode with the current list table.
            FrmNewInstore FrmForm = new FrmNewInstore(Mytable, "NewSupplier");
            FrmForm.Owner = this;
            FrmForm.Show();
        }
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    // The hidden refid column identifies the record. A new FrmInShelves is opened
                    // modelessly for each call.
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    FrmInShelves FrmForm = new FrmInShelves(ID,Mytable);
                    FrmForm.Owner = this;
                    FrmForm.Show();
                }
            }
            catch (Exception)
            { }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Follows the Modify button's visibility, so hiding that button also disables the
            // double-click path.
            if (Btn_Modify.Visible)
                Btn_Modify_Click(sender, e);
        }


        //审核、取消审核
        private void Btn_Aud_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    // Uses the selected row's refid. Exceptions are ignored as in the other row
                    // handlers.
                    Logic.GetInstatus(ID);
                }
            }
            catch (Exception)
            { }


        }
  
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, titled with the form's caption.
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the showthree column is recoloured. Other cells keep their column styles.
            if (MainList.Columns[e.ColumnIndex].Name == "showthree")
            {
                // A DBNull value turns into an empty string here and falls into the black branch.
                if (e.Value.ToString()=="入库单")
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

        //打印

        private void Btn_Print_Click(object sender, EventArgs e)
        {

            try
            {
                Int64 ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    // Skips the click while another print job runs. This also keeps PrintType and
                    // ReportFile unchanged for the job in progress.
                    if (!MyPrintWork.IsBusy)
                    {
                        PrintType = "入库清单";
                        ReportFile = "FrmInStorePrint";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner =  this ;
                        
                        // The refid is boxed as the argument. DoWork turns it back into a long
                        // through ToString and Int64.Parse.
                        MyPrintWork.RunWorkerAsync(ID);

                    }

                }
            }
            catch (Exception) { }
        }

        private void Btn_Qs_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // Uses the same BillPrint data as 入库清单 but the FrmStoreQsPrint report
                        // layout.
                        PrintType = "入库单退库单";
                        ReportFile = "FrmStoreQsPrint";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(ID);

                    }
                }
            }
            catch (Exception) { }

        }
        private void Btn_Zy_Click (object sender, EventArgs e)
        {
        
            try
            {
                Int64 ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // Routes to WorksheetPrint in DoWork and uses the FrmWorkSheetPrint
                        // layout.
                        PrintType = "作业单";
                        ReportFile = "FrmWorkSheetPrint";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        MyPrintWork.RunWorkerAsync(ID);
                    }

                }
            }
            catch (Exception) { }




        }


        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // PrintType and ReportFile are set on the UI thread just before RunWorkerAsync. The
            // IsBusy check in each print button keeps them fixed while this runs. Btn_Qs's slip
            // (入库单退库单) prints the bill's data in its own layout, as the sibling lists' Btn_Qs do.
            if (PrintType == "入库清单" || PrintType == "入库单退库单")
            {
                PrintSet = Logic.BillPrint(Int64.Parse(e.Argument.ToString()));

            }
            if (PrintType == "作业单")
            {
                PrintSet = Logic.WorksheetPrint(Int64.Parse(e.Argument.ToString()));

            }
            if (PrintType == "仓库工作统计表")
            {
                PrintSet = Logic.WhsWorkPrint(Int64.Parse(e.Argument.ToString()));

            }

        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress window is closed before the error check, so it is closed on both the
            // success and the failure path.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Uses the ReportFile chosen by the button that started this job.
            GalteZo.Common.Client.BaseOp.Print(PrintSet, ReportFile, "", "");
        }

        //关闭事件
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //模糊查询

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search. Other keys pass through.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() !="" )
            {
                // Doubles single quotes so the text stays inside the string literal. For example,
                // ab'c becomes ab''c.
                string SearchText = TxtSearch.Text.Replace("'", "''");
                // Unlike the toolbar filters, this filter has no State condition, so it matches
                // records in any state that are not deleted.
                string StrWhere = " IsDel=0 AND (UPPER(BillNo) LIKE '%" + SearchText + "%' or UPPER(CSName) LIKE '%" + SearchText + "%' ) ";
                BeginWork(StrWhere);
                // Selecting the text lets the next typed search replace it.
                TxtSearch.SelectAll();
            }
        }


        //下载

        private void Btn_OneBill_Click(object sender, EventArgs e)

        {

            try
            {

                if (MainList.Rows.Count > 0)
                {

                    string FilePath = PublicClass.GetDefaultDir();
                   

                    // No chosen directory means a silent return with nothing written.
                    if (string.IsNullOrEmpty(FilePath))
                    {
                        return;
                    }


                    Int64 ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString()) ;
                    string OrderNo = MainList["billno", MainList.CurrentRow.Index].Value.ToString(),
                          CsName = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    // Uses the first table of the same BillPrint data that the 入库清单 printout uses.
                    DataTable ExtTable =  Logic.BillPrint(ID).Tables[0]  ;

                    string fileName ;

                    // The file name is bill number plus customer name. For example, directory "D",
                    // billno "B1" and csname "C" give "D\B1C.xlsx".
                    fileName = FilePath + @"\" + OrderNo + CsName + @".xlsx";


                    DataToExcel excelperc = new DataToExcel();
                    int result = excelperc.StoreImportToExcel(fileName, ExtTable,"入库清单","0");
                   
                    // Any positive return from StoreImportToExcel counts as success. Zero or a
                    // negative value shows the failure message.
                    if (result > 0)
                    {

                        if (GalteZo.Common.Client.BaseOp.Msg("导出成功,是否立即打开？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            // Opens the file with whatever application the shell associates with
                            // .xlsx.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }

                    else
                    {
                        GalteZo.Common.Client.BaseOp.Msg("导出失败");
                    }

                }
            }
            catch (Exception)
            {
                
            }
        }

        #endregion
        #endregion

        #region 复制 入库信息 的 编辑 ：
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    if (MainList["Jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)             //货物状态
                    {
                        MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                    }
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    // The three copy handlers differ only in the mode string given to
                    // FrmNewInstore: "NewCopy", "NewCopyHead" or "NewCopyDetail".
                    FrmNewInstore FrmForm = new FrmNewInstore(ID, Mytable, "NewCopy");
                    FrmForm.Owner = this;
                    FrmForm.Show();
                }
            }
            catch (Exception)
            { }

        }
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    if (MainList["Jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)             //货物状态
                    {
                        MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                    }
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore FrmForm = new FrmNewInstore(ID, Mytable, "NewCopyHead");
                    FrmForm.Owner = this;
                    FrmForm.Show();
                }
            }
            catch (Exception)
            { }

        }
        private void Btn_CopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    if (MainList["Jobtype", MainList.CurrentRow.Index].Value != DBNull.Value)             //货物状态
                    {
                        MainList["Jobtype", MainList.CurrentRow.Index].Value.ToString();
                    }
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    FrmNewInstore FrmForm = new FrmNewInstore(ID, Mytable, "NewCopyDetail");
                    FrmForm.Owner = this;
                    FrmForm.Show();
                }
            }
            catch (Exception)
            { }

        }

        #endregion

        private void Btn_InWhsWork_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 ID = 0;
                if (MainList.Rows.Count > 0)
                {
                    ID = Int64.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    if (!MyPrintWork.IsBusy)
                    {
                        // Routes to WhsWorkPrint in DoWork with the selected row's refid and uses
                        // the DailyProductivityPrint layout.
                        PrintType = "仓库工作统计表";
                        ReportFile = "DailyProductivityPrint";
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;

                        MyPrintWork.RunWorkerAsync(ID);

                    }

                }
            }
            catch (Exception) { }
        }


        #region 查询 自定义查询

        private void Bnt_today_Click(object sender, EventArgs e)
        {

            string FirstDate = "";
            // Server time is used so the day boundary matches the server rather than the client
            // machine.
            DateTime Now = GalteZo.Common.Client.BaseOp.GetServerDateTime();
            //本日

            FirstDate = Now.ToString("yyyy-MM-dd");


            // The range covers one calendar day as text bounds. For example, FirstDate "D" gives
            // IndDate>='D' AND IndDate<='D 23:59:59', still limited to State=-1.
            string Where = "State=-1 AND IndDate>='" + FirstDate + "' AND IndDate<='" + FirstDate + " 23:59:59'";
            BeginWork(Where);
        }


        private void Btn_Yestoday_Click(object sender, EventArgs e)
        {
            string FirstDate = "";
            DateTime Now = GalteZo.Common.Client.BaseOp.GetServerDateTime();
            // Steps back one day from the server date, then applies the same whole-day bounds as
            // the today query.
            DateTime Yestoday = Now.AddDays(-1);
            FirstDate = Yestoday.ToString("yyyy-MM-dd");


            string Where = "State=-1 AND IndDate>='" + FirstDate + "' AND IndDate<='" + FirstDate + " 23:59:59'";
            BeginWork(Where);


        }
        #endregion
        #endregion
    }
}
