/*
 * Lists fee-adjustment bills in a grid and runs the actions on the selected row: add, edit,
 * delete, audit, voucher, print and attachments. Each query builds a SQL filter string and passes
 * it to BeginWork. A BackgroundWorker then loads the table through OparateFinancia while a
 * FrmMessage window is shown. Printing follows the same pattern with a second worker. The report
 * id and file name must be stored in fields before that worker starts, because its DoWork reads
 * them. Most row actions read accbill_MID from the current grid row as the bill key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;


namespace GalteZo.Financia.UI
{
    //费用调整
    public partial class FrmFeeAdjustList : FrmBaseList
    {
        /// <summary>
        /// ReportType value used by CreateReportPrint to pick rows from BaseOp.BillReport; fixed in
        /// the constructor.
        /// </summary>
        private String strReportType;
        /// <summary>
        /// Report file name without extension, taken from the clicked print menu item's Tag;
        /// RunWorkerCompleted appends ".frx".
        /// </summary>
        private String strReportname;
        /// <summary>
        /// ReportID parsed from the clicked menu item's Name; MyPrintWork_DoWork reads it on the
        /// worker thread, so it is assigned before RunWorkerAsync.
        /// </summary>
        private Int32 billReportid;
        /// <summary>
        /// Filled by MyPrintWork_DoWork and consumed by MyPrintWork_RunWorkerCompleted.
        /// </summary>
        private DataSet PrintSet;

        /// <summary>
        /// Shared by both workers: each start creates a new instance and each completion closes it.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateFinancia Logic;   //业务逻辑处理
        /// <summary>
        /// Replaced by every query, and handed to FrmFeeAdjust on add and modify.
        /// </summary>
        public DataTable Mytable;//大List数据源
        public FrmFeeAdjustList()
        {
            InitializeComponent();
            strReportType = "FEEADJUSTMENT";
            strReportname = "";
            Logic = new OparateFinancia();
        }

        /// <summary>
        /// Grid columns and button roles are set before the first query, and the print menu is
        /// built after it is started; the query runs asynchronously, so the menu does not wait for
        /// the data.
        /// </summary>
        private void Frm_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
            // Same default filter as Rabtn_Now_Click; Logic.RetrieveList receives it together with
            // Billtype.
            string where = "  1=1  and itemid=19357 and maincode in(select code from w_date where date_year=year(GetDate())) and Grantpropertycode='F'";
            BeginWork(where);
            CreateReportPrint();
        }


        #region 线程处理 MyWork
        //开始假线程，为了显示提示框
        private void BeginWork(String Arg_where)
        {
            // While a query is running, a new request is dropped without notice, filter included.
            if (MyWork.IsBusy == false)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // The where string travels as e.Argument to MyWork_DoWork.
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        //子线程,查询数据
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only assigns the field and touches no control; an
            // exception here reaches RunWorkerCompleted as e.Error.
            Mytable = Logic.RetrieveList(Billtype, e.Argument.ToString());
            // Binding the grid to the table uses its DefaultView, so rows appear newest AccDate
            // first, then by AccBillNo descending.
            Mytable.DefaultView.Sort = "AccDate desc,AccBillNo desc";


        }

        //子线程结果
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data; the wait window is closed before the
            // message box so it does not cover it.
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
            // Total of AccAmt is computed only after the new DataSource is bound.
            MainList.ShowSum("AccAmt");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            MainList.Focus();
        }
        #endregion

        #region 增加
        //增加
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // No bill id is passed and the mode argument is 3; Btn_Modify_Click passes an id and
            // 0.
            FrmFeeAdjust frmOrderApplyAdd = new FrmFeeAdjust(Billtype, Mytable, 3);
            frmOrderApplyAdd.Owner = this;
            frmOrderApplyAdd.Show();
        }
        #endregion

        #region 综合查询
        //综合查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The using block disposes the query dialog; only an OK result starts a query, with
            // the dialog's StrWhere.
            using (FrmFeeAdjustQry FrmMoneyOrderQry = new FrmFeeAdjustQry(Billtype))
            {
                if (FrmMoneyOrderQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmMoneyOrderQry.StrWhere);
                }
            }
        }
        #endregion

        #region 修改
        //修改
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                try
                {
                    // A null cell, a non-numeric value or no current row throws here; the empty
                    // catch turns that into a click that does nothing.
                    Int64 ID = Int64.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    FrmFeeAdjust FrmOrderApplyAdd = new FrmFeeAdjust(ID, Billtype, Mytable, 0);
                    FrmOrderApplyAdd.Owner = this;
                    FrmOrderApplyAdd.Show();
                }
                catch (Exception)
                { }
            }
        }
        #endregion

        #region 删除
        //删除
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.RowCount > 0)
                {
                    Int64 ID = Int64.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // Only the exact string "是" blocks deletion; any other return value lets it
                    // continue.
                    string Auditing = Logic.isAuditing(ID);
                    if (Auditing == "是")
                    {
                        BaseOp.Msg("单据已审核,不允许删除！");
                        return;
                    }
                    if (BaseOp.Msg("确认删除单据吗", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                    {
                        // AccType of the same row is passed to DelAdjustBill as its second
                        // argument.
                        long mingxid = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["accbill_MID"].Value.ToString());
                        string Writeoff = MainList.Rows[MainList.CurrentRow.Index].Cells["AccType"].Value.ToString();
                        Logic.DelAdjustBill(mingxid, Writeoff);
                        // The bill number is read before the row is removed so the log entry can
                        // name it.
                        string Accbillno = MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                        BaseOp.InsertLog("删除" + this.Text + ":单据号为:" + Accbillno);
                        // The row is removed locally instead of reloading; any exception in these
                        // steps is swallowed by the outer catch.
                        MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                        MainList.Focus();
                        MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 当天数据查询
        //当天数据查询
        private void Rabtn_Now_Click(object sender, EventArgs e)
        {
            ActiveControl = MainList;

            String strWhere = "  1=1  and itemid=19357 and maincode in(select code from w_date where date_year=year(GetDate())) and Grantpropertycode='F'";
            BeginWork(strWhere);
        }
        #endregion

        #region 三天数据查询
        //三天数据
        private void Rabtn_Three_Click(object sender, EventArgs e)
        {
            ActiveControl = MainList;
            // Uses the server's clock, not the local one; the date three days back is formatted
            // yyyy-MM-dd and compared as a string literal against accdate.
            string strWhere = " accdate>='" + BaseOp.GetServerDateTime().AddDays(-3).ToString("yyyy-MM-dd") + "' and itemid=19357 and maincode in(select code from w_date where date_year=year(GetDate())) and Grantpropertycode='F'";
            BeginWork(strWhere);
        }
        #endregion

        #region 一月内数据
        //一月内数据
        private void Rabtn_Month_Click(object sender, EventArgs e)
        {
            ActiveControl = MainList;
            // AddMonths(-1) clamps the day when it does not exist in the earlier month, so the
            // 31st maps to that month's last day.
            string strWhere = " accdate>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' and itemid=19357 and maincode in(select code from w_date where date_year=year(GetDate())) and Grantpropertycode='F'";
            BeginWork(strWhere);
        }
        #endregion

        #region 导出Excel
        //导出Excel
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        #endregion

        #region 双击修改
        //双击修改
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the Modify button is visible, so the role rules set by
            // ButtonRole also govern double-click.
            if (Btn_Modify.Visible == true)
            {
                Btn_Modify_Click(sender, e);
            }
        }
        #endregion

        #region 编制凭证
        //编制凭证
        private void Btn_Voucher_Click(object sender, EventArgs e)   //编制凭证
        {
            long id = 0;
            if (MainList.Rows.Count > 0)
            {
                // The voucher form receives the bill id with the tag "FeeAdjust" and opens
                // modeless.
                id = long.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                FrmCredenceInput frmCre = new FrmCredenceInput(id, "FeeAdjust");
                frmCre.Owner = this;
                frmCre.Show();
            }
        }
        #endregion

        #region 美化MainList
        //美化MainList
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the Auditing column is styled: "否" is red and "是" is blue, other values keep
            // the default; the selection colour is set too so selected rows keep the hint.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")   //判断当前列是否是需要进行操作的列
            {
                //e.Value.ToString()  得到当前列的值
                if (e.Value.ToString() == "否")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;

                }
                else if (e.Value.ToString() == "是")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
            }
        }
        #endregion

        #region 关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TxtSearch.Text.Trim() != "")
            {
                // Unlike the other filters, this one starts with "and" and has no year or item
                // condition; single quotes are doubled so the text stays inside the LIKE literal,
                // e.g. ab'c becomes ab''c.
                string M_SearchAbout = "and (accbillno like '%" + this.TxtSearch.Text.Replace("'", "''") + "%')";
                BeginWork(M_SearchAbout);
                // Selecting the text lets the next search overwrite it directly.
                TxtSearch.SelectAll();
            }
        }
        #endregion
        #region 现金审核
        //现金审核
        private void Btn_cash_Click(object sender, EventArgs e)
        {
            long ID = 0;
            if (MainList.Rows.Count > 0)
            {
                ID = long.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                #region 审计判断
                // An audited bill stops here; otherwise the period-closing check runs before
                // approval.
                string Auditing = Logic.isAuditing(ID);
                if (Auditing == "是")
                {
                    BaseOp.Msg("单据已审核,不允许审核！");
                    return;
                }
                else
                {
                    // accdate goes through Convert.ToDateTime, then yyyy-MM-dd, because
                    // PublicClass.IsEnd takes the date as a string along with the row's Dept.
                    string AccDate = Convert.ToDateTime(MainList["accdate", MainList.CurrentRow.Index].Value).ToString("yyyy-MM-dd");
                    string Dept = MainList["Dept", MainList.CurrentRow.Index].Value.ToString();
                    if (PublicClass.IsEnd(AccDate, Dept))
                    {
                        BaseOp.Msg("该日期下已执行期末结账，不允许审批最新单据！");
                        return;
                    }
                    string csid = MainList["csid", MainList.CurrentRow.Index].Value.ToString();
                    string csname = MainList["csname", MainList.CurrentRow.Index].Value.ToString();
                }
                #endregion
                // A result above zero counts as success; the cell is updated locally so
                // CellFormatting repaints it blue without a reload.
                if (Logic.Approve(ID, "是") > 0)
                {
                    MainList["Auditing", MainList.CurrentRow.Index].Value = "是";
                    string Accbillno = MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                    BaseOp.InsertLog("单据审核:" + this.Text + ":单据号为:" + Accbillno);
                }
            }

        }
        #endregion

        #region 非现金审核
        //非现金审核
        private void Btn_Notcash_Click(object sender, EventArgs e)
        {

            long ID = 0;
            if (MainList.Rows.Count > 0)
            {
                ID = long.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                #region 判断
                string Auditing = Logic.isAuditing(ID);
                // Proceeds only for bills not yet marked "是"; the closing check here asks
                // BaseOp.isEnd by table name and id rather than by date and department.
                if (Auditing != "是")
                {
                    if (BaseOp.isEnd("AccBill_M", ID))
                    {
                        BaseOp.Msg("该日期下Dept已执行期末结账，不允许反审核/反核销！");
                        return;
                    }
                    if (Logic.Approve(ID, "是") > 0)
                    {
                        MainList["Auditing", MainList.CurrentRow.Index].Value = "是";
                        string Accbillno = MainList["accbillno", MainList.CurrentRow.Index].Value.ToString();
                        BaseOp.InsertLog("单据取消审核:" + this.Text + ":单据号为:" + Accbillno);
                    }
                }
                else
                {
                    BaseOp.Msg("单据已审核,不允许取消审核！");
                }
                #endregion
            }
        }
        #endregion


        #region 打印

        //动态添加子菜单(B2)
        private void CreateReportPrint()
        {
            // Clearing first keeps repeated calls from duplicating menu items.
            Btn_Print.DropDownItems.Clear();
            //加入报表类型过滤
            DataRow[] rows = BaseOp.BillReport.Select("ReportType='" + strReportType + "'", "ReportID desc");
            foreach (DataRow row in rows)
            {
                ToolStripMenuItem newitem = new ToolStripMenuItem();
                newitem.Name = row["ReportID"].ToString();
                newitem.Text = row["ReportName"].ToString();
                newitem.Tag = row["FileName"].ToString();
                newitem.Click += new EventHandler(Newitem_Click);
                Btn_Print.DropDownItems.Add(newitem);
            }
        }
        //子菜单执行方法()
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long nM_ID = long.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // While a print job is running, further menu clicks are ignored.
                    if (MyPrintWork.IsBusy == false)
                    {
                        ToolStripMenuItem TSName = (ToolStripMenuItem)sender;
                        billReportid = int.Parse(TSName.Name.ToString());
                        strReportname = TSName.Tag.ToString();
                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();
                        MyPrintWork.RunWorkerAsync(nM_ID);
                    }
                }
            }
            catch (Exception)
            {


            }


        }
        //子线程(B1)
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The boxed id from RunWorkerAsync is turned back into a long through ToString and
            // Parse.
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }
        //子线程结果(B1)
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window is closed before the error check, so it disappears on both success
            // and failure.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report file is the menu Tag plus ".frx", e.g. Tag FeeAdj gives FeeAdj.frx.
            BaseOp.Print(PrintSet, strReportname + ".frx", "", "");
        }
        #endregion

        #region 附件 
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    Int64 ID = Int64.Parse(MainList["accbill_MID", MainList.CurrentRow.Index].Value.ToString());
                    // The attachment dialog gets the table name, the key column and the id; after
                    // the modal dialog closes, its Rowcount is copied into the filecount cell.
                    using (FrmEnclosure FrmEn = new FrmEnclosure("AccBill_M", "accbill_MID", ID))
                    {
                        FrmEn.Owner = this;
                        FrmEn.ShowDialog();
                        MainList["filecount", MainList.CurrentRow.Index].Value = FrmEn.Rowcount;
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion

        #region 自定义查询
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {

            // An empty string from ReturnWhere means no condition was built, and no query runs.
            string strWhere = MainList.ReturnWhere();
            if (strWhere != "")
            {
                BeginWork(strWhere);
            }
        }
        #endregion

    }
}
