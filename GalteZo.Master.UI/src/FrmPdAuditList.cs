/*
 * Lists product records in a grid and lets the user run audits on them. BeginWork starts MyWork
 * with a condition string, MyWork_DoWork fills Mytable through Logic.PdAuditList on the worker
 * thread, and MyWork_RunWorkerCompleted binds that table to MainList on the UI thread and closes
 * the FrmMessage window. Mytable is the shared state: the grid shows it, SelecRow writes its selec
 * column, and the batch audit reads selec and writes Auditing and Result back into its rows. The
 * other buttons act on the grid's current row: view it in FrmPd, reverse its audit, or open
 * FrmApproveStatus for it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmPdAuditList : GalteZo.Common.Client.FrmBaseList
    {
        /// <summary>
        /// Starts null and is set by each BeginWork call, so the completion handler checks it
        /// before closing it.
        /// </summary>
        FrmMessage FrmMessage = null;
        /// <summary>
        /// Replaced with a new table on every completed load, and also passed to FrmPd when a row
        /// is opened.
        /// </summary>
        public DataTable Mytable = new DataTable();
        public FrmPdAuditList()
        {
            InitializeComponent();

        }
        OparatePd Logic = new OparatePd();

        #region 加载
        /// <summary>
        /// 异步加载
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A call made while a load is still running is dropped, so pressing refresh or
            // searching during a load has no effect.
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
            // Runs off the UI thread and touches no controls; if PdAuditList throws, Mytable keeps
            // its old table and the exception reaches the completion handler as e.Error.
            Mytable = Logic.PdAuditList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread, after the worker has replaced Mytable.
            this.MainList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        /// <summary>
        /// 窗体加载数据
        /// </summary>
        private void FrmPdAuditList_Load(object sender, EventArgs e)
        {
            // Loads with an empty condition, as the refresh button does; only the search box
            // passes a where clause.
            MainList.SetCol();
            BeginWork("");
        }
        #endregion



        #region 修改商品资料
        /// <summary>
        /// 修改商品资料
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            long id = 0;
            if (MainList.Rows.Count > 0)
            {
                // Reads the hidden pdid column of the current row; long.Parse needs that value to
                // be a number.
                id = long.Parse(MainList["pdid", MainList.CurrentRow.Index].Value.ToString());
                FrmPd frm = new FrmPd(id, Mytable);
                frm.Owner = this;
                frm.Show();
            }
        }

        #endregion


        #region 双击修改商品资料
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the row only when the view button is visible.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        #endregion

        #region 导出报表
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }
        #endregion

        #region 刷新
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            BeginWork("");
        }
        #endregion

        #region 设置列字体颜色
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Maps the audit status to a colour: 0 red, 1 orange-red, 2 blue, 3 green. Any other
            // value keeps the grid's default style.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    return;
                }
                if (e.Value.ToString() == "1")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
                    return;
                }
                if (e.Value.ToString() == "2")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                    return;
                }
                if (e.Value.ToString() == "3")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                    return;
                }
            }
        }
        #endregion

        #region 关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("查询条件不能为空!");
                    TxtSearch._textBox.Focus();
                    return;
                }
                // Each single quote is doubled so the keyword stays inside the SQL literal, e.g.
                // O'Neil becomes O''Neil. The clause then matches substrings of pdno, pdname or
                // pdename.
                string keyword = TxtSearch.Text.Replace("'", "''");
                string strQuey = "where pdno like '%" + keyword + "%' or pdname like '%" + keyword + "%' or pdename like '%" + keyword + "%'";
                BeginWork(strQuey);
            }
        }
        #endregion

        #region 全部审核

        private void Btn_Cash_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Moving focus off the grid and ending the current edit commits a checkbox click
                // that is still pending into Mytable, so the Select below sees it.
                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();
                // The selec column holds the checkbox values set in the designer ("1" when
                // checked), or the number set by SelecRow.
                DataRow[] drs = Mytable.Select("selec=1");
                if (drs.Length > 0)
                {
                    int progNow = 0;
                    Progress.Progressbar(drs.Length, true);
                    foreach (DataRow dr in drs)
                    {
                        string pdid = dr["pdid"].ToString();
                        // Rows whose status is "1" are skipped, but they still advance the
                        // progress bar.
                        string beAuting = Logic.isAuditing(long.Parse(pdid));
                        if (beAuting != "1")
                        {
                            string cspdno = dr["pdname"].ToString();
                            // A true result from PdTisp for the row's pdname returns from the
                            // method, so the rows after it are not processed.
                            if (Logic.PdTisp(cspdno))
                            {
                                return;
                            }
                            string Auto = "2";
                            // Only the text before the first ';' counts. If it starts with 错误, the
                            // row is skipped through continue, which also skips this row's
                            // progress step. Otherwise an empty segment sets the status to "1" and
                            // any other text leaves it at "2"; for example, ";x" gives "1" and
                            // "ok;x" gives "2".
                            string str = Approval.AuditBill("pdinfo", long.Parse(pdid), "0", beAuting).Split(';')[0];
                            if (str.StartsWith("错误"))
                            {
                                continue;
                            }
                            else if (str == "")
                            {
                                Auto = "1";
                            }

                            // The table row is updated only when Logic.Auditing reports at least
                            // one affected record.
                            if (Logic.Auditing(long.Parse(pdid), Auto) > 0)
                            {
                                dr["Auditing"] = Auto;
                                dr["Result"] = "审核成功";
                            }
                        }
                        progNow++;
                        Progress.Position(progNow);
                        // Lets the form repaint and update the progress bar while this loop runs
                        // on the UI thread.
                        Application.DoEvents();
                    }
                    Progress.Progressbar(0, false);
                }
                else
                {
                    BaseOp.Msg("请先选择要审核的记录行");
                }
            }
        }

        #endregion

        #region 反审核
        private void Btn_Fdx_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // A row already marked 审核成功 during this session cannot be reversed again from
                    // this list.
                    if (MainList["Result", MainList.CurrentRow.Index].Value.ToString() == "审核成功")
                    {
                        BaseOp.Msg("当前行数据已审核成功，不能再操作!");
                        return;
                    }
                    long id = long.Parse(MainList["pdid", MainList.CurrentRow.Index].Value.ToString());
                    string beAuting = Logic.isAuditing(id);
                    if (beAuting == "1")
                    {
                        BaseOp.Msg("不存在审核流程!");
                        return;
                    }
                    // A status of "0" or "3" falls through with no message. Any other status calls
                    // BackBill, and its first ';' segment decides the new status: empty gives "3",
                    // anything else gives "1".
                    if (beAuting != "0" && beAuting != "3")
                    {
                        string ret = Approval.BackBill("pdinfo", id);
                        string[] str = ret.Split(';');
                        if (str[0].StartsWith("错误"))
                        {
                            return;
                        }
                        else
                        {
                            string Auto = "1";
                            if (str[0] == "")
                            {
                                Auto = "3";
                            }
                            if (Logic.Auditing(id, Auto) > 0)
                            {
                                MainList["Auditing", MainList.CurrentRow.Index].Value = Auto;
                                MainList["Result", MainList.CurrentRow.Index].Value = "审核成功";
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the row lookup, parsing or the approval calls is shown to the
                // user instead of propagating.
                BaseOp.Msg(ex.Message);
            }
        }
        #endregion

        #region 审批状态
        private void Btn_Track_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long id = long.Parse(MainList["pdid", MainList.CurrentRow.Index].Value.ToString());
                    // The table name is passed with its single quotes included. Exceptions from
                    // the lookup are silently ignored.
                    FrmApproveStatus frm = new FrmApproveStatus(id, "'pdinfo'");
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 全选
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        private void SelecRow(int arg_select)
        {
            foreach (DataRow dr in Mytable.Rows)
            {
                // Writes to every row of Mytable, not only the rows the grid currently shows.
                dr["selec"] = arg_select;

            }
        }
        #endregion
    }
}
