/*
 * Lists contract records in a grid and loads them on a background thread. Every query path builds
 * a SQL where-clause string and passes it to BeginWork. BeginWork shows a message form and starts
 * MyWork. DoWork sends the clause to OparateContract.ContracInvalidList and stores the returned
 * table in Mytable. RunWorkerCompleted binds that table to MainList and closes the message form.
 * Modify or a double-click opens the current row's contract by its hidden ContractID value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;
using MyControls;


namespace GalteZo.Contract.UI
{
    public sealed class FrmContractInvalidList : GalteZo.Common.Client.FrmBaseList
    {
        /// <summary>
        /// Progress form, created anew for each run in BeginWork and closed in RunWorkerCompleted;
        /// null until the first run.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        /// <summary>
        /// Logic
        /// </summary>
        private GalteZo.Contract.Logic.OparateContract Logic;

        /// <summary>
        /// 进仓数据记录
        /// </summary>
        private DataTable Mytable;

        private System.ComponentModel.IContainer components;
        private MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        /// <summary>
        /// Wired to Rbt_Three_Click, the one-month query.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        /// <summary>
        /// Also called directly from the Load handler, so today's query runs when the form opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDayJob;
        private MyControls.MyToolStripButton Btn_Out;
        private MyControls.MyToolStripButton Btn_Modify;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn linker;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn scottare;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn declaredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyancetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carriageno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn storememo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn billcur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn bssumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column whose value Btn_Modify_Click parses as the contract key.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractID;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
        private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// 构建体
        /// </summary>
        public FrmContractInvalidList()
        {
            Logic = new OparateContract();
            InitializeComponent();
        }

        private void FrmContractInvalidList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            ActiveControl = MainList;

            // The handler ignores its arguments, so nulls are enough here.
            Btn_OneDayJob_Click(null, null);
        }

        /// <summary>
        /// 弹出消息,开始执行
        /// </summary>
        /// <param name="Arg_where"></param>
        private void BeginWork(string Arg_where)
        {
            // A request made while a query is still running is dropped, not queued, so the grid
            // keeps showing the earlier query's results.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                // The where-clause travels to DoWork as e.Argument.
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /* 开始执行后台程序 */
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and writes only the field; the grid is bound later on the
            // UI thread in RunWorkerCompleted.
            Mytable = this.Logic.ContracInvalidList(e.Argument.ToString());
        }

        /* 后台程序执行完毕 */
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the message form is closed and the error text shown, and MainList keeps
            // its previous data source.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = Mytable;

            // Recomputed after every rebind so the totals match the new rows.
            MainList.ShowSum(StringTable.StringLookup.GetString(0));

            //关闭消息
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        /// <summary>
        /// 执行一天的查询
        /// </summary>
        private void Btn_OneDayJob_Click(object sender, EventArgs e)
        {
            // Uses the server's clock rather than the local one, so "today" follows the server's
            // date.
            string NowDate = GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");

            // Range is from midnight of that date up to, but not including, 23:59:59, with
            // isdel=1.
            string v_where = " isdel=1 and createtime>='" + NowDate + "' and  createtime<'" + NowDate + " 23:59:59'";//只查询相关内容

            BeginWork(v_where);
        }

        /// <summary>
        /// 查询近一个月数据
        /// </summary>
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Only a lower bound is set. AddMonths clamps to the month's end, so the 31st steps
            // back to the 30th of a 30-day month.
            string v_where = " isdel=1 and createtime>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            BeginWork(v_where);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Billtype is assigned in InitializeComponent, so it is set before this runs. The
            // dialog is disposed on exit, and only OK starts a query with its StrWhere.
            using (FrmInContractQry FrmQry = new FrmInContractQry(Billtype))
            {
                FrmQry.Owner = this;
                if (FrmQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(FrmQry.StrWhere);
                }
            }
        }

        /// <summary>
        /// 修改保单
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against an empty grid. A missing current row, an empty ContractID or a
                // parse failure throws inside the try, is caught, and nothing opens.
                if (MainList.Rows.Count > 0)
                {
                    long ContractID = long.Parse(MainList["ContractID", MainList.CurrentRow.Index].Value.ToString());
                    // The edit form is modeless and owned by this list; the list is not re-queried
                    // afterwards.
                    FrmInContract FrmEdit = new FrmInContract(ContractID);
                    FrmEdit.Owner = this;
                    FrmEdit.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 双击执行Modify
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            Btn_Modify_Click(sender, e);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what MainList currently shows, using the form title.
            GalteZo.Common.Client.BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return with non-blank text starts a search.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps the text inside the quoted SQL literals it is
                // placed into.
                string SearchText = TxtSearch.Text.Replace("'", "''");
                // The same text is inserted three times between four lookup fragments. This clause
                // replaces any date filter rather than adding to it.
                string strWhere = StringTable.StringLookup.GetString(5120) + SearchText +
                    StringTable.StringLookup.GetString(838) + SearchText +
                    StringTable.StringLookup.GetString(890) + SearchText +
                    StringTable.StringLookup.GetString(942);

                BeginWork(strWhere);

                // Selecting the text lets the next search simply overwrite it.
                TxtSearch.SelectAll();
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MainList is read-only with single full-row selection. Its columns bind by
        /// DataPropertyName, and ContractID, intcustoms, intstore, csid, refid and isdel are
        /// hidden. This method also sets Billtype, which the query dialog needs.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContractInvalidList));
            this.MainList = new MyControls.MyDataGridView();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyancetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carriageno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storememo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bssumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcustoms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intstore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_OneDayJob = new System.Windows.Forms.ToolStripMenuItem();
            this.一个月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 560);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1139, 563);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(1876), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csname,
            this.contractno,
            this.contractdate,
            this.invoiceno,
            this.linker,
            this.storetype,
            this.scottare,
            this.sealno,
            this.declaredate,
            this.port,
            this.consignee,
            this.sumcount,
            this.conveyancetype,
            this.supervisetype,
            this.truckno,
            this.carno,
            this.carriageno,
            this.isBranch,
            this.storememo,
            this.sumfeeqty,
            this.feepacktype,
            this.sumnetweight,
            this.sumgrossweight,
            this.sumvol,
            this.billcur,
            this.Sumcost,
            this.bssumcost,
            this.creater,
            this.dept,
            this.createtime,
            this.BillStatus,
            this.StatusDate,
            this.Column1,
            this.ContractID,
            this.intcustoms,
            this.intstore,
            this.csid,
            this.refid,
            this.isdel});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = StringTable.StringLookup.GetString(1884);
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(1876), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1134, 553);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // csname
            // 
            this.csname.DataPropertyName = StringTable.StringLookup.GetString(968);
            this.csname.HeaderText = StringTable.StringLookup.GetString(1990);
            this.csname.Name = StringTable.StringLookup.GetString(968);
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = StringTable.StringLookup.GetString(2002);
            this.contractno.FillWeight = 70F;
            this.contractno.HeaderText = StringTable.StringLookup.GetString(2026);
            this.contractno.Name = StringTable.StringLookup.GetString(2002);
            this.contractno.ReadOnly = true;
            this.contractno.Width = 120;
            // 
            // contractdate
            // 
            this.contractdate.DataPropertyName = StringTable.StringLookup.GetString(2036);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.contractdate.DefaultCellStyle = dataGridViewCellStyle4;
            this.contractdate.FillWeight = 50F;
            this.contractdate.HeaderText = StringTable.StringLookup.GetString(2064);
            this.contractdate.Name = StringTable.StringLookup.GetString(2036);
            this.contractdate.ReadOnly = true;
            this.contractdate.Width = 110;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = StringTable.StringLookup.GetString(2076);
            this.invoiceno.HeaderText = StringTable.StringLookup.GetString(2098);
            this.invoiceno.Name = StringTable.StringLookup.GetString(2076);
            this.invoiceno.ReadOnly = true;
            this.invoiceno.Width = 76;
            // 
            // linker
            // 
            this.linker.DataPropertyName = StringTable.StringLookup.GetString(5256);
            this.linker.HeaderText = StringTable.StringLookup.GetString(5272);
            this.linker.Name = StringTable.StringLookup.GetString(5256);
            this.linker.ReadOnly = true;
            this.linker.Width = 66;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = StringTable.StringLookup.GetString(2284);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = dataGridViewCellStyle5;
            this.storetype.FillWeight = 40F;
            this.storetype.HeaderText = StringTable.StringLookup.GetString(2306);
            this.storetype.Name = StringTable.StringLookup.GetString(2284);
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = StringTable.StringLookup.GetString(2146);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.scottare.DefaultCellStyle = dataGridViewCellStyle6;
            this.scottare.HeaderText = StringTable.StringLookup.GetString(2166);
            this.scottare.Name = StringTable.StringLookup.GetString(2146);
            this.scottare.ReadOnly = true;
            this.scottare.Width = 60;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = StringTable.StringLookup.GetString(1554);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.sealno.DefaultCellStyle = dataGridViewCellStyle7;
            this.sealno.FillWeight = 60F;
            this.sealno.HeaderText = StringTable.StringLookup.GetString(5282);
            this.sealno.Name = StringTable.StringLookup.GetString(1554);
            this.sealno.ReadOnly = true;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = StringTable.StringLookup.GetString(2428);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle8;
            this.declaredate.HeaderText = StringTable.StringLookup.GetString(5294);
            this.declaredate.Name = StringTable.StringLookup.GetString(2428);
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 88;
            // 
            // port
            // 
            this.port.DataPropertyName = StringTable.StringLookup.GetString(2318);
            this.port.HeaderText = StringTable.StringLookup.GetString(9998);
            this.port.Name = StringTable.StringLookup.GetString(2318);
            this.port.ReadOnly = true;
            this.port.Width = 80;
            // 
            // consignee
            // 
            this.consignee.DataPropertyName = StringTable.StringLookup.GetString(2250);
            this.consignee.HeaderText = StringTable.StringLookup.GetString(2272);
            this.consignee.Name = StringTable.StringLookup.GetString(2250);
            this.consignee.ReadOnly = true;
            this.consignee.Width = 180;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = StringTable.StringLookup.GetString(5318);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = StringTable.StringLookup.GetString(1946);
            dataGridViewCellStyle9.NullValue = null;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle9;
            this.sumcount.HeaderText = StringTable.StringLookup.GetString(5338);
            this.sumcount.Name = StringTable.StringLookup.GetString(5318);
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 36;
            // 
            // conveyancetype
            // 
            this.conveyancetype.DataPropertyName = StringTable.StringLookup.GetString(2384);
            this.conveyancetype.HeaderText = StringTable.StringLookup.GetString(2416);
            this.conveyancetype.Name = StringTable.StringLookup.GetString(2384);
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.Width = 90;
            // 
            // supervisetype
            // 
            this.supervisetype.DataPropertyName = StringTable.StringLookup.GetString(2342);
            this.supervisetype.HeaderText = StringTable.StringLookup.GetString(2372);
            this.supervisetype.Name = StringTable.StringLookup.GetString(2342);
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            // 
            // truckno
            // 
            this.truckno.DataPropertyName = StringTable.StringLookup.GetString(5346);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.truckno.DefaultCellStyle = dataGridViewCellStyle10;
            this.truckno.FillWeight = 50F;
            this.truckno.HeaderText = StringTable.StringLookup.GetString(5364);
            this.truckno.Name = StringTable.StringLookup.GetString(5346);
            this.truckno.ReadOnly = true;
            this.truckno.Width = 120;
            // 
            // carno
            // 
            this.carno.DataPropertyName = StringTable.StringLookup.GetString(5372);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.carno.DefaultCellStyle = dataGridViewCellStyle11;
            this.carno.HeaderText = StringTable.StringLookup.GetString(5386);
            this.carno.Name = StringTable.StringLookup.GetString(5372);
            this.carno.ReadOnly = true;
            this.carno.Width = 70;
            // 
            // carriageno
            // 
            this.carriageno.DataPropertyName = StringTable.StringLookup.GetString(5396);
            this.carriageno.HeaderText = StringTable.StringLookup.GetString(5420);
            this.carriageno.Name = StringTable.StringLookup.GetString(5396);
            this.carriageno.ReadOnly = true;
            // 
            // isBranch
            // 
            this.isBranch.DataPropertyName = StringTable.StringLookup.GetString(2786);
            this.isBranch.HeaderText = StringTable.StringLookup.GetString(2806);
            this.isBranch.Name = StringTable.StringLookup.GetString(2786);
            this.isBranch.ReadOnly = true;
            this.isBranch.Width = 66;
            // 
            // storememo
            // 
            this.storememo.DataPropertyName = StringTable.StringLookup.GetString(2982);
            this.storememo.HeaderText = StringTable.StringLookup.GetString(3004);
            this.storememo.Name = StringTable.StringLookup.GetString(2982);
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = StringTable.StringLookup.GetString(2466);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumfeeqty.HeaderText = StringTable.StringLookup.GetString(2488);
            this.sumfeeqty.Name = StringTable.StringLookup.GetString(2466);
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = StringTable.StringLookup.GetString(2500);
            this.feepacktype.HeaderText = StringTable.StringLookup.GetString(2526);
            this.feepacktype.Name = StringTable.StringLookup.GetString(2500);
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = StringTable.StringLookup.GetString(2538);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringTable.StringLookup.GetString(1946);
            dataGridViewCellStyle13.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumnetweight.HeaderText = StringTable.StringLookup.GetString(2566);
            this.sumnetweight.Name = StringTable.StringLookup.GetString(2538);
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = StringTable.StringLookup.GetString(2576);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = StringTable.StringLookup.GetString(2608);
            dataGridViewCellStyle14.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumgrossweight.HeaderText = StringTable.StringLookup.GetString(2616);
            this.sumgrossweight.Name = StringTable.StringLookup.GetString(2576);
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = StringTable.StringLookup.GetString(2626);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = StringTable.StringLookup.GetString(2608);
            dataGridViewCellStyle15.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumvol.HeaderText = StringTable.StringLookup.GetString(2642);
            this.sumvol.Name = StringTable.StringLookup.GetString(2626);
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // billcur
            // 
            this.billcur.DataPropertyName = StringTable.StringLookup.GetString(2652);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billcur.DefaultCellStyle = dataGridViewCellStyle16;
            this.billcur.HeaderText = StringTable.StringLookup.GetString(2670);
            this.billcur.Name = StringTable.StringLookup.GetString(2652);
            this.billcur.ReadOnly = true;
            this.billcur.Width = 40;
            // 
            // Sumcost
            // 
            this.Sumcost.DataPropertyName = StringTable.StringLookup.GetString(1300);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sumcost.DefaultCellStyle = dataGridViewCellStyle17;
            this.Sumcost.HeaderText = StringTable.StringLookup.GetString(2678);
            this.Sumcost.Name = StringTable.StringLookup.GetString(1300);
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Width = 80;
            // 
            // bssumcost
            // 
            this.bssumcost.DataPropertyName = StringTable.StringLookup.GetString(2690);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bssumcost.DefaultCellStyle = dataGridViewCellStyle18;
            this.bssumcost.HeaderText = StringTable.StringLookup.GetString(2712);
            this.bssumcost.Name = StringTable.StringLookup.GetString(2690);
            this.bssumcost.ReadOnly = true;
            // 
            // creater
            // 
            this.creater.DataPropertyName = StringTable.StringLookup.GetString(2818);
            this.creater.HeaderText = StringTable.StringLookup.GetString(5432);
            this.creater.Name = StringTable.StringLookup.GetString(2818);
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            // 
            // dept
            // 
            this.dept.DataPropertyName = StringTable.StringLookup.GetString(5442);
            this.dept.HeaderText = StringTable.StringLookup.GetString(5454);
            this.dept.Name = StringTable.StringLookup.GetString(5442);
            this.dept.ReadOnly = true;
            this.dept.Width = 68;
            // 
            // createtime
            // 
            this.createtime.DataPropertyName = StringTable.StringLookup.GetString(2846);
            dataGridViewCellStyle19.Format = StringTable.StringLookup.GetString(2870);
            this.createtime.DefaultCellStyle = dataGridViewCellStyle19;
            this.createtime.HeaderText = StringTable.StringLookup.GetString(2906);
            this.createtime.Name = StringTable.StringLookup.GetString(2846);
            this.createtime.ReadOnly = true;
            this.createtime.Width = 110;
            // 
            // BillStatus
            // 
            this.BillStatus.DataPropertyName = StringTable.StringLookup.GetString(3012);
            this.BillStatus.HeaderText = StringTable.StringLookup.GetString(3036);
            this.BillStatus.Name = StringTable.StringLookup.GetString(3012);
            this.BillStatus.ReadOnly = true;
            this.BillStatus.Width = 88;
            // 
            // StatusDate
            // 
            this.StatusDate.DataPropertyName = StringTable.StringLookup.GetString(3048);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = StringTable.StringLookup.GetString(2870);
            this.StatusDate.DefaultCellStyle = dataGridViewCellStyle20;
            this.StatusDate.HeaderText = StringTable.StringLookup.GetString(3072);
            this.StatusDate.Name = StringTable.StringLookup.GetString(3048);
            this.StatusDate.ReadOnly = true;
            this.StatusDate.Width = 110;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = StringTable.StringLookup.GetString(3084);
            this.Column1.ReadOnly = true;
            // 
            // ContractID
            // 
            this.ContractID.DataPropertyName = "ContractID";
            this.ContractID.HeaderText = "ContractID";
            this.ContractID.Name = "ContractID";
            this.ContractID.ReadOnly = true;
            this.ContractID.Visible = false;
            // 
            // intcustoms
            // 
            this.intcustoms.DataPropertyName = StringTable.StringLookup.GetString(3102);
            this.intcustoms.HeaderText = StringTable.StringLookup.GetString(3102);
            this.intcustoms.Name = StringTable.StringLookup.GetString(3102);
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            // 
            // intstore
            // 
            this.intstore.DataPropertyName = StringTable.StringLookup.GetString(3126);
            this.intstore.HeaderText = StringTable.StringLookup.GetString(3126);
            this.intstore.Name = StringTable.StringLookup.GetString(3126);
            this.intstore.ReadOnly = true;
            this.intstore.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = StringTable.StringLookup.GetString(3146);
            this.csid.HeaderText = StringTable.StringLookup.GetString(3146);
            this.csid.Name = StringTable.StringLookup.GetString(3146);
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // refid
            // 
            this.refid.DataPropertyName = StringTable.StringLookup.GetString(714);
            this.refid.HeaderText = StringTable.StringLookup.GetString(714);
            this.refid.Name = StringTable.StringLookup.GetString(714);
            this.refid.ReadOnly = true;
            this.refid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = StringTable.StringLookup.GetString(3158);
            this.isdel.HeaderText = StringTable.StringLookup.GetString(3158);
            this.isdel.Name = StringTable.StringLookup.GetString(3158);
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = StringTable.StringLookup.GetString(5462);
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(3212))));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = StringTable.StringLookup.GetString(3246);
            this.TxtSearch.Size = new System.Drawing.Size(297, 24);
            this.TxtSearch.TabIndex = 61;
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
            this.Btn_Modify,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = StringTable.StringLookup.GetString(3268);
            this.MainTool.Size = new System.Drawing.Size(1138, 27);
            this.MainTool.TabIndex = 63;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(3288))));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = StringTable.StringLookup.GetString(3322);
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Btn_Close.Size = new System.Drawing.Size(59, 24);
            this.Btn_Close.Text = StringTable.StringLookup.GetString(5494);
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = StringTable.StringLookup.GetString(3360);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(3402))));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Name = StringTable.StringLookup.GetString(3432);
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Btn_Out.Size = new System.Drawing.Size(59, 24);
            this.Btn_Out.Text = StringTable.StringLookup.GetString(5502);
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = StringTable.StringLookup.GetString(5510);
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(4416))));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Name = StringTable.StringLookup.GetString(4452);
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(83, 24);
            this.Btn_Modify.Text = StringTable.StringLookup.GetString(10010);
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = StringTable.StringLookup.GetString(4644);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OneDayJob,
            this.一个月内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(4686))));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Name = StringTable.StringLookup.GetString(4716);
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(71, 24);
            this.Btn_Qry.Text = StringTable.StringLookup.GetString(8278);
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_OneDayJob
            // 
            this.Btn_OneDayJob.Name = StringTable.StringLookup.GetString(4850);
            this.Btn_OneDayJob.Size = new System.Drawing.Size(152, 22);
            this.Btn_OneDayJob.Text = StringTable.StringLookup.GetString(10022);
            this.Btn_OneDayJob.Click += new System.EventHandler(this.Btn_OneDayJob_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = StringTable.StringLookup.GetString(4892);
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.一个月内数据ToolStripMenuItem.Text = StringTable.StringLookup.GetString(10038);
            this.一个月内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
            // 
            // FrmContractInvalidList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = StringTable.StringLookup.GetString(5112);
            this.ClientSize = new System.Drawing.Size(1138, 585);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = StringTable.StringLookup.GetString(10054);
            this.Text = StringTable.StringLookup.GetString(10102);
            this.Load += new System.EventHandler(this.FrmContractInvalidList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
