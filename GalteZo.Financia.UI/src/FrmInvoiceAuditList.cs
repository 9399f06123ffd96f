/*
 * Lists invoice audit records, colours them by approval state, and lets the user open, export,
 * submit, reverse or trace a record. A load starts in BeginWork, which passes a filter fragment to
 * the MyWork background worker. MyWork_DoWork fetches rows into Mytable off the UI thread, and
 * MyWork_RunWorkerCompleted binds them to the grid and closes the progress window. Row actions
 * read the hidden Inv_Mid, ParentID and Result cells of the current row. Setting Result to "0"
 * marks a row as already handled, which blocks further submit or reverse actions on it until the
 * grid is reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    public partial class FrmInvoiceAuditList : FrmBaseList
    {
        private string isTips = "";
        private bool isAudit;
        /// <summary>
        /// Progress window shown while a load runs; BeginWork creates it and
        /// MyWork_RunWorkerCompleted closes it.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateInv Logic = new OparateInv();
        /// <summary>
        /// Rows from the last completed load; written on the worker thread and also handed to
        /// FrmInvo when a record is opened.
        /// </summary>
        public DataTable Mytable;

        //初次加载
        public FrmInvoiceAuditList()
        {
            InitializeComponent();
        }
        //初次加载
        public FrmInvoiceAuditList(bool arg_isAudit)
        {
            InitializeComponent();
            isAudit = arg_isAudit;
        }
        //初次加载
        public FrmInvoiceAuditList(string arg_isTips)
        {
            InitializeComponent();
            isTips = arg_isTips;
        }

        #region 工作线程
        /// <summary>
        /// 开始进行工作-- 加载表格
        /// </summary>
        /// <param name="Arg_where">传入条件</param>
        private void BeginWork(string Arg_where)
        {
            // While a load is running, a new request is dropped rather than queued, so the new
            // filter is lost.
            if (!this.MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls; an exception thrown here reaches
            // the completed handler as e.Error.
            Mytable = Logic.InvAuditList(e.Argument.ToString());
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source and only the message is shown.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
            else
            {
                MainList.DataSource = Mytable;
            }
            // The progress window is closed whether the load succeeded or failed.
            if (FrmMessage != null) { FrmMessage.Close(); }
        }
        #endregion

        #region 常规按钮方法
        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmQuotationList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            this.ActiveControl = this.MainList;
            // An empty filter fragment loads the list without a keyword restriction.
            this.BeginWork("");
        }
        /// <summary>
        /// 编辑按钮
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // long.Parse throws on an empty cell; the catch below swallows that, so no
                    // form opens.
                    long bill_mid = long.Parse(MainList["Inv_Mid", MainList.CurrentRow.Index].Value.ToString());
                    long parentbillmid = long.Parse(MainList["ParentID", MainList.CurrentRow.Index].Value.ToString());
                    FrmInvo fmquot = new FrmInvo(bill_mid, parentbillmid, Mytable);
                    fmquot.Owner = this;
                    fmquot.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 汇出按钮
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        /// <summary>
        /// 双击打开
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens a record only while the edit button is visible.
            if (Btn_Modify.Visible) Btn_Modify_Click(sender, e);
        }
        /// <summary>
        /// 行事件
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The designer names the Auditing column "state", so this match targets it.
            // SelectionForeColor is set as well so the colour stays when the row is selected; any
            // other state keeps the default style.
            if (MainList.Columns[e.ColumnIndex].Name == "state")
            {
                if (e.Value.ToString() == "审核中")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "已作废")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "在编")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "已审批")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
            }
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 快速查找按钮
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled before the keyword is put into the fragment, e.g.
                    // O'Neil becomes O''Neil; the fragment matches bill number or buyer name as a
                    // substring.
                    string keyword = TxtSearch.Text.Replace("'", "''");
                    string sqlsentence = " and (bill_no like N'%" + keyword + "%' or buyer_name like N'%" + keyword + "%')";
                    // Selecting the text lets the next keyword replace it directly.
                    TxtSearch.SelectAll();
                    BeginWork(sqlsentence);
                }
            }
        }
        #endregion

        #region 单据状态操作

        /// <summary>
        /// 门市提交
        /// </summary>
        private void Btn_Cash_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // "0" is written by this handler or by Btn_Fdx_Click after a successful change, so
                // a second action on the same row is refused.
                if (MainList["Result", MainList.CurrentRow.Index].Value.ToString() == "0")
                {
                    BaseOp.Msg("单据已经提交，请勿重复提交！");
                    return;
                }

                int row = MainList.CurrentRow.Index;
                long id = long.Parse(MainList["Inv_Mid", row].Value.ToString());
                // The state comes from Logic, not from the grid cell, so it reflects changes made
                // elsewhere; a voided bill is skipped silently.
                string state = Logic.isAuditing(id);
                if (state != "已作废")
                {
                    string res = Approval.AuditBill("开票审核", id, "1", state);
                    // The reply is split on ';' and only the first field is examined. A refused or
                    // cancelled approval (错误...) stops the action without changing anything.
                    string[] result = res.Split(';');
                    if (result[0].StartsWith("错误"))
                    {
                        return;
                    }
                    string newstate = "在编";
                    // An empty first field maps to "已作废", anything else to "在编"; e.g. the reply
                    // ";x" gives "" and marks the bill voided.
                    if (result[0] == "")
                    {
                        newstate = "已作废";
                    }
                    if (Logic.Approve(id, newstate) > 0)
                    {
                        if (newstate != "已作废")
                        {
                            newstate = "已审批";
                        }
                        // The state cell is re-read from Logic instead of using newstate, so it
                        // shows whatever Approve stored.
                        MainList["state", MainList.CurrentRow.Index].Value = Logic.isAuditing(id);
                        MainList["Result", row].Value = "0";
                    }
                }
            }
        }
        /// <summary>
        /// 反审按钮
        /// </summary>
        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    if (MainList["Result", MainList.CurrentRow.Index].Value.ToString() == "0")
                    {
                        BaseOp.Msg("单据已经提交，请勿重复提交！");
                        return;
                    }

                    long id = long.Parse(MainList["Inv_Mid", MainList.CurrentRow.Index].Value.ToString());
                    string state = Logic.isAuditing(id);
                    // Voided bills get a message; bills in "审核中" or "已审批" fall through the next
                    // check and nothing happens.
                    if (state == "已作废")
                    {
                        BaseOp.Msg("单据未提交，无法反审！");
                        return;
                    }
                    if (state != "审核中" && state != "已审批")
                    {
                        string res = Approval.BackBill("开票审核", id);
                        string[] result = res.Split(';');
                        if (result[0].StartsWith("错误"))
                        {
                            return;
                        }
                        // The mapping is the reverse of submission: an empty first field gives
                        // "已审批", anything else "已作废", and the cell is set directly to that value.
                        string newstate = "已作废";
                        if (result[0] == "")
                        {
                            newstate = "已审批";
                        }
                        if (Logic.Approve(id, newstate) > 0)
                        {
                            MainList["state", MainList.CurrentRow.Index].Value = newstate;
                            MainList["Result", MainList.CurrentRow.Index].Value = "0";
                        }

                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// 审批进度
        /// </summary>
        private void Btn_Report_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long id = long.Parse(MainList["Inv_Mid", MainList.CurrentRow.Index].Value.ToString());
                    // The bill type is passed wrapped in single quotes.
                    FrmApproveStatus fm = new FrmApproveStatus(id, "'开票审核'");
                    fm.Owner = this;
                    fm.Show();
                }
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
