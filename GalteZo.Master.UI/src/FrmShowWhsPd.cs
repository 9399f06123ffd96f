/*
 * Shows finished-goods stock rows for one receiving location in a grid and lets the user export
 * them to Excel. The location constructor builds a WHERE clause and hands it to a
 * BackgroundWorker. Its DoWork runs SelectPdList off the UI thread and stores the DataTable in
 * Mytable. The completed handler, back on the UI thread, either binds that table to the grid or
 * shows the error, then hides the loading spinner and label. OK and Close only close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalteZo.Common.Client;
using MyControls;
using System.Text;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// Read-only list of finished-goods stock rows for one receiving location, loaded off the UI
    /// thread and exportable to Excel.
    /// </summary>
    public class FrmShowWhsPd : FrmBase
    {
        /// <summary>
        /// Hands the result between threads: DoWork writes it on the worker thread and the
        /// completed handler reads it on the UI thread, so it stays null until the first load
        /// finishes.
        /// </summary>
        private DataTable Mytable;
        private IContainer components;
        private GroupBox groupBox1;
        public MyDataGridView MainList;
        private MyButton Btn_Close;
        private MyButton Btn_Ok;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent, so it
        /// can only be started after that has run.
        /// </summary>
        protected BackgroundWorker MyWork;
        private MyButton Btn_Out;
        private Label ShowText;
        private MyLoading MyLoading;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn orderno;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn indate;
        private DataGridViewTextBoxColumn pdno;
        private DataGridViewTextBoxColumn pdname;
        private DataGridViewTextBoxColumn cspdno;
        private DataGridViewTextBoxColumn kcqty;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn packtype;
        private DataGridViewTextBoxColumn pdid;
        private DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// Builds the controls but starts no load, so the grid stays unbound here.
        /// </summary>
        public FrmShowWhsPd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重载初始化函数
        /// </summary>
        /// <param name="arg_placeno">收货部位</param>
        public FrmShowWhsPd(string arg_placeno)
        {
            // Must come before BeginWork, which uses MyWork, MyLoading and ShowText, and those
            // exist only once this has run.
            InitializeComponent();
            // Single quotes are doubled so the location stays inside the SQL literal, e.g. O'B
            // becomes O''B; a null location is treated as empty.
            string Arg_Where = "  WHERE WHSLIB.ISDEL != '1' AND WHSLIB.PLACENO = '" + (arg_placeno ?? string.Empty).Replace("'", "''") + "' ";
            // Starting the load here means it is already running before the form is shown.
            BeginWork(Arg_Where);
        }

        /// <summary> 
        /// 使用进度条方式显示数据
        /// </summary>
        /// <param name="Arg_where">查找条件</param>
        private void BeginWork(string Arg_where)
        {
            // A request made while the worker is still running is dropped, not queued.
            if (!MyWork.IsBusy)
            {
                // These three changes are reverted only in the completed handler, which runs after
                // both a success and an error, so the spinner does not stay on after a finished
                // load.
                MyLoading.Visible = true;
                MyLoading.Active = true;
                ShowText.Visible = true;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 线程开始
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it must not touch controls; the result is passed through
            // the field and bound in the completed handler.
            Mytable = SelectPdList(e.Argument.ToString());
        }

        /// <summary>
        /// 线程结束
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread, so binding here is allowed; the later lines undo the
            // spinner and label shown in BeginWork.
            if (e.Error != null)
                BaseOp.Msg(e.Error.Message);
            else
                MainList.DataSource = Mytable;
            MyLoading.Visible = false;
            MyLoading.Active = false;
            ShowText.Visible = false;
        }

        /// <summary>
        /// 确定按钮单击
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Both buttons only close the form; neither sets a DialogResult nor passes a row back.
            this.Close();
        }

        /// <summary>
        /// 退出按钮鼠标单击
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
        }

        private void FrmShowWhsPd_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, so it reflects the user's column order, and the sheet
            // takes the form title as its name.
            BaseOp.ExportToExcel(MainList, this.Text, false);


        }

        /// <summary>
        /// 检索入成品库
        /// </summary>
        public DataTable SelectPdList(string arg_where)
        {
            StringBuilder withSql = new StringBuilder();

            // Limits rows to the current organisation on top of the caller's condition.
            arg_where += "      AND MAINSPTB.ORGID = " + BaseOp.Orgid.ToString();

            // Only stock rows whose KCIWHERE is 1, 5 or 6 are read. Column aliases such as CSNAME
            // and KCQTY must match the grid's DataPropertyName values, or the cells stay empty.
            withSql.Append("     SELECT "
                + "          WHSLIB.ORGID "
                + "          ,DICCUSTOMER.CUSTOMERNAME AS CSNAME "
                + "          ,      WHSLIB.PLACENO "
                + "          ,MAINSPTB.ORDERNO "
                + "          ,BILLTB.BILLNO "
                + "          ,MAINSPTB.INDATE "
                + "          ,WHSLIB.PDID "
                + "          ,MAINSPTB.PDNO "
                + "          ,DICPRODUCT.PDNAME "
                + "          ,MAINSPTB.CSPDNO "
                + "          ,WHSLIB.KCISQTY AS KCQTY "
                + "          ,WHSLIB.QTY "
                + "          ,MAINSPTB.PACKTYPE "
                + "          ,WHSLIB.ISDEL "
                + "          ,DICPRODUCT.ISHALF,DICPRODUCT.PDTYPEID "
                + "     	FROM "
                + "     (SELECT * FROM TBWHSLIB WHERE KCIWHERE IN ('1','5','6') )  WHSLIB"
                + "          ,MAINSPTB "
                + "          ,DICCUSTOMER "
                + "          ,DICPRODUCT "
                + "          ,BILLTB ");
            // The caller's text must open with WHERE, because it sits right after the FROM list
            // and the lines below continue it with AND; for example, the constructor passes WHERE
            // WHSLIB.ISDEL != '1' AND WHSLIB.PLACENO = '...'.
            withSql.Append(arg_where);
            withSql.Append("      AND MAINSPTB.ORGID = ");
            withSql.Append(BaseOp.Orgid);
            // Stock rows are matched to main rows on UNIONNO, which is the main row's ORGID and
            // WHSNO joined as one string.
            withSql.Append("      AND WHSLIB.UNIONNO = MAINSPTB.ORGID || MAINSPTB.WHSNO ");

            // An exception from the query is thrown on the worker thread, so BackgroundWorker
            // passes it to the completed handler as e.Error, where its message is shown instead of
            // binding the grid.
            return BaseOp.GetDt(withSql.ToString());
        }

        /// <summary>
        /// components is the container created in InitializeComponent; the base form disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the grid, buttons, spinner and label into the inherited PanrentPanel and attaches
        /// the worker and button handlers. It defines twelve bound columns, with pdid and isdel
        /// hidden. EditMode is EditOnEnter, and among the visible columns only csname and qty are
        /// not ReadOnly, so those two cells can be edited. The edits stay in the bound table, since
        /// this form writes nothing back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.MainList = new MyDataGridView();
            this.csname = new DataGridViewTextBoxColumn();
            this.orderno = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewTextBoxColumn();
            this.indate = new DataGridViewTextBoxColumn();
            this.pdno = new DataGridViewTextBoxColumn();
            this.pdname = new DataGridViewTextBoxColumn();
            this.cspdno = new DataGridViewTextBoxColumn();
            this.kcqty = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.packtype = new DataGridViewTextBoxColumn();
            this.pdid = new DataGridViewTextBoxColumn();
            this.isdel = new DataGridViewTextBoxColumn();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.MyWork = new BackgroundWorker();
            this.Btn_Out = new MyButton();
            this.ShowText = new Label();
            this.MyLoading = new MyLoading();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.ShowText);
            this.PanrentPanel.Controls.Add(this.MyLoading);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Out);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new Size(1068, 606);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Location = new Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1058, 558);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.csname,
            this.orderno,
            this.billno,
            this.indate,
            this.pdno,
            this.pdname,
            this.cspdno,
            this.kcqty,
            this.qty,
            this.packtype,
            this.pdid,
            this.isdel});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(1054, 548);
            this.MainList.TabIndex = 14;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle5.BackColor = SystemColors.Info;
            this.csname.DefaultCellStyle = dataGridViewCellStyle5;
            this.csname.FillWeight = 35F;
            this.csname.HeaderText = "Customer";
            this.csname.Name = "csname";
            // 
            // orderno
            // 
            this.orderno.DataPropertyName = "orderno";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Info;
            dataGridViewCellStyle6.NullValue = null;
            this.orderno.DefaultCellStyle = dataGridViewCellStyle6;
            this.orderno.FillWeight = 50F;
            this.orderno.HeaderText = "Order No";
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            dataGridViewCellStyle7.BackColor = SystemColors.Info;
            this.billno.DefaultCellStyle = dataGridViewCellStyle7;
            this.billno.FillWeight = 46.42325F;
            this.billno.HeaderText = "Bill No";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle8.BackColor = SystemColors.Info;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            dataGridViewCellStyle8.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle8;
            this.indate.FillWeight = 30F;
            this.indate.HeaderText = "In Date";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // pdno
            // 
            this.pdno.DataPropertyName = "pdno";
            dataGridViewCellStyle9.BackColor = SystemColors.Info;
            this.pdno.DefaultCellStyle = dataGridViewCellStyle9;
            this.pdno.FillWeight = 35F;
            this.pdno.HeaderText = "Product No";
            this.pdno.Name = "pdno";
            this.pdno.ReadOnly = true;
            // 
            // pdname
            // 
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Info;
            this.pdname.DefaultCellStyle = dataGridViewCellStyle10;
            this.pdname.FillWeight = 46.42325F;
            this.pdname.HeaderText = "Product Name";
            this.pdname.Name = "pdname";
            this.pdname.ReadOnly = true;
            // 
            // cspdno
            // 
            this.cspdno.DataPropertyName = "cspdno";
            dataGridViewCellStyle11.BackColor = SystemColors.Info;
            this.cspdno.DefaultCellStyle = dataGridViewCellStyle11;
            this.cspdno.FillWeight = 41.78092F;
            this.cspdno.HeaderText = "Customer Product No";
            this.cspdno.Name = "cspdno";
            this.cspdno.ReadOnly = true;
            // 
            // kcqty
            // 
            this.kcqty.DataPropertyName = "kcqty";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = SystemColors.Info;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = "0";
            this.kcqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.kcqty.FillWeight = 30F;
            this.kcqty.HeaderText = "Stock Qty";
            this.kcqty.Name = "kcqty";
            this.kcqty.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.qty.DefaultCellStyle = dataGridViewCellStyle13;
            this.qty.FillWeight = 30F;
            this.qty.HeaderText = "Qty";
            this.qty.Name = "qty";
            // 
            // packtype
            // 
            this.packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Info;
            this.packtype.DefaultCellStyle = dataGridViewCellStyle14;
            this.packtype.FillWeight = 23F;
            this.packtype.HeaderText = "Pack Type";
            this.packtype.Name = "packtype";
            this.packtype.ReadOnly = true;
            // 
            // pdid
            // 
            this.pdid.DataPropertyName = "pdid";
            this.pdid.HeaderText = "pdid";
            this.pdid.Name = "pdid";
            this.pdid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Ok.Location = new Point(907, 568);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 25);
            this.Btn_Ok.TabIndex = 13;
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Close.Location = new Point(986, 568);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 25);
            this.Btn_Close.TabIndex = 13;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // Btn_Out
            // 
            this.Btn_Out.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Out.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Out.BackColor = Color.Transparent;
            this.Btn_Out.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Out.Location = new Point(828, 568);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Size = new Size(75, 25);
            this.Btn_Out.TabIndex = 13;
            this.Btn_Out.Text = "Export";
            this.Btn_Out.UseVisualStyleBackColor = false;
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // ShowText
            // 
            this.ShowText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ShowText.BackColor = Color.Transparent;
            this.ShowText.ForeColor = Color.Gray;
            this.ShowText.Location = new Point(56, 578);
            this.ShowText.Name = "ShowText";
            this.ShowText.Size = new Size(116, 14);
            this.ShowText.TabIndex = 34;
            this.ShowText.Text = "Loading data...";
            this.ShowText.TextAlign = ContentAlignment.MiddleLeft;
            this.ShowText.Visible = false;
            // 
            // MyLoading
            // 
            this.MyLoading.Active = false;
            this.MyLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.MyLoading.Color = Color.FromArgb(255, 128, 0);
            this.MyLoading.InnerCircleRadius = 5;
            this.MyLoading.Location = new Point(20, 573);
            this.MyLoading.Name = "MyLoading";
            this.MyLoading.NumberSpoke = 12;
            this.MyLoading.OuterCircleRadius = 11;
            this.MyLoading.RotationSpeed = 35;
            this.MyLoading.Size = new Size(30, 23);
            this.MyLoading.SpokeThickness = 2;
            this.MyLoading.StylePreset = MyLoading.StylePresets.MacOSX;
            this.MyLoading.TabIndex = 35;
            this.MyLoading.Text = "MyLoading";
            this.MyLoading.Visible = false;
            // 
            // FrmShowWhsPd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1074, 635);
            this.MinimizeBox = false;
            this.Name = "FrmShowWhsPd";
            this.Text = "Finished Goods Stock";
            this.Load += new EventHandler(this.FrmShowWhsPd_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
