/*
 * Shows one contract's header and goods lines so the user can tick lines and enter this-time stock
 * counts before opening a job form. The constructor stores the job type, contract id and branch
 * flag. Load locks editing when the flag is "0" and starts the background load. The worker fills
 * MySet through BillSend, and the completion handler binds it with DataBin. MySet is the state
 * shared by the binding, the tick-all checkbox and the OK check, which passes the whole DataSet on
 * to FrmInJob.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Contract.Logic;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// FrmBillSend 的摘要说明。
    /// </summary>
    public class FrmBillSend : GalteZo.Common.Client.FrmBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox owname;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyDateTimePaicker contractdate;
        private MyControls.MyLabel myLabel36;
        private MyControls.MyTextBox invoiceno;
        private MyControls.MyLabel myLabel38;
        private MyControls.MyTextBox contractno;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private System.Windows.Forms.GroupBox groupBox2;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyCheckBox Btn_Select;
        private MyControls.MyTextBox Txt_Fp;
        private MyControls.MyLabel myLabel1;
        private System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cspdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ciqno;
        private System.Windows.Forms.DataGridViewTextBoxColumn spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn informqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn stillqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn lawpacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn prc;
        private System.Windows.Forms.DataGridViewTextBoxColumn country;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// Contract key passed to BillSend on the worker thread. It is set only by the constructor.
        /// </summary>
        private long Contractid;
        /// <summary>
        /// Branch flag shown in Txt_Fp. Only the exact string "0" locks ticking and counting in
        /// Load; any other value leaves them editable.
        /// </summary>
        private string isBranch = "0";

        /// <summary>
        /// Stays null until the first load completes. It is written on the worker thread and read
        /// only on the UI thread after completion.
        /// </summary>
        private DataSet MySet = null;
        /// <summary>
        /// Not read by this form; it is handed unchanged to FrmInJob.
        /// </summary>
        private string jobtype = "";

        /// <summary>
        /// Message window shown while loading. It is closed in both completion paths.
        /// </summary>
        private GalteZo.Common.Client.FrmMessage frmShow = null;
        private GalteZo.Contract.Logic.OparateContract Logic = new GalteZo.Contract.Logic.OparateContract();

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer components only on an explicit dispose, not from a finalizer,
            // then lets the base form release its own resources.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Txt_Fp = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.owname = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.contractdate = new MyControls.MyDateTimePaicker();
            this.myLabel36 = new MyControls.MyLabel();
            this.invoiceno = new MyControls.MyTextBox();
            this.myLabel38 = new MyControls.MyLabel();
            this.contractno = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.MainList = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cspdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciqno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stillqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lawpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(1048, 587);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Close);
            this.groupBox1.Controls.Add(this.Btn_Ok);
            this.groupBox1.Controls.Add(this.Txt_Fp);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.owname);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.contractdate);
            this.groupBox1.Controls.Add(this.myLabel36);
            this.groupBox1.Controls.Add(this.invoiceno);
            this.groupBox1.Controls.Add(this.myLabel38);
            this.groupBox1.Controls.Add(this.contractno);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Location = new System.Drawing.Point(11, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1025, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(947, 12);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 412;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关 闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(871, 12);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(70, 23);
            this.Btn_Ok.TabIndex = 412;
            this.Btn_Ok.Text = "确 定(&O)";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Txt_Fp
            // 
            this.Txt_Fp.Border.Class = "TextBoxBorder";
            this.Txt_Fp.Enabled = false;
            this.Txt_Fp.ForeColor = System.Drawing.Color.Black;
            this.Txt_Fp.Location = new System.Drawing.Point(782, 13);
            this.Txt_Fp.Name = "Txt_Fp";
            this.Txt_Fp.Number = false;
            this.Txt_Fp.Size = new System.Drawing.Size(68, 21);
            this.Txt_Fp.TabIndex = 407;
            this.Txt_Fp.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(724, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 411;
            this.myLabel1.Text = "分厂标志：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // owname
            // 
            this.owname.Border.Class = "TextBoxBorder";
            this.owname.Enabled = false;
            this.owname.ForeColor = System.Drawing.Color.Black;
            this.owname.Location = new System.Drawing.Point(592, 13);
            this.owname.Name = "owname";
            this.owname.Number = false;
            this.owname.Size = new System.Drawing.Size(125, 21);
            this.owname.TabIndex = 407;
            this.owname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Black;
            this.myLabel3.Location = new System.Drawing.Point(557, 16);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.TabIndex = 411;
            this.myLabel3.Text = "货主：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractdate
            // 
            this.contractdate.AutoAdvance = true;
            this.contractdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.contractdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.contractdate.ButtonDropDown.Visible = true;
            this.contractdate.CustomFormat = "yyyy-MM-dd";
            this.contractdate.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.contractdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.contractdate.Enabled = false;
            this.contractdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Enter;
            this.contractdate.ForeColor = System.Drawing.Color.Black;
            this.contractdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.contractdate.Location = new System.Drawing.Point(245, 13);
            this.contractdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.contractdate.MonthCalendar.ClearButtonVisible = true;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.contractdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.contractdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contractdate.MonthCalendar.TodayButtonVisible = true;
            this.contractdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.contractdate.Name = "contractdate";
            this.contractdate.Size = new System.Drawing.Size(126, 21);
            this.contractdate.TabIndex = 405;
            // 
            // myLabel36
            // 
            this.myLabel36.AutoSize = true;
            this.myLabel36.BackColor = System.Drawing.Color.Transparent;
            this.myLabel36.ForeColor = System.Drawing.Color.Black;
            this.myLabel36.Location = new System.Drawing.Point(184, 16);
            this.myLabel36.Name = "myLabel36";
            this.myLabel36.ShowBordColor = false;
            this.myLabel36.Size = new System.Drawing.Size(59, 12);
            this.myLabel36.TabIndex = 409;
            this.myLabel36.Text = "合同日期：";
            this.myLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // invoiceno
            // 
            this.invoiceno.Border.Class = "TextBoxBorder";
            this.invoiceno.Enabled = false;
            this.invoiceno.ForeColor = System.Drawing.Color.Black;
            this.invoiceno.Location = new System.Drawing.Point(437, 13);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Number = false;
            this.invoiceno.Size = new System.Drawing.Size(118, 21);
            this.invoiceno.TabIndex = 406;
            // 
            // myLabel38
            // 
            this.myLabel38.AutoSize = true;
            this.myLabel38.BackColor = System.Drawing.Color.Transparent;
            this.myLabel38.ForeColor = System.Drawing.Color.Black;
            this.myLabel38.Location = new System.Drawing.Point(378, 16);
            this.myLabel38.Name = "myLabel38";
            this.myLabel38.ShowBordColor = false;
            this.myLabel38.Size = new System.Drawing.Size(47, 12);
            this.myLabel38.TabIndex = 410;
            this.myLabel38.Text = "发票号：";
            this.myLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Enabled = false;
            this.contractno.ForeColor = System.Drawing.Color.Black;
            this.contractno.Location = new System.Drawing.Point(55, 13);
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size(125, 21);
            this.contractno.TabIndex = 404;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Black;
            this.myLabel8.Location = new System.Drawing.Point(7, 16);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(47, 12);
            this.myLabel8.TabIndex = 408;
            this.myLabel8.Text = "合同号：";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Select);
            this.groupBox2.Controls.Add(this.MainList);
            this.groupBox2.Location = new System.Drawing.Point(11, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1026, 530);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Checked = true;
            this.Btn_Select.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Btn_Select.Location = new System.Drawing.Point(47, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 25;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.pdno,
            this.pdname,
            this.cspdno,
            this.ciqno,
            this.spec,
            this.informqty,
            this.stillqty,
            this.storeqty,
            this.packtype,
            this.lawpacktype,
            this.prc,
            this.country,
            this.pdid,
            this.isdel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(2, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1019, 520);
            this.MainList.TabIndex = 14;
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.MinimumWidth = 25;
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // pdno
            // 
            this.pdno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pdno.DataPropertyName = "pdno";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pdno.DefaultCellStyle = dataGridViewCellStyle5;
            this.pdno.FillWeight = 50F;
            this.pdno.HeaderText = "商品料号";
            this.pdno.Name = "pdno";
            this.pdno.ReadOnly = true;
            this.pdno.Width = 98;
            // 
            // pdname
            // 
            this.pdname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pdname.DefaultCellStyle = dataGridViewCellStyle6;
            this.pdname.FillWeight = 70F;
            this.pdname.HeaderText = "货物名称";
            this.pdname.Name = "pdname";
            this.pdname.ReadOnly = true;
            this.pdname.Width = 150;
            // 
            // cspdno
            // 
            this.cspdno.DataPropertyName = "cspdno";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cspdno.DefaultCellStyle = dataGridViewCellStyle7;
            this.cspdno.HeaderText = "客户料号";
            this.cspdno.MinimumWidth = 100;
            this.cspdno.Name = "cspdno";
            this.cspdno.ReadOnly = true;
            // 
            // ciqno
            // 
            this.ciqno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ciqno.DataPropertyName = "ciqno";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ciqno.DefaultCellStyle = dataGridViewCellStyle8;
            this.ciqno.FillWeight = 50F;
            this.ciqno.HeaderText = "商品备案号";
            this.ciqno.Name = "ciqno";
            this.ciqno.ReadOnly = true;
            this.ciqno.Width = 98;
            // 
            // spec
            // 
            this.spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.spec.DataPropertyName = "spec";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.spec.FillWeight = 60F;
            this.spec.HeaderText = "规格型号型号";
            this.spec.Name = "spec";
            this.spec.ReadOnly = true;
            this.spec.Width = 200;
            // 
            // informqty
            // 
            this.informqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.informqty.DataPropertyName = "informqty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.informqty.DefaultCellStyle = dataGridViewCellStyle10;
            this.informqty.FillWeight = 40F;
            this.informqty.HeaderText = "申报数量";
            this.informqty.Name = "informqty";
            this.informqty.ReadOnly = true;
            this.informqty.Width = 76;
            // 
            // stillqty
            // 
            this.stillqty.DataPropertyName = "stillqty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.Format = "N2";
            this.stillqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.stillqty.HeaderText = "账面数量";
            this.stillqty.MinimumWidth = 76;
            this.stillqty.Name = "stillqty";
            this.stillqty.ReadOnly = true;
            // 
            // storeqty
            // 
            this.storeqty.DataPropertyName = "storeqty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "N2";
            this.storeqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.storeqty.HeaderText = "本次库存数量";
            this.storeqty.MinimumWidth = 76;
            this.storeqty.Name = "storeqty";
            // 
            // packtype
            // 
            this.packtype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.packtype.DefaultCellStyle = dataGridViewCellStyle13;
            this.packtype.FillWeight = 36F;
            this.packtype.HeaderText = "包装方式";
            this.packtype.Name = "packtype";
            this.packtype.ReadOnly = true;
            this.packtype.Width = 65;
            // 
            // lawpacktype
            // 
            this.lawpacktype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.lawpacktype.DataPropertyName = "lawpacktype";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lawpacktype.DefaultCellStyle = dataGridViewCellStyle14;
            this.lawpacktype.HeaderText = "法定单位";
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.ReadOnly = true;
            this.lawpacktype.Width = 65;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.prc.DefaultCellStyle = dataGridViewCellStyle15;
            this.prc.HeaderText = "单价";
            this.prc.MinimumWidth = 66;
            this.prc.Name = "prc";
            this.prc.ReadOnly = true;
            // 
            // country
            // 
            this.country.DataPropertyName = "country";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.country.DefaultCellStyle = dataGridViewCellStyle16;
            this.country.HeaderText = "产销国";
            this.country.MinimumWidth = 88;
            this.country.Name = "country";
            this.country.ReadOnly = true;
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
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // FrmBillSend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1050, 614);
            this.Name = "FrmBillSend";
            this.Text = "合同库存";
            this.Load += new System.EventHandler(this.FrmBillSend_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Starts the load only when no load is running, so a second call while busy is ignored and
        /// shows no second message window.
        /// </summary>
        private void BeginWork()
        {
            if (MyWork.IsBusy != true)
            {
                frmShow = new GalteZo.Common.Client.FrmMessage();
                frmShow.Show();
                frmShow.Owner = this;
                // Returns at once, so Load finishes and the form paints while BillSend runs.
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// Runs on a worker thread: it may only fetch data, and must not touch controls.
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // An exception thrown here is not raised on this thread; it reaches the completion
            // handler as e.Error and MySet keeps its previous value.
            MySet = Logic.BillSend(Contractid);
        }
        /// <summary>
        /// Back on the UI thread. If BillSend threw, the message window is closed and the error
        /// shown without binding; otherwise the message window is closed after binding.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (frmShow != null)
                {
                    frmShow.Close();
                }
                GalteZo.Common.Client.BaseOp.Msg(e.Error.Message);
                return;
            }
            this.DataBin();
            if (frmShow != null)
            {
                frmShow.Close();
            }
        }

        /// <summary>
        /// Table 0 is the contract header (one row binds to the text boxes), table 1 the goods
        /// lines shown in the grid. Bindings are cleared first so a reload doesn't add a second
        /// binding to the same property.
        /// </summary>
        private void DataBin()
        {
            contractno.DataBindings.Clear();
            // A binding to a DataTable shows the table's current row, which after a fresh bind is
            // its first row.
            contractno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "contractno"));

            contractdate.DataBindings.Clear();
            // The displayed text uses the yyyy-MM-dd custom format set on the picker in
            // InitializeComponent.
            contractdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "contractdate"));

            invoiceno.DataBindings.Clear();
            invoiceno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "invoiceno"));

            owname.DataBindings.Clear();
            owname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "owname"));

            // The designer columns pick their values by DataPropertyName, so table 1 must have
            // columns named like selec, stillqty and storeqty.
            MainList.DataSource = MySet.Tables[1];
        }


        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Commits any cell still being edited in the grid to its row before the checks read
            // storeqty; otherwise a value just typed would be missed.
            this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
            decimal stillqty = 0;
            decimal storeqty = 0;
            // Every row is checked, ticked or not; the first row whose this-stock count exceeds
            // its book count stops the whole send and puts the cursor on that cell. A null cell
            // converts to 0, so an empty count always passes.
            for(int i=0;i<MainList.Rows.Count;i++)
            {
                stillqty = MainList["stillqty",i].Value is DBNull ? 0 : Convert.ToDecimal(MainList["stillqty",i].Value);
                storeqty = MainList["storeqty",i].Value is DBNull ? 0 : Convert.ToDecimal(MainList["storeqty",i].Value);
                // For example, with a book count of 10 and an entered count of 12, 12 > 10, so the
                // message appears and the storeqty cell of that row becomes current; an entered 10
                // would pass.
                if (storeqty > stillqty)
                {
                    GalteZo.Common.Client.BaseOp.Msg("本次库存数量不能超过账面数量");
                    MainList.Focus();
                    MainList.CurrentCell = MainList["storeqty", i];
                    return;
                }

            }
            // The selec column stores "1" for ticked and "0" for unticked, so this filter picks
            // only ticked rows.
            DataRow[] dr = MySet.Tables[1].Select("selec=1");
            if (dr.Length == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("请选择要库存的商品");
                return;
            }
            // The whole DataSet is handed on, header and all lines, not just the ticked rows; the
            // job form receives the same tables this form edited.
            GalteZo.Job.UI.FrmInJob frm = new GalteZo.Job.UI.FrmInJob(MySet, jobtype);
            frm.Show();
            // Gives the job form this form's owner rather than this form, because this form closes
            // on the next line.
            frm.Owner = this.Owner;
            this.Close();
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// InitializeComponent must run before the fields are set, because Load reads them and the
        /// grid columns must exist for the read-only changes there.
        /// </summary>
        public FrmBillSend(string arg_jobtype, long arg_Contractid, string arg_isBranch)
        {
            InitializeComponent();
            jobtype = arg_jobtype;
            Contractid = arg_Contractid;
            isBranch = arg_isBranch;

        }

        private void FrmBillSend_Load(object sender, System.EventArgs e)
        {
            // Txt_Fp is disabled in the designer, so this only displays the flag.
            Txt_Fp.Text = isBranch;
            // When isBranch is "0" the lines can't be ticked or counted, so only rows already
            // marked selec=1 by the loaded data can be sent.
            if (isBranch == "0")
            {
                Btn_Select.Enabled = false;
                selec.ReadOnly = true;
                storeqty.ReadOnly = true;
                // Greys the count column to match the other read-only columns, so a locked column
                // looks like the rest.
                storeqty.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            // Called after the lock settings so the grid is already read-only when the data
            // arrives.
            BeginWork();
        }

        private void Btn_Select_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ticking the header box writes 1 into every row and unticking writes 0, matching the
            // "selec=1" filter used by OK.
            if (Btn_Select.Checked)
            {
                SelecRow(1);
                return;
            }
            SelecRow(0);
        }
        /// <summary>
        /// Writes straight to the table rows, so hidden or filtered rows are ticked or cleared too.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            foreach (DataRow i in MySet.Tables[1].Rows)
            {
                i["selec"] = arg_select;
            }
        }
    }
}
