/*
 * Lists the strike bills of bill type "3010" in a grid and lets the user reload, add, edit,
 * delete, approve, un-approve, attach files to, export and print them. Every list load goes
 * through BeginWork, which opens a FrmMessage wait window and hands a where clause to MyWork.
 * MyWork_DoWork fetches the rows into Mytable off the UI thread, and MyWork_RunWorkerCompleted
 * binds them and closes the wait window. The row actions take the bill key from the hidden
 * accbill_MID cell of the current row. Printing works the same way through MyPrintWork, with the
 * chosen report id and template name passed in fields set before the worker starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
namespace GalteZo.Financia.UI {
    public partial class FrmFeeStrikeList : FrmBaseList {
        /// <summary>
        /// Report type that CreateReportPrint uses to filter BaseOp.BillReport into the print menu;
        /// both constructors fix it at "9010".
        /// </summary>
        string strReportType;
        /// <summary>
        /// Template file name of the last clicked print item, without the ".frx" extension; set in
        /// Newitem_Click and read when the print job completes.
        /// </summary>
        string strReportname;
        /// <summary>
        /// Report id of the last clicked print item; set before MyPrintWork starts and read on the
        /// worker thread by MyPrintWork_DoWork.
        /// </summary>
        int billReportid;
        /// <summary>
        /// Filled by MyPrintWork_DoWork and handed to BaseOp.Print in the completion handler.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Wait window shared by list loads and print jobs; each start replaces it, so this field
        /// only ever refers to the latest one.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// When non-empty and numeric, Frm_Load limits the first load to that cs_MID with
        /// AuditingID=480; otherwise the first load matches nothing.
        /// </summary>
        private string FeeID;
        OparateFinancia Logic;
        /// <summary>
        /// Last loaded list; it is also passed to every FrmFeeStrike window opened from this form.
        /// </summary>
        public DataTable Mytable;
        public FrmFeeStrikeList() {
            strReportType = "9010";
            strReportname = "";
            FeeID = "";
            Logic = new OparateFinancia();
            InitializeComponent();
        }
        public FrmFeeStrikeList(string arg_feeID) {
            strReportType = "9010";
            strReportname = "";
            FeeID = "";
            Logic = new OparateFinancia();
            InitializeComponent();
            // Assigned after InitializeComponent but before Load fires, so Frm_Load already sees
            // it.
            this.FeeID = arg_feeID;
        }
        private void Frm_Load(object sender, EventArgs e) {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;           
            // "0=1" matches no rows, so the list opens empty until the user runs a query.
            String Where = "0=1";
            long feeMid;
            // For example, FeeID "25" gives " cs_MID=25 and AuditingID=480", while "abc" fails
            // TryParse and keeps "0=1".
            if (FeeID != "" && long.TryParse(FeeID, out feeMid)) {
                Where = " cs_MID=" + feeMid + " and AuditingID=480";
            }
            // The print menu is built on the UI thread while the load is still running in the
            // background.
            BeginWork(Where);
            //创建打印菜单
            CreateReportPrint();
        }
        private void BeginWork(string Arg_where) {
            // If a load is already running, the new request is dropped rather than queued.
            if (MyWork.IsBusy != true) {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Runs on the worker thread, so it only fills Mytable and leaves the controls alone;
            // sorting the default view makes the bound grid show the highest accbill_MID first.
            Mytable = Logic.RetrieveList(Billtype, e.Argument.ToString());
            Mytable.DefaultView.Sort = " accbill_MID desc";
        }
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // On failure the grid keeps its previous rows; the wait window is closed before the
            // message box appears.
            if (e.Error != null) {
                if (FrmMessage != null) {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            MainList.ShowSum("accamt,selectamt", 1);
            if (FrmMessage != null) {
                FrmMessage.Close();
            }
            MainList.Focus();
        }
        private void Btn_Add_Click(object sender, EventArgs e) {
            // Opened modeless with this form as Owner, so the list stays usable while the bill is
            // edited.
            FrmFeeStrike form = new FrmFeeStrike(Billtype, Mytable, 2);
            form.Owner = this;
            form.Show();
        }
        private void Btn_Qry_Click(object sender, EventArgs e) {
            using (FrmGatheringQry form = new FrmGatheringQry(Billtype)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    BeginWork(form.StrWhere);
                }
            }
        }
        private void Btn_Modify_Click(object sender, EventArgs e) {
            if (MainList.Rows.Count > 0) {
				try {
                // A missing current row or an unparsable key ends in the empty catch, and nothing
                // opens.
                long AccBill_MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                FrmFeeStrike form = new FrmFeeStrike(AccBill_MID, Billtype, Mytable, 0);
                form.Owner = this;
                form.Show();
                }
				catch (Exception){ }
            }
        }
        private void Btn_Del_Click(object sender, EventArgs e) {           
            try {
                if (MainList.RowCount > 0) {
                    long AccBill_MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // The approval state comes from the server rather than the grid cell, so a
                    // bill approved elsewhere after the list loaded is still refused.
                    string Auditing = Logic.isAuditing(AccBill_MID);
                    if (Auditing == "480") {
                        BaseOp.Msg("这返费记录已批准，不允许删除！");
                        return;
                    }
                    if (BaseOp.Msg("确定删除当前记录吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes) {
                        long mid = 0;
                        mid = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["accbill_MID"].Value.ToString());
                        Logic.StrikeDelBill(mid, "1");
                        // The bill number is read before the row is removed, and a DBNull value
                        // becomes an empty string in the log text.
                        string name = MainList["accbillno", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                        BaseOp.InsertLog("删除" + this.Text + "[" + name);
                        // Only the grid row is removed here; Mytable is not reloaded.
                        MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                        MainList.Focus();
                        MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                    }
                }
            }
            catch (Exception) {}
        }

        private void Rabtn_Now_Click(object sender, EventArgs e) {
            this.ActiveControl = MainList;
            // "0=0" matches every row, which gives the "所有数据" view.
            String Where = "0=0";
            BeginWork(Where);
        }
        private void Rabtn_Three_Click(object sender, EventArgs e) {
            this.ActiveControl = MainList;
            // Uses the server clock rather than the client clock; for example, a server date on
            // the 10th gives the filter accdate>'…-07' in yyyy-MM-dd form.
            String Where = "accdate>'" + BaseOp.GetServerDateTime().AddDays(-3).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }
        private void Rabtn_Month_Click(object sender, EventArgs e) {
            this.ActiveControl = MainList;
            String Where = "accdate>'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }
        private void Btn_Out_Click(object sender, EventArgs e) {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        private void MainList_DoubleClick(object sender, EventArgs e) {
            // Double-click opens the bill only when the Modify button is visible.
            if (Btn_Modify.Visible == true) {
                Btn_Modify_Click(sender, e);
            }
        }
        private void Btn_Voucher_Click(object sender, EventArgs e) {
            long AccBill_MID = 0;
            if (MainList.Rows.Count > 0) {
                AccBill_MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                // Opens a modeless FrmCredenceInput for the selected bill's key.
                FrmCredenceInput form = new FrmCredenceInput(AccBill_MID,"审核厂家返费记录");
                form.Owner = this;
                form.Show();
            }
        }
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // In the Auditing column, the text "未批准" is drawn red and "481" is drawn blue,
            // including when selected; any other value keeps the default colours.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing") {
                if (e.Value.ToString() == "未批准")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "481")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
            }
        }
      //关闭界面
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
      //绑定回车键扫描查询数据事件
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (TxtSearch.Text.Trim() != ""))
            {
                // Single quotes are doubled so the scanned text stays inside the literal; for
                // example, O'B becomes cs_ID='O''B'. Only rows with Writeoff=0 are returned.
                string Where = " cs_ID='" + TxtSearch.Text.Replace("'", "''") + "' and Writeoff=0 ";
                this.BeginWork(Where);
                // Selecting the text lets the next scan overwrite it.
                TxtSearch.SelectAll();
            }
        }

        private void Btn_cash_Click(object sender, EventArgs e) {
            long AccBill_MID = 0;
            if (MainList.Rows.Count > 0) {
                AccBill_MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                // Approval is attempted only when the server state is not already "480".
                String Shewhe_Flag = Logic.isAuditing(AccBill_MID);
                if (Shewhe_Flag != "480") {
                    String CusSub_ID = this.MainList["csid", MainList.CurrentRow.Index].Value.ToString();
                    string CusSub_Name = this.MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                    // A positive count means the update took effect, and only then are the grid
                    // cell and the log updated, without reloading the list.
                    int Effect = Logic.Approve(AccBill_MID,"480");
                    if (Effect > 0) {
                        MainList["Auditing", MainList.CurrentRow.Index].Value = "480";
                        string bill_no = MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                     BaseOp.InsertLog("批准" + this.Text + "[" + bill_no);
                    }
                }
                else {
                    BaseOp.Msg("这票款项已经批准了！");
                }
            }
        }
      //反审核
        private void Btn_Notcash_Click(object sender, EventArgs e) {
            long AccBill_MID = 0;
            if (MainList.Rows.Count > 0) {
                AccBill_MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                String Shewhe_Flag = Logic.isAuditing(AccBill_MID);
                // Mirrors Btn_cash_Click: it refuses only a bill whose server state is already
                // "481", so every other state is sent "481".
                if (Shewhe_Flag != "481") {
                    int Effect = Logic.Approve(AccBill_MID, "481");
                    if (Effect > 0) {
                        MainList["Auditing", MainList.CurrentRow.Index].Value = "481";
                        string bill_no = MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                        BaseOp.InsertLog("反批准" + this.Text + "[" + bill_no);
                    }
                }
                else {
                    BaseOp.Msg("这票款项还没有批准，不允许反批准！");
                }
            }
        }

        #region 打印部分
      //开始打印工作列表
        private void CreateReportPrint() {
            // Clearing first keeps a repeated call from duplicating menu items.
            this.Btn_Print.DropDownItems.Clear();
            // Report templates are taken from the shared report table, filtered by this screen's
            // report type, and ordered by ReportID.
            DataRow[] r = BaseOp.BillReport.Select("ReportType='" + strReportType + "'", "ReportID");
            foreach (DataRow dr in r) {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // Each item carries its ReportID in Name and its template file name in Tag;
                // Newitem_Click reads both back.
                item.Name = dr["ReportID"].ToString();
                item.Text = dr["ReportName"].ToString();
                item.Tag = dr["FileName"].ToString(); ;
                item.Click += new System.EventHandler(this.Newitem_Click);
                this.Btn_Print.DropDownItems.Add(item);
            }
        }
      //菜单事件
        private void Newitem_Click(object sender, System.EventArgs e) {
            try {
                if (MainList.Rows.Count > 0) {
                    long MID = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // A click while a print is already running is ignored.
                    if (MyPrintWork.IsBusy != true) {
                        ToolStripMenuItem Item = (ToolStripMenuItem)sender;
                        this.billReportid = int.Parse(Item.Name);
                        this.strReportname = Item.Tag.ToString();
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Owner = this;
                        this.FrmMessage.Show();                        
                        // The bill key goes in as the worker argument; the report id and name
                        // travel in the fields set just above, so they must be assigned before
                        // this call.
                        MyPrintWork.RunWorkerAsync(MID);
                    }
                }
        }
            catch (Exception) {
            }
        }
        private void MyPrintWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            this.PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }
        private void MyPrintWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // The wait window is closed whether the fetch succeeded or failed.
            if (FrmMessage != null) {
                FrmMessage.Close();
            }
            if (e.Error != null) {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            BaseOp.Print(this.PrintSet, this.strReportname + ".frx","","");
        }
        #endregion

        private void Btn_Files_Click(object sender, EventArgs e) {
            try {
                if (MainList.Rows.Count > 0) {
                    long id = long.Parse(this.MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // FrmEnclosure is modal and keyed by the column name accbill_MID and the bill
                    // id; once it closes, its Rowcount is written to the filecount cell so the
                    // count updates without a reload.
                    using (var frm = new FrmEnclosure("返费审核", "accbill_MID", id)) {
                        frm.Owner = this;
                        frm.ShowDialog();
                        this.MainList["filecount", MainList.CurrentRow.Index].Value = frm.Rowcount;
                    }
                }
            }
            catch (Exception) {}
        }

        //绑定自定义查询事件
        private void Btn_SelftQry_Click(object sender, EventArgs e) {
            string tj = MainList.ReturnWhere();
            // ReturnWhere builds the filter from the grid; an empty result starts no load.
            if (tj!="") {
                BeginWork(tj);
            }
        }
    }
}
