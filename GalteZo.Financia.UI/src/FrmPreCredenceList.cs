/*
 * Lists the rows returned by OparateCredence.PreCredenceList and opens a detail list for the
 * selected row. The query button checks the column settings, takes a filter from FrmPreCredenceQry
 * and hands it to BeginWork. BeginWork opens the wait form and starts MyWork. The worker fills
 * Mytable, and the completed handler binds it, adds the debitamt sum row and closes the wait form.
 * Where is the state shared between the two buttons: the query click leaves a date filter in it,
 * and Btn_Detail_Click joins that filter with the current row's keys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using Aspose.Cells;
using DevComponents.DotNetBar;


namespace GalteZo.Financia.UI
{
    public class FrmPreCredenceList : FrmBaseList
    {
        /// <summary>
        /// This is the wait form for the current background query.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Created in the constructor before InitializeComponent, so it exists before any handler
        /// can run.
        /// </summary>
        OparateCredence Logic;
        /// <summary>
        /// The worker thread writes this table and the completed handler reads it on the UI thread,
        /// so its only hand-off point is RunWorkerCompleted.
        /// </summary>
        DataTable Mytable;

        /// <summary>
        /// Where holds the last date filter. Btn_Detail_Click appends it to the detail query.
        /// </summary>
        string Where;

        /// <summary>
        /// Holds the designer's components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.ComponentModel.BackgroundWorker MyWork;
        public MyControls.MyDataGridView MainList;
        private ButtonItem Btn_PrintAll;
        private ButtonItem Btn_PrintBill;
        private ButtonItem Btn_PrintBill_t;
        private ButtonItem Btn_printother;
        private ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Modify;
        private MyControls.MyToolStripButton Btn_SetUp;
        private MyControls.MyLabel Lbl_Show;
        private DataGridViewTextBoxColumn OrgName;
        private DataGridViewTextBoxColumn dept;
        private DataGridViewTextBoxColumn subjectcode;
        private DataGridViewTextBoxColumn subjectname;
        private DataGridViewTextBoxColumn debitamt;
        private DataGridViewTextBoxColumn orgid;
        private DataGridViewTextBoxColumn Column1;
        private MyControls.MyToolStripButton Btn_Detail;

        public FrmPreCredenceList()
        {            
            Logic = new OparateCredence();
            Where = "";
            // Where is set to an empty string before the controls exist, so a detail click before
            // any query uses "1=1" and not a null.
            InitializeComponent();
        }

        private void FrmQuotationList_Load(object sender, EventArgs e)
        {            
            // Grid setup and role checks run on Load, after InitializeComponent has created
            // MainList and the tool buttons.
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
        }

        //后台查询单据内容
        private void BeginWork(string Arg_where)
        {
            // A click while a query is still running is ignored, so no second wait form opens and
            // RunWorkerAsync is never called twice.
            if (!(MyWork.IsBusy == true))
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
             // This runs off the UI thread, so it only fills Mytable. Binding it to the grid waits
             // for the completed handler.
             Mytable=Logic.PreCredenceList(e.Argument.ToString());            
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
              // Error is set when DoWork threw. The handler then returns without rebinding, so the
              // grid keeps the table from the previous successful query.
              if (e.Error != null)
              {
                  if (FrmMessage != null)
                      FrmMessage.Close();
                  BaseOp.Msg(e.Error.Message);
                  return;
              }
              // This runs back on the UI thread. The sum row is added after the new data is bound.
              MainList.DataSource=Mytable;
              MainList.ShowSum("debitamt");                 
              // FrmMessage stays null until the first BeginWork call.
              if (FrmMessage != null)
               FrmMessage.Close();     
        }
        //输出到Excel
        private void Btn_Out_Click(object sender, EventArgs e)
        {
           // The form's title is passed on to the export along with the grid.
           BaseOp.ExportToExcel(MainList,this.Text,false);
        }
        //收讫
        private void Btn_Truck_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // recid must parse as a long, and the grid must have recid and objsn columns.
                long Long_SN = long.Parse(MainList["recid", MainList.CurrentRow.Index].Value.ToString());
                string Str_num = MainList["objsn", MainList.CurrentRow.Index].Value.ToString();
                using (FrmCredence f = new FrmCredence(Long_SN,Str_num))
                {                    
                    f.Owner = this;
                    f.ShowDialog();
                }                
            }
        }
        //显示明细
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // The double-click follows the detail button's visibility. This keeps the same access
            // rule that ButtonRole applies to the button.
            if (Btn_Detail.Visible)
            {
                Btn_Detail_Click(sender, e);
            }
        }
        //刷新查询
        private void Btn_Insert_Click(object sender, EventArgs e)
        {
            // Both query buttons stop when no column settings exist for type '381'.
            if (SubjectCount() == 0)
            {
                BaseOp.Msg("没有设置列显示项目！");
                return;
            }
            string year;
            string month;
            // The default load keeps rows dated before the current month of last year, as the
            // label says. In month 6 of year Y this gives "year < Y-1 or year = Y-1 and
            // month < 6".
            year = (DateTime.Now.AddYears(-1).Year).ToString();
            month = DateTime.Now.Month.ToString();
            // Where is built before BeginWork because the worker gets it as its argument.
            Where = " (year(person_date) <" + year + "";
            Where = Where + " or year(person_date) =" + year + " and month(person_date) <" + month + ")";
            Lbl_Show.Text= year + "年" +month + "月前";
            BeginWork(Where);
        }
        //选择起始条件查询
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (SubjectCount() == 0)
            {
                BaseOp.Msg("没有设置列显示项目！");
                return;
            }
            using (FrmPreCredenceQry f = new FrmPreCredenceQry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The list query uses the dialog's own StrWhere. Where is then rebuilt below
                    // from the two dates, so the detail view filters on the same date range.
                    Where = f.StrWhere;
                    // BeginWork gets the dialog's filter string now. Reassigning Where below does
                    // not change what the worker receives, because the argument is passed as a
                    // value.
                    BeginWork(Where);
                    Lbl_Show.Text = "从 " + f.BeDate + " 到 " +f.EdDate;
                    Where = "";
                    // Single quotes are doubled because the dates go straight into SQL text.
                    Where = " person_date >='" + f.BeDate.Replace("'", "''") + "'";
                    Where = Where + " and person_date <='" + f.EdDate.Replace("'", "''") + "'";
                }
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {            
        }

        private void Btn_SetUp_Click(object sender, EventArgs e)
        {
            // Shown modeless. SubjectCount reads the database again on every query click, so
            // settings saved there apply to the next query without reopening this list.
            var FrmSetUp = new FrmSetSubjectCol();
            FrmSetUp.Owner = this;
            FrmSetUp.Show();            
        }
        /// <summary>
        /// Issues a fresh database query on each call. Nothing is cached.
        /// </summary>
        private int SubjectCount()
        {
           // Only the row count is used, so any row for type '381' counts as configured.
           return BaseOp.GetDt("SELECT * FROM systemset.dbo.subject_col where typename = '381'").Rows.Count;
        }

        /// <summary>
        /// Reached from the toolbar button or from a double-click. It works only if the bound table
        /// has orgid, dept and rescode columns.
        /// </summary>
        private void Btn_Detail_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The keys come from the current row. MultiSelect is off, so there is only one row
                // to take them from.
                string Str_num = MainList["orgid", MainList.CurrentRow.Index].Value.ToString();                
                string Str_dept = MainList["dept", MainList.CurrentRow.Index].Value.ToString();
                // "rescode" is the grid Name of the subjectcode column and not its field name.
                // Cells are looked up by Name, so renaming a column's Name breaks this lookup.
                string Rescode = MainList["rescode", MainList.CurrentRow.Index].Value.ToString();                               
                string where2 = "SELECT * FROM dbo.pre_credence_detail";
                where2 += " where " + (Where == "" ? "1=1" : Where);
                // org_id is parsed as a long, so a non-numeric orgid cell throws before any query
                // is built. The text values have their quotes doubled.
                where2 = where2 + " and org_id =" + long.Parse(Str_num.Trim()).ToString();
                // Example: a rescode of A'1 becomes res_code = 'A''1'. The dept cell, shown under
                // the 地区 header, is matched against org_name.
                where2 = where2 +" and res_code = '"+Rescode.Replace("'", "''")+"'";
                where2 = where2 + " and org_name ='" + Str_dept.Replace("'", "''") + "'";
                // Each click opens a new detail form as a tab. Two clicks on the same row give two
                // tabs.
                FrmCredenceDetailList f = new FrmCredenceDetailList(where2);
                BaseOp.Addtab(f);
                f.Show();    
            }
        }

        #region 窗体生成区域代码


        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. The check also keeps the
            // finalizer path from touching managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        /// <summary>
        /// The grid columns bind through DataPropertyName to orgname, dept, rescode, leadprojtext,
        /// debitamt and orgid. Their Name values, which the handlers use for cell lookups, differ
        /// from the field names: OrgName is "orgname", subjectcode is "rescode" and subjectname is
        /// "leadprojtext". orgid is hidden but is still read for the detail query. MultiSelect is
        /// off and FullRowSelect is on, so CurrentRow is the only selected row. The tool buttons
        /// are right-aligned, so they appear from right to left in the order they were added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreCredenceList));
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.Btn_PrintBill = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_PrintBill_t = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_PrintAll = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_printother = new DevComponents.DotNetBar.ButtonItem();
            this.MainList = new MyControls.MyDataGridView();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Detail = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_SetUp = new MyControls.MyToolStripButton();
            this.Lbl_Show = new MyControls.MyLabel();
            this.OrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orgid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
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
            this.Btn_PrintBill.Text = "打印单据";
            // 
            // Btn_PrintBill_t
            // 
            this.Btn_PrintBill_t.GlobalItem = false;
            this.Btn_PrintBill_t.Name = "Btn_PrintBill_t";
            this.Btn_PrintBill_t.Text = "打印发票(预收)";
            // 
            // Btn_PrintAll
            // 
            this.Btn_PrintAll.GlobalItem = false;
            this.Btn_PrintAll.Name = "Btn_PrintAll";
            this.Btn_PrintAll.Text = "打印发票(选择)";
            // 
            // Btn_printother
            // 
            this.Btn_printother.GlobalItem = false;
            this.Btn_printother.Name = "Btn_printother";
            this.Btn_printother.Text = "打印发票(实收)";
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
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
            this.OrgName,
            this.dept,
            this.subjectcode,
            this.subjectname,
            this.debitamt,
            this.orgid,
            this.Column1});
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
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 489);
            this.MainList.TabIndex = 21;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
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
            this.Btn_Detail,
            this.Btn_Modify,
            this.toolStripSeparator,
            this.Btn_SetUp});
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
            this.Btn_Close.Text = "退出 F4";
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
            this.Btn_Out.Text = "输出Excel";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Detail
            // 
            this.Btn_Detail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Detail.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Detail.Image")));
            this.Btn_Detail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Detail.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Detail.Name = "Btn_Detail";
            this.Btn_Detail.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Detail.Size = new System.Drawing.Size(92, 24);
            this.Btn_Detail.Text = "查看明细 F9";
            this.Btn_Detail.Click += new System.EventHandler(this.Btn_Detail_Click);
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
            this.Btn_Modify.Text = "查询 F7";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_SetUp
            // 
            this.Btn_SetUp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_SetUp.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SetUp.Image")));
            this.Btn_SetUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_SetUp.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_SetUp.Name = "Btn_SetUp";
            this.Btn_SetUp.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_SetUp.Size = new System.Drawing.Size(92, 24);
            this.Btn_SetUp.Text = "设置列显示";
            this.Btn_SetUp.Click += new System.EventHandler(this.Btn_SetUp_Click);
            // 
            // Lbl_Show
            // 
            this.Lbl_Show.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Lbl_Show.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Show.Location = new System.Drawing.Point(13, 0);
            this.Lbl_Show.Name = "Lbl_Show";
            this.Lbl_Show.ShowBordColor = false;
            this.Lbl_Show.Size = new System.Drawing.Size(390, 23);
            this.Lbl_Show.TabIndex = 37;
            this.Lbl_Show.Text = "按年份统计";
            this.Lbl_Show.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrgName
            // 
            this.OrgName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrgName.DataPropertyName = "orgname";
            this.OrgName.FillWeight = 40F;
            this.OrgName.HeaderText = "名称";
            this.OrgName.Name = "orgname";
            this.OrgName.ReadOnly = true;
            // 
            // dept
            // 
            this.dept.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dept.DataPropertyName = "dept";
            this.dept.HeaderText = "地区";
            this.dept.Name = "dept";
            this.dept.Width = 80;
            // 
            // subjectcode
            // 
            this.subjectcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.subjectcode.DataPropertyName = "rescode";
            this.subjectcode.FillWeight = 50F;
            this.subjectcode.HeaderText = "项目编码";
            this.subjectcode.Name = "rescode";
            this.subjectcode.ReadOnly = true;
            this.subjectcode.Width = 88;
            // 
            // subjectname
            // 
            this.subjectname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.subjectname.DataPropertyName = "leadprojtext";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.subjectname.DefaultCellStyle = dataGridViewCellStyle4;
            this.subjectname.HeaderText = "项目名称";
            this.subjectname.Name = "leadprojtext";
            this.subjectname.ReadOnly = true;
            this.subjectname.Width = 158;
            // 
            // debitamt
            // 
            this.debitamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.debitamt.DataPropertyName = "debitamt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.debitamt.DefaultCellStyle = dataGridViewCellStyle5;
            this.debitamt.FillWeight = 58F;
            this.debitamt.HeaderText = "金额";
            this.debitamt.Name = "debitamt";
            this.debitamt.ReadOnly = true;
            this.debitamt.Width = 120;
            // 
            // orgid
            // 
            this.orgid.DataPropertyName = "orgid";
            this.orgid.HeaderText = "orgid";
            this.orgid.Name = "orgid";
            this.orgid.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // FrmPreCredenceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.Lbl_Show);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmPreCredenceList";
            this.Text = "预收管辖";
            this.Load += new System.EventHandler(this.FrmQuotationList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.Lbl_Show, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

     

        #endregion
    }
}
