/*
 * Shows a list of other-fee bills and acts on them. Every load or query goes through BeginWork: it
 * passes an SQL condition fragment to a BackgroundWorker. DoWork fetches rows from OparateOtherFee
 * into Mytable, and the completed handler binds that table to MainList with column totals. Toolbar
 * handlers read the current grid row's ID and open edit or finance forms. Btn_Refered marks ticked
 * rows as returned through SubmitData. Mytable is shared by the worker, the grid binding, the
 * selection helpers and the child forms it is passed to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Store.Logic;
using GalteZo.SendMail;
using GalteZo.Master.Logic;




namespace GalteZo.Store.UI
{
    using Common = GalteZo.Common.Client.BaseOp;

    public sealed partial class FrmOtheFeeList : FrmBaseList
    {
         #region 成员变量

        /// <summary>
        /// Progress window created anew on each BeginWork and closed by the completed handler; it
        /// stays null until the first query starts.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage FrmMessage;//进度条参数

        /// <summary>
        /// Created in the constructor before InitializeComponent, so it exists before any event
        /// handler can run.
        /// </summary>
        private OparateOtherFee Logic;   //业务逻辑类
      
        /// <summary>
        /// Written on the worker thread in MyWork_DoWork and read on the UI thread after
        /// completion; it is replaced on every query, so child forms given the old table keep that
        /// old instance.
        /// </summary>
        private DataTable Mytable;    //存储列表数据表

        #endregion

        #region 方法函数
        /// <summary>
        /// 构造加载函数
        /// </summary>
        public FrmOtheFeeList()
        {
            // Must come first because the designer-wired handlers and the Load event use Logic.
            Logic = new OparateOtherFee();
            InitializeComponent();
        }

        /// <summary>
        /// 加载默认数据
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            //应收金额
            ysamt_temp.HeaderText = "应收金额(" + BaseOp.Orgcurrency + ")";

            //已付金额
            yfamt_temp.HeaderText = "已付金额(" + BaseOp.Orgcurrency + ")";

            //单付金额
            dfamt_temp.HeaderText = "单付金额(" + BaseOp.Orgcurrency + ")";

            //显示列表
            MainList.SetCol();

            //权限
            BaseOp.ButtonRole(this);

            //默认焦点出列表数据显示
            this.ActiveControl = MainList;

            // An empty condition adds no filter, so the first load lists all records.
            string str = "";

            //开始工作
            BeginWork(str);  

        }

        /// <summary>
        /// 开始工作
        /// </summary>
        /// <param name="Arg_where"></param>
        private void BeginWork(string Arg_where)
        {
            //判断异步操作
            if (!MyWork.IsBusy)
            {
                //设置进度条显示
                FrmMessage = new GalteZo.Common.Client.FrmMessage();
                // Owner is set after Show, so the progress window is shown before it is tied to
                // this form.
                FrmMessage.Show();
                // If the worker is already busy, no new query starts, no progress window is
                // created, and the request is dropped without notice.
                FrmMessage.Owner = this;
                //开始执行
                MyWork.RunWorkerAsync(Arg_where);
                //添加事件
                MyWork.WorkerReportsProgress = true;
            }

        }

        /// <summary>
        /// 列表后台工作
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
                //获取工作数据
                Mytable = Logic.OtheFeeList(e.Argument.ToString());
        }

        /// <summary>
        /// 后台工作结束
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed query the grid keeps its previous DataSource; only the progress window
            // is closed and the error text shown.
            if (e.Error != null)
            {
                // Null only if no BeginWork has ever run, since BeginWork always creates the
                // window before starting the worker.
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                // Returning here skips rebinding, so a stale or null Mytable is never bound after
                // an error.
                return;
            }
            
            //绑定表格数据
            MainList.DataSource = Mytable;
            //设置列计算
            MainList.DataGridViewShowSum("ysamt_temp,yfamt_temp,dfamt_temp", 1);
            // The totals row is built before the progress window closes, so the window stays up
            // until the grid is fully ready.
            if (FrmMessage != null)
            {
                //关闭进度条
                FrmMessage.Close();
            }
        }
        #endregion


        #region 操作类函数

        /// <summary>
        /// 全部记录
        /// </summary>
        private void Btn_NotCommit_Click(object sender, EventArgs e)
        {
            // An empty fragment clears any earlier filter and reloads every record.
            string str = "";
            BeginWork(str);
        }


        /// <summary>
        /// 最近三天查询
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Filters to rows dated on or after the day three days before the server clock's
            // current day, formatted yyyy-MM-dd, so the local PC clock plays no part; this handler
            // is wired to the Btn_ThreeDay menu item.
            string str = " and todate(a.indate)>=cast('" + BaseOp.GetServerDateTime().AddDays(-3).ToString("yyyy-MM-dd") + "' as date)";
            BeginWork(str);
        }

        /// <summary>
        /// 最近一月查询
        /// </summary>
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Same shape as the three-day filter but goes back one calendar month with
            // AddMonths(-1); it is wired to Btn_OneMonth.
            string str = " and todate(a.indate)>=cast('" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' as date)";
            BeginWork(str);
        }

        //综合查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            //实例化综合查询窗体
            using (FrmOtheJobQry frmOtheQry = new FrmOtheJobQry("002"))
            {
                //如果弹出窗体的状态为OK
                if (frmOtheQry.ShowDialog() == DialogResult.OK)
                {
                    // StrWhere is read only when the dialog returns OK; a cancelled dialog leaves
                    // the current list unchanged.
                    BeginWork(frmOtheQry.StrWhere); //开始执行后台进程
                }
            }
        }

        //修改费用采购单
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // Any failure here, such as a missing current row or a non-numeric ID, is swallowed,
            // and the form simply does not open.
            try
            {
                //判断表格数据总行数是否大于0
                if (MainList.Rows.Count > 0)
                {
                    //声明存储费用采购单主键
                    long id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());
                    // The edit form gets the shared Mytable as well as the key, so it works on the
                    // same table the grid is bound to.
                    FrmOtheJob frmstore = new FrmOtheJob(id,Mytable);
                    frmstore.Owner = this;
                    frmstore.Show();

                }
            }
            catch (Exception)
            {
                
            }
        }


        //双击单元格快捷键为修改功能
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while the Modify button is visible, so ButtonRole's hiding
            // of that button also blocks this shortcut.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        //快捷审核单据
        private void Btn_Aud_Click(object sender, EventArgs e)
        {
            //声明存储费用采购单主键
            long id = 0;

            // The audit, reverse-audit and refund handlers are identical except for the second and
            // third string arguments to FrmTabManage: "1","0" here, "0","0" for reverse audit and
            // "0","1" for refund.
            if (MainList.Rows.Count > 0)
            {
                //获取当前行数据
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                //获取当前选择行的费用采购单主键
                id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());
                //实例化页面管理窗体
                GalteZo.Financia.UI.FrmTabManage TabManage = new GalteZo.Financia.UI.FrmTabManage(id, dr, "1", "0", "-2");
                // Shown modeless with this list as owner, so the list stays usable while the tab
                // form is open.
                TabManage.Owner = this;
                TabManage.Show();
            }
        }

        //快捷反审核
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            //声明存储费用采购单主键
            long id = 0;

            // Same row lookup as the audit handler; only the flag arguments passed below differ.
            if (MainList.Rows.Count > 0)
            {
                //获取当前行数据
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                //获取当前选择行的费用采购单主键
                id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());
                //实例化页面管理窗体
                GalteZo.Financia.UI.FrmTabManage TabManage = new GalteZo.Financia.UI.FrmTabManage(id, dr, "0", "0", "-2");
                TabManage.Owner = this;
                TabManage.Show();
            }
        }


        //快捷小单付退
        private void Btn_Ddf_Click(object sender, EventArgs e)
        {
            //声明费用采购单主键
            long id = 0;

            // Takes the bound DataRow and the ID of the current grid row, then opens the tab form
            // with the refund flags.
            if (MainList.Rows.Count > 0)
            {
                //获取当前行数据
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                //获取当前选择行的费用采购单主键
                id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());
                //实例化页面管理窗体
                GalteZo.Financia.UI.FrmTabManage TabManage = new GalteZo.Financia.UI.FrmTabManage(id, dr, "0", "1", "-2");
                TabManage.Owner = this;
                TabManage.Show();
            }
        }

        //导出列表
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            //导出EXCEL
            BaseOp.ExportToExcel(MainList,this.Text,false);
        }

        //查看利润
        private void Btn_profit_Click(object sender, EventArgs e)
        {
            //存储费用采购单主键
            long id = 0;

            if (MainList.Rows.Count > 0)
            {
                //获取当前行数据
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                //获取当前选择行的费用采购单主键
                id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());

                // The profit view needs only the bill key, not the row data.
                GalteZo.Financia.UI.FrmProfitSee frmKey = new GalteZo.Financia.UI.FrmProfitSee(id);
                frmKey.Owner = this;
                frmKey.Show(); 
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 模糊查询
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The search runs only on Enter, so typing alone triggers no query.
            if (e.KeyCode == Keys.Enter)
            {
                // Blank or whitespace-only input does nothing; use the 全部记录 menu to clear a
                // filter.
                if (TxtSearch.Text.Trim() != "")
                {
                    // Doubles each single quote so the typed text stays inside the quoted pattern;
                    // for example a'b becomes a''b.
                    string key = TxtSearch.Text.Replace("'", "''");
                    // Matches the key anywhere in the date, in the bill number cast to text, or in
                    // the customer name, using case-insensitive ILIKE.
                    string str = " and (a.indate ILIKE '%" + key + "%' or cast(a.billno as varchar) ILIKE '%" + key + "%' or b.csname ILIKE '%" + key + "%' )";
                    BeginWork(str);
                    // Selecting the text lets the next typed search replace it directly.
                    TxtSearch.SelectAll();//选择文本中的所有字符

                }

            }
        }

        //快捷回单 
        private void Btn_Refered_ButtonClick(object sender, EventArgs e)
        {
            // Focus moves to the search box before the confirmation, so it has focus after the
            // dialog closes.
            TxtSearch.Focus();//模糊查询获取焦点

            // RowCount is checked instead of Rows.Count; both count grid rows, and an empty grid
            // shows no prompt.
            if (MainList.RowCount > 0)
            {
                //信息提示
                if (BaseOp.Msg("是否确定要回单吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    #region 更改标记位

                    // Counts rows still ticked after rows already marked as returned have been
                    // unticked.
                    int i = 0;
                    string str_refered;
                    //判断现已确认回单
                    foreach (DataRow dr in Mytable.Rows)
                    {
                        str_refered = dr["refered"].ToString();
                        // Rows already marked 已回单 are unticked so they are not submitted a second
                        // time.
                        if (str_refered == "已回单")
                        {
                            dr["selec"] = 0;
                        }
                        str_refered = dr["selec"].ToString();
                        // The tick is counted only when it reads as the string "1", which matches
                        // the selec column's TrueValue.
                        if (str_refered == "1")
                        {
                            i++;
                        }
                    }

                    // When nothing is ticked, the current row is used instead, but only if it is
                    // still 未回单; otherwise SubmitData finds no rows and does nothing.
                    if (i == 0)
                    {
                        if (MainList["refered", MainList.CurrentRow.Index].Value.ToString() == "未回单")
                        {
                            // Setting the grid cell rather than the DataRow means the value
                            // reaches Mytable only when the edit is committed in SubmitData.
                            MainList["selec", MainList.CurrentRow.Index].Value = 1;
                        }

                    }

                    // SubmitData runs only after the Yes answer, and it runs even when no row
                    // qualifies.
                    SubmitData();
                    #endregion
                }

            }
        }


        /// <summary>
        /// 提交数据
        /// </summary>
        private void SubmitData()
        {
            #region 变量定义

            long id = 0;

            long refid = 0;

            int index = 0;
            #endregion

            #region 流程
            // Commits any pending grid edit, such as a checkbox just clicked or the cell set in
            // Btn_Refered, into Mytable so the Select below sees it.
            this.BindingContext[Mytable].EndCurrentEdit();
            //声明变量存储当前行数据
            DataRow[] drs = Mytable.Select("selec='True'");
            //存储进度条
            GalteZo.Common.Client.Progress.Progressbar(drs.Length, true);
            // Rows are handled one at a time with no transaction, so a failure midway leaves the
            // earlier rows already marked.
            foreach (DataRow dr in drs)
            {
                index++;
                // A null refid is passed on as 0 to BillStatus.
                if (dr["refid"] == DBNull.Value)
                {
                    refid = 0;
                }
                else
                {
                    refid = long.Parse(dr["refid"].ToString());
                }
                id = long.Parse(dr["id"].ToString());
                // Persists the returned mark first, then updates the in-memory row so the grid
                // shows 已回单 without a reload.
                Logic.OtheFeeRefered(id, "已回单");

                dr["refered"] = "已回单";

                //综合模式下改变订单状态和退款订单状态
                GalteZo.Common.Client.PublicClass.BillStatus(refid, id, "退款", "");

                #region 进度条
                // index counts from 1, so with three rows the bar moves to 1, 2, then 3, matching
                // the length passed to Progressbar.
                GalteZo.Common.Client.Progress.Position(index);
                // Lets the UI thread repaint the progress bar between rows, since this loop runs
                // on the UI thread.
                Application.DoEvents();
                #endregion
            }
            // Passing 0 and false hides the progress bar when the loop ends.
            GalteZo.Common.Client.Progress.Progressbar(0, false);
            #endregion
        }

        /// <summary>
        /// 改变单元格样式
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the 回单 column is restyled; all other cells keep their designer styles.
            if (MainList.Columns[e.ColumnIndex].Name == "refered")
            {
                // Red marks rows not yet returned; any other value, including 已回单, is painted
                // black, and the selection colour is set too so the state stays visible on the
                // highlighted row.
                if (e.Value.ToString() == "未回单")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Black;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
            }

        }

        /// <summary>
        /// 复选行
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // The header checkbox ticks or unticks every row in one pass.
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        //复选
        private void SelecRow(int arg_select)
        {

            #region 变量定义
            //变量存储费用采购单主键
            long id = 0;
            #endregion



            #region 流程
            //遍历list集合中的数据
            foreach (DataRow dr in Mytable.Rows)
            {
                //判断费用采购单主键是否为空值
                id = dr["storeid"] == DBNull.Value ? 0 : long.Parse(dr["storeid"].ToString());

                // Rows with a null or zero storeid are left unchanged by select-all.
                if (id != 0)
                {
                    // Writes to the DataTable directly, so the bound grid updates without a commit
                    // step.
                    dr["selec"] = arg_select;
                }
            }

            #endregion
        }


        //快捷新增费用采购单
        private void Btn_New_ButtonClick(object sender, EventArgs e)
        {
            //实例化费用采购明细表窗体
            FrmOtheJob frmstore = new FrmOtheJob(Mytable,"-2");

            // The new-bill form gets Mytable and the "-2" argument but no key, unlike the edit and
            // copy paths.
            frmstore.Owner = this;
            frmstore.Show();//打开窗体
        }


        //快捷复制单头
        private void Btn_CopyHead_Click(object sender, EventArgs e)
        {
            try
            {
                //表格行数大于0
                if (MainList.Rows.Count > 0)
                {
                    //声明存储费用采购单主键
                    long id = long.Parse(MainList["ID", MainList.CurrentRow.Index].Value.ToString());
                    // Same as Modify except for the extra "002" argument; failures are swallowed
                    // the same way.
                    FrmOtheJob frmstore = new FrmOtheJob(id, Mytable, "002");//实例化费用采购窗体

                    // Owner ties the detail form to this list so it stays above it.
                    frmstore.Owner = this;
                    frmstore.Show();//打开窗体
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 删除费用采购单
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            #region 流程
            // Any exception in the delete path, including one after the record was already
            // removed, is caught and ignored.
            try
            {
                if (MainList.RowCount > 0)
                {
                    // The user confirms before IsCanDele is checked, so the refusal message
                    // appears only after Yes.
                    if (BaseOp.Msg("确定要删除此记录吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                    {
                        //声明存储费用采购单主键

                        long id = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["ID"].Value.ToString());

                        // When IsCanDele returns true, the bill is kept and only the message is
                        // shown.
                        if (Logic.IsCanDele(id))
                        {
                            BaseOp.Msg("改单已在财务模块审核,不能删除!");
                            // Returning keeps the grid row, since nothing was removed.
                            return ;
                        }

                        //调用函数删除费用采购单(联动删除费用采购明细表)
                        Logic.DelOtheBill(id);

                        //删除表格行数据
                        MainList.Rows.RemoveAt(MainList.CurrentRow.Index);

                        //焦点设置到列表
                        MainList.Focus();
                        //选中第一行数据
                        MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
                
            }
            #endregion
        }
    #endregion


    }
}
