/*
 * A Windows Forms report window that lists fee and profit rows from a SQL filter built by the
 * toolbar, search box, query dialog or grid. Each entry point builds a WHERE fragment and hands it
 * to BeginWork, which starts MyWork. On a worker thread, MyWork fetches Mytable through OparateFee
 * and can collapse repeated storeid rows. The completion handler then binds Mytable to MainList,
 * adds column totals and keeps a copy in PrintDataSet for printing. Mytable is shared across
 * threads: it is written only in DoWork and read in the completion handler, so it must not be
 * touched while MyWork is busy.
 */
using System; 
using System.Data; 
using System.Drawing; 
using System.Windows.Forms;   
using GalteZo.Common.Client; 
using GalteZo.Financia.UI;
using GalteZo.Report.Logic;
namespace GalteZo.Report.UI 
{
    /// <summary>
    /// 费用利润统计
    /// </summary>
    public sealed class FrmStatFeeProfit : FrmBaseList
    {   
        private FrmMessage FrmMessage;  
        private DataTable Mytable;
        private string Strbgdate = "";
        private string Streddate = "";
        private string strShowDate = "";
        private bool isRe = true;
        /// <summary>
        /// Source of the report table; its StatFeeProfit receives the raw WHERE text as built by
        /// the handlers below.
        /// </summary>
        private OparateFee Logic = new OparateFee();
        /// <summary>
        /// Holds at most one table, a copy of the last successful result, so printing still works
        /// after later failed queries.
        /// </summary>
        private DataSet PrintDataSet = new DataSet();
        public FrmStatFeeProfit()
        {
            InitializeComponent();
        }

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }
        /// <summary>
        /// 开始执行
        /// </summary>
        private void BeginWork(string arg_where)
        {
            // A request made while a query is already running is dropped without notice.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show(); 
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where); 
                MyWork.WorkerReportsProgress = true; 
            }
        }
        /// <summary>
        /// 工作执行
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {  
            // Runs off the UI thread, so it reads isRe but touches no controls; a thrown exception
            // surfaces as e.Error in the completion handler.
            Mytable = Logic.StatFeeProfit(e.Argument.ToString());
            //去除重复行
            if (isRe)
            {
                DistinctRow();
            }
        }

        //执行完后
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid and PrintDataSet keep the previous result unchanged.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Clearing first keeps PrintDataSet at one table; the copy separates the printed
            // snapshot from the table bound to the grid.
            PrintDataSet.Tables.Clear();
            MainList.DataSource = Mytable;
            PrintDataSet.Tables.Add(Mytable.Copy());
            // Semicolon-separated data column names whose totals the grid shows; they must match
            // the bound table's columns.
            MainList.ShowSum("Sumcost;Ssumamt;Srmbamt;Fsumamt;Frmbamt;LR");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }  
        } 

        /// <summary>
        /// 当月费用
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] str = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = str[0];
            Streddate =str[1]; 
            // Style 23 yields 'yyyy-mm-dd', so characters 1 to 7 are the 'yyyy-mm' prefix,
            // compared as text against both bounds.
            string Strwhere = " substring(convert(varchar, t_auditing.qrydate, 23), 1, 7) >= '" + Strbgdate + "' ";
            Strwhere = Strwhere + " AND substring(convert(varchar, t_auditing.qrydate, 23), 1, 7) <= '" + Streddate + "'";
            strShowDate = Strbgdate + "至" + Streddate;
            BeginWork(Strwhere); 
        }

        //选择费用
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whether or not the user confirmed; only OK runs
            // a query.
            using (FrmStatFeeProfitQry Frm = new FrmStatFeeProfitQry())
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Frm.StrWhere); 
                } 
            } 
        }

        /// <summary>
        /// 输出Excel
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text, true);
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        { 
            this.Close();
        }
        /// <summary>
        /// 搜索
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Trim is used only for the emptiness test; the key keeps its spaces, and each
                // single quote is doubled to stay inside the SQL literal.
                string key = TxtSearch.Text.Replace("'", "''");
                string strwhere = "sheetno like '%" + key + "%' OR consignee like '%" + key + "%' OR salesman like '%" + key + "%'";
                BeginWork(strwhere);
                // Selecting the text lets the next typed key replace the previous search.
                TxtSearch.SelectAll();
            }
        }
        /// <summary>
        /// 上月费用
        /// </summary>
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same filter shape as the current-month handler, with the bounds taken from the
            // previous month instead.
            string[] str = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = str[0];
            Streddate = str[1]; 
            string Strwhere = " substring(convert(varchar, t_auditing.qrydate, 23), 1, 7) >= '" + Strbgdate + "' ";
            Strwhere = Strwhere + " AND substring(convert(varchar, t_auditing.qrydate, 23), 1, 7) <= '" + Streddate + "'";
            strShowDate = Strbgdate + "至" + Streddate;
            BeginWork(Strwhere); 
        }
        /// <summary>
        /// 去除重复行
        /// </summary>
        private void DistinctRow()
        {
            // Groups are runs of consecutive rows sharing storeid. The first row of a run gets the
            // next sortno, and every later row has the listed columns set to DBNull, sortno
            // included. For storeids A, A, B, C, C the sortno values become 1, null, 2, 3, null. A
            // storeid that shows up again after a different one counts as a new group, and an
            // empty table is left as it is.
            string lastStoreId = "";
            int groupNo = 0;
            string clearedColumns = "sortno;taxrefund;storetype;supervisetype;scottare;invoiceno;";
            //去除完全相同的行
            for (int i = 0; i < Mytable.Rows.Count; i++)
            { 
                string storeId = Mytable.Rows[i]["storeid"].ToString();
                if (lastStoreId != storeId)
                {
                    lastStoreId = storeId;
                    groupNo++; 
                    Mytable.Rows[i]["sortno"] = groupNo;
                }
                else
                {
                    // Every name in the list must exist in Mytable, or the indexer assignment
                    // throws inside DoWork.
                    string[] strarray = clearedColumns.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string s in strarray)
                    {
                        Mytable.Rows[i][s] = System.DBNull.Value;
                    }
                }
            }  
        }
        /// <summary>
        /// 错误
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Prints whatever the last successful query left; before any query the set holds no
            // tables.
            if (PrintDataSet != null)
            {
                BaseOp.Print(PrintDataSet, "GalteZo.Report", "", ""); 
            }
        }

        private void Btn_Qc_CheckedChanged(object sender, EventArgs e)
        {
            // isRe is read only in DoWork, so toggling takes effect on the next query, not on the
            // rows already shown. Roworder is always set to the opposite of isRe.
            if (Btn_Qc.Checked)
            {
                isRe = true;
                MainList.Roworder = false;
            }
            else
            {
                isRe = false;
                MainList.Roworder = true;
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty result from ReturnWhere is treated as cancel and starts no query.
            string str = this.MainList.ReturnWhere();
            if (str != "")
            {
                BeginWork(str);
            }
        } 
 
        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent; no other
        /// handlers are attached there.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当月费用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上月费用ToolStripMenuItem;
        private MyControls.MyDataGridView MainList;
        private MyControls.MyToolStripButton Btn_Print;
        private MyControls.MyCheckBox Btn_Qc;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn scottare;
        private System.Windows.Forms.DataGridViewTextBoxColumn bargaintype;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxrefund;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn billcur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xfdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn declaredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn rptdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesman;
        private System.Windows.Forms.DataGridViewTextBoxColumn servertype;
        private System.Windows.Forms.DataGridViewTextBoxColumn feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ssumamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sexchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srmbamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fcsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fcurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fsumamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fexchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Frmbamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn LR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden columns; consignee is still bound, and the search box filters on it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a column of the table from StatFeeProfit.
        /// Column1 is unbound and only fills the remaining width. Btn_Qc starts checked, which
        /// matches isRe's initial true. The split button's main click opens the query dialog, while
        /// its drop-down items run the custom, previous-month and current-month queries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatFeeProfit));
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
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Print = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.上月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainList = new MyControls.MyDataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bargaintype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxrefund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xfdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rptdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servertype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ssumamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sexchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srmbamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fcsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fcurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fsumamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fexchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Frmbamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Qc = new MyControls.MyCheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 498);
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
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入单号、收货单位、业务员";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(230, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_Print,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(50, 24);
            this.Btn_Close.Text = "关闭";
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
            // Btn_Print
            // 
            this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new System.Drawing.Size(68, 24);
            this.Btn_Print.Text = "打印";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(62, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(152, 22);
            this.Btn_SelfQry.Text = "自定义查询";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.上月费用ToolStripMenuItem.Text = "上月费用";
            this.上月费用ToolStripMenuItem.Click += new System.EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.当月费用ToolStripMenuItem.Text = "当月费用";
            this.当月费用ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortno,
            this.csname,
            this.storetype,
            this.supervisetype,
            this.scottare,
            this.bargaintype,
            this.taxrefund,
            this.contractno,
            this.invoiceno,
            this.billno,
            this.sealno,
            this.carryno,
            this.billcur,
            this.Sumcost,
            this.tradeunit,
            this.xfdw,
            this.port,
            this.declarationdate,
            this.declaredate,
            this.rptdate,
            this.salesman,
            this.servertype,
            this.feename,
            this.Scsname,
            this.Scurrency,
            this.Ssumamt,
            this.Sexchange,
            this.Srmbamt,
            this.Fcsname,
            this.Fcurrency,
            this.Fsumamt,
            this.Fexchange,
            this.Frmbamt,
            this.LR,
            this.Column1,
            this.storeid,
            this.consignee});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersVisible = false;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 493);
            this.MainList.TabIndex = 242;
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            // 
            // sortno
            // 
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle4;
            this.sortno.HeaderText = "序号";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "仓储类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 68;
            // 
            // supervisetype
            // 
            this.supervisetype.DataPropertyName = "supervisetype";
            this.supervisetype.HeaderText = "监管方式";
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 78;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            this.scottare.HeaderText = "柜型柜量";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 66;
            // 
            // bargaintype
            // 
            this.bargaintype.DataPropertyName = "bargaintype";
            this.bargaintype.HeaderText = "成交方式";
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.ReadOnly = true;
            // 
            // taxrefund
            // 
            this.taxrefund.DataPropertyName = "taxrefund";
            this.taxrefund.HeaderText = "退税";
            this.taxrefund.Name = "taxrefund";
            this.taxrefund.ReadOnly = true;
            this.taxrefund.Width = 38;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 58F;
            this.contractno.HeaderText = "合同号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.contractno.Width = 109;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.FillWeight = 56F;
            this.invoiceno.HeaderText = "发票号";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            this.invoiceno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.invoiceno.Width = 106;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "提运单号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "封条号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "运输单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            this.carryno.Width = 88;
            // 
            // billcur
            // 
            this.billcur.DataPropertyName = "billcur";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            this.billcur.DefaultCellStyle = dataGridViewCellStyle5;
            this.billcur.FillWeight = 25F;
            this.billcur.HeaderText = "币制";
            this.billcur.Name = "billcur";
            this.billcur.ReadOnly = true;
            this.billcur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billcur.Width = 47;
            // 
            // Sumcost
            // 
            this.Sumcost.DataPropertyName = "Sumcost";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.Sumcost.DefaultCellStyle = dataGridViewCellStyle6;
            this.Sumcost.FillWeight = 45F;
            this.Sumcost.HeaderText = "货物总值";
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.ReadOnly = true;
            this.Sumcost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Sumcost.Width = 85;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.HeaderText = "经营单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 200;
            // 
            // xfdw
            // 
            this.xfdw.DataPropertyName = "xfdw";
            this.xfdw.HeaderText = "消费单位";
            this.xfdw.Name = "xfdw";
            this.xfdw.ReadOnly = true;
            this.xfdw.Width = 200;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "进出口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.declarationdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.declarationdate.HeaderText = "报关日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle8;
            this.declaredate.HeaderText = "申报日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            // 
            // rptdate
            // 
            this.rptdate.DataPropertyName = "rptdate";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.rptdate.DefaultCellStyle = dataGridViewCellStyle9;
            this.rptdate.HeaderText = "报表日期";
            this.rptdate.Name = "rptdate";
            this.rptdate.ReadOnly = true;
            // 
            // salesman
            // 
            this.salesman.DataPropertyName = "salesman";
            this.salesman.HeaderText = "业务员";
            this.salesman.Name = "salesman";
            this.salesman.ReadOnly = true;
            this.salesman.Width = 78;
            // 
            // servertype
            // 
            this.servertype.DataPropertyName = "servertype";
            this.servertype.HeaderText = "服务类型";
            this.servertype.Name = "servertype";
            this.servertype.ReadOnly = true;
            this.servertype.Width = 78;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            dataGridViewCellStyle10.NullValue = null;
            this.feename.DefaultCellStyle = dataGridViewCellStyle10;
            this.feename.HeaderText = "费用名称";
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            this.feename.Width = 88;
            // 
            // Scsname
            // 
            this.Scsname.DataPropertyName = "Scsname";
            dataGridViewCellStyle11.NullValue = null;
            this.Scsname.DefaultCellStyle = dataGridViewCellStyle11;
            this.Scsname.FillWeight = 50F;
            this.Scsname.HeaderText = "应收结算单位";
            this.Scsname.Name = "Scsname";
            this.Scsname.ReadOnly = true;
            this.Scsname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Scurrency
            // 
            this.Scurrency.DataPropertyName = "Scurrency";
            dataGridViewCellStyle12.NullValue = null;
            this.Scurrency.DefaultCellStyle = dataGridViewCellStyle12;
            this.Scurrency.HeaderText = "应收币种";
            this.Scurrency.Name = "Scurrency";
            this.Scurrency.ReadOnly = true;
            this.Scurrency.Width = 76;
            // 
            // Ssumamt
            // 
            this.Ssumamt.DataPropertyName = "Ssumamt";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.Ssumamt.DefaultCellStyle = dataGridViewCellStyle13;
            this.Ssumamt.FillWeight = 50F;
            this.Ssumamt.HeaderText = "应收金额";
            this.Ssumamt.Name = "Ssumamt";
            this.Ssumamt.ReadOnly = true;
            this.Ssumamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ssumamt.Width = 95;
            // 
            // Sexchange
            // 
            this.Sexchange.DataPropertyName = "Sexchange";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sexchange.DefaultCellStyle = dataGridViewCellStyle14;
            this.Sexchange.HeaderText = "汇率";
            this.Sexchange.Name = "Sexchange";
            this.Sexchange.ReadOnly = true;
            this.Sexchange.Width = 78;
            // 
            // Srmbamt
            // 
            this.Srmbamt.DataPropertyName = "Srmbamt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.Srmbamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.Srmbamt.FillWeight = 45F;
            this.Srmbamt.HeaderText = "应收人民币";
            this.Srmbamt.Name = "Srmbamt";
            this.Srmbamt.ReadOnly = true;
            this.Srmbamt.Width = 85;
            // 
            // Fcsname
            // 
            this.Fcsname.DataPropertyName = "Fcsname";
            this.Fcsname.HeaderText = "应付结算单位";
            this.Fcsname.Name = "Fcsname";
            this.Fcsname.ReadOnly = true;
            // 
            // Fcurrency
            // 
            this.Fcurrency.DataPropertyName = "Fcurrency";
            this.Fcurrency.HeaderText = "应付币种";
            this.Fcurrency.Name = "Fcurrency";
            this.Fcurrency.ReadOnly = true;
            this.Fcurrency.Width = 76;
            // 
            // Fsumamt
            // 
            this.Fsumamt.DataPropertyName = "Fsumamt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.Fsumamt.DefaultCellStyle = dataGridViewCellStyle16;
            this.Fsumamt.HeaderText = "应付金额";
            this.Fsumamt.Name = "Fsumamt";
            this.Fsumamt.ReadOnly = true;
            // 
            // Fexchange
            // 
            this.Fexchange.DataPropertyName = "Fexchange";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Fexchange.DefaultCellStyle = dataGridViewCellStyle17;
            this.Fexchange.HeaderText = "应付汇率";
            this.Fexchange.Name = "Fexchange";
            this.Fexchange.ReadOnly = true;
            this.Fexchange.Width = 78;
            // 
            // Frmbamt
            // 
            this.Frmbamt.DataPropertyName = "Frmbamt";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.Frmbamt.DefaultCellStyle = dataGridViewCellStyle18;
            this.Frmbamt.HeaderText = "应付人民币";
            this.Frmbamt.Name = "Frmbamt";
            this.Frmbamt.ReadOnly = true;
            // 
            // LR
            // 
            this.LR.DataPropertyName = "LR";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.LR.DefaultCellStyle = dataGridViewCellStyle19;
            this.LR.HeaderText = "利润(元)";
            this.LR.Name = "LR";
            this.LR.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // consignee
            // 
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收货单位";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Visible = false;
            this.consignee.Width = 200;
            // 
            // Btn_Qc
            // 
            this.Btn_Qc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Qc.AutoSize = true;
            this.Btn_Qc.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.Btn_Qc.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Qc.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Btn_Qc.Checked = true;
            this.Btn_Qc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Btn_Qc.Location = new System.Drawing.Point(476, 5);
            this.Btn_Qc.Name = "Btn_Qc";
            this.Btn_Qc.Size = new System.Drawing.Size(96, 16);
            this.Btn_Qc.TabIndex = 71;
            this.Btn_Qc.Text = "去除重复行";
            this.Btn_Qc.UseVisualStyleBackColor = false;
            this.Btn_Qc.CheckedChanged += new System.EventHandler(this.Btn_Qc_CheckedChanged);
            // 
            // FrmStatFeeProfit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "FeeProfit";
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.Btn_Qc);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatFeeProfit";
            this.Text = "费用利润统计";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.Btn_Qc, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
