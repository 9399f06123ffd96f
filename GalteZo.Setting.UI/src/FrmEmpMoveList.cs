/*
 * Lists staff transfer records in a grid and drives add, modify, delete, audit, export and several
 * kinds of search from the toolbar. Every search path builds a where-clause string and hands it to
 * BeginWork. BeginWork shows a message window and runs the query on a BackgroundWorker. The worker
 * fills Mytable, and the completion handler binds it to MainList and closes the message window.
 * Row actions read the EmpMoveID, isAuditing and empid cells of the current row, so those columns
 * must stay in the grid even when hidden.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{

    /// <summary>
    /// 人员调动
    /// </summary>
    public partial class FrmEmpMoveList : FrmBaseList
    {        
        /// <summary>
        /// Progress window for the current load, created anew by each BeginWork call and closed in
        /// the completion handler.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Result of the latest query, written on the worker thread and bound to the grid only when
        /// the query finished without error; it is also passed to FrmEmpMove.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Runs the list queries and audits for this form.
        /// </summary>
        OparateEmpMove Logic;

        #region 基础窗体方法
        public FrmEmpMoveList()
        {
            Logic = new OparateEmpMove();
            InitializeComponent();
        }
        private void BeginWork(string Arg_where)
        {
            // If a query is already running, the new request is dropped rather than queued, so a
            // quick second search does nothing.
            if (MyWork.IsBusy != true)
            {
                // The message window is shown modeless with this form as owner, so the UI keeps
                // painting while the worker runs.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// 执行后台工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread with the where-clause passed to BeginWork; an exception here
            // arrives as e.Error in the completion handler.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }
        /// <summary>
        /// 后台工作完成后显示数据并关闭消息提示框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the previously bound data stays in the grid; the message window is closed
            // in both cases before any error text is shown.
            if (e.Error == null)
            {
                MainList.DataSource = Mytable;
            }
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }

        /// <summary>
        /// 窗体加载，设置列，对按钮进行角色控制，提取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmpMoveList_Load(object sender, EventArgs e)
        {
            // Column setup and the role check come before the first load; MainList_DoubleClick
            // relies on the Btn_Modify visibility set by ButtonRole.
            MainList.SetCol();
            BaseOp.ButtonRole(this);            
            // The first load takes records whose isdel is an empty string, sorted by empid.
            BeginWork("isdel='' order by empid");
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 新增按钮，启动录入窗体进行录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The entry form receives the same table object the grid is bound to.
            FrmEmpMove d = new FrmEmpMove(Mytable);
            d.Owner = this;
            d.Show();
        }
        /// <summary>
        /// 修改按钮，将选中行数据传给录入窗体，在此窗体进行修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The key comes from the hidden EmpMoveID column of the selected row and is parsed
                // as a long.
                long id = long.Parse(MainList["EmpMoveID", MainList.CurrentRow.Index].Value.ToString());
                FrmEmpMove d = new FrmEmpMove(id,Mytable);
                d.Owner = this;
                d.Show();
            }
        }
        /// <summary>
        ///   双击行，显示修改窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the edit form only when the role check left the Modify button
            // visible.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }
        /// <summary>
        /// 删除按钮事件，已审核的数据不可删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("是否确定要删除此行?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    // The audit state is read only after the user confirms; a value of "1" blocks
                    // the delete.
                    string isAuditing = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                    if (isAuditing == "1")
                    {
                        BaseOp.Msg("已审核的，不可删除！");
                        return;
                    }
                    else
                    {
                        long id = long.Parse(MainList["EmpMoveID", MainList.CurrentRow.Index].Value.ToString());
                        // BaseOp.DeleteRow receives the grid, the table name "EmpMove", the key
                        // column and the id.
                        BaseOp.DeleteRow(MainList, "EmpMove", "EmpMoveID", id);
                    }
                }
            }
        }
        /// <summary>
        /// 导出按钮，导出DATAGRIDVIEW的内容中excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid contents, passing the form caption as the title.
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        /// <summary>
        /// 关闭按钮，关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Opens FrmEmpQry modally and reloads with its StrWhere only when the user confirms
            // with OK.
            using (FrmEmpQry frm = new FrmEmpQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }
        /// <summary>
        /// 查询文本框回车事件，查询所有包含该字符串的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty keyword shows a message and puts focus back into the inner text box
                // instead of searching.
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("查询关键字为空");
                    TxtSearch._textBox.Focus();
                    return;
                }
                else
                {
                    // Backslashes and single quotes are doubled before the text is placed inside
                    // quoted literals; for example, O'Brien\x becomes O''Brien\\x.
                    string key = TxtSearch.Text.Replace("\\", "\\\\").Replace("'", "''");
                    // The keyword is used as a regular expression against Bdept, Bduty and dept
                    // only, and results are still limited to rows with an empty isdel.
                    string strWhere = "isdel='' and (Bdept regexp '" + key + "' or Bduty regexp '" + key + "' or dept regexp '" + key + "')";
                    BeginWork(strWhere);
                }
            }
        }

        /// <summary>
        /// 单元格显示事件，主要是给单元格加颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unaudited rows ("0") show the audit cell in red, and the selection colour is
            // overridden too so the red stays visible on a selected row.
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red; //选中了也是红色
                }
            }
        }

        /// <summary>
        /// 审核按钮，将未审核的信息审核变为已审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Audit_Click(object sender, EventArgs e)
        {                                        
            if (MainList.Rows.Count > 0)
            {
               
                string id = MainList["EmpMoveID", MainList.CurrentRow.Index].Value.ToString();
                string isAuditing = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                string state = MainList["empid", MainList.CurrentRow.Index].Value.ToString();
                // Only unaudited rows go to Logic.Audit. A positive return counts as success, and
                // the cell is then set to "1" in place without reloading the list.
                if (isAuditing == "0")
                {                   
                    if (Logic.Audit(id) > 0)
                    {
                        MainList["isAuditing", MainList.CurrentRow.Index].Value = "1";
                    }
                }
                else
                {
                    BaseOp.Msg("该改已审核，不能重复审核！");
                    return;
                }
            }
        }


        /// <summary>
        /// 查询按钮，打开人员调动查询窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_ButtonClick(object sender, EventArgs e)
        {
            // Opens the transfer query form modally and reloads with its StrWhere only on OK.
            using (FrmEmpMoveQry frm = new FrmEmpMoveQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }
        /// <summary>
        /// 自定义查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            
            // The grid's custom query returns a condition string; an empty string means nothing to
            // run, so the current list stays.
            string strWhere = MainList.ReturnWhere();
            if (strWhere != "")
            {
                BeginWork(strWhere);
            }
        }
       
        /// <summary>
        /// 释放窗体占用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; they are disposed only on explicit
            // disposal, and base cleanup always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     

        #endregion
    }
}
