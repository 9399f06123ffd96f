/*
 * Lists invoice bills in a grid and runs the toolbar actions on the selected row: add, edit,
 * delete, audit, reverse audit, approval status, export and report printing. Every load goes
 * through BeginWork, which opens a FrmMessage wait window and starts MyWork with a where-fragment.
 * MyWork_DoWork fills the shared Mytable field, and the completion handler binds that table to
 * MainList and closes the window. Printing works the same way through MyPrintWork, with
 * billReportid and strReportname set before the job starts and PrintSet carrying the result. Each
 * row action reads the hidden Inv_Mid column of the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    public partial class FrmMainInvoiceList : FrmBaseList
    {
        /// <summary>
        /// Any non-empty value, set through the string constructor, makes Load start with
        /// SystemParamSet.UnVerifyInvo instead of ListAllInvo.
        /// </summary>
        private string isTips = "";
        /// <summary>
        /// When true, every background query gets an extra filter on departid and on pending
        /// approval entries owned by the current user.
        /// </summary>
        private bool isAudit = false;

        /// <summary>
        /// Receives every retrieval, delete, approve and print call. Each constructor creates it
        /// after InitializeComponent.
        /// </summary>
        OparateInv Logic;
        public FrmMainInvoiceList()
        {
            InitializeComponent();
            Logic = new OparateInv();
        }

        /// <summary>
        /// Each extra constructor sets only one of isAudit or isTips; the other keeps its default.
        /// </summary>
        public FrmMainInvoiceList(bool arg_isAudit)
        {
            InitializeComponent();
            Logic = new OparateInv();
            isAudit = arg_isAudit;
        }

        public FrmMainInvoiceList(string arg_isTips)
        {
            InitializeComponent();
            Logic = new OparateInv();
            isTips = arg_isTips; 
        }

        /// <summary>
        /// Holds the result of the last completed query. It is also passed to FrmInvo on add and
        /// edit, so that form gets the same table the grid shows.
        /// </summary>
        public DataTable Mytable;

        /// <summary>
        /// Sets up the grid columns and button roles, builds the print menu, and then runs the
        /// first query.
        /// </summary>
        private void FrmQuotationList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
            string strWhere = "";

            // Fills Btn_Print's drop-down before any query runs; the designer gives it no items of
            // its own.
            CreateReportPrint();

            if (isTips != "")
            {
                strWhere = SystemParamSet.UnVerifyInvo;
            }
            else
            {
                strWhere = SystemParamSet.ListAllInvo;
            }
            this.BeginWork(strWhere);

        }

        /// <summary>
        /// Newitem_Click sets these before MyPrintWork starts, and its DoWork and completion
        /// handler read them. PrintSet carries the DataSet between those two handlers.
        /// </summary>
        int billReportid;
        string strReportname = "";
        DataSet PrintSet;
        /// <summary>
        /// Holds the wait window of the most recent background job; both completion handlers close
        /// it.
        /// </summary>
        FrmMessage FrmMessage;


        #region 数据操作
        /// <summary>
        /// If MyWork is still running, the request is dropped without notice, so a query started
        /// during a load has no effect.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 获得数据带窗体
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isAudit == true)
            {
                // The argument already begins with " and ". This keeps only rows whose id appears
                // among current, first-level approval entries of fetchtype 'UN' owned by the
                // current user.
                string QryStr = " and departid=" + BaseOp.Userid.ToString() +
                    " and id in (select mainid from appmain,appdetail where ifcurrent='Y' and appmain.appmid=appdetail.appmid and fetchtype='UN' and onelevel='Y' and appmain.ownerid=" + BaseOp.Userid.ToString() + ")";
                Mytable = Logic.RetrieveList(e.Argument.ToString() + QryStr);
            }
            else
            {
                Mytable = Logic.RetrieveList(e.Argument.ToString());
            }
        }

        /// <summary>
        /// 获得数据后
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error, DoWork never assigned Mytable, so the grid keeps its previous rows and
            // only the message is shown.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces every row, which discards local edits such as rows removed by
            // delete or status cells changed by audit.
            this.MainList.DataSource = Mytable;
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmInvo frm = new FrmInvo(Mytable);
            frm.Owner = this;
            frm.Show();

        }



        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmMainInvoQry frm = new FrmMainInvoQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // StrWhere is used only when the dialog returns OK; the dialog is disposed
                    // either way.
                    BeginWork(frm.StrWhere);
                }
            }



        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    // Both hidden columns must parse as long. If the value is empty or there is no
                    // current row, the exception is swallowed and no form opens.
                    long id = long.Parse(MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString());
                    long parentId = long.Parse(MainList["ParentID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInvo frm = new FrmInvo(id, parentId, Mytable);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception) { }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (this.MainList.RowCount == 0)
            {
                return;
            }

            // After confirmation, only rows whose Auditing text is "未审" or "退审" are deleted; any
            // other status only shows a message.
            if (BaseOp.Msg("正要删除数据记录吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                long IdValue = long.Parse(this.MainList.Rows[this.MainList.CurrentRow.Index].Cells["Inv_Mid"].Value.ToString());
                string out1 = MainList["Auditing", this.MainList.CurrentRow.Index].Value.ToString();

                if (out1 == "未审" || out1 == "退审")
                {
                    try
                    {
                        // DelBill runs first, so if it throws, the catch skips the log entry and
                        // the grid row stays.
                        Logic.DelBill(IdValue);
                        // A DBNull billno is logged as an empty number.
                        string invono = MainList["billno", this.MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["billno", this.MainList.CurrentRow.Index].Value.ToString();
                        BaseOp.InsertLog("删除" + this.Text + "编号" + invono);
                        // After RemoveAt the grid moves CurrentRow to a neighbouring row, and the
                        // next lines highlight that row.
                        this.MainList.Rows.RemoveAt(this.MainList.CurrentRow.Index);
                        this.MainList.Focus();
                        this.MainList.Rows[this.MainList.CurrentRow.Index].Selected = true;
                    }
                    catch (Exception) { }
                }
                else
                {
                    BaseOp.Msg("已经审批过的单据不允许删除!!");
                }
            }
        }

        private void Btn_NotCommit_Click(object sender, EventArgs e)
        {

            string where = SystemParamSet.UnVerifyInvo;
            BeginWork(where);
        }

        private void Rabtn_Now_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;

            // Closes the RecentInvo fragment with the server date in short "d" format plus "')".
            // Rabtn_Three and Rabtn_Month subtract 3 days or 1 month first; AddMonths clamps the
            // day, so 31 March gives the last day of February.
            string where = SystemParamSet.RecentInvo + "'" + BaseOp.GetServerDateTime().ToString("d") + "')";
            BeginWork(where);
        }

        private void Rabtn_Three_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;

            string where = SystemParamSet.RecentInvo + "'" + BaseOp.GetServerDateTime().AddDays(-3).ToString("d") + "')";
            BeginWork(where);
        }

        private void Rabtn_Month_Click(object sender, EventArgs e)
        {
            this.ActiveControl = MainList;

            string where = SystemParamSet.RecentInvo + "'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("d") + "')";
            BeginWork(where);
        }
        #endregion

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text,false);
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Editing by double-click runs only while Btn_Modify is visible, so it follows
            // whatever shows or hides that button.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the status text: red for 未审, orange-red for 复核, blue for 已审, green for 退审.
            // SelectionForeColor is set as well, so the colour stays when the row is selected.
            // Other values keep the default style.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                if (e.Value.ToString() == "未审")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "复核")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "已审")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "退审")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Blank or whitespace-only input does nothing.
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled before the text goes into the LIKE patterns; for
                    // example, a'b becomes a''b. The filter matches invno or buyer containing the
                    // keyword.
                    string keyword = TxtSearch.Text.Replace("'", "''");
                    string strWhere = " and (invno like '%" + keyword + "%' or buyer like '%" + keyword + "%') ";
                    // Selecting the text lets the next keystrokes replace the previous search.
                    TxtSearch.SelectAll();
                    this.BeginWork(strWhere);
                }
            }

        }

        private void CreateReportPrint()
        {
            // Takes the BaseOp.BillReport rows whose ReportType is '发票报表', ordered by ReportID.
            // Each row becomes a menu item whose Name holds the ReportID and whose Tag holds the
            // FileName.
            DataRow[] dr = BaseOp.BillReport.Select("ReportType='发票报表'", "ReportID");

            ToolStripMenuItem Newitem;

            foreach (DataRow dt in dr)
            {
                Newitem = new ToolStripMenuItem();
                Newitem.Name = dt["ReportID"].ToString();
                Newitem.Text = dt["ReportName"].ToString();
                Newitem.Tag = dt["FileName"].ToString();
                Newitem.Click += new EventHandler(Newitem_Click);
                this.Btn_Print.DropDownItems.Add(Newitem);
            }

        }

        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long id = long.Parse(MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem Newitempr = (ToolStripMenuItem)sender;
                        // Name must parse as int. The Tag file name later gets "_1.frx" appended,
                        // so a Tag of "A" prints "A_1.frx".
                        billReportid = int.Parse(Newitempr.Name);
                        strReportname = Newitempr.Tag.ToString();
                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();
                        MyPrintWork.RunWorkerAsync(id);
                    }
                }
            }
            catch (Exception) { }
        }


        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, reading the billReportid value set just before
            // RunWorkerAsync.
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }

        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window is closed before the error check, so it closes on both success and
            // failure.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            BaseOp.Print(PrintSet, strReportname + "_1.frx", "", "");
        }

        /// <summary>
        /// 核单
        /// </summary>
        private void Btn_Cash_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (this.MainList.Rows.Count > 0)
                {

                    // Auditing is refused unless Approval.isSetApp("发票管理") returns true.
                    if (!Approval.isSetApp("发票管理"))
                    {
                        BaseOp.Msg("当前不是审批界面无法进行审核!!");
                        return;
                    }
                    id = long.Parse(MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString());
                    string auditing = MainList["Auditing", this.MainList.CurrentRow.Index].Value.ToString();
                    string invamtValue = MainList["invamt", this.MainList.CurrentRow.Index].Value.ToString();
                    if (auditing == "未审" || auditing == "退审")
                    {
                        // The result is split on ';'. A first part starting with "错误" stops
                        // without any grid change. "1" sets the status to 复核 and anything else
                        // sets 已审. The second part fills the Auditer cell; for example, "1;name"
                        // gives 复核 and name.
                        string returnres = Approval.AuditBill("发票管理", id, invamtValue, auditing);
                        string[] arr = returnres.Split(';');
                        if (arr[0].StartsWith("错误"))
                        {
                            return;
                        }
                        string parmVal = "已审";
                        if (arr[0] == "1")
                        {
                            parmVal = "复核";
                        }
                        // The grid cells change only when Approve reports at least one affected
                        // row.
                        if (Logic.Approve(id, parmVal) > 0)
                        {
                            this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = parmVal;
                            this.MainList["Auditer", this.MainList.CurrentRow.Index].Value = arr[1];
                        }
                    }
                    else
                    {
                        BaseOp.Msg("已经审批过的单据不允许审核!!");
                    }

                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 反审
        /// </summary>
        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            // There is no status check here, so after confirmation any row can be set to 退审, with
            // the current user's name as auditor.
            if (this.MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("正要反审该条记录吗?", BaseOp.MsgType.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                long id = long.Parse(MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString());

                if (Logic.Approve(id, "退审") > 0)
                {
                    this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "退审";
                    this.MainList["Auditer", this.MainList.CurrentRow.Index].Value = BaseOp.Username;
                }

            }
        }

        private void Btn_Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long id = long.Parse(MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString());
                    // The module name is passed already wrapped in single quotes.
                    FrmApproveStatus frm = new FrmApproveStatus(id, "'发票管理'");
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception) { }
        }

        private void Btn_selfqty_Click(object sender, EventArgs e)
        {
            // An empty string from ReturnWhere means no query is started.
            string where = MainList.ReturnWhere();
            if (where != "")
            {
                BeginWork(where);
            }
        }

        #region
        private void Btn_PrintInvoice_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                // The id is passed to Logic.Print as text, without parsing.
                string id = MainList["Inv_Mid", this.MainList.CurrentRow.Index].Value.ToString();
                Logic.Print(id);
            }
        }
        #endregion
    }
}
