/*
 * Displays a stock-in record and its outbound rows, loaded without blocking the form. Load calls
 * BeginWork, which shows a wait dialog and starts MyWork. DoWork runs two queries keyed on trackid
 * and stores the results in Myintable and Myouttable. RunWorkerCompleted then binds the grid to
 * the outbound rows, binds the header boxes to the stock-in row through DataBing, totals qty and
 * closes the dialog. The two table fields are written on the worker thread and read on the UI
 * thread only after completion.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// Shows one LMInStore_1 record and the LMInStore_2 rows whose trackid points to it. Both
    /// tables are fetched on a background thread when the form loads.
    /// </summary>
    public class FrmShowoutList : FrmBase
    {
        /// <summary>
        /// Wait dialog for the current load. It stays null until BeginWork runs, which is why both
        /// close paths test it first.
        /// </summary>
        private FrmMessage FrmMessage;
        private BindingManagerBase MyBinding;
        /// <summary>
        /// Holds the LMInStore_1 result, which DataBing binds to the header text boxes.
        /// </summary>
        private DataTable Myintable;
        /// <summary>
        /// Holds the LMInStore_2 result, which becomes the grid's DataSource.
        /// </summary>
        private DataTable Myouttable;
        /// <summary>
        /// Both queries key on this value: as ID in LMInStore_1 and as trackid in LMInStore_2.
        /// </summary>
        private long trackid;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MyLabel myLabel1;
        private MyTextBox billno;
        private MyLabel myLabel2;
        private MyTextBox orderno;
        private MyTextBox kcqty;
        private MyLabel myLabel6;
        private MyTextBox inqty;
        private MyLabel myLabel5;
        private MyTextBox pdname;
        private MyLabel myLabel4;
        private MyTextBox pdno;
        private MyLabel myLabel3;
        public MyDataGridView MainList;
        private MyButton Btn_Close;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyLine myLine1;
        private MyTextBox indate;
        private MyLabel myLabel7;
        private MyTextBox sealno;
        private MyLabel myLabel8;
        private MyTextBox instoreno;
        private MyLabel myLabel9;
        private MyTextBox kcsl;
        private MyLabel myLabel10;
        private MyButton Btn_Out;
        private DataGridViewTextBoxColumn instatus;
        private DataGridViewTextBoxColumn Dgvorderno;
        private DataGridViewTextBoxColumn Dgvindate;
        private DataGridViewTextBoxColumn Dgvpsealno;
        private DataGridViewTextBoxColumn Dgvinstoreno;
        private DataGridViewTextBoxColumn Dgvpdname;
        private DataGridViewTextBoxColumn Dgvspec;
        private DataGridViewTextBoxColumn Dgvcspdno;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn Dgvpacktype;
        private DataGridViewTextBoxColumn Dgvgrossweight;
        private DataGridViewTextBoxColumn Dgvvol;
        private DataGridViewTextBoxColumn Dgvplaceno;
        private DataGridViewTextBoxColumn Dgvshoppingmark;
        private DataGridViewTextBoxColumn Dgvlotno;
        private DataGridViewTextBoxColumn Dgvremark;
        private DataGridViewTextBoxColumn Dgvsortno;
        private DataGridViewTextBoxColumn Dgvunitvol;
        private DataGridViewTextBoxColumn Dgvunitnetweight;
        private DataGridViewTextBoxColumn Dgvunitgrossweight;
        private DataGridViewTextBoxColumn InstoreID;
        private DataGridViewTextBoxColumn ifbatchno;
        private DataGridViewTextBoxColumn sortno;
        private DataGridViewTextBoxColumn isdel;


        /// <summary>
        /// Loading only starts in the Load event, so trackid is already set when the worker reads
        /// it.
        /// </summary>
        public FrmShowoutList(long arg_trackid)
        {
            InitializeComponent();
            trackid = arg_trackid;
        }


        private void FrmShowoutList_Load(object sender, System.EventArgs e)
        {
            // Load fires once, before the form is first shown, so this starts the first load.
            BeginWork();
        }


        private void BeginWork()
        {
            // RunWorkerAsync throws if the worker is still running, so a repeated call during
            // loading is ignored.
            if (!MyWork.IsBusy)
            {
                // A new dialog is made for each load, and the previous reference is replaced.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                // Setting Owner keeps the dialog above this form and closes it along with the
                // form.
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it only fills the tables. All control work waits for
        /// RunWorkerCompleted.
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // trackid is a long, so only digits and a sign reach the SQL text; for example, 42
            // gives "select * from LMInStore_1 where ID=42".
            Myintable = BaseOp.GetDt("select * from LMInStore_1 where ID=" + trackid);
            // With no matching rows the table is empty, so the grid shows no rows and the qty
            // total covers nothing.
            Myouttable = BaseOp.GetDt("select * from LMInStore_2 where trackid=" + trackid);
        }


        /// <summary>
        /// Runs on the UI thread. The grid gets its rows before ShowSum totals the qty column.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure, neither table is bound and the controls keep what they showed before.
            // The dialog is closed first so the message box is not hidden behind it.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The grid fills its designer columns by DataPropertyName, so a column whose name is
            // missing from the table stays blank.
            MainList.DataSource = Myouttable;
            DataBing();
            MainList.ShowSum("qty");
            // The wait dialog only exists once BeginWork has started a load.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }


        /// <summary>
        /// Each box is cleared first because a second binding on the same Text property throws,
        /// which would break a reload.
        /// </summary>
        private void DataBing()
        {
            orderno.DataBindings.Clear();
            // With formatting disabled, each box shows the value's plain string form.
            orderno.DataBindings.Add(new Binding("Text", Myintable, "orderno", false));
            billno.DataBindings.Clear();
            billno.DataBindings.Add(new Binding("Text", Myintable, "billno", false));
            pdno.DataBindings.Clear();
            // The column is named Pdno here but pdno elsewhere; DataTable column lookup ignores
            // case when only one column matches.
            pdno.DataBindings.Add(new Binding("Text", Myintable, "Pdno", false));
            pdname.DataBindings.Clear();
            pdname.DataBindings.Add(new Binding("Text", Myintable, "pdname", false));
            inqty.DataBindings.Clear();
            // The box named kcqty shows column qty, while kcsl shows column kcqty.
            inqty.DataBindings.Add(new Binding("Text", Myintable, "inqty", false));
            kcqty.DataBindings.Clear();
            kcqty.DataBindings.Add(new Binding("Text", Myintable, "qty", false));
            indate.DataBindings.Clear();
            // The date box has no format, unlike the grid's In Date column, which uses yyyy-MM-dd.
            indate.DataBindings.Add(new Binding("Text", Myintable, "indate", false));
            sealno.DataBindings.Clear();
            sealno.DataBindings.Add(new Binding("Text", Myintable, "sealno", false));
            instoreno.DataBindings.Clear();
            instoreno.DataBindings.Add(new Binding("Text", Myintable, "instoreno", false));
            kcsl.DataBindings.Clear();
            kcsl.DataBindings.Add(new Binding("Text", Myintable, "kcqty", false));
            // All these bindings share one data source, so this single currency manager decides
            // which row they all show.
            MyBinding = BindingContext[Myintable];
        }


        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Btn_Out_Click(object sender, System.EventArgs e)
        {
            // Exports the grid as it is currently bound and uses the form's title text.
            BaseOp.ExportToExcel(MainList, Text, false);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only non-control components; the controls are disposed through
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only header group and a read-only, full-row-select grid.
        /// Hidden columns such as isdel and InstoreID still bind their data, and the grid's column
        /// list fixes the column order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            Btn_Close = new MyButton();
            kcsl = new MyTextBox();
            myLabel10 = new MyLabel();
            kcqty = new MyTextBox();
            myLabel6 = new MyLabel();
            inqty = new MyTextBox();
            myLabel5 = new MyLabel();
            pdname = new MyTextBox();
            myLabel4 = new MyLabel();
            pdno = new MyTextBox();
            myLabel3 = new MyLabel();
            indate = new MyTextBox();
            myLabel7 = new MyLabel();
            instoreno = new MyTextBox();
            myLabel9 = new MyLabel();
            sealno = new MyTextBox();
            myLabel8 = new MyLabel();
            billno = new MyTextBox();
            myLabel2 = new MyLabel();
            orderno = new MyTextBox();
            myLabel1 = new MyLabel();
            Btn_Out = new MyButton();
            groupBox2 = new GroupBox();
            myLine1 = new MyLine();
            MainList = new MyDataGridView();
            MyWork = new System.ComponentModel.BackgroundWorker();
            instatus = new DataGridViewTextBoxColumn();
            Dgvorderno = new DataGridViewTextBoxColumn();
            Dgvindate = new DataGridViewTextBoxColumn();
            Dgvpsealno = new DataGridViewTextBoxColumn();
            Dgvinstoreno = new DataGridViewTextBoxColumn();
            Dgvpdname = new DataGridViewTextBoxColumn();
            Dgvspec = new DataGridViewTextBoxColumn();
            Dgvcspdno = new DataGridViewTextBoxColumn();
            qty = new DataGridViewTextBoxColumn();
            Dgvpacktype = new DataGridViewTextBoxColumn();
            Dgvgrossweight = new DataGridViewTextBoxColumn();
            Dgvvol = new DataGridViewTextBoxColumn();
            Dgvplaceno = new DataGridViewTextBoxColumn();
            Dgvshoppingmark = new DataGridViewTextBoxColumn();
            Dgvlotno = new DataGridViewTextBoxColumn();
            Dgvremark = new DataGridViewTextBoxColumn();
            Dgvsortno = new DataGridViewTextBoxColumn();
            Dgvunitvol = new DataGridViewTextBoxColumn();
            Dgvunitnetweight = new DataGridViewTextBoxColumn();
            Dgvunitgrossweight = new DataGridViewTextBoxColumn();
            InstoreID = new DataGridViewTextBoxColumn();
            ifbatchno = new DataGridViewTextBoxColumn();
            sortno = new DataGridViewTextBoxColumn();
            isdel = new DataGridViewTextBoxColumn();
            PanrentPanel.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MainList).BeginInit();
            SuspendLayout();
            // 
            // PanrentPanel
            // 
            PanrentPanel.Controls.Add(groupBox2);
            PanrentPanel.Controls.Add(groupBox1);
            PanrentPanel.Size = new Size(1151, 625);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(Btn_Close);
            groupBox1.Controls.Add(kcsl);
            groupBox1.Controls.Add(myLabel10);
            groupBox1.Controls.Add(kcqty);
            groupBox1.Controls.Add(myLabel6);
            groupBox1.Controls.Add(inqty);
            groupBox1.Controls.Add(myLabel5);
            groupBox1.Controls.Add(pdname);
            groupBox1.Controls.Add(myLabel4);
            groupBox1.Controls.Add(pdno);
            groupBox1.Controls.Add(myLabel3);
            groupBox1.Controls.Add(indate);
            groupBox1.Controls.Add(myLabel7);
            groupBox1.Controls.Add(instoreno);
            groupBox1.Controls.Add(myLabel9);
            groupBox1.Controls.Add(sealno);
            groupBox1.Controls.Add(myLabel8);
            groupBox1.Controls.Add(billno);
            groupBox1.Controls.Add(myLabel2);
            groupBox1.Controls.Add(orderno);
            groupBox1.Controls.Add(myLabel1);
            groupBox1.Controls.Add(Btn_Out);
            groupBox1.Location = new Point(5, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1140, 75);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Stock-in";
            // 
            // Btn_Close
            // 
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.Location = new Point(1074, 44);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 23);
            Btn_Close.TabIndex = 2;
            Btn_Close.Text = "Close";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += new System.EventHandler(Btn_Close_Click);
            // 
            // kcsl
            // 
            kcsl.BackColor = Color.White;
            kcsl.Border.Class = "TextBoxBorder";
            kcsl.ForeColor = Color.Green;
            kcsl.Location = new Point(678, 45);
            kcsl.Name = "kcsl";
            kcsl.Number = false;
            kcsl.ReadOnly = true;
            kcsl.Size = new Size(151, 21);
            kcsl.TabIndex = 6;
            kcsl.TextAlign = HorizontalAlignment.Right;
            // 
            // myLabel10
            // 
            myLabel10.AutoSize = true;
            myLabel10.BackColor = Color.Transparent;
            myLabel10.ForeColor = Color.Green;
            myLabel10.Location = new Point(619, 49);
            myLabel10.Name = "myLabel10";
            myLabel10.ShowBordColor = false;
            myLabel10.Size = new Size(59, 12);
            myLabel10.TabIndex = 0;
            myLabel10.Text = "Stock Qty:";
            myLabel10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kcqty
            // 
            kcqty.BackColor = Color.White;
            kcqty.Border.Class = "TextBoxBorder";
            kcqty.ForeColor = Color.Green;
            kcqty.Location = new Point(899, 45);
            kcqty.Name = "kcqty";
            kcqty.Number = false;
            kcqty.ReadOnly = true;
            kcqty.Size = new Size(163, 21);
            kcqty.TabIndex = 6;
            kcqty.TextAlign = HorizontalAlignment.Right;
            // 
            // myLabel6
            // 
            myLabel6.AutoSize = true;
            myLabel6.BackColor = Color.Transparent;
            myLabel6.ForeColor = Color.Green;
            myLabel6.Location = new Point(840, 49);
            myLabel6.Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            myLabel6.Size = new Size(59, 12);
            myLabel6.TabIndex = 0;
            myLabel6.Text = "Remaining:";
            myLabel6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // inqty
            // 
            inqty.BackColor = Color.White;
            inqty.Border.Class = "TextBoxBorder";
            inqty.ForeColor = Color.Green;
            inqty.Location = new Point(469, 45);
            inqty.Name = "inqty";
            inqty.Number = false;
            inqty.ReadOnly = true;
            inqty.Size = new Size(141, 21);
            inqty.TabIndex = 5;
            inqty.TextAlign = HorizontalAlignment.Right;
            // 
            // myLabel5
            // 
            myLabel5.AutoSize = true;
            myLabel5.BackColor = Color.Transparent;
            myLabel5.ForeColor = Color.Green;
            myLabel5.Location = new Point(410, 49);
            myLabel5.Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            myLabel5.Size = new Size(59, 12);
            myLabel5.TabIndex = 0;
            myLabel5.Text = "In Qty:";
            myLabel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pdname
            // 
            pdname.BackColor = Color.White;
            pdname.Border.Class = "TextBoxBorder";
            pdname.Location = new Point(284, 45);
            pdname.Name = "pdname";
            pdname.Number = false;
            pdname.ReadOnly = true;
            pdname.Size = new Size(121, 21);
            pdname.TabIndex = 4;
            // 
            // myLabel4
            // 
            myLabel4.AutoSize = true;
            myLabel4.BackColor = Color.Transparent;
            myLabel4.Location = new Point(225, 49);
            myLabel4.Name = "myLabel4";
            myLabel4.ShowBordColor = false;
            myLabel4.Size = new Size(59, 12);
            myLabel4.TabIndex = 0;
            myLabel4.Text = "Product:";
            myLabel4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pdno
            // 
            pdno.BackColor = Color.White;
            pdno.Border.Class = "TextBoxBorder";
            pdno.Location = new Point(63, 45);
            pdno.Name = "Pdno";
            pdno.Number = false;
            pdno.ReadOnly = true;
            pdno.Size = new Size(158, 21);
            pdno.TabIndex = 3;
            // 
            // myLabel3
            // 
            myLabel3.AutoSize = true;
            myLabel3.BackColor = Color.Transparent;
            myLabel3.Location = new Point(3, 49);
            myLabel3.Name = "myLabel3";
            myLabel3.ShowBordColor = false;
            myLabel3.Size = new Size(59, 12);
            myLabel3.TabIndex = 0;
            myLabel3.Text = "Product No:";
            myLabel3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indate
            // 
            indate.BackColor = Color.White;
            indate.Border.Class = "TextBoxBorder";
            indate.Location = new Point(469, 18);
            indate.Name = "indate";
            indate.Number = false;
            indate.ReadOnly = true;
            indate.Size = new Size(141, 21);
            indate.TabIndex = 2;
            // 
            // myLabel7
            // 
            myLabel7.AutoSize = true;
            myLabel7.BackColor = Color.Transparent;
            myLabel7.Location = new Point(410, 22);
            myLabel7.Name = "myLabel7";
            myLabel7.ShowBordColor = false;
            myLabel7.Size = new Size(59, 12);
            myLabel7.TabIndex = 0;
            myLabel7.Text = "In Date:";
            myLabel7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // instoreno
            // 
            instoreno.BackColor = Color.White;
            instoreno.Border.Class = "TextBoxBorder";
            instoreno.Location = new Point(899, 18);
            instoreno.Name = "instoreno";
            instoreno.Number = false;
            instoreno.ReadOnly = true;
            instoreno.Size = new Size(163, 21);
            instoreno.TabIndex = 2;
            // 
            // myLabel9
            // 
            myLabel9.AutoSize = true;
            myLabel9.BackColor = Color.Transparent;
            myLabel9.Location = new Point(840, 22);
            myLabel9.Name = "myLabel9";
            myLabel9.ShowBordColor = false;
            myLabel9.Size = new Size(59, 12);
            myLabel9.TabIndex = 0;
            myLabel9.Text = "Store No:";
            myLabel9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sealno
            // 
            sealno.BackColor = Color.White;
            sealno.Border.Class = "TextBoxBorder";
            sealno.Location = new Point(678, 18);
            sealno.Name = "sealno";
            sealno.Number = false;
            sealno.ReadOnly = true;
            sealno.Size = new Size(151, 21);
            sealno.TabIndex = 2;
            // 
            // myLabel8
            // 
            myLabel8.AutoSize = true;
            myLabel8.BackColor = Color.Transparent;
            myLabel8.Location = new Point(619, 22);
            myLabel8.Name = "myLabel8";
            myLabel8.ShowBordColor = false;
            myLabel8.Size = new Size(59, 12);
            myLabel8.TabIndex = 0;
            myLabel8.Text = "Seal No:";
            myLabel8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            billno.BackColor = Color.White;
            billno.Border.Class = "TextBoxBorder";
            billno.Location = new Point(284, 18);
            billno.Name = "billno";
            billno.Number = false;
            billno.ReadOnly = true;
            billno.Size = new Size(121, 21);
            billno.TabIndex = 2;
            // 
            // myLabel2
            // 
            myLabel2.AutoSize = true;
            myLabel2.BackColor = Color.Transparent;
            myLabel2.Location = new Point(225, 22);
            myLabel2.Name = "myLabel2";
            myLabel2.ShowBordColor = false;
            myLabel2.Size = new Size(59, 12);
            myLabel2.TabIndex = 0;
            myLabel2.Text = "Bill No:";
            myLabel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // orderno
            // 
            orderno.BackColor = Color.White;
            orderno.Border.Class = "TextBoxBorder";
            orderno.Location = new Point(63, 18);
            orderno.Name = "orderno";
            orderno.Number = false;
            orderno.ReadOnly = true;
            orderno.Size = new Size(158, 21);
            orderno.TabIndex = 1;
            // 
            // myLabel1
            // 
            myLabel1.AutoSize = true;
            myLabel1.BackColor = Color.Transparent;
            myLabel1.Location = new Point(4, 22);
            myLabel1.Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            myLabel1.Size = new Size(59, 12);
            myLabel1.TabIndex = 0;
            myLabel1.Text = "Order No:";
            myLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Btn_Out
            // 
            Btn_Out.BackColor = Color.Transparent;
            Btn_Out.Location = new Point(1074, 17);
            Btn_Out.Name = "Btn_Out";
            Btn_Out.Size = new Size(58, 23);
            Btn_Out.TabIndex = 2;
            Btn_Out.Text = "Export";
            Btn_Out.UseVisualStyleBackColor = true;
            Btn_Out.Click += new System.EventHandler(Btn_Out_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(myLine1);
            groupBox2.Controls.Add(MainList);
            groupBox2.Location = new Point(6, 81);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(1139, 539);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Outbound";
            // 
            // myLine1
            // 
            myLine1.LineColor = Color.FromArgb(158, 182, 206);
            myLine1.LineWidth = 1;
            myLine1.Location = new Point(1, 18);
            myLine1.Name = "myLine1";
            myLine1.Size = new Size(1134, 1);
            myLine1.TabIndex = 23;
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] {
                instatus,
                Dgvorderno,
                Dgvindate,
                Dgvpsealno,
                Dgvinstoreno,
                Dgvpdname,
                Dgvspec,
                Dgvcspdno,
                qty,
                Dgvpacktype,
                Dgvgrossweight,
                Dgvvol,
                Dgvplaceno,
                Dgvshoppingmark,
                Dgvlotno,
                Dgvremark,
                Dgvsortno,
                Dgvunitvol,
                Dgvunitnetweight,
                Dgvunitgrossweight,
                InstoreID,
                ifbatchno,
                sortno,
                isdel});
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.Silver;
            MainList.HighlightSelectedColumnHeaders = false;
            MainList.Location = new Point(1, 19);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.PaintEnhancedSelection = false;
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle2.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            MainList.RowHeadersWidth = 40;
            MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            MainList.RowTemplate.Height = 23;
            MainList.SelectColName = "";
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(1135, 514);
            MainList.TabIndex = 22;
            MainList.TabStop = false;
            // 
            // MyWork
            // 
            MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(MyWork_DoWork);
            MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(MyWork_RunWorkerCompleted);
            // 
            // instatus
            // 
            instatus.DataPropertyName = "instatus";
            instatus.FillWeight = 40f;
            instatus.HeaderText = "Status";
            instatus.Name = "instatus";
            instatus.ReadOnly = true;
            // 
            // Dgvorderno
            // 
            Dgvorderno.DataPropertyName = "orderno";
            Dgvorderno.FillWeight = 120f;
            Dgvorderno.HeaderText = "Order No";
            Dgvorderno.Name = "Dgvorderno";
            Dgvorderno.ReadOnly = true;
            // 
            // Dgvindate
            // 
            Dgvindate.DataPropertyName = "indate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            Dgvindate.DefaultCellStyle = dataGridViewCellStyle4;
            Dgvindate.FillWeight = 66f;
            Dgvindate.HeaderText = "In Date";
            Dgvindate.Name = "Dgvindate";
            Dgvindate.ReadOnly = true;
            // 
            // Dgvpsealno
            // 
            Dgvpsealno.DataPropertyName = "sealno";
            Dgvpsealno.FillWeight = 80f;
            Dgvpsealno.HeaderText = "Seal No";
            Dgvpsealno.Name = "Dgvpsealno";
            Dgvpsealno.ReadOnly = true;
            Dgvpsealno.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvinstoreno
            // 
            Dgvinstoreno.DataPropertyName = "instoreno";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            Dgvinstoreno.DefaultCellStyle = dataGridViewCellStyle5;
            Dgvinstoreno.FillWeight = 80f;
            Dgvinstoreno.HeaderText = "Store No";
            Dgvinstoreno.Name = "Dgvinstoreno";
            Dgvinstoreno.ReadOnly = true;
            Dgvinstoreno.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpdname
            // 
            Dgvpdname.DataPropertyName = "pdname";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            dataGridViewCellStyle6.NullValue = null;
            Dgvpdname.DefaultCellStyle = dataGridViewCellStyle6;
            Dgvpdname.HeaderText = "Product";
            Dgvpdname.Name = "Dgvpdname";
            Dgvpdname.ReadOnly = true;
            Dgvpdname.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvspec.DefaultCellStyle = dataGridViewCellStyle7;
            Dgvspec.FillWeight = 110f;
            Dgvspec.HeaderText = "Spec";
            Dgvspec.Name = "Dgvspec";
            Dgvspec.ReadOnly = true;
            Dgvspec.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvcspdno
            // 
            Dgvcspdno.DataPropertyName = "cspdno";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvcspdno.DefaultCellStyle = dataGridViewCellStyle8;
            Dgvcspdno.FillWeight = 70f;
            Dgvcspdno.HeaderText = "Customer Item No";
            Dgvcspdno.Name = "Dgvcspdno";
            Dgvcspdno.ReadOnly = true;
            Dgvcspdno.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // qty
            // 
            qty.DataPropertyName = "qty";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.ForeColor = Color.Blue;
            dataGridViewCellStyle9.NullValue = null;
            qty.DefaultCellStyle = dataGridViewCellStyle9;
            qty.FillWeight = 70f;
            qty.HeaderText = "Qty";
            qty.Name = "qty";
            qty.ReadOnly = true;
            qty.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpacktype
            // 
            Dgvpacktype.DataPropertyName = "packtype";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvpacktype.DefaultCellStyle = dataGridViewCellStyle10;
            Dgvpacktype.FillWeight = 50f;
            Dgvpacktype.HeaderText = "Pack Type";
            Dgvpacktype.Name = "Dgvpacktype";
            Dgvpacktype.ReadOnly = true;
            Dgvpacktype.Resizable = DataGridViewTriState.True;
            Dgvpacktype.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvgrossweight
            // 
            Dgvgrossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            Dgvgrossweight.DefaultCellStyle = dataGridViewCellStyle11;
            Dgvgrossweight.FillWeight = 60f;
            Dgvgrossweight.HeaderText = "Gross Weight";
            Dgvgrossweight.Name = "Dgvgrossweight";
            Dgvgrossweight.ReadOnly = true;
            Dgvgrossweight.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvgrossweight.Visible = false;
            // 
            // Dgvvol
            // 
            Dgvvol.DataPropertyName = "vol";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            Dgvvol.DefaultCellStyle = dataGridViewCellStyle12;
            Dgvvol.FillWeight = 60f;
            Dgvvol.HeaderText = "Volume";
            Dgvvol.Name = "Dgvvol";
            Dgvvol.ReadOnly = true;
            Dgvvol.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvvol.Visible = false;
            // 
            // Dgvplaceno
            // 
            Dgvplaceno.DataPropertyName = "placeno";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.ForeColor = SystemColors.Info;
            Dgvplaceno.DefaultCellStyle = dataGridViewCellStyle13;
            Dgvplaceno.FillWeight = 55f;
            Dgvplaceno.HeaderText = "Location";
            Dgvplaceno.Name = "Dgvplaceno";
            Dgvplaceno.ReadOnly = true;
            Dgvplaceno.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvplaceno.ToolTipText = "Storage location";
            // 
            // Dgvshoppingmark
            // 
            Dgvshoppingmark.DataPropertyName = "shoppingmark";
            Dgvshoppingmark.FillWeight = 78f;
            Dgvshoppingmark.HeaderText = "Shipping Mark";
            Dgvshoppingmark.Name = "Dgvshoppingmark";
            Dgvshoppingmark.ReadOnly = true;
            Dgvshoppingmark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvlotno
            // 
            Dgvlotno.DataPropertyName = "lotno";
            Dgvlotno.HeaderText = "Lot No";
            Dgvlotno.Name = "Dgvlotno";
            Dgvlotno.ReadOnly = true;
            Dgvlotno.Visible = false;
            // 
            // Dgvremark
            // 
            Dgvremark.DataPropertyName = "remark";
            Dgvremark.HeaderText = "Remark";
            Dgvremark.Name = "Dgvremark";
            Dgvremark.ReadOnly = true;
            Dgvremark.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvremark.Visible = false;
            // 
            // Dgvsortno
            // 
            Dgvsortno.DataPropertyName = "sortno";
            Dgvsortno.HeaderText = "sortno";
            Dgvsortno.Name = "Dgvsortno";
            Dgvsortno.ReadOnly = true;
            Dgvsortno.Visible = false;
            // 
            // Dgvunitvol
            // 
            Dgvunitvol.DataPropertyName = "unitvol";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N4";
            dataGridViewCellStyle14.NullValue = null;
            Dgvunitvol.DefaultCellStyle = dataGridViewCellStyle14;
            Dgvunitvol.FillWeight = 50f;
            Dgvunitvol.HeaderText = "Unit Volume";
            Dgvunitvol.Name = "Dgvunitvol";
            Dgvunitvol.ReadOnly = true;
            Dgvunitvol.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvunitvol.Visible = false;
            // 
            // Dgvunitnetweight
            // 
            Dgvunitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N4";
            dataGridViewCellStyle15.NullValue = null;
            Dgvunitnetweight.DefaultCellStyle = dataGridViewCellStyle15;
            Dgvunitnetweight.HeaderText = "Unit Net Weight";
            Dgvunitnetweight.Name = "Dgvunitnetweight";
            Dgvunitnetweight.ReadOnly = true;
            Dgvunitnetweight.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvunitnetweight.Visible = false;
            // 
            // Dgvunitgrossweight
            // 
            Dgvunitgrossweight.DataPropertyName = "unitgrossweight";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            dataGridViewCellStyle16.NullValue = null;
            Dgvunitgrossweight.DefaultCellStyle = dataGridViewCellStyle16;
            Dgvunitgrossweight.FillWeight = 70f;
            Dgvunitgrossweight.HeaderText = "Unit Gross Weight";
            Dgvunitgrossweight.Name = "Dgvunitgrossweight";
            Dgvunitgrossweight.ReadOnly = true;
            Dgvunitgrossweight.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvunitgrossweight.Visible = false;
            // 
            // InstoreID
            // 
            InstoreID.DataPropertyName = "InstoreID";
            InstoreID.HeaderText = "In-store ID";
            InstoreID.Name = "InstoreID";
            InstoreID.ReadOnly = true;
            InstoreID.Visible = false;
            // 
            // ifbatchno
            // 
            ifbatchno.DataPropertyName = "ifbatchno";
            ifbatchno.HeaderText = "ifbatchno";
            ifbatchno.Name = "ifbatchno";
            ifbatchno.ReadOnly = true;
            ifbatchno.Visible = false;
            // 
            // sortno
            // 
            sortno.DataPropertyName = "sortno";
            sortno.HeaderText = "sortno";
            sortno.Name = "sortno";
            sortno.ReadOnly = true;
            sortno.Visible = false;
            // 
            // isdel
            // 
            isdel.DataPropertyName = "isdel";
            isdel.HeaderText = "isdel";
            isdel.Name = "isdel";
            isdel.ReadOnly = true;
            isdel.Visible = false;
            // 
            // FrmShowoutList
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1153, 652);
            Name = "FrmShowoutList";
            Text = "Outbound List";
            Load += new System.EventHandler(FrmShowoutList_Load);
            PanrentPanel.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MainList).EndInit();
            ResumeLayout(false);
        }
    }
}
