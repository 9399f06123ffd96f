/*
 * Shows voucher entry lines in a grid and lets the user query, view, edit, delete, export and
 * print them. Every query builds a SQL where clause, either from the date shortcuts, the query
 * dialog, the search box or the grid's own condition. BeginWork hands that clause to the MyWork
 * worker, which fills Mytable through OparateCredence.SubjectDetail, and the completed handler
 * binds Mytable to MainList and sums the amounts. The selec tick column marks vouchers for
 * printing: the print handlers collect distinct CredenceID values, set fileName to pick the print
 * mode, then call BeginPrint. BeginPrint runs ReportWork, which loads a DataSet from
 * CallReportService and passes it to BaseOp.Print. Both workers share the FrmMessage wait window,
 * and the print workers read and write fileName and Myset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;


namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 凭证详细查询
    /// </summary>
    public class FrmCredenceDetailList : FrmBaseList
    {

        /// <summary>
        /// Wait window shared by both workers. Each BeginWork or BeginPrint call that starts a run
        /// replaces it, and each completed handler closes whichever window the field holds at that
        /// moment.
        /// </summary>
        FrmMessage FrmMessage;

        /// <summary>
        /// Data-access object created in both constructors. SubjectDetail is called on the query
        /// worker thread and DelBill on the UI thread.
        /// </summary>
        OparateCredence Logic;


        #region 数据表

        /// <summary>
        /// Result of the latest successful query. MyWork_DoWork assigns it and
        /// MyWork_RunWorkerCompleted binds it, so the grid, SelecRow, DelBill and the insert form
        /// all work on this same table instance.
        /// </summary>
        public System.Data.DataTable Mytable;

        /// <summary>
        /// Print data set. It is written in ReportWork_DoWork and read in
        /// ReportWork_RunWorkerCompleted, and it is also passed to BaseOp.Print as data.
        /// </summary>
        DataSet Myset;
        /// <summary>
        /// Report layout name that also selects the print mode. "FrmSt_CredenceOrder_t" means
        /// merged/template print and "FrmSt_CredenceOrder" means normal print. Each print click
        /// handler sets it before calling BeginPrint.
        /// </summary>
        string fileName;
        /// <summary>
        /// These three header values come from FrmSetUnionDate and are only read for the template
        /// print mode. They keep the values from the last dialog closed with OK.
        /// </summary>
        string _Credence_date;
        string _Credence_billno;
        string _Summary;

        #endregion


        /// <summary>
        /// Defaults to false, and only the constructor that takes a where clause sets it to true.
        /// </summary>
        bool isOpen;   //标记是由程序直接打开还是由主窗体打开

        /// <summary>
        /// 凭证详细查询
        /// </summary>
        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmCredenceDetailList()
        {
            // With this constructor isOpen stays false, so the Load handler starts the default
            // query.
            Logic = new OparateCredence();
            fileName = "";
            InitializeComponent();
        }

        /// <summary>
        /// 凭证详细查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmCredenceDetailList(string Where)
        {
            // The caller's string is passed unchanged to SubjectDetail, so it must be a complete
            // clause starting with " where", like the ones built in this form.
            Logic = new OparateCredence();
            fileName = "";
            InitializeComponent();

            // This flag stops the Load handler from starting its default query, because this
            // constructor has already started a query with the caller's filter.
            isOpen = true;
            //异步执行查询
            BeginWork(Where);

        } 
        #endregion





        #region   //查询 设置功能按钮 加载事件
        /// <summary>
        /// Load handler. It sets up the grid columns, then applies button permissions, then starts
        /// the default query only when no caller filter was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmQuotationList_Load(object sender, EventArgs e)
        {
            // Column setup runs before permissions and before any data is bound.
            MainList.SetCol();

            //设置每个按钮附属功能的DataGridView和操作权限
            BaseOp.ButtonRole(this);

            // Focus starts on the grid, so keyboard navigation works at once.
            ActiveControl = MainList;

            //非打开的状态下才查询
            if (!isOpen)
            {
                //异步执行查询
                string Where = " where Credence_Date >'" + BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "'";
                // The default filter compares Credence_Date with the server's date formatted
                // yyyy-MM-dd, so the client clock does not affect which rows are shown.
                BeginWork(Where);
            }
        }
        #endregion





        #region  //按条件查询数据
        //按条件查询数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeginWork(string Arg_where)
        {
            //先判断是否在执行
            if (MyWork.IsBusy != true)
            {
                // A new wait window is created for each run and closed in the completed handler.
                // When the worker is already busy, the request is dropped and no window opens.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                //开始异步执行 执行多线程调用
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Worker body for queries. The where clause arrives as e.Argument, the string given to
        /// RunWorkerAsync in BeginWork.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread, so it only fills Mytable. Binding to the grid happens
            // in the completed handler on the UI thread.
            Mytable = Logic.SubjectDetail(e.Argument.ToString());
        }

        /// <summary>
        /// Completion handler, which runs on the UI thread. If the worker threw, Mytable was not
        /// reassigned, so the grid keeps its previous rows and only the error message is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                    FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces the whole list. The debit and credit totals are then recomputed
            // from the new rows.
            MainList.DataSource = Mytable;
            // ShowSum takes a comma-separated list of column names, and here they match the
            // debitamt and creditamt columns set up in InitializeComponent.
            MainList.ShowSum("debitamt,creditamt");

            //最后关闭执行等待窗口
            if (FrmMessage != null)
                FrmMessage.Close();
        }
        #endregion


        //查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            //弹出查询窗口，返回查询条件语句
            using (FrmCredenceQry CredenceQry = new FrmCredenceQry())
            {  //显示窗口

                // Only OK starts a query. The dialog's StrWhere is used as the whole where clause,
                // and the dialog is disposed when the using block ends.
                if (CredenceQry.ShowDialog() == DialogResult.OK)
                {
                    // Select-all is cleared before a new query, so the box does not show ticked
                    // for rows that were never marked.
                    Check_All.Checked = false;

                    //异步执行查询
                    BeginWork(CredenceQry.StrWhere);
                }
            }
        }



        #region 简单查询

        //三月内数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Rabtn_Three_Click(object sender, EventArgs e)
        {
            // Three-month shortcut. AddMonths clamps to the last valid day of the target month, so
            // a start on a month's 31st lands on the last day of a shorter month.
            ActiveControl = MainList;

            //异步执行查询
            string Where = " where Credence_Date >'" + BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }

        //半年内数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Rabtn_Month_Click(object sender, EventArgs e)
        {
            // Despite its name, this handler subtracts six months. It is wired to the menu item
            // whose text is 半年内数据.
            ActiveControl = MainList;

            //异步执行查询
            string Where = " where Credence_Date >'" + BaseOp.GetServerDateTime().AddMonths(-6).ToString("yyyy-MM-dd") + "'";
            BeginWork(Where);
        }

        #endregion 简单查询



        #region //导出EXcel

        /// <summary>
        /// Exports the grid as displayed, with the form title passed as the sheet or file title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        #endregion

        #region  //修改数据 查看数据

        //查看数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Truck_Click(object sender, EventArgs e)
        {
            // View handler. It opens FrmCredence modally for the current row and disposes it when
            // the dialog closes.
            if ((MainList.Rows.Count > 0))
            {
                // The voucher is opened through pre_ID together with its bank or cash type, which
                // is taken from the same current row.
                long id = long.Parse(MainList["pre_ID", MainList.CurrentRow.Index].Value.ToString());   //单 ID

                string credecetype = MainList["Credencetype", MainList.CurrentRow.Index].Value.ToString();   //银行/现金 类型
                // FrmCredence receives the numeric pre_ID and the raw Credencetype text of the
                // row.
                using (FrmCredence Form = new FrmCredence(id, credecetype))
                {
                    Form.Owner = this;
                    Form.ShowDialog();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the modify button is visible, so it keeps the
            // permission ButtonRole applied to that button.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        #endregion


        //新增
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Insert_Click(object sender, EventArgs e)
        {
            //弹出插入窗口
            using (FrmCredenceInput InputForm = new FrmCredenceInput(Mytable))
            {
                // The insert form receives the bound table itself.
                InputForm.Owner = this; //设置顶层窗口

                // Modal insert dialog. No query runs after it closes, so the grid shows Mytable as
                // the insert form leaves it.
                InputForm.ShowDialog();
            }
        }


        //修改数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // Any exception in this block, including a parse failure on CredenceID or an error
            // from the edit form, is caught and dropped without a message.
            try
            {
                long id = 0;
                if (MainList.Rows.Count > 0)
                {
                    // Edit uses CredenceID, while view and delete checks use pre_ID. The two
                    // columns are read separately from the same current row.
                    id = long.Parse(MainList["CredenceID", MainList.CurrentRow.Index].Value.ToString());   //单 ID

                    //弹出修改窗口 显示窗口
                    using (FrmCredenceInput UpdateForm = new FrmCredenceInput(id))
                    {
                        UpdateForm.Owner = this;

                        // Nothing checks the dialog result, so the log entry below is written
                        // however the edit form was closed.
                        UpdateForm.ShowDialog();

                        //添加日志
                        string code = MainList["subjectcode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["subjectcode", MainList.CurrentRow.Index].Value.ToString();

                        // The logged code is read after the dialog closes, from the row that is
                        // current at that moment. A DBNull subjectcode is logged as an empty
                        // string.
                        BaseOp.InsertLog("成功编辑凭证 单据号【" + code);
                    }
                }
            }
            catch (Exception)
            {

            }
        }



        //删除数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Delete handler. An empty grid ends it before any cell is read.
            if (MainList.Rows.Count == 0) return;

            long parid = MainList["pre_ID", MainList.CurrentRow.Index].Value == DBNull.Value ? 0 : long.Parse(MainList["pre_ID", MainList.CurrentRow.Index].Value.ToString());
            // Lines that carry a pre_ID greater than 0 cannot be deleted here. The user is sent to
            // the bank flow screen instead. A null pre_ID counts as 0 and allows deletion.
            if (parid > 0)
            {
                
                BaseOp.Msg("请到银行流水处 删除操作！");
                return;
            }

            // The user must answer Yes. Any other answer leaves the data untouched and writes no
            // log.
            if (BaseOp.Msg("你确定要删除该行记录？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                //单据ID
                long id = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["CredenceID"].Value.ToString());


                //最终用来判断的 凭证类型

                string credecetype = MainList["Credencetype", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["Credencetype", MainList.CurrentRow.Index].Value.ToString();   //银行/现金 类型


                // DelBill receives the bound table along with the id. The log entry is written
                // only when it reports at least one affected row.
                int nr = Logic.DelBill(id, Mytable);
                // No new query runs here, so any change to the grid comes from what DelBill does
                // with Mytable.
                if (nr > 0)
                {
                    //添加日志
                    string code = MainList["subjectcode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["subjectcode", MainList.CurrentRow.Index].Value.ToString();
                    // The log text starts with the form title, which InitializeComponent sets to
                    // 凭证分录列表.
                    BaseOp.InsertLog("删除" + this.Text + " 单据号【" + code);
                    
                }
            }
        }







        #region  打印单据


        //打印合并
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_printother_Click(object sender, EventArgs e)
        {
            // Merged print handler. It builds a comma-joined list of distinct CredenceID values
            // from ticked grid rows, asks for header values, then prints with the template layout.
            string BillIDs = "";
            fileName = "FrmSt_CredenceOrder_t";
            if (MainList.Rows.Count == 0) return;

            string billid;
            string check;

            // Rows are read from the grid, not from Mytable, so ids follow the current display
            // order. With ticked rows whose ids are 7, 7 and 3, BillIDs becomes "7,3".
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                billid = MainList["CredenceID", i].Value.ToString();
                // The check column stores "1" for ticked and "0" for unticked, matching its
                // TrueValue and FalseValue.
                check = MainList["selec", i].Value.ToString();
                if (check == "1")
                {
                    // Wrapping both sides in commas keeps an id from matching part of another id.
                    // For example, with BillIDs "12,5", id "5" is found in ",12,5," and skipped,
                    // but id "1" is not, because ",1," does not occur. Each selected voucher is
                    // therefore listed once, even when it has several entry lines.
                    if (!("," + BillIDs + ",").Contains("," + billid + ","))
                    {
                        if (BillIDs == "") { BillIDs = billid; }
                        else { BillIDs = BillIDs + "," + billid; }
                    }
                }
            }
               

            // When no row is ticked, a prompt is shown and printing does not start.
            if (BillIDs == "")
            {
                BaseOp.Msg("请选择要打印的单据！");
                return;
            }
            // The comma-joined id list is capped at 8000 characters. A longer list is refused, and
            // the user is asked to print in smaller batches.
            if (BillIDs.Length > 8000)
            {
                BaseOp.Msg("单据太多了，请分批打印！");
                return;
            }


            // FrmSetUnionDate supplies the date, bill number and summary shown in the merged print
            // header.
            using (FrmSetUnionDate Form = new FrmSetUnionDate())
            {
                if (Form.ShowDialog() == DialogResult.OK)
                {

                    _Credence_date = Form.Credence_date;

                    _Credence_billno = Form.Credence_billno;

                    _Summary = Form.Summary;
                }
                else
                {
                    // Cancelling the date dialog aborts the merged print before any background
                    // work starts.
                    return;
                }
            }

            // Reaching this point means at least one id was collected, the list fits the length
            // cap, and the header dialog returned OK.
            BeginPrint(BillIDs);
        }

        /// <summary>
        /// Continuous print handler. It collects ticked vouchers the same way as merged print, but
        /// it uses the normal layout and shows no header dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_PrintAll_Click(object sender, EventArgs e)
        {
            string BillIDs = "";
            fileName = "FrmSt_CredenceOrder";
            if (MainList.Rows.Count == 0) return;

            string billid;
            string check;

            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                billid = MainList["CredenceID", i].Value.ToString();
                check = MainList["selec", i].Value.ToString();
                if (check == "1")
                {
                    if (!("," + BillIDs + ",").Contains("," + billid + ","))
                    {
                        if (BillIDs == "")
                        {
                            BillIDs = billid;
                        }
                        else
                        {
                            BillIDs = BillIDs + "," + billid;
                        }
                    }
                }

            }


            if (BillIDs == "")
            {
                BaseOp.Msg("请选择要打印的单据！");
                return;
            }
            // This is the same 8000-character cap as in merged print.
            if (BillIDs.Length > 8000)
            {
                BaseOp.Msg("单据太多了，请分批打印！");
                return;
            }
            BeginPrint(BillIDs);
        }


        //打印单张
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_PrintBill_Click(object sender, EventArgs e)
        {
            // Single print handler, also bound to the split button's own click and to the 单张打印
            // menu item.
            fileName = "FrmSt_CredenceOrder";
            if (MainList.Rows.Count == 0) return;
            // Single print sends only the current row's voucher id, whatever the tick marks are.
            string Billid = MainList["CredenceID", MainList.CurrentRow.Index].Value.ToString();

            BeginPrint(Billid);

        }

        //打印单张-套打
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_PrintBill_t_Click(object sender, EventArgs e)
        {
            // Single template print handler. It sends one id through the merged print service, and
            // the header dialog is required as in merged print.
            fileName = "FrmSt_CredenceOrder_t";
            if (MainList.Rows.Count == 0) return;
            string BillID = MainList["CredenceID", MainList.CurrentRow.Index].Value.ToString();

            using (FrmSetUnionDate Form = new FrmSetUnionDate())
            {
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    _Credence_date = Form.Credence_date;
                    _Credence_billno = Form.Credence_billno;
                    _Summary = Form.Summary;
                }
                else
                {
                    return;
                }
            }

            BeginPrint(BillID);
        }



        //统一格式 开始打印服务器并读取数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeginPrint(string Arg_where)
        {
            //先判断是否在执行
            if (ReportWork.IsBusy != true)
            {
                // The print worker is guarded in the same way as the query worker. A print request
                // made while a print is running is dropped without a message.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                //开始异步执行 执行多线程调用
                ReportWork.RunWorkerAsync(Arg_where);
                ReportWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// A new CallReportService is created for every run. The argument is either one id or the
        /// comma-joined id list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportWork_DoWork(object sender, DoWorkEventArgs e)
        {
            //调用打印处理方法
            CallReportService rs = new CallReportService();

            // The print mode is read from the shared fileName field, which the click handler sets
            // just before BeginPrint. "_t" selects the merged print service, and every other value
            // selects the normal voucher print.
            if (fileName == "FrmSt_CredenceOrder_t")
            {
                // The merged service receives the same id string format as the normal one.
                Myset = rs.Credence_Unite_Print(e.Argument.ToString());
            }
            else
            {
                Myset = rs.Credence_Print(e.Argument.ToString());
            }


        }

        /// <summary>
        /// Print completion handler. On error, Myset is not used, no print layout opens, and only
        /// the wait window is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                    FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }

            // The same fileName test must match the one in ReportWork_DoWork, so the data set and
            // the print layout come from the same mode.
            if (fileName == "FrmSt_CredenceOrder_t")
            {
                // These header values are filled in by the merged and single template print handlers
                // when their date dialog returns OK. The other print paths pass two empty strings instead.
                string[] OtherFile = { _Credence_date, _Credence_billno, _Summary };
                //最后调用打印统一窗口
                BaseOp.Print(Myset, fileName, OtherFile);
            }
            else
            {
                BaseOp.Print(Myset, fileName, "", "");
            }




            //最后关闭执行等待窗口
            if (FrmMessage != null)
                FrmMessage.Close();
        }

        #endregion



        //是否全选 单据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Check_All_CheckedChanged(object sender, EventArgs e)
        {
            // Converts the select-all box into the 1/0 mark written to every row.
            int select;
            if (Check_All.Checked)
            {
                select = 1;
            }
            else
            {
                select = 0;
            }
            SelecRow(select);
        }


        //统一 批量修改处理
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelecRow(int arg_select)
        {

            // The int written here reads back as "1" through Value.ToString(), which is the string
            // the print handlers compare against. So a row ticked by select-all counts the same as
            // one ticked by hand.
            long id = 0;
            foreach (DataRow r in Mytable.Rows)
            {
                // Rows whose CredenceID is null or 0 keep their current selec value.
                id = r["CredenceID"] == DBNull.Value ? 0 : long.Parse(r["CredenceID"].ToString());
                // The id is parsed only to detect null or 0, and its value is not otherwise used.
                if (id == 0) continue;  //不处理空值

                // The mark is written to the bound DataRow, not the grid cell, so the print
                // handlers read it through the grid binding.
                r["selec"] = arg_select;
            }


        }





        /// <summary>
        /// Closes the form, and Dispose then releases the designer components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }


        //查询框输入事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. Other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {

                // The blank check uses trimmed text, but the pattern uses the text as typed. So "
                // cash " searches for "% cash %", and "a'b" becomes like '%a''b%'.
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled so the typed text stays inside the SQL string
                    // literal. Pressing Enter with blank text does nothing.
                    string strWhere = " where subjectname like '%" + TxtSearch.Text.Replace("'", "''") + "%'";


                    //异步执行查询
                    BeginWork(strWhere);

                    // The text is selected after the search so the next search can be typed
                    // straight over it.
                    TxtSearch.SelectAll();
                }
            }
        }

        #region //异常处理
        /// <summary>
        /// Because a handler is attached, the grid does not show its default data-error dialog for
        /// cell format or binding errors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //错误不处理
        }
        #endregion

        #region //本月内数据
        /// <summary>
        /// One-month shortcut, wired to the menu item whose text is 一月内数据. It uses the same server
        /// date and string format as the other shortcuts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 本月内数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Focus moves to the grid before the query starts.
            ActiveControl = MainList;

            //异步执行查询
            string Where = " where Credence_Date >'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";



            BeginWork(Where);
        }

        #endregion

        #region //本人条件查询

        /// <summary>
        /// Grid-built condition. MyDataGridView.ReturnWhere supplies the clause, and it is used
        /// only when it is not empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string _where = MainList.ReturnWhere();
            // An empty condition from the grid means no query is started.
            if (_where != "")
            {
                BeginWork(_where);
            }

        }


        #endregion

        #region  //释放
        /// <summary>
        /// Disposes the designer container first, which includes PrintMenu because it was created
        /// with this.components, then the base form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion






        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container that owns components created with it, such as PrintMenu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Query worker. ReportWork is separate and has its own busy check, so a running query does
        /// not block a print request.
        /// </summary>
        protected BackgroundWorker MyWork;
        /// <summary>
        /// Public grid. Its columns are looked up by Name in the handlers above, so renaming a
        /// column breaks those lookups.
        /// </summary>
        public MyControls.MyDataGridView MainList;
        private ButtonItem Btn_PrintAll;
        private ButtonItem Btn_PrintBill;
        private ButtonItem Btn_PrintBill_t;
        /// <summary>
        /// Print worker. It shares the FrmMessage field with MyWork.
        /// </summary>
        protected BackgroundWorker ReportWork;
        private ButtonItem Btn_printother;
        private MyCheckBox Check_All;
        private ContextMenuStrip PrintMenu;
        private ToolStripMenuItem 单张打印ToolStripMenuItem;
        private ToolStripMenuItem 单张套打ToolStripMenuItem;
        private ToolStripMenuItem 连续打印ToolStripMenuItem;
        private ToolStripMenuItem 合并打印ToolStripMenuItem;
        private WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private MyToolStripButton Btn_Modify;
        private MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当天数据ToolStripMenuItem;
        private ToolStripMenuItem 三天内数据ToolStripMenuItem;
        private MyToolStripSplitButton Btn_Print;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 本月内数据ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credence_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn sstype;
        private System.Windows.Forms.DataGridViewTextBoxColumn summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectname;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditamt;
        /// <summary>
        /// These hidden columns carry the ids and type that the handlers read by name: CredenceID,
        /// Credence_DID, pre_ID, Credencetype and isdel.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CredenceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credence_DID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pre_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credencetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private ToolStripMenuItem Btn_SelfQry;
        /// <summary>
        /// Builds the controls and wires their events. The print split button and the four
        /// PrintMenu items lead to the four print handlers, and the query button's drop-down leads
        /// to the grid-condition, one-month, six-month and three-month handlers. Grid columns bind
        /// by DataPropertyName, so the names returned by SubjectDetail must match them. groupBox1,
        /// PicTitle and lbl_Title come from FrmBaseList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCredenceDetailList));
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.Btn_PrintBill = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_PrintBill_t = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_PrintAll = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_printother = new DevComponents.DotNetBar.ButtonItem();
            this.MainList = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credence_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sstype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CredenceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credence_DID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pre_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credencetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportWork = new System.ComponentModel.BackgroundWorker();
            this.Check_All = new MyControls.MyCheckBox();
            this.PrintMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.单张打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单张套打ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.连续打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合并打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Print = new MyControls.MyToolStripSplitButton();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.本月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.三天内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PrintMenu.SuspendLayout();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(1, 496);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // Btn_PrintBill
            // 
            this.Btn_PrintBill.GlobalItem = false;
            this.Btn_PrintBill.Name = "Btn_PrintBill";
            this.Btn_PrintBill.Text = "单张打印";
            this.Btn_PrintBill.Click += new System.EventHandler(this.Btn_PrintBill_Click);
            // 
            // Btn_PrintBill_t
            // 
            this.Btn_PrintBill_t.GlobalItem = false;
            this.Btn_PrintBill_t.Name = "Btn_PrintBill_t";
            this.Btn_PrintBill_t.Text = "单张套打";
            this.Btn_PrintBill_t.Click += new System.EventHandler(this.Btn_PrintBill_t_Click);
            // 
            // Btn_PrintAll
            // 
            this.Btn_PrintAll.GlobalItem = false;
            this.Btn_PrintAll.Name = "Btn_PrintAll";
            this.Btn_PrintAll.Text = "连续打印";
            this.Btn_PrintAll.Click += new System.EventHandler(this.Btn_PrintAll_Click);
            // 
            // Btn_printother
            // 
            this.Btn_printother.GlobalItem = false;
            this.Btn_printother.Name = "Btn_printother";
            this.Btn_printother.Text = "合并打印";
            this.Btn_printother.Click += new System.EventHandler(this.Btn_printother_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.dept,
            this.Credence_Date,
            this.sstype,
            this.summary,
            this.subjectcode,
            this.subjectname,
            this.debitamt,
            this.creditamt,
            this.CredenceID,
            this.Credence_DID,
            this.pre_ID,
            this.Credencetype,
            this.isdel});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "selec";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 489);
            this.MainList.TabIndex = 21;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FillWeight = 25F;
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selec.TrueValue = "1";
            this.selec.Width = 41;
            // 
            // dept
            // 
            this.dept.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dept.DataPropertyName = "dept";
            this.dept.HeaderText = "部门";
            this.dept.Name = "dept";
            this.dept.Width = 66;
            // 
            // Credence_Date
            // 
            this.Credence_Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Credence_Date.DataPropertyName = "Credence_Date";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.Credence_Date.DefaultCellStyle = dataGridViewCellStyle4;
            this.Credence_Date.FillWeight = 50F;
            this.Credence_Date.HeaderText = "凭证日期";
            this.Credence_Date.Name = "Credence_Date";
            this.Credence_Date.ReadOnly = true;
            this.Credence_Date.Width = 83;
            // 
            // sstype
            // 
            this.sstype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sstype.DataPropertyName = "sstype";
            this.sstype.FillWeight = 40F;
            this.sstype.HeaderText = "类别";
            this.sstype.Name = "sstype";
            this.sstype.ReadOnly = true;
            this.sstype.Width = 66;
            // 
            // summary
            // 
            this.summary.DataPropertyName = "summary";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            this.summary.DefaultCellStyle = dataGridViewCellStyle5;
            this.summary.FillWeight = 140F;
            this.summary.HeaderText = "摘要";
            this.summary.Name = "summary";
            this.summary.ReadOnly = true;
            // 
            // subjectcode
            // 
            this.subjectcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.subjectcode.DataPropertyName = "subjectcode";
            this.subjectcode.FillWeight = 50F;
            this.subjectcode.HeaderText = "科目编号";
            this.subjectcode.Name = "subjectcode";
            this.subjectcode.ReadOnly = true;
            this.subjectcode.Width = 98;
            // 
            // subjectname
            // 
            this.subjectname.DataPropertyName = "subjectname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.NullValue = null;
            this.subjectname.DefaultCellStyle = dataGridViewCellStyle6;
            this.subjectname.HeaderText = "科目";
            this.subjectname.Name = "subjectname";
            this.subjectname.ReadOnly = true;
            // 
            // debitamt
            // 
            this.debitamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.debitamt.DataPropertyName = "debitamt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.debitamt.DefaultCellStyle = dataGridViewCellStyle7;
            this.debitamt.FillWeight = 58F;
            this.debitamt.HeaderText = "借方金额";
            this.debitamt.Name = "debitamt";
            this.debitamt.ReadOnly = true;
            this.debitamt.Width = 108;
            // 
            // creditamt
            // 
            this.creditamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.creditamt.DataPropertyName = "creditamt";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.creditamt.DefaultCellStyle = dataGridViewCellStyle8;
            this.creditamt.FillWeight = 58F;
            this.creditamt.HeaderText = "贷方金额";
            this.creditamt.Name = "creditamt";
            this.creditamt.ReadOnly = true;
            this.creditamt.Width = 108;
            // 
            // CredenceID
            // 
            this.CredenceID.DataPropertyName = "CredenceID";
            this.CredenceID.HeaderText = "CredenceID";
            this.CredenceID.Name = "CredenceID";
            this.CredenceID.Visible = false;
            // 
            // Credence_DID
            // 
            this.Credence_DID.DataPropertyName = "Credence_DID";
            this.Credence_DID.HeaderText = "Credence_DID";
            this.Credence_DID.Name = "Credence_DID";
            this.Credence_DID.Visible = false;
            // 
            // pre_ID
            // 
            this.pre_ID.DataPropertyName = "pre_ID";
            this.pre_ID.HeaderText = "pre_ID";
            this.pre_ID.Name = "pre_ID";
            this.pre_ID.Visible = false;
            // 
            // Credencetype
            // 
            this.Credencetype.DataPropertyName = "Credencetype";
            this.Credencetype.HeaderText = "Credencetype";
            this.Credencetype.Name = "Credencetype";
            this.Credencetype.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // ReportWork
            // 
            this.ReportWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReportWork_DoWork);
            this.ReportWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReportWork_RunWorkerCompleted);
            // 
            // Check_All
            // 
            this.Check_All.AutoSize = true;
            this.Check_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Check_All.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.Check_All.Location = new System.Drawing.Point(55, 34);
            this.Check_All.Name = "Check_All";
            this.Check_All.Size = new System.Drawing.Size(15, 14);
            this.Check_All.TabIndex = 20;
            this.Check_All.UseVisualStyleBackColor = false;
            this.Check_All.CheckedChanged += new System.EventHandler(this.Check_All_CheckedChanged);
            // 
            // PrintMenu
            // 
            this.PrintMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单张打印ToolStripMenuItem,
            this.单张套打ToolStripMenuItem,
            this.连续打印ToolStripMenuItem,
            this.合并打印ToolStripMenuItem});
            this.PrintMenu.Name = "PrintMenu";
            this.PrintMenu.OwnerItem = this.Btn_Print;
            this.PrintMenu.Size = new System.Drawing.Size(119, 92);
            // 
            // 单张打印ToolStripMenuItem
            // 
            this.单张打印ToolStripMenuItem.Name = "单张打印ToolStripMenuItem";
            this.单张打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.单张打印ToolStripMenuItem.Text = "单张打印";
            this.单张打印ToolStripMenuItem.Click += new System.EventHandler(this.Btn_PrintBill_Click);
            // 
            // 单张套打ToolStripMenuItem
            // 
            this.单张套打ToolStripMenuItem.Name = "单张套打ToolStripMenuItem";
            this.单张套打ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.单张套打ToolStripMenuItem.Text = "单张套打";
            this.单张套打ToolStripMenuItem.Click += new System.EventHandler(this.Btn_PrintBill_t_Click);
            // 
            // 连续打印ToolStripMenuItem
            // 
            this.连续打印ToolStripMenuItem.Name = "连续打印ToolStripMenuItem";
            this.连续打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.连续打印ToolStripMenuItem.Text = "连续打印";
            this.连续打印ToolStripMenuItem.Click += new System.EventHandler(this.Btn_PrintAll_Click);
            // 
            // 合并打印ToolStripMenuItem
            // 
            this.合并打印ToolStripMenuItem.Name = "合并打印ToolStripMenuItem";
            this.合并打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.合并打印ToolStripMenuItem.Text = "合并打印";
            this.合并打印ToolStripMenuItem.Click += new System.EventHandler(this.Btn_printother_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Print.DropDown = this.PrintMenu;
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new System.Drawing.Size(104, 24);
            this.Btn_Print.Text = "单张打印";
            this.Btn_Print.ToolTipText = "新窗口显示";
            this.Btn_Print.ButtonClick += new System.EventHandler(this.Btn_PrintBill_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "借方科目";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(200, 24);
            this.TxtSearch.TabIndex = 35;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Print,
            this.toolStripSeparator3,
            this.Btn_Modify,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 36;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "转 出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(68, 24);
            this.Btn_Modify.Text = "修 改";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SelfQry,
            this.本月内数据ToolStripMenuItem,
            this.当天数据ToolStripMenuItem,
            this.三天内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
            this.Btn_Qry.Text = "查 询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(142, 22);
            this.Btn_SelfQry.Text = "条件查询";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // 本月内数据ToolStripMenuItem
            // 
            this.本月内数据ToolStripMenuItem.Name = "本月内数据ToolStripMenuItem";
            this.本月内数据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.本月内数据ToolStripMenuItem.Text = "一月内数据";
            this.本月内数据ToolStripMenuItem.Click += new System.EventHandler(this.本月内数据ToolStripMenuItem_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.当天数据ToolStripMenuItem.Text = "半年内数据";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rabtn_Month_Click);
            // 
            // 三天内数据ToolStripMenuItem
            // 
            this.三天内数据ToolStripMenuItem.Name = "三天内数据ToolStripMenuItem";
            this.三天内数据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.三天内数据ToolStripMenuItem.Text = "三月内数据";
            this.三天内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rabtn_Three_Click);
            // 
            // FrmCredenceDetailList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.Check_All);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmCredenceDetailList";
            this.Text = "凭证分录列表";
            this.Load += new System.EventHandler(this.FrmQuotationList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.Check_All, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PrintMenu.ResumeLayout(false);
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }


}
