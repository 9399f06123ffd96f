/*
 * Employee check records are loaded into the grid by a background worker, and the toolbar, search
 * box and grid events act on the selected row. Every reload goes through BeginWork with a filter
 * string. DoWork fills the shared Mytable off the UI thread, and the completion handler binds it
 * to MainList and closes the progress window. Edit and delete read the row's key from the hidden
 * EmpCheckID column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.UI;
using GalteZo.Setting.Logic;
using System.Data.SqlClient;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpCheckList : FrmBaseList
    {
        public FrmEmpCheckList()
        {
            InitializeComponent();
            // Every query and the audit call go through this one Logic instance.
            Logic = new OparateEmpCheck();
        }
        /// <summary>
        /// This progress window is shown by BeginWork and closed by the completion handler, on both
        /// the error path and the success path.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Each completed query replaces this table, and the add and modify editors receive the
        /// same instance.
        /// </summary>
        public DataTable Mytable;
        OparateEmpCheck Logic;
        /// <summary>
        /// Arg_where is passed straight to RetrieveList as a filter. If the worker is already busy,
        /// the request is dropped and no progress window opens.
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
            // This runs on the worker thread and only stores the result. The grid is bound later,
            // on the UI thread.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If RetrieveList throws, Mytable is never reassigned and the grid's DataSource is
            // left as it was, so the earlier rows stay on screen.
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
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        private void FrmEmpCheckList_Load(object sender, EventArgs e)
        {
            // Columns and button roles are set up before the first query, which uses the W_READY
            // filter.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            BeginWork(SQLDefine.W_READY);
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmEmpCheck Frm_New = new FrmEmpCheck(Mytable); ;
            Frm_New.Owner = this;
            Frm_New.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // Rows.Count guards an empty grid. The record's ID comes from the hidden EmpCheckID
            // column of the current row.
            if (MainList.Rows.Count > 0)
            {
                long EmpCheckID = long.Parse(MainList["EmpCheckID", MainList.CurrentRow.Index].Value.ToString());
                FrmEmpCheck Frm_New = new FrmEmpCheck(EmpCheckID, Mytable);
                Frm_New.Owner = this;
                Frm_New.Show();
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the editor only while Btn_Modify is visible, so hiding that
            // button by role also blocks this path.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg(CommDefine.m_SureDelete, ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    string isAuditing = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                    if (isAuditing == "")
                    {
                        BaseOp.Msg("员工已审核,请先取消审核!");
                        return;
                    }
                    long EmpCheckID = long.Parse(MainList["EmpCheckID", MainList.CurrentRow.Index].Value.ToString());
                    // The row is matched by its EmpCheckID value.
                    BaseOp.DeleteRow(MainList, "EmpCheckID", "EmpCheckID", EmpCheckID);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmEmpQry Frm_Qry = new FrmEmpQry())
            {
                if (Frm_Qry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Frm_Qry.StrWhere);
                }
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请先输入查询条件!");
                    TxtSearch._textBox.Focus();
                    return;
                }
                // Single quotes are doubled before the text goes into the filter, so O'Brien
                // becomes O''Brien.
                string SearchText = TxtSearch.Text.Replace("'", "''");
                // The filter matches the text anywhere in UserNO, UserName or PYM. For example,
                // "12" matches an employee number A120.
                string sql = "( UserNO like '%" + SearchText + "%' "
                    + "or UserName like '%" + SearchText + "%' "
                    + "or PYM like '%" + SearchText + "%' "
                    + ")";
                BeginWork(sql);
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells showing "√" in the isAuditing column turn red, both in normal and in selected
            // state.
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "√")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        private void Btn_Audit_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string EmpCheckID = MainList["EmpCheckID", MainList.CurrentRow.Index].Value.ToString();
                string isAuditing = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                if (isAuditing == "√")
                {
                    // When Audit reports at least one affected row, only the grid cell is updated,
                    // and nothing is reloaded.
                    if (Logic.Audit(EmpCheckID) > 0)
                    {
                        MainList["isAuditing", MainList.CurrentRow.Index].Value = "";
                        return;
                    }

                }
                else
                {
                    BaseOp.Msg("员工已经审核过,不能重复审核!");
                }
            }
        }

        private void Btn_Qry_ButtonClick(object sender, EventArgs e)
        {
            using (FrmEmpCheckQry Frm_Qry = new FrmEmpCheckQry())
            {
                if (Frm_Qry.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's filter is applied only when the dialog closes with OK.
                    BeginWork(Frm_Qry.StrWhere);
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string SelfSelectStr = MainList.ReturnWhere();
            // An empty string from ReturnWhere leaves the list unchanged.
            if (SelfSelectStr != "")
            {
                BeginWork(SelfSelectStr);
            }
        }
    }
}
