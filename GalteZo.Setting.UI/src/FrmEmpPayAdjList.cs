/*
 * Shows employee pay-adjustment records in a grid and runs every query off the UI thread. Form
 * load, keyword search, the query dialog and the grid's own custom query all build a where clause
 * and pass it to BeginWork, which opens a wait window and starts the worker. The worker fills
 * Mytable, and the completion handler binds it to MainList. Add and modify open FrmEmpPayAdj with
 * the shared Mytable, while delete and audit act on the current row, keyed by the hidden
 * EmpPayAdjID column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpPayAdjList : FrmBaseList
    {
        public FrmEmpPayAdjList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wait window for the running query; a new one is made on each BeginWork and closed by the
        /// completion handler on both success and error.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Result of the last query; written on the worker thread, bound to the grid on completion
        /// and handed to the edit form.
        /// </summary>
        public DataTable Mytable;
       
        private OparateEmpPayAdj Logic = new OparateEmpPayAdj();

        /// <summary>
        /// Arg_where becomes the worker argument: a where clause, optionally followed by ORDER BY.
        /// If a query is already running the call is silently dropped, so a search started during a
        /// load does nothing.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;

            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
                // Runs off the UI thread, so it only stores the table; binding MainList here would
                // touch the control from the wrong thread.
                Mytable = Logic.RetrieveList(e.Argument.ToString());          
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its old data, but the wait window still has to be closed
            // here or it would stay open.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg("查询失败：" + e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        private void FrmEmpPayAdjList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);

            // 1=1 matches every row. CONVERT style 126 cut to 7 characters gives year-month text,
            // so records sort by month, newest first, with no set order inside a month.
            BeginWork("1=1 ORDER BY CONVERT(CHAR(7), PayAdjday, 126) DESC");
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmEmpPayAdj frm = new FrmEmpPayAdj(Mytable);
            frm.Owner = this;
            frm.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Takes the record id from the hidden EmpPayAdjID column of the selected row.
                long myid = long.Parse(this.MainList["EmpPayAdjID", this.MainList.CurrentRow.Index].Value.ToString());              
                 FrmEmpPayAdj frm = new FrmEmpPayAdj(myid, Mytable);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while Btn_Modify is visible, so it follows the same rule as
            // the button.
            if (Btn_Modify.Visible == true)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定要删除选中的记录吗？", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    // The audit check comes after confirmation: rows marked "是" are refused and
                    // nothing is deleted.
                    string status = this.MainList["isAuditing", this.MainList.CurrentRow.Index].Value.ToString();
                    if (status == "是")
                    {
                        BaseOp.Msg("已复核的设置不允许删除！");
                    }
                    else
                    {

                        long myid = long.Parse(this.MainList["EmpPayAdjID", this.MainList.CurrentRow.Index].Value.ToString());

                        BaseOp.DeleteRow(this.MainList, "EmpPayAdj", "EmpPayAdjID", myid);
                    }
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            FrmEmpQry frm = new FrmEmpQry();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BeginWork(frm.StrWhere);               
            }
            frm.Dispose();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            string mywhere;
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请输入查询内容!");
                    this.TxtSearch._textBox.Focus();
                    return;
                }
                // Doubling single quotes keeps a keyword containing an apostrophe inside the
                // quoted LIKE pattern.
                string keyword = TxtSearch.Text.Replace("'", "''");
                // Substring match on number, name or department, with the same month ordering as
                // the initial load.
                mywhere = "(UserNO LIKE '%" + keyword + "%' OR UserName LIKE '%" + keyword + "%' " +
                    "OR dept LIKE '%" + keyword + "%') " +
                    "ORDER BY CONVERT(CHAR(7), PayAdjday, 126) DESC";

                BeginWork(mywhere);

            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unaudited rows ("否") show red text, in selection too, so the mark stays visible on
            // the current row.
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing" && e.Value.ToString() == "否")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void Btn_Audit_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string myid =this.MainList["EmpPayAdjID", this.MainList.CurrentRow.Index].Value.ToString();
                string strAudit = this.MainList["isAuditing", this.MainList.CurrentRow.Index].Value.ToString();
                string strEmpId = this.MainList["empid", this.MainList.CurrentRow.Index].Value.ToString();
                // Only unaudited rows are audited. When Audit returns a positive count the cell is
                // set to "是" in place, with no requery, so the delete check then applies to this
                // row.
                if (strAudit == "否")
                {
                    if (Logic.Audit(myid) > 0)
                    {
                        this.MainList["isAuditing", this.MainList.CurrentRow.Index].Value = "是";                     
                    }
                }
                else
                {
                    BaseOp.Msg("该行项目已经审核！");
                    return;                      
                }
            }
        }

        private void Btn_Qry_ButtonClick(object sender, EventArgs e)
        {
            // The dialog's StrWhere is run only on OK; the dialog is disposed either way.
            FrmEmpPayAdjQry frm = new FrmEmpPayAdjQry();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BeginWork(frm.StrWhere);
            }
            frm.Dispose();
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty string from ReturnWhere means no query runs.
            string strWhere = this.MainList.ReturnWhere();
            if (strWhere != "")
            {
                BeginWork(strWhere);
            }
        }
    }
}
