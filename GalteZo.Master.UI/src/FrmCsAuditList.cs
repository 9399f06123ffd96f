/*
 * Shows a grid of records loaded in the background, filtered by a typed search, and lets the user
 * open, export, advance or roll back the audit state of the selected row. Form load and the query
 * button both go through BeginWork, which shows a waiting window, passes a where fragment to
 * Logic.CsAuditList on the worker thread, and binds the resulting Mytable to the grid when the
 * worker finishes. The audit buttons check the row's Result cell, reread the stored state through
 * Logic.isAuditing, call Approval, then save the new state with Logic.OpAuditing and copy it into
 * the grid cells. Mytable is shared by the worker, the grid and the FrmCs edit form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmCsAuditList : GalteZo.Common.Client.FrmBaseList
    {
        /// <summary>
        /// Each load replaces this table with a new object rather than filling it, so FrmCs
        /// receives whichever table is current when it opens.
        /// </summary>
        public DataTable Mytable = new DataTable();
        OparateClient Logic = new OparateClient();
        public FrmCsAuditList()
        {
            InitializeComponent();
        }
        //**************************************************************
        //异步处理方法
        FrmMessage FrmMessage;
        /// <summary>
        /// Arg_where is a condition fragment, with "" meaning no filter; a call made while the
        /// worker is busy is ignored, so repeated clicks never start parallel loads.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;   //设置可通报进度  
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only assigns Mytable; binding to the grid waits for
            // the completed event, which runs on the UI thread.
            Mytable = Logic.CsAuditList(e.Argument.ToString());
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)//DoWork通知结束
        {
            // On failure the grid keeps its previous binding, and the waiting window is closed
            // before the error message is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding is required because DoWork replaced Mytable with a new object.
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
            { FrmMessage.Close(); }
        }
        //异步处理方法
        //****************************************************************
        private void FrmCsAuditList_Load(object sender, EventArgs e)
        {
            // Columns are set up and the empty table is bound first, so the grid has its layout
            // before the first load returns.
            this.MainList.SetCol();
            MainList.DataSource = Mytable;
            this.ActiveControl = TxtSearch;
            BeginWork("");
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            long id = 0;
            if (MainList.Rows.Count > 0)
            {
                // The id comes from the csid cell of the current row.
                id = Int64.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());
                FrmCs frm = new FrmCs(id, this.Billtype,Mytable);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while the modify button is visible, so hiding that button
            // also disables this route.
            if (Btn_Modify.Visible == true)
            {
                Btn_Modify_Click(sender,e);
            }
        }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            BeginWork("");
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the status character, and keeps the colour when the row is selected: a cell
            // holding "核" is blue, "终" green; any other value keeps the default colours.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                if (e.Value.ToString() == "草")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "审")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "核")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "终")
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
                // An empty search is refused and focus returns to the inner text box; the
                // unfiltered list is reloaded through Btn_Qry instead.
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请输入查询条件！");
                    TxtSearch._textBox.Focus();
                    return;
                }
                // Single quotes are doubled before the text is placed inside the quoted like
                // patterns, so O'Neil becomes O''Neil.
                string key = TxtSearch.Text.Replace("'", "''");
                // The fragment begins with " and " because it is appended to an existing
                // condition, and matches the key anywhere in csno, csname or fullname.
                string sqlwhere = " and (csno like '%" + key + "%' or csname like '%" + key;
                sqlwhere += "%' or fullname like '%" + key + "%')";
                BeginWork(sqlwhere);
            }
        }

        private void Btn_Cash_Click(object sender, EventArgs e)
        {
            if(MainList.Rows.Count>0)
            {
                // A row whose Result is "终核" is refused before any call to Logic or Approval.
                if (MainList["Result", MainList.CurrentRow.Index].Value.ToString() == "终核")
                {
                    BaseOp.Msg("对方财务系统已经使用，不可作废！");
                    return;
                }
                int i = MainList.CurrentRow.Index;
                long cid = long.Parse(MainList["csid", i].Value.ToString());
                // The state is read from Logic rather than from the grid, so an outdated cell
                // cannot decide; a record already at "终" is left unchanged.
                string Auditing = Logic.isAuditing(cid);
                if (Auditing != "终")
                {
                    // The answer is split on ';'; a first part starting with "错误" ends the click,
                    // "1" gives "核", and any other value gives "终".
                    string tret = Approval.AuditBill(this.Billtype, cid, "0", Auditing);
                    string[] s = tret.Split(';');
                    if (s[0].StartsWith("错误"))
                    { return; }
                    string flag = "终";
                    if (s[0] == "1")
                    {
                        flag = "核";
                    }
                    // Grid cells change only when OpAuditing reports more than zero affected rows.
                    if (Logic.OpAuditing(cid, flag) > 0)
                    {
                        if (flag != "")
                        {
                            flag = "核";
                        }
                        MainList["Auditing", MainList.CurrentRow.Index].Value = flag;
                        MainList["Result", MainList.CurrentRow.Index].Value = "终核";
                        if (flag == "" && Logic.StopCs(cid, "N"))
                        {
                            MainList["isUse", MainList.CurrentRow.Index].Value = "N";
                        }
                    }
                }
            }
        }

        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
         
            // Any exception from parsing or from the service calls is caught and dropped, so a
            // failed click leaves the grid unchanged.
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    if (MainList["Result", MainList.CurrentRow.Index].Value.ToString() == "终核")
                    {
                        BaseOp.Msg("对方财务系统已经使用，不可作废！");
                        return;
                    }
                    long cid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());
                    string Auditing = Logic.isAuditing(cid);
                    // Rollback continues only for states other than "草", "审" and "终", for example
                    // "核".
                    if (Auditing == "草")
                    {
                        BaseOp.Msg("状态已经是草稿！");
                        return;
                    }
                    else if (Auditing != "审" && Auditing != "终")
                    {
                        // A BackBill answer whose first part is "Y" sets "终"; any other non-error
                        // answer sets "审".
                        string tret = Approval.BackBill(Billtype, cid);
                        string[] s = tret.Split(';');
                        if (s[0].StartsWith("错误"))
                        { return; }

                        string flag = "审";
                        if (s[0] == "Y")
                        {
                            flag = "终";
                        }

                        if (Logic.OpAuditing(cid, flag) > 0)
                        {
                            MainList["Auditing", MainList.CurrentRow.Index].Value = flag;
                            MainList["Result", MainList.CurrentRow.Index].Value = "终核";
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void Btn_Track_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long cid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());
                    // Billtype is passed wrapped in single quotes.
                    FrmApproveStatus frm = new FrmApproveStatus(cid, "'" + Billtype + "'");
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            { }
        }
    }
}
