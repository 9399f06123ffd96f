using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    public class FrmCopyPd : FrmAutoSizeBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyTextBox txt_pdno;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private MyControls.MyLabel Lbl_pdname;
        private MyControls.MyTextBox txt_pdname;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox txt_sealno;
        private MyControls.MyTextBox txt_cspdno;
        private MyControls.MyLabel Lbl_ciqno;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyTextBox txt_refno;
        private System.Windows.Forms.GroupBox groupBox3;
        private MyControls.MyCheckBox Btn_Select;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyLabel Lbl_csname;
        #region 变量定义
        /// <summary>
        /// 数据表
        /// </summary>
        public DataRow[] SelectRow;
        private DataTable Mytable;
        private BindingManagerBase SelectPdBinManage;
        private string csname = "";
        private bool IsQry;
        private string pdtype="";
        FrmMessage FrmMessage;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn sealno;
        private DataGridViewTextBoxColumn pdno;
        private DataGridViewTextBoxColumn cspdno;
        private DataGridViewTextBoxColumn ciqno;
        private DataGridViewTextBoxColumn pdname;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn pdspec;
        private DataGridViewTextBoxColumn dosno;
        private DataGridViewTextBoxColumn informqty;
        private DataGridViewTextBoxColumn lotno;
        private DataGridViewTextBoxColumn lawpacktype;
        private DataGridViewTextBoxColumn country;
        private DataGridViewTextBoxColumn prc;
        private DataGridViewTextBoxColumn netweight;
        private DataGridViewTextBoxColumn grossweight;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn prdate;
        private DataGridViewTextBoxColumn expdate;
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_pdno = new MyControls.MyTextBox();
            this.txt_refno = new MyControls.MyTextBox();
            this.Lbl_csname = new MyControls.MyLabel();
            this.txt_cspdno = new MyControls.MyTextBox();
            this.txt_sealno = new MyControls.MyTextBox();
            this.txt_pdname = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.Lbl_ciqno = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Lbl_pdname = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel1 = new MyControls.MyLabel();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.MainList = new MyControls.MyDataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cspdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciqno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dosno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lawpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox3);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Size = new System.Drawing.Size(1159, 638);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_pdno);
            this.groupBox2.Controls.Add(this.txt_refno);
            this.groupBox2.Controls.Add(this.Lbl_csname);
            this.groupBox2.Controls.Add(this.txt_cspdno);
            this.groupBox2.Controls.Add(this.txt_sealno);
            this.groupBox2.Controls.Add(this.txt_pdname);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.Lbl_ciqno);
            this.groupBox2.Controls.Add(this.Btn_Qry);
            this.groupBox2.Controls.Add(this.Btn_Ok);
            this.groupBox2.Controls.Add(this.Lbl_pdname);
            this.groupBox2.Controls.Add(this.Btn_Close);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1145, 42);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // txt_pdno
            // 
            this.txt_pdno.Border.Class = "TextBoxBorder";
            this.txt_pdno.Location = new System.Drawing.Point(438, 14);
            this.txt_pdno.Name = "txt_pdno";
            this.txt_pdno.Number = false;
            this.txt_pdno.Size = new System.Drawing.Size(102, 21);
            this.txt_pdno.TabIndex = 2;
            this.txt_pdno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_pdno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // txt_refno
            // 
            this.txt_refno.Border.Class = "TextBoxBorder";
            this.txt_refno.Location = new System.Drawing.Point(249, 14);
            this.txt_refno.Name = "txt_refno";
            this.txt_refno.Number = false;
            this.txt_refno.Size = new System.Drawing.Size(120, 21);
            this.txt_refno.TabIndex = 1;
            this.txt_refno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_refno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // Lbl_csname
            // 
            this.Lbl_csname.AutoSize = true;
            this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_csname.Location = new System.Drawing.Point(193, 18);
            this.Lbl_csname.Name = "Lbl_csname";
            this.Lbl_csname.ShowBordColor = false;
            this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_csname.TabIndex = 0;
            this.Lbl_csname.Text = "货主单号：";
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_cspdno
            // 
            this.txt_cspdno.Border.Class = "TextBoxBorder";
            this.txt_cspdno.Location = new System.Drawing.Point(617, 14);
            this.txt_cspdno.Name = "txt_cspdno";
            this.txt_cspdno.Number = false;
            this.txt_cspdno.Size = new System.Drawing.Size(102, 21);
            this.txt_cspdno.TabIndex = 3;
            this.txt_cspdno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_cspdno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // txt_sealno
            // 
            this.txt_sealno.Border.Class = "TextBoxBorder";
            this.txt_sealno.Location = new System.Drawing.Point(73, 14);
            this.txt_sealno.Name = "txt_sealno";
            this.txt_sealno.Number = false;
            this.txt_sealno.Size = new System.Drawing.Size(113, 21);
            this.txt_sealno.TabIndex = 0;
            this.txt_sealno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_sealno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // txt_pdname
            // 
            this.txt_pdname.Border.Class = "TextBoxBorder";
            this.txt_pdname.Location = new System.Drawing.Point(793, 14);
            this.txt_pdname.Name = "txt_pdname";
            this.txt_pdname.Number = false;
            this.txt_pdname.Size = new System.Drawing.Size(102, 21);
            this.txt_pdname.TabIndex = 4;
            this.txt_pdname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_pdname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(13, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "送货单号";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_ciqno
            // 
            this.Lbl_ciqno.AutoSize = true;
            this.Lbl_ciqno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ciqno.Location = new System.Drawing.Point(546, 18);
            this.Lbl_ciqno.Name = "Lbl_ciqno";
            this.Lbl_ciqno.ShowBordColor = false;
            this.Lbl_ciqno.Size = new System.Drawing.Size(71, 12);
            this.Lbl_ciqno.TabIndex = 0;
            this.Lbl_ciqno.Text = "货品海关码：";
            this.Lbl_ciqno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(905, 12);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 5;
            this.Btn_Qry.Text = "查询(&R)";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Ok.Location = new System.Drawing.Point(984, 12);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 25);
            this.Btn_Ok.TabIndex = 6;
            this.Btn_Ok.Text = "选择(&O)";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Lbl_pdname
            // 
            this.Lbl_pdname.AutoSize = true;
            this.Lbl_pdname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_pdname.Location = new System.Drawing.Point(728, 18);
            this.Lbl_pdname.Name = "Lbl_pdname";
            this.Lbl_pdname.ShowBordColor = false;
            this.Lbl_pdname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_pdname.TabIndex = 0;
            this.Lbl_pdname.Text = "货品名称：";
            this.Lbl_pdname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(1063, 12);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(375, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "货品编码：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.sealno,
            this.pdno,
            this.cspdno,
            this.ciqno,
            this.pdname,
            this.brand,
            this.pdspec,
            this.dosno,
            this.informqty,
            this.lotno,
            this.lawpacktype,
            this.country,
            this.prc,
            this.netweight,
            this.grossweight,
            this.remark,
            this.prdate,
            this.expdate});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle7;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "selec";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1140, 577);
            this.MainList.TabIndex = 14;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Btn_Select);
            this.groupBox3.Controls.Add(this.MainList);
            this.groupBox3.Location = new System.Drawing.Point(7, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1145, 586);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.Btn_Select.Location = new System.Drawing.Point(46, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 17;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "结果";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "结果";
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FillWeight = 64.2132F;
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "送货单号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            this.sealno.Width = 120;
            // 
            // pdno
            // 
            this.pdno.DataPropertyName = "pdno";
            this.pdno.FillWeight = 54.40724F;
            this.pdno.HeaderText = "货品编码";
            this.pdno.Name = "pdno";
            this.pdno.ReadOnly = true;
            this.pdno.Width = 119;
            // 
            // cspdno
            // 
            this.cspdno.DataPropertyName = "cspdno";
            this.cspdno.HeaderText = "货主货品编码";
            this.cspdno.Name = "cspdno";
            this.cspdno.ReadOnly = true;
            // 
            // ciqno
            // 
            this.ciqno.DataPropertyName = "ciqno";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.NullValue = null;
            this.ciqno.DefaultCellStyle = dataGridViewCellStyle10;
            this.ciqno.FillWeight = 43.52579F;
            this.ciqno.HeaderText = "海关商品码";
            this.ciqno.Name = "ciqno";
            this.ciqno.ReadOnly = true;
            this.ciqno.Width = 95;
            // 
            // pdname
            // 
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pdname.DefaultCellStyle = dataGridViewCellStyle12;
            this.pdname.FillWeight = 76.17014F;
            this.pdname.HeaderText = "商品名";
            this.pdname.Name = "pdname";
            this.pdname.ReadOnly = true;
            this.pdname.Width = 167;
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "品牌";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            // 
            // pdspec
            // 
            this.pdspec.DataPropertyName = "pdspec";
            this.pdspec.HeaderText = "品牌";
            this.pdspec.Name = "pdspec";
            this.pdspec.ReadOnly = true;
            // 
            // dosno
            // 
            this.dosno.DataPropertyName = "dosno";
            this.dosno.FillWeight = 65.28869F;
            this.dosno.HeaderText = "送货单号";
            this.dosno.Name = "dosno";
            this.dosno.ReadOnly = true;
            this.dosno.Width = 143;
            // 
            // informqty
            // 
            this.informqty.DataPropertyName = "informqty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.informqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.informqty.HeaderText = "送货数量";
            this.informqty.Name = "informqty";
            this.informqty.ReadOnly = true;
            // 
            // lotno
            // 
            this.lotno.DataPropertyName = "lotno";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.lotno.DefaultCellStyle = dataGridViewCellStyle14;
            this.lotno.FillWeight = 39.17321F;
            this.lotno.HeaderText = "批号";
            this.lotno.Name = "lotno";
            this.lotno.ReadOnly = true;
            this.lotno.Width = 60;
            // 
            // lawpacktype
            // 
            this.lawpacktype.DataPropertyName = "lawpacktype";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.NullValue = null;
            this.lawpacktype.DefaultCellStyle = dataGridViewCellStyle15;
            this.lawpacktype.FillWeight = 43.52579F;
            this.lawpacktype.HeaderText = "包装代码";
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.ReadOnly = true;
            this.lawpacktype.Width = 60;
            // 
            // country
            // 
            this.country.DataPropertyName = "country";
            this.country.HeaderText = "国别";
            this.country.Name = "country";
            this.country.Width = 60;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.prc.DefaultCellStyle = dataGridViewCellStyle16;
            this.prc.HeaderText = "货品单价";
            this.prc.Name = "prc";
            this.prc.Width = 80;
            // 
            // netweight
            // 
            this.netweight.DataPropertyName = "netweight";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netweight.DefaultCellStyle = dataGridViewCellStyle17;
            this.netweight.HeaderText = "净重";
            this.netweight.Name = "netweight";
            this.netweight.Width = 80;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle6;
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.Width = 80;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Width = 120;
            // 
            // prdate
            // 
            this.prdate.DataPropertyName = "prdate";
            this.prdate.HeaderText = "prdate";
            this.prdate.Name = "prdate";
            this.prdate.Visible = false;
            // 
            // expdate
            // 
            this.expdate.DataPropertyName = "expdate";
            this.expdate.HeaderText = "expdate";
            this.expdate.Name = "expdate";
            this.expdate.Visible = false;
            // 
            // FrmCopyPd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1161, 665);
            this.IbAutoSize = true;
            this.IsResize = true;
            this.Name = "FrmCopyPd";
            this.Text = "货品目录";
            this.Load += new System.EventHandler(this.FrmCopyPd_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCopyPd(string arg_csname)
        {
            InitializeComponent();
            csname=arg_csname;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCopyPd(string arg_csname, DataTable Arg_table, string arg_pdtype, string arg_pdno)
        {
            InitializeComponent();
            csname=arg_csname;
            Mytable = Arg_table;
            pdtype = arg_pdtype;
            MainList.DataSource = Mytable;
            txt_pdno.Text = arg_pdno;
            SelectPdBinManage = this.BindingContext[Mytable];
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCopyPd(string arg_csname, DataTable Arg_table, string arg_pdno)
        {
            InitializeComponent();
            csname=arg_csname;
            Mytable = Arg_table;
            MainList.DataSource = Mytable;
            txt_pdno.Text = arg_pdno;
            SelectPdBinManage = this.BindingContext[Mytable];
        }
        #endregion

        private void FrmCopyPd_Load(object sender, EventArgs e)
        {
            SetSize(this);
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            Btn_Ok_Click(sender, e);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count==0)
            {
                return;
            }

            //让当前的编辑内容，立即写入到内存
            this.BindingContext[Mytable].EndCurrentEdit();
            
            SelectRow = Mytable.Select("selec=1");
            if (SelectRow.Length == 0)
            {
                MainList["selec", MainList.CurrentRow.Index].Value=1;
                this.BindingContext[Mytable].EndCurrentEdit();
                SelectRow = Mytable.Select("selec=1");
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            
            Close();
        }

        private void txt_pdno_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsQry)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (SelectPdBinManage != null && SelectPdBinManage.Position >= 0)
                    {
                        SelectPdBinManage.Position -= 1;
                    }
                    break;
                case Keys.Down:
                    if (SelectPdBinManage != null && SelectPdBinManage.Position <= SelectPdBinManage.Count)
                    {
                        SelectPdBinManage.Position += 1;
                    }
                    break;
                case Keys.Return:
                    Btn_Ok_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void txt_pdno_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsQry || Mytable == null)
            {
                return;
            }
            Mytable.DefaultView.RowFilter = "pdno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            string where = " where csname='" + csname.Replace("'", "''") + "' ";
            if (txt_refno.Text != "")
            {
                where += " and refno='" + txt_refno.Text.Replace("'", "''") + "' ";
            }
            if (txt_pdno.Text != "")
            {
                where += " and pdno like'%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
            if (txt_pdname.Text != "")
            {
                where += " and pdname like'%" + txt_pdname.Text.Replace("'", "''") + "%'";
            }
            
             if (txt_cspdno.Text != "")
            {
                where += " and cspdno like'%" + txt_cspdno.Text.Replace("'", "''") + "%'";
            }
               if (txt_sealno.Text != "")
            {
                where += " and sealno like'%" + txt_sealno.Text.Replace("'", "''") + "%'";
            }
            if (where == "")
            {
                BaseOp.Msg("请输入查询条件！");
                return;
            }
            
            BeginWork(where);
        }

        private void BeginWork(string Arg_where)
        {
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
            string Arg_where = e.Argument.ToString();
            string SQL = @"select * from y_dp_gdsmt {1}";
            SQL = string.Format(SQL, BaseOp.Orgid, Arg_where);
            Mytable = BaseOp.GetDt(SQL);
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
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            MainList.Focus();
        }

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
            if (Mytable == null)
            {
                return;
            }
            foreach (DataRow Dr in Mytable.Rows)
            {
                Dr["selec"] = arg_select;
            }
        }

        private void Btn_Findowno_Click(object sender, EventArgs e)
        {
            DataRow[] Qrydr = BaseOp.SelectUseCs("0", "1");
            if (Qrydr != null)
            {
                txt_refno.Text = Qrydr[0]["csname"].ToString();
            }
        }
    }
}
