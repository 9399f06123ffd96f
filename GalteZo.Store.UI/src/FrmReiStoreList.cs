/*
 * Lists inbound store records for the "应税仓" warehouse category in a grid and prints, exports or
 * mails the selected record. Every query path (load, the drop-down menu items, the query dialog,
 * the search box) builds a SQL where string and hands it to BeginWork. BeginWork shows a
 * FrmMessage waiting form and starts MyWork, which fills Mytable off the UI thread. The completion
 * handler binds Mytable and closes the form. Printing follows the same pattern with MyPrintWork,
 * PrintType and PrintSet, and these fields must be set before RunWorkerAsync and read only in the
 * completion handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using MyControls;

namespace GalteZo.Store.UI
{
    using Common = GalteZo.Common.Client.BaseOp;

    public sealed partial class FrmReiStoreList : GalteZo.Common.Client.FrmBaseList
    {
         #region 私有字段
        /// <summary>
        /// Holds the waiting form most recently shown by either worker; both workers' start and
        /// completion code use this one field.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        /// <summary>
        /// Data access object used from both worker threads and, synchronously, from the export and
        /// mail handlers.
        /// </summary>
        private OparateInStore Logic = new OparateInStore();
        /// <summary>
        /// Written on the worker thread in MyWork_DoWork, bound in MyWork_RunWorkerCompleted, and
        /// passed to FrmReiStore when a record is opened.
        /// </summary>
        private System.Data.DataTable Mytable;
        /// <summary>
        /// Result of Logic.BillPrint, written by MyPrintWork_DoWork and read only after the worker
        /// completes.
        /// </summary>
        private System.Data.DataSet PrintSet;
        /// <summary>
        /// Chooses the report layout in MyPrintWork_RunWorkerCompleted; each print handler sets it
        /// just before starting the print worker.
        /// </summary>
        private string PrintType = "";
        #endregion

        #region 构造函数+ FrmReiStoreList()
        public FrmReiStoreList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件函数
        #region Load+ FrmAuditingList_Load(object sender, EventArgs e)
        /// <summary>
        /// Sets up the grid columns and button roles, focuses the grid, then runs the Btn_In_Click
        /// query so the grid is filled as soon as the form opens.
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();         
            BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;            
            // Null arguments are harmless because Btn_In_Click does not read sender or e.
            Btn_In_Click(null, null);         
        }
        #endregion

        #region BeginWork+ BeginWork(string Arg_where)
        /// <summary>
        /// 后台线程开始运行程序
        /// </summary>
        /// <param name="Arg_where"></param>
        private void BeginWork(string Arg_where)
        {
            ///判断线程是否正在忙
            if (!this.MyWork.IsBusy)
            {
                // Reached only when MyWork is idle; a query requested while one is still running
                // is dropped, and no waiting form is shown for it.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;               
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion

        #region MyWork_DoWork+ MyWork_DoWork(object sender, DoWorkEventArgs e)
        /// <summary>
        /// Runs on a thread-pool thread, so it only fills the field and touches no control; an
        /// exception thrown here arrives as e.Error in the completion handler.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            //线程开始
            Mytable = Logic.RetrieveList(e.Argument.ToString(),"应税仓");           
        }
        #endregion

        #region MyWork_RunWorkerCompleted+ MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        /// <summary>
        /// Runs on the UI thread; on error it closes the waiting form, shows the message and
        /// returns, leaving the grid bound to its previous data.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            if (e.Error != null)
            {
                if (null != FrmMessage)
                {
                    FrmMessage.Close();
                }
                Common.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = Mytable;
            // The comma-separated names are the header texts of the sumfeeqty, sumqty,
            // sumnetweight and sumvol columns, the four columns that get totals.
            MainList.DataGridViewShowSum("计费数量,实际数量,总重量,总体积");
            if (null != FrmMessage)
            {
                FrmMessage.Close();
            }         
        }
        #endregion
        
        #region Btn_In_Click+ Btn_In_Click(object sender, EventArgs e)
        /// <summary>
        /// A pattern of a lone '%' places no restriction on the indate text, so this loads records
        /// regardless of entry date.
        /// </summary>
        private void Btn_In_Click(object sender, EventArgs e)
        {
            string where = "where  indate like'%'";
            
            BeginWork(where);
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Takes the date from the server rather than the local clock; the pattern has no
            // trailing wildcard, so it matches indate text that ends with the yyyy-MM-dd string.
            string where = "where  indate like'%" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";
           
            BeginWork(where);
        }
        #endregion

        #region Rbt_Three_Click+ Rbt_Three_Click(object sender, EventArgs e)
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Lower bound is one day before the server date, compared as a yyyy-MM-dd literal,
            // with no upper bound.
            string where = "where  indate >= '" + BaseOp.GetServerDateTime().AddDays(-1).ToString("yyyy-MM-dd") + "'";
         
            BeginWork(where);
        }
        #endregion

        #region Btn_Onemonth_Click+ Btn_Onemonth_Click(object sender, EventArgs e)
        private void Btn_Onemonth_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day, so on the 31st of a month that follows a 30-day month the
            // bound becomes the 30th of that earlier month.
            string where = "where  indate >= '" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            
            BeginWork(where);
        }
        #endregion

        #region Btn_Qry_Click+ Btn_Qry_Click(object sender, EventArgs e)
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is built for the same warehouse category; its StrWhere is used only when
            // it closes with OK, and using disposes it either way.
            using (FrmInstoreQry frm = new FrmInstoreQry("应税仓"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }
        #endregion

        #region Btn_Modify_Click+ Btn_Modify_Click(object sender, EventArgs e)
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                long transid = 0;
                if (MainList.Rows.Count > 0)
                {                    
                    // The record key comes from the hidden storeid column of the current row; any
                    // parse or lookup exception falls into the empty catch below.
                    transid = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    // Opened modeless with this form as owner, so several edit windows can be open
                    // at once.
                    FrmReiStore frm = new FrmReiStore(transid, Mytable);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {                
            }
        }
        #endregion

        #region MainList_DoubleClick+ MainList_DoubleClick(object sender, EventArgs e)

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the edit button is visible, so it follows the same
            // visibility as Btn_Modify.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }
        #endregion

        #region Btn_Del_Click+ Btn_Del_Click(object sender, EventArgs e)
        private void Btn_Del_Click(object sender, EventArgs e)
        {        
        }
        #endregion

        #region Btn_Aud_Click+ Btn_Aud_Click(object sender, EventArgs e)
        private void Btn_Aud_Click(object sender, EventArgs e)
        {
            try
            {
                long transid = 0;
                if (MainList.Rows.Count > 0)
                {
                    transid = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        // Set before RunWorkerAsync so the completion handler picks the 收函.frx
                        // layout.
                        PrintType = "提货通知书";
                        MyPrintWork.RunWorkerAsync(transid);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 导出+ Btn_Out_Click(object sender, EventArgs e)
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, using the form caption as the title.
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }
        #endregion 

        #region Btn_Print_Click+ Btn_Print_Click(object sender, EventArgs e)
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
               long transid = 0;
                if (MainList.Rows.Count > 0)
                {
                    transid = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        FrmMessage = new FrmMessage();
                        FrmMessage.Show();
                        FrmMessage.Owner = this;
                        // Selects the 车辆入库信息.frx layout in the completion handler.
                        PrintType = "入库票";
                        MyPrintWork.RunWorkerAsync(transid);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region MyPrintWork_DoWork+ MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The boxed long record key is passed as the worker argument and parsed back from its
            // string form.
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()));
        }
        #endregion

        #region MyPrintWork_RunWorkerCompleted+ MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unlike MyWork's handler, this closes the waiting form before the error check, so the
            // form closes on both paths.
            if (null != FrmMessage)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                Common.Msg(e.Error.Message);
                return;
            }
            string FormName = "";
            // Any other PrintType leaves FormName empty and still calls BaseOp.Print.
            if (PrintType == "入库票" )
            {
                FormName = @"AccountLayout\车辆入库信息.frx";
            }
            if (PrintType == "提货通知书")
            {
                FormName = @"AccountLayout\收函.frx";
            }
            BaseOp.Print(PrintSet, FormName, "", "");
        }
        #endregion
                
        #region Btn_Close_Click+ Btn_Close_Click(object sender, EventArgs e)
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region TxtSearch_KeyDown+ TxtSearch_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Enter with non-blank text searches bill numbers and indate text; for input A12 the
        /// clause is where billno like'%A12%' or indate like'%A12%'.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.TxtSearch.Text.Trim() != "")
                {
                    // Doubles single quotes so the text stays inside the SQL string literal,
                    // turning O'B into O''B.
                    string key = TxtSearch.Text.Replace("'", "''");
                    string where = "where  billno like'%" + key + "%' or indate like'%" + key + "%'";
                    BeginWork(where);
                    // Selecting the text lets the next typed search replace it.
                    TxtSearch.SelectAll();
                }
            }

        }
        #endregion

        #region Btn_OneBill_Click+ Btn_OneBill_Click(object sender, EventArgs e)
        /// <summary>
        /// Exports the current row's bill data to an Excel file synchronously on the UI thread,
        /// then offers to open it.
        /// </summary>
        private void Btn_OneBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    string path = PublicClass.GetDefaultDir();
                    // An empty directory ends the handler without a message.
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }
                    
                    long  transid = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    string HID =  MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string CID =  MainList["csname", MainList.CurrentRow.Index].Value.ToString();

                    DataTable dtPrint = Logic.BillPrint(transid).Tables[0];
                    // For billno B1 and csname X, the file is <dir>\B1X_入仓票.xls, and an existing
                    // file of that name is targeted again.
                    string StrPath = path + @"\" + HID + CID + @"_入仓票.xls";
                    
                    DataToExcel dtoe = new DataToExcel();
                    int i = dtoe.StoreImportToExcel(StrPath, dtPrint, "入库票", @"一仓多票模板.xls");
                    // A positive return from StoreImportToExcel counts as success; zero or less is
                    // reported as having no records to export.
                    if (i > 0)
                    {
                        if (BaseOp.Msg("导出成功,是否立刻打开文件!", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                           System.Diagnostics.Process.Start(StrPath);
                        }
                    }
                    else
                    {
                        BaseOp.Msg("导出失败,没有可供导出的记录!");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Btn_SendMail_Click+ Btn_SendMail_Click(object sender, EventArgs e)
        /// <summary>
        /// Builds the same Excel file as Btn_OneBill_Click, then opens a modal mail dialog with the
        /// file path and the row's address.
        /// </summary>
        private void Btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    string path = PublicClass.GetDefaultDir();
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }

                    long transid = long.Parse(MainList["storeID", MainList.CurrentRow.Index].Value.ToString());
                    string HID = MainList["billno", MainList.CurrentRow.Index].Value.ToString();
                    string CID = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    // A DBNull value in the hidden email column becomes an empty address instead
                    // of the text of DBNull.
                    string Email = MainList["email", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["email", MainList.CurrentRow.Index].Value.ToString();

                    DataTable dtPrint = Logic.BillPrint(transid).Tables[0];
                    string StrPath = path + @"\" + HID + CID + @"_入仓票.xls";

                    DataToExcel dtoe = new DataToExcel();
                    int i = dtoe.StoreImportToExcel(StrPath, dtPrint, "入库票", @"一仓多票模板.xls");
                    if (i > 0)
                    {
                        using (SendMail.FrmBillSendEmail frm = new GalteZo.SendMail.FrmBillSendEmail("入仓票", StrPath, Email, CID, "入库票"))
                        {
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        BaseOp.Msg("导出失败,没有可供导出的记录!");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 盲转+ MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        /// <summary>
        /// Colours only the status column: red for "盲转仓" and black otherwise. The selection colour
        /// is set too, so the colour stays visible on a selected row.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "showtwo")
            {
                if (e.Value.ToString() == "盲转仓")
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
        #endregion

        #endregion
    }
}
