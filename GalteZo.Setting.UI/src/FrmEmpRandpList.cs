/*
 * Lists employee records in a read-only grid and lets the user add, edit, delete, approve, export
 * and filter them. Every load goes through BeginWork, which hands a where-clause string to a
 * BackgroundWorker; DoWork fills the shared Mytable through OparateEmpRandp.RetrieveList, and the
 * completion handler binds that table to MainList on the UI thread. Add and Modify open
 * FrmEmpRandp with the same Mytable instance, and the delete, audit and modify actions all key off
 * the current row's hidden EmpRandpID column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpRandpList : FrmBaseList
    {
        /// <summary>
        /// Progress window shown while a load runs; it is closed by the completion handler whether
        /// or not the load fails.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Written by the worker thread and then bound as the grid's data source, so it holds
        /// whatever the last successful query returned.
        /// </summary>
        public DataTable Mytable;
        OparateEmpRandp Logic = new OparateEmpRandp();

        public FrmEmpRandpList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts a reload only if no load is already running; a request made while the worker is
        /// busy is dropped, not queued.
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
            // Runs off the UI thread, so it only fills Mytable; binding to the grid must wait for
            // the completion handler.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source and only the error message is
            // shown.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                    FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
                FrmMessage.Close();
        }

        private void FrmEmpRandpList_Load(object sender, EventArgs e)
        {
            // Column setup and button roles come before the first load, which filters with
            // SQLDefine.W_READY.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            BeginWork(SQLDefine.W_READY);
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmEmpRandp FrmEmpRandp = new FrmEmpRandp(Mytable);
            FrmEmpRandp.Owner = this;
            FrmEmpRandp.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The record key comes from the hidden EmpRandpID column of the current row; the
                // row-count check keeps CurrentRow from being read on an empty grid.
                long EmpRandpID = long.Parse(MainList["EmpRandpID", MainList.CurrentRow.Index].Value.ToString());

                FrmEmpRandp FrmEmpRandp = new FrmEmpRandp(EmpRandpID, Mytable);
                FrmEmpRandp.Owner = this;
                FrmEmpRandp.Show();
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the Modify button is visible, so the same visibility
            // rule gates both ways of editing.
            if (Btn_Modify.Visible)
                Btn_Modify_Click(sender, e);
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定要删除此记录吗?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    string Isaudit = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                    // The user confirms before this check runs, so an approved record is refused
                    // only after the confirmation dialog.
                    if (Isaudit == "审核通过")
                    {
                        BaseOp.Msg("此记录审核通过，不能删除");
                        return;
                    }


                    long ID = long.Parse(MainList["EmpRandpID", MainList.CurrentRow.Index].Value.ToString());
                    BaseOp.DeleteRow(MainList, "EmpRandp", "EmpRandpID", ID);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);    
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmEmpQry FrmEmpQry = new FrmEmpQry())
            {
                if (FrmEmpQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmEmpQry.StrWhere);
                }
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请先输入关键字");
                    TxtSearch._textBox.Focus();
                    return;
                }
                // Single quotes are doubled before the text goes inside a quoted LIKE pattern,
                // e.g. O'Neil becomes '%O''Neil%'.
                string Key = TxtSearch.Text.Replace("'", "''");
                string Str =
                    "Concat(UserNO,UserName,Bdept,Randpday,amt,Reason,dept,Checkman,Memo) Like '%" + Key +
                    "%'";
                BeginWork(Str);
            }
        }

        /// <summary>
        /// 设置列表颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                // Unaudited rows stay red even when selected, because SelectionForeColor is set as
                // well.
                if (e.Value.ToString() == "未审核")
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
                string ID = MainList["EmpRandpID", MainList.CurrentRow.Index].Value.ToString();
                string Isaudit = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                string AuditMan = MainList["empid", MainList.CurrentRow.Index].Value.ToString();

                // Only unaudited records can be approved; on success the status cell is updated in
                // place with no reload.
                if (Isaudit == "未审核")
                {
                    if (Logic.Audit(ID) > 0)
                        MainList["isAuditing", MainList.CurrentRow.Index].Value = "审核通过";
                }
                else
                {
                    BaseOp.Msg("只有未审核的记录才能审核");
                }
            }
        }

        private void Btn_Qry_ButtonClick(object sender, EventArgs e)
        {
            using (FrmEmpRandpQry FrmEmpRandpQry = new FrmEmpRandpQry())
            {
                if (FrmEmpRandpQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmEmpRandpQry.StrWhere);
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string strWhere = MainList.ReturnWhere();
            // An empty clause from the grid means nothing was chosen, so no reload is started.
            if (strWhere != "")
            {
                BeginWork(strWhere);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


       
    }
}
