/*
 * Edits one address-book record held in a three-table DataSet: a single header row, its delivery
 * addresses shown in MainList, and its per-bill pickup and unloading details shown in TruckList
 * and the boxes beside it. A constructor first fills MySet from OparateAddress with either a blank
 * record or one loaded by id. DataBinds then ties the header fields and the detail boxes to that
 * set. Load reads the header id and audit status, attaches the change handlers, and locks the form
 * unless the status is approved. Any column change sets isDataChanged and disables New, a
 * successful Save through SaveData clears the flag and passes the header row to the caller's
 * table, and closing with the flag set asks whether to save. New swaps in a blank set and repeats
 * the binding and handler steps that the constructor and Load performed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public class FrmDeliveryAddressEdit : GalteZo.Common.Client.FrmBase
    {
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;

        private GroupBox GroupMain;

        private MyControls.MyTextBox billno;

        private MyControls.MyLabel myLabel61;

        private MyControls.MyLabel myLabel9;

        private MyControls.MyComTextBox csname;

        private MyControls.MyLabel myLabel13;

        private MyControls.MyLabel myLabel17;

        private MyControls.MyLabel myLabel19;

        private MyControls.MyTextBox memo;

        /// <summary>
        /// The current record's tables. InsertRow and RetrieveRow replace the whole instance, and
        /// every binding and grid source points into that instance. DataBinds and the grid
        /// DataSource assignments must therefore follow each replacement, or the controls keep
        /// editing the old set.
        /// </summary>
        private DataSet MySet;

        private GroupBox groupBox1;

        private MyControls.MyColorPanel myColorPanel1;

        public MyControls.MyDataGridView MainList;

        private MyControls.MyFlatButton Btn_DelBill;

        private MyControls.MyFlatButton Btn_AddBill;

        private MyControls.MyLabel myLabel10;

        private MyControls.MyLabel myLabel8;

        private MyControls.MyLabel myLabel7;

        private MyControls.MyLabel myLabel27;

        private MyControls.MyLabel myLabel26;

        private MyControls.MyComTextBox ThAddress;

        private MyControls.MyComTextBox Fhr;

        private MyControls.MyComTextBox HfYq;

        private MyControls.MyColorPanel myColorPanel2;

        public MyControls.MyDataGridView TruckList;

        private MyControls.MyFlatButton Btn_DelTruck;

        private MyControls.MyFlatButton Btn_AddTruck;

        private MyControls.MyFlatButton Btn_CopyTruck;

        private MyControls.MyComTextBox FhrTel;

        private MyControls.MyComTextBox ThJc;

        private MyControls.MyLabel myLabel4;

        private MyControls.MyLabel myLabel1;

        private MyControls.MyComTextBox ThOther;

        private MyControls.MyComTextBox ThCl;

        private MyControls.MyComTextBox ByYq;

        private MyControls.MyLabel myLabel3;

        private MyControls.MyLabel myLabel5;

        private MyControls.MyLabel myLabel2;

        private MyControls.MyComTextBox XhOther;

        private MyControls.MyComTextBox XhBy;

        private MyControls.MyComTextBox ShrTel;

        private MyControls.MyComTextBox Shr;

        private MyControls.MyComTextBox XhAddress;

        private MyControls.MyComTextBox XhJc;

        private MyControls.MyLabel myLabel21;

        private MyControls.MyLabel myLabel20;

        private MyControls.MyLabel myLabel18;

        private MyControls.MyLabel myLabel16;

        private MyControls.MyLabel myLabel14;

        private MyControls.MyLabel myLabel11;

        private MyControls.MyLabel myLabel6;

        private MyControls.MyComTextBox XhCl;

        private MyControls.MyLabel myLabel22;

        private MyControls.MyComTextBox FhfAddress;

        private MyControls.MyLabel myLabel23;

        private MyControls.MyComTextBox ShfTel;

        private MyControls.MyComTextBox ShfName;

        private MyControls.MyComTextBox ShdAddress;

        private MyControls.MyLabel myLabel28;

        private MyControls.MyLabel myLabel25;

        private MyControls.MyLabel myLabel24;

        private MyControls.MyFlatButton Btn_CopyBill;

        private MyControls.MyDateTimePaicker billdate;

        private BindingManagerBase AddressMBinding;

        private BindingManagerBase AddressXBinding;

        private MyControls.MyFlatButton Btn_Findowno;

        private MyControls.MyComBox dept;

        private DataGridViewTextBoxColumn dgvThJc;

        private DataGridViewTextBoxColumn dgvXhJc;

        private DataGridViewTextBoxColumn dgvTmBh;

        private MyControls.MyComTextBox FhfTel;

        private MyControls.MyComTextBox FhfName;

        private MyControls.MyLabel myLabel29;

        private MyControls.MyLabel 付货方名称;

        /// <summary>
        /// Source of MySet through AddRow and RetrieveRow, and the target of SaveData.
        /// </summary>
        private OparateAddress Logic = new OparateAddress();

        private MyControls.MyComBox TmBh;

        private MyControls.MyDateTimePaicker Updatetime;

        private MyControls.MyLabel myLabel15;

        private MyControls.MyLabel myLabel30;

        private MyControls.MyTextBox username;

        private MyControls.MyFlatButton Btn_Close;

        private MyControls.MyFlatButton Btn_Save;

        private MyControls.MyFlatButton Btn_New;

        private MyControls.MyLabel myLabel31;

        private DataGridViewTextBoxColumn PsJc;

        private DataGridViewTextBoxColumn PsAddress;

        private DataGridViewTextBoxColumn Psr;

        private DataGridViewTextBoxColumn PsTel;

        private DataGridViewTextBoxColumn PsrName;

        private DataGridViewTextBoxColumn PsYq;

        private DataGridViewTextBoxColumn PsCl;

        private DataGridViewTextBoxColumn PsOther;

        /// <summary>
        /// Set by the ColumnChanged handlers and cleared only by a successful save. FrmClosing
        /// reads it together with Btn_Save.Enabled to decide whether to prompt.
        /// </summary>
        private bool isDataChanged;

        /// <summary>
        /// 当前地址簿ID
        /// </summary>
        private long AddressMID;

        /// <summary>
        /// The caller's list that receives the saved header row. It may be null.
        /// </summary>
        private DataTable TableList;

        /// <summary>
        /// Audit status read from the header in Load. It decides whether Save and the row buttons
        /// start enabled.
        /// </summary>
        private string isAuditing = "";

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Header fields and the top buttons sit on PanrentPanel, the address grid
        /// sits in groupBox1, and TruckList with its bound detail boxes sits in GroupMain. The lock
        /// and unlock loops in Load and New walk only PanrentPanel and GroupMain. TruckList is
        /// read-only, and its rows are edited through the boxes beside it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeliveryAddressEdit));
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.TmBh = new MyControls.MyComBox();
            this.myColorPanel2 = new MyControls.MyColorPanel();
            this.TruckList = new MyControls.MyDataGridView();
            this.dgvThJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXhJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTmBh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_DelTruck = new MyControls.MyFlatButton();
            this.Btn_CopyTruck = new MyControls.MyFlatButton();
            this.Btn_AddTruck = new MyControls.MyFlatButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.MainList = new MyControls.MyDataGridView();
            this.PsJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Psr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsYq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsCl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_DelBill = new MyControls.MyFlatButton();
            this.Btn_CopyBill = new MyControls.MyFlatButton();
            this.Btn_AddBill = new MyControls.MyFlatButton();
            this.XhOther = new MyControls.MyComTextBox();
            this.ThOther = new MyControls.MyComTextBox();
            this.XhBy = new MyControls.MyComTextBox();
            this.HfYq = new MyControls.MyComTextBox();
            this.ShfTel = new MyControls.MyComTextBox();
            this.FhfTel = new MyControls.MyComTextBox();
            this.ThCl = new MyControls.MyComTextBox();
            this.XhCl = new MyControls.MyComTextBox();
            this.ShrTel = new MyControls.MyComTextBox();
            this.FhrTel = new MyControls.MyComTextBox();
            this.ShfName = new MyControls.MyComTextBox();
            this.ShdAddress = new MyControls.MyComTextBox();
            this.FhfAddress = new MyControls.MyComTextBox();
            this.FhfName = new MyControls.MyComTextBox();
            this.ByYq = new MyControls.MyComTextBox();
            this.Shr = new MyControls.MyComTextBox();
            this.Fhr = new MyControls.MyComTextBox();
            this.XhAddress = new MyControls.MyComTextBox();
            this.ThAddress = new MyControls.MyComTextBox();
            this.ThJc = new MyControls.MyComTextBox();
            this.XhJc = new MyControls.MyComTextBox();
            this.myLabel31 = new MyControls.MyLabel();
            this.myLabel27 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel26 = new MyControls.MyLabel();
            this.myLabel21 = new MyControls.MyLabel();
            this.myLabel20 = new MyControls.MyLabel();
            this.myLabel28 = new MyControls.MyLabel();
            this.myLabel29 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel22 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel25 = new MyControls.MyLabel();
            this.myLabel24 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.付货方名称 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel7 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.myLabel61 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.csname = new MyControls.MyComTextBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.myLabel19 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.billdate = new MyControls.MyDateTimePaicker();
            this.Btn_Findowno = new MyControls.MyFlatButton();
            this.dept = new MyControls.MyComBox();
            this.myLabel15 = new MyControls.MyLabel();
            this.Updatetime = new MyControls.MyDateTimePaicker();
            this.username = new MyControls.MyTextBox();
            this.myLabel30 = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyFlatButton();
            this.Btn_Save = new MyControls.MyFlatButton();
            this.Btn_New = new MyControls.MyFlatButton();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            this.myColorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Updatetime)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.dept);
            this.PanrentPanel.Controls.Add(this.Btn_Findowno);
            this.PanrentPanel.Controls.Add(this.Updatetime);
            this.PanrentPanel.Controls.Add(this.billdate);
            this.PanrentPanel.Controls.Add(this.csname);
            this.PanrentPanel.Controls.Add(this.myLabel19);
            this.PanrentPanel.Controls.Add(this.myLabel17);
            this.PanrentPanel.Controls.Add(this.myLabel15);
            this.PanrentPanel.Controls.Add(this.myLabel13);
            this.PanrentPanel.Controls.Add(this.myLabel9);
            this.PanrentPanel.Controls.Add(this.myLabel30);
            this.PanrentPanel.Controls.Add(this.myLabel61);
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.username);
            this.PanrentPanel.Controls.Add(this.billno);
            this.PanrentPanel.Controls.Add(this.memo);
            this.PanrentPanel.Size = new System.Drawing.Size(1047, 612);
            // 
            // GroupMain
            // 
            this.GroupMain.Controls.Add(this.TmBh);
            this.GroupMain.Controls.Add(this.myColorPanel2);
            this.GroupMain.Controls.Add(this.Btn_DelTruck);
            this.GroupMain.Controls.Add(this.Btn_CopyTruck);
            this.GroupMain.Controls.Add(this.Btn_AddTruck);
            this.GroupMain.Controls.Add(this.groupBox1);
            this.GroupMain.Controls.Add(this.XhOther);
            this.GroupMain.Controls.Add(this.ThOther);
            this.GroupMain.Controls.Add(this.XhBy);
            this.GroupMain.Controls.Add(this.HfYq);
            this.GroupMain.Controls.Add(this.ShfTel);
            this.GroupMain.Controls.Add(this.FhfTel);
            this.GroupMain.Controls.Add(this.ThCl);
            this.GroupMain.Controls.Add(this.XhCl);
            this.GroupMain.Controls.Add(this.ShrTel);
            this.GroupMain.Controls.Add(this.FhrTel);
            this.GroupMain.Controls.Add(this.ShfName);
            this.GroupMain.Controls.Add(this.ShdAddress);
            this.GroupMain.Controls.Add(this.FhfAddress);
            this.GroupMain.Controls.Add(this.FhfName);
            this.GroupMain.Controls.Add(this.ByYq);
            this.GroupMain.Controls.Add(this.Shr);
            this.GroupMain.Controls.Add(this.Fhr);
            this.GroupMain.Controls.Add(this.XhAddress);
            this.GroupMain.Controls.Add(this.ThAddress);
            this.GroupMain.Controls.Add(this.ThJc);
            this.GroupMain.Controls.Add(this.XhJc);
            this.GroupMain.Controls.Add(this.myLabel31);
            this.GroupMain.Controls.Add(this.myLabel27);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel26);
            this.GroupMain.Controls.Add(this.myLabel21);
            this.GroupMain.Controls.Add(this.myLabel20);
            this.GroupMain.Controls.Add(this.myLabel28);
            this.GroupMain.Controls.Add(this.myLabel29);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel18);
            this.GroupMain.Controls.Add(this.myLabel22);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.myLabel16);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Controls.Add(this.myLabel25);
            this.GroupMain.Controls.Add(this.myLabel24);
            this.GroupMain.Controls.Add(this.myLabel14);
            this.GroupMain.Controls.Add(this.myLabel23);
            this.GroupMain.Controls.Add(this.付货方名称);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.myLabel11);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel8);
            this.GroupMain.Controls.Add(this.myLabel7);
            this.GroupMain.Location = new System.Drawing.Point(9, 81);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(1030, 526);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // 
            // TmBh
            // 
            this.TmBh.DisplayField = "Name";
            this.TmBh.DisplayMember = "Text";
            this.TmBh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TmBh.Dt = null;
            this.TmBh.FormattingEnabled = true;
            this.TmBh.IsExists = true;
            this.TmBh.ItemHeight = 15;
            this.TmBh.Location = new System.Drawing.Point(118, 413);
            this.TmBh.Name = "TmBh";
            this.TmBh.PopAutosize = true;
            this.TmBh.SetColName = "code";
            this.TmBh.SetFilterCol = "name";
            this.TmBh.Size = new System.Drawing.Size(308, 21);
            this.TmBh.TabIndex = 200;
            // 
            // myColorPanel2
            // 
            this.myColorPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel2.Controls.Add(this.TruckList);
            this.myColorPanel2.Location = new System.Drawing.Point(433, 193);
            this.myColorPanel2.Name = "myColorPanel2";
            this.myColorPanel2.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel2.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel2.Radius = 1;
            this.myColorPanel2.Size = new System.Drawing.Size(508, 321);
            this.myColorPanel2.TabIndex = 425;
            // 
            // TruckList
            // 
            this.TruckList.AllowUserToAddRows = false;
            this.TruckList.AllowUserToOrderColumns = true;
            this.TruckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TruckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TruckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.TruckList.BackgroundColor = System.Drawing.Color.White;
            this.TruckList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TruckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TruckList.ColumnHeadersHeight = 22;
            this.TruckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TruckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvThJc,
            this.dgvXhJc,
            this.dgvTmBh});
            this.TruckList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.TruckList.GridColor = System.Drawing.Color.Silver;
            this.TruckList.HighlightSelectedColumnHeaders = false;
            this.TruckList.IsShowMenu = true;
            this.TruckList.Location = new System.Drawing.Point(2, 1);
            this.TruckList.MultiSelect = false;
            this.TruckList.Name = "TruckList";
            this.TruckList.PaintEnhancedSelection = false;
            this.TruckList.ReadOnly = true;
            this.TruckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.TruckList.RowHeadersWidth = 40;
            this.TruckList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.TruckList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.TruckList.RowTemplate.Height = 21;
            this.TruckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TruckList.Size = new System.Drawing.Size(505, 319);
            this.TruckList.TabIndex = 331;
            this.TruckList.TabStop = false;
            // 
            // dgvThJc
            // 
            this.dgvThJc.DataPropertyName = "ThJc";
            this.dgvThJc.FillWeight = 50F;
            this.dgvThJc.HeaderText = "提货简称";
            this.dgvThJc.Name = "dgvThJc";
            this.dgvThJc.ReadOnly = true;
            this.dgvThJc.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvXhJc
            // 
            this.dgvXhJc.DataPropertyName = "XhJc";
            this.dgvXhJc.FillWeight = 50F;
            this.dgvXhJc.HeaderText = "卸货简称";
            this.dgvXhJc.Name = "dgvXhJc";
            this.dgvXhJc.ReadOnly = true;
            this.dgvXhJc.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvTmBh
            // 
            this.dgvTmBh.DataPropertyName = "TmBh";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvTmBh.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvTmBh.FillWeight = 30F;
            this.dgvTmBh.HeaderText = "提货单号";
            this.dgvTmBh.Name = "dgvTmBh";
            this.dgvTmBh.ReadOnly = true;
            this.dgvTmBh.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_DelTruck
            // 
            this.Btn_DelTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelTruck.AlwaysShowBorder = true;
            this.Btn_DelTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelTruck.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_DelTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelTruck.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelTruck.Location = new System.Drawing.Point(950, 256);
            this.Btn_DelTruck.Name = "Btn_DelTruck";
            this.Btn_DelTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_DelTruck.Size = new System.Drawing.Size(72, 21);
            this.Btn_DelTruck.TabIndex = 423;
            this.Btn_DelTruck.TabStop = false;
            this.Btn_DelTruck.Text = "删 除";
            this.Btn_DelTruck.UseVisualStyleBackColor = false;
            this.Btn_DelTruck.Click += new System.EventHandler(this.Btn_DelTruck_Click);
            // 
            // Btn_CopyTruck
            // 
            this.Btn_CopyTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CopyTruck.AlwaysShowBorder = true;
            this.Btn_CopyTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_CopyTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_CopyTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_CopyTruck.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_CopyTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_CopyTruck.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_CopyTruck.Location = new System.Drawing.Point(950, 225);
            this.Btn_CopyTruck.Name = "Btn_CopyTruck";
            this.Btn_CopyTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_CopyTruck.Size = new System.Drawing.Size(72, 21);
            this.Btn_CopyTruck.TabIndex = 423;
            this.Btn_CopyTruck.TabStop = false;
            this.Btn_CopyTruck.Text = "复 制";
            this.Btn_CopyTruck.UseVisualStyleBackColor = false;
            this.Btn_CopyTruck.Click += new System.EventHandler(this.Btn_CopyTruck_Click);
            // 
            // Btn_AddTruck
            // 
            this.Btn_AddTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddTruck.AlwaysShowBorder = true;
            this.Btn_AddTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_AddTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_AddTruck.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_AddTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddTruck.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddTruck.Location = new System.Drawing.Point(950, 194);
            this.Btn_AddTruck.Name = "Btn_AddTruck";
            this.Btn_AddTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_AddTruck.Size = new System.Drawing.Size(72, 21);
            this.Btn_AddTruck.TabIndex = 423;
            this.Btn_AddTruck.TabStop = false;
            this.Btn_AddTruck.Text = "添 加";
            this.Btn_AddTruck.UseVisualStyleBackColor = false;
            this.Btn_AddTruck.Click += new System.EventHandler(this.Btn_AddTruck_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myColorPanel1);
            this.groupBox1.Controls.Add(this.Btn_DelBill);
            this.groupBox1.Controls.Add(this.Btn_CopyBill);
            this.groupBox1.Controls.Add(this.Btn_AddBill);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1016, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配送地址";
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Controls.Add(this.MainList);
            this.myColorPanel1.Location = new System.Drawing.Point(11, 18);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(921, 158);
            this.myColorPanel1.TabIndex = 1;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PsJc,
            this.PsAddress,
            this.Psr,
            this.PsTel,
            this.PsrName,
            this.PsYq,
            this.PsCl,
            this.PsOther});
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.Roworder = true;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(918, 154);
            this.MainList.TabIndex = 331;
            this.MainList.TabStop = false;
            // 
            // PsJc
            // 
            this.PsJc.DataPropertyName = "PsJc";
            this.PsJc.FillWeight = 30F;
            this.PsJc.HeaderText = "配送简称";
            this.PsJc.Name = "PsJc";
            // 
            // PsAddress
            // 
            this.PsAddress.DataPropertyName = "PsAddress";
            this.PsAddress.FillWeight = 60F;
            this.PsAddress.HeaderText = "配送地址";
            this.PsAddress.Name = "PsAddress";
            this.PsAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Psr
            // 
            this.Psr.DataPropertyName = "Psr";
            this.Psr.FillWeight = 40F;
            this.Psr.HeaderText = "收货人";
            this.Psr.Name = "Psr";
            this.Psr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PsTel
            // 
            this.PsTel.DataPropertyName = "PsTel";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.PsTel.DefaultCellStyle = dataGridViewCellStyle7;
            this.PsTel.FillWeight = 30F;
            this.PsTel.HeaderText = "联系电话";
            this.PsTel.Name = "PsTel";
            this.PsTel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PsrName
            // 
            this.PsrName.DataPropertyName = "PsrName";
            this.PsrName.FillWeight = 50F;
            this.PsrName.HeaderText = "单位名称";
            this.PsrName.Name = "PsrName";
            this.PsrName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PsYq
            // 
            this.PsYq.DataPropertyName = "PsYq";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PsYq.DefaultCellStyle = dataGridViewCellStyle8;
            this.PsYq.FillWeight = 30F;
            this.PsYq.HeaderText = "温度要求";
            this.PsYq.Name = "PsYq";
            this.PsYq.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PsCl
            // 
            this.PsCl.DataPropertyName = "PsCl";
            this.PsCl.FillWeight = 30F;
            this.PsCl.HeaderText = "车辆状态";
            this.PsCl.Name = "PsCl";
            this.PsCl.Resizable = DataGridViewTriState.True;
            this.PsCl.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PsOther
            // 
            this.PsOther.DataPropertyName = "PsOther";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PsOther.DefaultCellStyle = dataGridViewCellStyle9;
            this.PsOther.FillWeight = 30F;
            this.PsOther.HeaderText = "运输方式";
            this.PsOther.Name = "PsOther";
            this.PsOther.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_DelBill
            // 
            this.Btn_DelBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelBill.AlwaysShowBorder = true;
            this.Btn_DelBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelBill.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelBill.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_DelBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelBill.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelBill.Location = new System.Drawing.Point(938, 84);
            this.Btn_DelBill.Name = "Btn_DelBill";
            this.Btn_DelBill.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_DelBill.Size = new System.Drawing.Size(72, 21);
            this.Btn_DelBill.TabIndex = 423;
            this.Btn_DelBill.TabStop = false;
            this.Btn_DelBill.Text = "删 除";
            this.Btn_DelBill.UseVisualStyleBackColor = false;
            this.Btn_DelBill.Click += new System.EventHandler(this.Btn_DelBill_Click);
            // 
            // Btn_CopyBill
            // 
            this.Btn_CopyBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CopyBill.AlwaysShowBorder = true;
            this.Btn_CopyBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_CopyBill.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_CopyBill.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_CopyBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_CopyBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_CopyBill.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_CopyBill.Location = new System.Drawing.Point(938, 52);
            this.Btn_CopyBill.Name = "Btn_CopyBill";
            this.Btn_CopyBill.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_CopyBill.Size = new System.Drawing.Size(72, 21);
            this.Btn_CopyBill.TabIndex = 423;
            this.Btn_CopyBill.TabStop = false;
            this.Btn_CopyBill.Text = "复 制";
            this.Btn_CopyBill.UseVisualStyleBackColor = false;
            this.Btn_CopyBill.Click += new System.EventHandler(this.Btn_CopyBill_Click);
            // 
            // Btn_AddBill
            // 
            this.Btn_AddBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddBill.AlwaysShowBorder = true;
            this.Btn_AddBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddBill.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_AddBill.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_AddBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_AddBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddBill.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddBill.Location = new System.Drawing.Point(938, 20);
            this.Btn_AddBill.Name = "Btn_AddBill";
            this.Btn_AddBill.RoundStyl = MyControls.MyFlatButton.RoundStyle.UpLeft;
            this.Btn_AddBill.Size = new System.Drawing.Size(72, 21);
            this.Btn_AddBill.TabIndex = 423;
            this.Btn_AddBill.TabStop = false;
            this.Btn_AddBill.Text = "添 加";
            this.Btn_AddBill.UseVisualStyleBackColor = false;
            this.Btn_AddBill.Click += new System.EventHandler(this.Btn_AddBill_Click);
            // 
            // XhOther
            // 
            this.XhOther.Border.Class = "TextBoxBorder";
            this.XhOther.DisplayField = "Name";
            this.XhOther.Dt = null;
            this.XhOther.IsExists = false;
            this.XhOther.Location = new System.Drawing.Point(118, 393);
            this.XhOther.Name = "XhOther";
            this.XhOther.PopAutosize = true;
            this.XhOther.SetColName = "code";
            this.XhOther.SetFilterCol = "name";
            this.XhOther.Size = new System.Drawing.Size(308, 21);
            this.XhOther.TabIndex = 190;
            // 
            // ThOther
            // 
            this.ThOther.Border.Class = "TextBoxBorder";
            this.ThOther.DisplayField = "Name";
            this.ThOther.Dt = null;
            this.ThOther.IsExists = false;
            this.ThOther.Location = new System.Drawing.Point(118, 293);
            this.ThOther.Name = "ThOther";
            this.ThOther.PopAutosize = true;
            this.ThOther.SetColName = "code";
            this.ThOther.SetFilterCol = "name";
            this.ThOther.Size = new System.Drawing.Size(308, 21);
            this.ThOther.TabIndex = 120;
            // 
            // XhBy
            // 
            this.XhBy.Border.Class = "TextBoxBorder";
            this.XhBy.DisplayField = "Name";
            this.XhBy.Dt = null;
            this.XhBy.IsExists = false;
            this.XhBy.Location = new System.Drawing.Point(118, 373);
            this.XhBy.Name = "XhBy";
            this.XhBy.PopAutosize = true;
            this.XhBy.SetColName = "code";
            this.XhBy.SetFilterCol = "name";
            this.XhBy.Size = new System.Drawing.Size(113, 21);
            this.XhBy.TabIndex = 170;
            // 
            // HfYq
            // 
            this.HfYq.Border.Class = "TextBoxBorder";
            this.HfYq.DisplayField = "Name";
            this.HfYq.Dt = null;
            this.HfYq.IsExists = false;
            this.HfYq.Location = new System.Drawing.Point(118, 253);
            this.HfYq.Name = "HfYq";
            this.HfYq.PopAutosize = true;
            this.HfYq.SetColName = "code";
            this.HfYq.SetFilterCol = "name";
            this.HfYq.Size = new System.Drawing.Size(308, 21);
            this.HfYq.TabIndex = 90;
            // 
            // ShfTel
            // 
            this.ShfTel.Border.Class = "TextBoxBorder";
            this.ShfTel.DisplayField = "Name";
            this.ShfTel.Dt = null;
            this.ShfTel.IsExists = false;
            this.ShfTel.Location = new System.Drawing.Point(313, 473);
            this.ShfTel.Name = "ShfTel";
            this.ShfTel.PopAutosize = true;
            this.ShfTel.SetColName = "code";
            this.ShfTel.SetFilterCol = "name";
            this.ShfTel.Size = new System.Drawing.Size(113, 21);
            this.ShfTel.TabIndex = 240;
            // 
            // FhfTel
            // 
            this.FhfTel.Border.Class = "TextBoxBorder";
            this.FhfTel.DisplayField = "Name";
            this.FhfTel.Dt = null;
            this.FhfTel.IsExists = false;
            this.FhfTel.Location = new System.Drawing.Point(313, 433);
            this.FhfTel.Name = "FhfTel";
            this.FhfTel.PopAutosize = true;
            this.FhfTel.SetColName = "code";
            this.FhfTel.SetFilterCol = "name";
            this.FhfTel.Size = new System.Drawing.Size(113, 21);
            this.FhfTel.TabIndex = 212;
            // 
            // ThCl
            // 
            this.ThCl.Border.Class = "TextBoxBorder";
            this.ThCl.DisplayField = "Name";
            this.ThCl.Dt = null;
            this.ThCl.IsExists = false;
            this.ThCl.Location = new System.Drawing.Point(313, 273);
            this.ThCl.Name = "ThCl";
            this.ThCl.PopAutosize = true;
            this.ThCl.SetColName = "code";
            this.ThCl.SetFilterCol = "name";
            this.ThCl.Size = new System.Drawing.Size(113, 21);
            this.ThCl.TabIndex = 110;
            // 
            // XhCl
            // 
            this.XhCl.Border.Class = "TextBoxBorder";
            this.XhCl.DisplayField = "Name";
            this.XhCl.Dt = null;
            this.XhCl.IsExists = false;
            this.XhCl.Location = new System.Drawing.Point(313, 373);
            this.XhCl.Name = "XhCl";
            this.XhCl.PopAutosize = true;
            this.XhCl.SetColName = "code";
            this.XhCl.SetFilterCol = "name";
            this.XhCl.Size = new System.Drawing.Size(113, 21);
            this.XhCl.TabIndex = 180;
            // 
            // ShrTel
            // 
            this.ShrTel.Border.Class = "TextBoxBorder";
            this.ShrTel.DisplayField = "Name";
            this.ShrTel.Dt = null;
            this.ShrTel.IsExists = false;
            this.ShrTel.Location = new System.Drawing.Point(313, 353);
            this.ShrTel.Name = "ShrTel";
            this.ShrTel.PopAutosize = true;
            this.ShrTel.SetColName = "code";
            this.ShrTel.SetFilterCol = "name";
            this.ShrTel.Size = new System.Drawing.Size(113, 21);
            this.ShrTel.TabIndex = 160;
            // 
            // FhrTel
            // 
            this.FhrTel.Border.Class = "TextBoxBorder";
            this.FhrTel.DisplayField = "Name";
            this.FhrTel.Dt = null;
            this.FhrTel.IsExists = false;
            this.FhrTel.Location = new System.Drawing.Point(313, 233);
            this.FhrTel.Name = "FhrTel";
            this.FhrTel.PopAutosize = true;
            this.FhrTel.SetColName = "code";
            this.FhrTel.SetFilterCol = "name";
            this.FhrTel.Size = new System.Drawing.Size(113, 21);
            this.FhrTel.TabIndex = 80;
            // 
            // ShfName
            // 
            this.ShfName.Border.Class = "TextBoxBorder";
            this.ShfName.DisplayField = "Name";
            this.ShfName.Dt = null;
            this.ShfName.IsExists = false;
            this.ShfName.Location = new System.Drawing.Point(118, 473);
            this.ShfName.Name = "ShfName";
            this.ShfName.PopAutosize = true;
            this.ShfName.SetColName = "code";
            this.ShfName.SetFilterCol = "name";
            this.ShfName.Size = new System.Drawing.Size(113, 21);
            this.ShfName.TabIndex = 230;
            // 
            // ShdAddress
            // 
            this.ShdAddress.Border.Class = "TextBoxBorder";
            this.ShdAddress.DisplayField = "Name";
            this.ShdAddress.Dt = null;
            this.ShdAddress.IsExists = false;
            this.ShdAddress.Location = new System.Drawing.Point(118, 493);
            this.ShdAddress.Name = "ShdAddress";
            this.ShdAddress.PopAutosize = true;
            this.ShdAddress.SetColName = "code";
            this.ShdAddress.SetFilterCol = "name";
            this.ShdAddress.Size = new System.Drawing.Size(308, 21);
            this.ShdAddress.TabIndex = 250;
            // 
            // FhfAddress
            // 
            this.FhfAddress.Border.Class = "TextBoxBorder";
            this.FhfAddress.DisplayField = "Name";
            this.FhfAddress.Dt = null;
            this.FhfAddress.IsExists = false;
            this.FhfAddress.Location = new System.Drawing.Point(118, 453);
            this.FhfAddress.Name = "FhfAddress";
            this.FhfAddress.PopAutosize = true;
            this.FhfAddress.SetColName = "code";
            this.FhfAddress.SetFilterCol = "name";
            this.FhfAddress.Size = new System.Drawing.Size(308, 21);
            this.FhfAddress.TabIndex = 220;
            // 
            // FhfName
            // 
            this.FhfName.Border.Class = "TextBoxBorder";
            this.FhfName.DisplayField = "Name";
            this.FhfName.Dt = null;
            this.FhfName.IsExists = false;
            this.FhfName.Location = new System.Drawing.Point(118, 433);
            this.FhfName.Name = "FhfName";
            this.FhfName.PopAutosize = true;
            this.FhfName.SetColName = "code";
            this.FhfName.SetFilterCol = "name";
            this.FhfName.Size = new System.Drawing.Size(113, 21);
            this.FhfName.TabIndex = 211;
            // 
            // ByYq
            // 
            this.ByYq.Border.Class = "TextBoxBorder";
            this.ByYq.DisplayField = "Name";
            this.ByYq.Dt = null;
            this.ByYq.IsExists = false;
            this.ByYq.Location = new System.Drawing.Point(118, 273);
            this.ByYq.Name = "ByYq";
            this.ByYq.PopAutosize = true;
            this.ByYq.SetColName = "code";
            this.ByYq.SetFilterCol = "name";
            this.ByYq.Size = new System.Drawing.Size(113, 21);
            this.ByYq.TabIndex = 100;
            // 
            // Shr
            // 
            this.Shr.Border.Class = "TextBoxBorder";
            this.Shr.DisplayField = "Name";
            this.Shr.Dt = null;
            this.Shr.IsExists = false;
            this.Shr.Location = new System.Drawing.Point(118, 353);
            this.Shr.Name = "Shr";
            this.Shr.PopAutosize = true;
            this.Shr.SetColName = "code";
            this.Shr.SetFilterCol = "name";
            this.Shr.Size = new System.Drawing.Size(113, 21);
            this.Shr.TabIndex = 150;
            // 
            // Fhr
            // 
            this.Fhr.Border.Class = "TextBoxBorder";
            this.Fhr.DisplayField = "Name";
            this.Fhr.Dt = null;
            this.Fhr.IsExists = false;
            this.Fhr.Location = new System.Drawing.Point(118, 233);
            this.Fhr.Name = "Fhr";
            this.Fhr.PopAutosize = true;
            this.Fhr.SetColName = "code";
            this.Fhr.SetFilterCol = "name";
            this.Fhr.Size = new System.Drawing.Size(113, 21);
            this.Fhr.TabIndex = 70;
            // 
            // XhAddress
            // 
            this.XhAddress.Border.Class = "TextBoxBorder";
            this.XhAddress.DisplayField = "Name";
            this.XhAddress.Dt = null;
            this.XhAddress.IsExists = false;
            this.XhAddress.Location = new System.Drawing.Point(118, 333);
            this.XhAddress.Name = "XhAddress";
            this.XhAddress.PopAutosize = true;
            this.XhAddress.SetColName = "code";
            this.XhAddress.SetFilterCol = "name";
            this.XhAddress.Size = new System.Drawing.Size(308, 21);
            this.XhAddress.TabIndex = 140;
            // 
            // ThAddress
            // 
            this.ThAddress.Border.Class = "TextBoxBorder";
            this.ThAddress.DisplayField = "Name";
            this.ThAddress.Dt = null;
            this.ThAddress.IsExists = false;
            this.ThAddress.Location = new System.Drawing.Point(118, 213);
            this.ThAddress.Name = "ThAddress";
            this.ThAddress.PopAutosize = true;
            this.ThAddress.SetColName = "code";
            this.ThAddress.SetFilterCol = "name";
            this.ThAddress.Size = new System.Drawing.Size(308, 21);
            this.ThAddress.TabIndex = 60;
            // 
            // ThJc
            // 
            this.ThJc.Border.Class = "TextBoxBorder";
            this.ThJc.DisplayField = "Name";
            this.ThJc.Dt = null;
            this.ThJc.IsExists = false;
            this.ThJc.Location = new System.Drawing.Point(118, 193);
            this.ThJc.Name = "ThJc";
            this.ThJc.PopAutosize = true;
            this.ThJc.SetColName = "code";
            this.ThJc.SetFilterCol = "name";
            this.ThJc.Size = new System.Drawing.Size(308, 21);
            this.ThJc.TabIndex = 50;
            this.ThJc.KeyDown += new KeyEventHandler(this.ThJc_KeyDown);
            // 
            // XhJc
            // 
            this.XhJc.Border.Class = "TextBoxBorder";
            this.XhJc.DisplayField = "Name";
            this.XhJc.Dt = null;
            this.XhJc.IsExists = false;
            this.XhJc.Location = new System.Drawing.Point(118, 313);
            this.XhJc.Name = "XhJc";
            this.XhJc.PopAutosize = true;
            this.XhJc.SetColName = "code";
            this.XhJc.SetFilterCol = "name";
            this.XhJc.Size = new System.Drawing.Size(308, 21);
            this.XhJc.TabIndex = 130;
            // 
            // myLabel31
            // 
            this.myLabel31.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel31.ForeColor = System.Drawing.Color.Blue;
            this.myLabel31.Location = new System.Drawing.Point(8, 411);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = true;
            this.myLabel31.Size = new System.Drawing.Size(23, 103);
            this.myLabel31.TabIndex = 7;
            this.myLabel31.Tag = "G";
            this.myLabel31.Text = "提货方";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel27
            // 
            this.myLabel27.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel27.ForeColor = System.Drawing.Color.Blue;
            this.myLabel27.Location = new System.Drawing.Point(8, 313);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.ShowBordColor = true;
            this.myLabel27.Size = new System.Drawing.Size(23, 101);
            this.myLabel27.TabIndex = 7;
            this.myLabel27.Tag = "G";
            this.myLabel27.Text = "卸货方";
            this.myLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(30, 193);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = true;
            this.myLabel4.Size = new System.Drawing.Size(89, 21);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Tag = "G";
            this.myLabel4.Text = "地址简称";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel26
            // 
            this.myLabel26.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel26.ForeColor = System.Drawing.Color.Blue;
            this.myLabel26.Location = new System.Drawing.Point(8, 193);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = true;
            this.myLabel26.Size = new System.Drawing.Size(23, 121);
            this.myLabel26.TabIndex = 7;
            this.myLabel26.Tag = "G";
            this.myLabel26.Text = "提货方";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel21
            // 
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.Location = new System.Drawing.Point(30, 313);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = true;
            this.myLabel21.Size = new System.Drawing.Size(89, 21);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Tag = "G";
            this.myLabel21.Text = "地址简称";
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel20
            // 
            this.myLabel20.BackColor = System.Drawing.Color.Transparent;
            this.myLabel20.Location = new System.Drawing.Point(30, 333);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = true;
            this.myLabel20.Size = new System.Drawing.Size(89, 21);
            this.myLabel20.TabIndex = 7;
            this.myLabel20.Tag = "G";
            this.myLabel20.Text = "联系电话";
            this.myLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.Location = new System.Drawing.Point(230, 473);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = true;
            this.myLabel28.Size = new System.Drawing.Size(84, 21);
            this.myLabel28.TabIndex = 7;
            this.myLabel28.Tag = "G";
            this.myLabel28.Text = "国际电话";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel29
            // 
            this.myLabel29.BackColor = System.Drawing.Color.Transparent;
            this.myLabel29.Location = new System.Drawing.Point(230, 433);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowBordColor = true;
            this.myLabel29.Size = new System.Drawing.Size(84, 21);
            this.myLabel29.TabIndex = 7;
            this.myLabel29.Tag = "G";
            this.myLabel29.Text = "国际电话";
            this.myLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel10
            // 
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(30, 213);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = true;
            this.myLabel10.Size = new System.Drawing.Size(89, 21);
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Tag = "G";
            this.myLabel10.Text = "联系电话";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel18
            // 
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.Location = new System.Drawing.Point(30, 413);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = true;
            this.myLabel18.Size = new System.Drawing.Size(89, 21);
            this.myLabel18.TabIndex = 7;
            this.myLabel18.Tag = "G";
            this.myLabel18.Text = "提货单号";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel22
            // 
            this.myLabel22.BackColor = System.Drawing.Color.Transparent;
            this.myLabel22.Location = new System.Drawing.Point(230, 373);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowBordColor = true;
            this.myLabel22.Size = new System.Drawing.Size(84, 21);
            this.myLabel22.TabIndex = 7;
            this.myLabel22.Tag = "G";
            this.myLabel22.Text = "车辆状态";
            this.myLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(230, 273);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = true;
            this.myLabel3.Size = new System.Drawing.Size(84, 21);
            this.myLabel3.TabIndex = 7;
            this.myLabel3.Tag = "G";
            this.myLabel3.Text = "车辆状态";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel16
            // 
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(230, 353);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = true;
            this.myLabel16.Size = new System.Drawing.Size(84, 21);
            this.myLabel16.TabIndex = 7;
            this.myLabel16.Tag = "G";
            this.myLabel16.Text = "证件一";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(230, 233);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = true;
            this.myLabel1.Size = new System.Drawing.Size(84, 21);
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Tag = "G";
            this.myLabel1.Text = "销售业务员";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel25
            // 
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.Location = new System.Drawing.Point(30, 473);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = true;
            this.myLabel25.Size = new System.Drawing.Size(89, 21);
            this.myLabel25.TabIndex = 7;
            this.myLabel25.Tag = "G";
            this.myLabel25.Text = "收货方名称";
            this.myLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.Location = new System.Drawing.Point(30, 493);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = true;
            this.myLabel24.Size = new System.Drawing.Size(89, 21);
            this.myLabel24.TabIndex = 7;
            this.myLabel24.Tag = "G";
            this.myLabel24.Text = "收货方地址";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel14
            // 
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(30, 393);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = true;
            this.myLabel14.Size = new System.Drawing.Size(89, 21);
            this.myLabel14.TabIndex = 7;
            this.myLabel14.Tag = "G";
            this.myLabel14.Text = "运输方式";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel23
            // 
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.Location = new System.Drawing.Point(30, 453);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = true;
            this.myLabel23.Size = new System.Drawing.Size(89, 21);
            this.myLabel23.TabIndex = 7;
            this.myLabel23.Tag = "G";
            this.myLabel23.Text = "付货方地址";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 付货方名称
            // 
            this.付货方名称.BackColor = System.Drawing.Color.Transparent;
            this.付货方名称.Location = new System.Drawing.Point(30, 433);
            this.付货方名称.Name = "付货方名称";
            this.付货方名称.ShowBordColor = true;
            this.付货方名称.Size = new System.Drawing.Size(89, 21);
            this.付货方名称.TabIndex = 7;
            this.付货方名称.Tag = "G";
            this.付货方名称.Text = "付货方名称";
            this.付货方名称.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel5
            // 
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(30, 293);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = true;
            this.myLabel5.Size = new System.Drawing.Size(89, 21);
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Tag = "G";
            this.myLabel5.Text = "运输方式";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(30, 273);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = true;
            this.myLabel2.Size = new System.Drawing.Size(89, 21);
            this.myLabel2.TabIndex = 7;
            this.myLabel2.Tag = "G";
            this.myLabel2.Text = "温度要求";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel11
            // 
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(30, 373);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = true;
            this.myLabel11.Size = new System.Drawing.Size(89, 21);
            this.myLabel11.TabIndex = 7;
            this.myLabel11.Tag = "G";
            this.myLabel11.Text = "温度要求";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(30, 353);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = true;
            this.myLabel6.Size = new System.Drawing.Size(89, 21);
            this.myLabel6.TabIndex = 7;
            this.myLabel6.Tag = "G";
            this.myLabel6.Text = "证件一";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel8
            // 
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(30, 253);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = true;
            this.myLabel8.Size = new System.Drawing.Size(89, 21);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Tag = "G";
            this.myLabel8.Text = "安全要求";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel7
            // 
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(30, 233);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = true;
            this.myLabel7.Size = new System.Drawing.Size(89, 21);
            this.myLabel7.TabIndex = 7;
            this.myLabel7.Tag = "G";
            this.myLabel7.Text = "经手人";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // billno
            // 
            this.billno.BackColor = System.Drawing.SystemColors.Window;
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.ForeColor = System.Drawing.Color.Black;
            this.billno.Location = new System.Drawing.Point(88, 39);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(186, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // myLabel61
            // 
            this.myLabel61.BackColor = System.Drawing.Color.Transparent;
            this.myLabel61.Location = new System.Drawing.Point(9, 39);
            this.myLabel61.Name = "myLabel61";
            this.myLabel61.ShowBordColor = true;
            this.myLabel61.Size = new System.Drawing.Size(80, 21);
            this.myLabel61.TabIndex = 7;
            this.myLabel61.Tag = "G";
            this.myLabel61.Text = "单号";
            this.myLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel9
            // 
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(273, 39);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = true;
            this.myLabel9.Size = new System.Drawing.Size(67, 21);
            this.myLabel9.TabIndex = 7;
            this.myLabel9.Tag = "G";
            this.myLabel9.Text = "日期";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel13
            // 
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(9, 59);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = true;
            this.myLabel13.Size = new System.Drawing.Size(80, 21);
            this.myLabel13.TabIndex = 7;
            this.myLabel13.Tag = "G";
            this.myLabel13.Text = "客户代码";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // csname
            // 
            this.csname.BackColor = System.Drawing.SystemColors.Window;
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.DisplayField = "Name";
            this.csname.Dt = null;
            this.csname.IsExists = false;
            this.csname.Location = new System.Drawing.Point(88, 59);
            this.csname.Name = "csname";
            this.csname.PopAutosize = true;
            this.csname.ReadOnly = true;
            this.csname.SetColName = "code";
            this.csname.SetFilterCol = "name";
            this.csname.Size = new System.Drawing.Size(166, 21);
            this.csname.TabIndex = 20;
            // 
            // myLabel17
            // 
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.Location = new System.Drawing.Point(780, 39);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = true;
            this.myLabel17.Size = new System.Drawing.Size(71, 21);
            this.myLabel17.TabIndex = 7;
            this.myLabel17.Tag = "G";
            this.myLabel17.Text = "所属部门";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel19
            // 
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.Location = new System.Drawing.Point(515, 59);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = true;
            this.myLabel19.Size = new System.Drawing.Size(80, 21);
            this.myLabel19.TabIndex = 7;
            this.myLabel19.Tag = "G";
            this.myLabel19.Text = "备注";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.BackColor = System.Drawing.SystemColors.Window;
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.ForeColor = System.Drawing.Color.Black;
            this.memo.Location = new System.Drawing.Point(594, 59);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(442, 21);
            this.memo.TabIndex = 40;
            this.memo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // billdate
            // 
            this.billdate.AutoAdvance = true;
            this.billdate.BackColor = System.Drawing.Color.White;
            this.billdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate.ButtonDropDown.Visible = true;
            this.billdate.CustomFormat = "G";
            this.billdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.billdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.billdate.Enabled = false;
            this.billdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate.ForeColor = System.Drawing.Color.Black;
            this.billdate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.billdate.Location = new System.Drawing.Point(339, 39);
            this.billdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate.MonthCalendar.ClearButtonVisible = true;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.billdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate.MonthCalendar.TodayButtonVisible = true;
            this.billdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.billdate.Name = "billdate";
            this.billdate.Size = new System.Drawing.Size(179, 21);
            this.billdate.TabIndex = 10;
            this.billdate.TabStop = false;
            // 
            // Btn_Findowno
            // 
            this.Btn_Findowno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Findowno.AlwaysShowBorder = true;
            this.Btn_Findowno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Findowno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Findowno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Findowno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_Findowno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Findowno.Image")));
            this.Btn_Findowno.ImageHeight = 16;
            this.Btn_Findowno.ImageWidth = 16;
            this.Btn_Findowno.Location = new System.Drawing.Point(253, 59);
            this.Btn_Findowno.Name = "Btn_Findowno";
            this.Btn_Findowno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Findowno.Size = new System.Drawing.Size(21, 21);
            this.Btn_Findowno.TabIndex = 427;
            this.Btn_Findowno.TabStop = false;
            this.Btn_Findowno.UseVisualStyleBackColor = false;
            this.Btn_Findowno.Click += new System.EventHandler(this.Btn_Findowno_Click);
            // 
            // dept
            // 
            this.dept.DisplayField = "Name";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(850, 39);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "code";
            this.dept.SetFilterCol = "name";
            this.dept.Size = new System.Drawing.Size(186, 21);
            this.dept.TabIndex = 30;
            // 
            // myLabel15
            // 
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(273, 59);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = true;
            this.myLabel15.Size = new System.Drawing.Size(67, 21);
            this.myLabel15.TabIndex = 7;
            this.myLabel15.Tag = "G";
            this.myLabel15.Text = "修改时间";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Updatetime
            // 
            this.Updatetime.AutoAdvance = true;
            this.Updatetime.BackColor = System.Drawing.Color.White;
            this.Updatetime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Updatetime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Updatetime.ButtonDropDown.Visible = true;
            this.Updatetime.CustomFormat = "G";
            this.Updatetime.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.Updatetime.DisabledForeColor = System.Drawing.Color.Gray;
            this.Updatetime.Enabled = false;
            this.Updatetime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Updatetime.ForeColor = System.Drawing.Color.Black;
            this.Updatetime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.Updatetime.Location = new System.Drawing.Point(339, 59);
            this.Updatetime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Updatetime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Updatetime.MonthCalendar.ClearButtonVisible = true;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Updatetime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Updatetime.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.Updatetime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Updatetime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Updatetime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Updatetime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Updatetime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Updatetime.MonthCalendar.TodayButtonVisible = true;
            this.Updatetime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Updatetime.Name = "Updatetime";
            this.Updatetime.Size = new System.Drawing.Size(179, 21);
            this.Updatetime.TabIndex = 10;
            this.Updatetime.TabStop = false;
            // 
            // username
            // 
            this.username.BackColor = System.Drawing.SystemColors.Window;
            this.username.Border.Class = "TextBoxBorder";
            this.username.ForeColor = System.Drawing.Color.Black;
            this.username.Location = new System.Drawing.Point(594, 39);
            this.username.Name = "username";
            this.username.Number = false;
            this.username.ReadOnly = true;
            this.username.Size = new System.Drawing.Size(187, 21);
            this.username.TabIndex = 0;
            this.username.TabStop = false;
            // 
            // myLabel30
            // 
            this.myLabel30.BackColor = System.Drawing.Color.Transparent;
            this.myLabel30.Location = new System.Drawing.Point(515, 39);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.ShowBordColor = true;
            this.myLabel30.Size = new System.Drawing.Size(80, 21);
            this.myLabel30.TabIndex = 7;
            this.myLabel30.Tag = "G";
            this.myLabel30.Text = "操作人";
            this.myLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageHeight = 16;
            this.Btn_Close.ImageWidth = 16;
            this.Btn_Close.Location = new System.Drawing.Point(956, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 437;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.ForeColor = System.Drawing.Color.Black;
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageHeight = 16;
            this.Btn_Save.ImageWidth = 16;
            this.Btn_Save.Location = new System.Drawing.Point(873, 8);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 23);
            this.Btn_Save.TabIndex = 436;
            this.Btn_Save.Text = "保 存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.ForeColor = System.Drawing.Color.Black;
            this.Btn_New.Image = ((System.Drawing.Image)(resources.GetObject("Btn_New.Image")));
            this.Btn_New.ImageHeight = 16;
            this.Btn_New.ImageWidth = 16;
            this.Btn_New.Location = new System.Drawing.Point(790, 8);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(75, 23);
            this.Btn_New.TabIndex = 435;
            this.Btn_New.Text = "新 增";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // FrmDeliveryAddressEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1053, 641);
            this.Name = "FrmDeliveryAddressEdit";
            this.Text = "送货地址编辑";
            this.Load += new System.EventHandler(this.FrmDeliveryAddressEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.myColorPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Updatetime)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens the form on a blank record. arg_table may be null.
        /// </summary>
        public FrmDeliveryAddressEdit(DataTable arg_table)
        {
            this.InitializeComponent();
            // MySet must be filled before Load, which reads its header row. TableList is only used
            // after a save.
            this.InsertRow();
            this.TableList = arg_table;
        }

        /// <summary>
        /// Opens the form on the stored record whose header id is arg_AddressMID.
        /// </summary>
        public FrmDeliveryAddressEdit(long arg_AddressMID, DataTable arg_table)
        {
            this.InitializeComponent();
            this.RetrieveRow(arg_AddressMID);
            // Kept for Btn_Save_Click, which merges the saved header row into it.
            this.TableList = arg_table;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        private void InsertRow()
        {
            // Tables are used by position: 0 is the single header row, 1 is the delivery addresses
            // in MainList, and 2 is the per-bill details in TruckList and the boxes below it.
            this.MySet = this.Logic.AddRow();
            // Bindings are set up before the grids get their sources, and both refer to the MySet
            // just created.
            this.DataBinds();
            this.MainList.DataSource = this.MySet.Tables[1];
            this.TruckList.DataSource = this.MySet.Tables[2];
            // New is disabled because the form already shows an empty record.
            this.Btn_New.Enabled = false;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="arg_AddressMID"></param>
        private void RetrieveRow(long arg_AddressMID)
        {
            this.MySet = this.Logic.RetrieveRow(arg_AddressMID);
            this.DataBinds();
            // Same table-to-grid mapping as InsertRow, with table 2 assigned first.
            this.TruckList.DataSource = this.MySet.Tables[2];            
            this.MainList.DataSource = this.MySet.Tables[1];
            // A loaded record is already stored, so New may start a blank one at once.
            this.Btn_New.Enabled = true;
        }

		/// <summary>
		/// 控件绑定
		/// </summary>
		private void DataBinds()
		{
			// Each binding is cleared before it is added again, because binding the same property
			// twice throws. DataBinds runs again whenever New rebuilds MySet.
			this.billdate.DataBindings.Clear();
			// The final false turns off formatting, so the column value is passed to the control
			// property without format conversion.
			this.billdate.DataBindings.Add("Value",this.MySet.Tables[0],"billdate",false);
            this.Updatetime.DataBindings.Clear();
            this.Updatetime.DataBindings.Add("Value", this.MySet.Tables[0], "Updatetime", false);
			this.billno.DataBindings.Clear();
			this.billno.DataBindings.Add("Text",this.MySet.Tables[0],"billno",false);
			this.csname.DataBindings.Clear();
			this.csname.DataBindings.Add("Text",this.MySet.Tables[0],"csname",false);
            this.dept.DataBindings.Clear();
            this.dept.DataBindings.Add("Text", this.MySet.Tables[0], "dept", false);
			this.memo.DataBindings.Clear();
			this.memo.DataBindings.Add("Text",this.MySet.Tables[0],"memo",false);
            this.username.DataBindings.Clear();
            this.username.DataBindings.Add("Text", this.MySet.Tables[0], "username", false);
			// This manager and AddressXBinding are kept so the save and close paths can commit
			// pending edits.
			this.AddressMBinding = this.BindingContext[this.MySet.Tables[0]];
            this.ThJc.DataBindings.Clear();
            // The detail boxes are bound to table 2 through the form's BindingContext, the same
            // one TruckList uses. Selecting a row in the grid therefore moves every box to that
            // row.
            this.ThJc.DataBindings.Add("Text", this.MySet.Tables[2], "ThJc", false);
            this.ThAddress.DataBindings.Clear();
            this.ThAddress.DataBindings.Add("Text", this.MySet.Tables[2], "ThAddress", false);
            this.Fhr.DataBindings.Clear();
            this.Fhr.DataBindings.Add("Text", this.MySet.Tables[2], "Fhr", false);
            this.FhrTel.DataBindings.Clear();
            this.FhrTel.DataBindings.Add("Text", this.MySet.Tables[2], "FhrTel", false);
            this.HfYq.DataBindings.Clear();
            this.HfYq.DataBindings.Add("Text", this.MySet.Tables[2], "HfYq", false);
            this.ByYq.DataBindings.Clear();
            this.ByYq.DataBindings.Add("Text", this.MySet.Tables[2], "ByYq", false);
            this.ThCl.DataBindings.Clear();
            this.ThCl.DataBindings.Add("Text", this.MySet.Tables[2], "ThCl", false);
            this.ThOther.DataBindings.Clear();
            this.ThOther.DataBindings.Add("Text", this.MySet.Tables[2], "ThOther", false);
            this.XhJc.DataBindings.Clear();
            this.XhJc.DataBindings.Add("Text", this.MySet.Tables[2], "XhJc", false);
            this.XhAddress.DataBindings.Clear();
            this.XhAddress.DataBindings.Add("Text", this.MySet.Tables[2], "XhAddress", false);
            this.Shr.DataBindings.Clear();
            this.Shr.DataBindings.Add("Text", this.MySet.Tables[2], "Shr", false);
            this.ShrTel.DataBindings.Clear();
            this.ShrTel.DataBindings.Add("Text", this.MySet.Tables[2], "ShrTel", false);
            this.XhBy.DataBindings.Clear();
            this.XhBy.DataBindings.Add("Text", this.MySet.Tables[2], "XhBy", false);
            this.XhCl.DataBindings.Clear();
            this.XhCl.DataBindings.Add("Text", this.MySet.Tables[2], "XhCl", false);
            this.XhOther.DataBindings.Clear();
            this.XhOther.DataBindings.Add("Text", this.MySet.Tables[2], "XhOther", false);
            this.TmBh.DataBindings.Clear();
            this.TmBh.DataBindings.Add("Text", this.MySet.Tables[2], "TmBh", false);
            this.FhfAddress.DataBindings.Clear();
            this.FhfAddress.DataBindings.Add("Text", this.MySet.Tables[2], "FhfAddress", false);
            this.ShfName.DataBindings.Clear();
            this.ShfName.DataBindings.Add("Text", this.MySet.Tables[2], "ShfName", false);
            this.ShfTel.DataBindings.Clear();
            this.ShfTel.DataBindings.Add("Text", this.MySet.Tables[2], "ShfTel", false);
            this.ShdAddress.DataBindings.Clear();
            this.ShdAddress.DataBindings.Add("Text", this.MySet.Tables[2], "ShdAddress", false);
            this.FhfName.DataBindings.Clear();
            this.FhfName.DataBindings.Add("Text", this.MySet.Tables[2], "FhfName", false);
            this.FhfTel.DataBindings.Clear();
            this.FhfTel.DataBindings.Add("Text", this.MySet.Tables[2], "FhfTel", false);
            // Taken from the same BindingContext as TruckList's data source, so EndCurrentEdit on
            // it commits the detail row the grid is showing.
            this.AddressXBinding = this.BindingContext[this.MySet.Tables[2]];
		}

        private void FrmDeliveryAddressEdit_Load(object sender, EventArgs e)
        {
            // Focus starts on the customer field.
            this.ActiveControl = this.csname;
            
            // The header table must hold at least one row here, since both constructors fill MySet
            // before Load runs. Child rows added later are linked to this id.
            AddressMID = Convert.ToInt64(this.MySet.Tables[0].Rows[0]["AddressMID"].ToString());

            // Handlers attach only here, after the constructor has filled and bound the tables, so
            // loading the record does not mark the form dirty.
            this.MySet.Tables[0].ColumnChanged += AddressMTableColumnChanged;
            this.MySet.Tables[1].ColumnChanged += AddressXTableColumnChanged;
            this.MySet.Tables[2].ColumnChanged += AddressXTableColumnChanged;
            //审核状态是否编辑仅有审核通过可编辑
            this.isAuditing = this.MySet.Tables[0].Rows[0]["Auditing"].ToString();
            // Read from the same header row as the audit status.
            string username = this.MySet.Tables[0].Rows[0]["username"].ToString();
            // Only the exact text "通过" unlocks editing. Any other status, including an empty one,
            // locks the form.
            if (isAuditing != "通过")
            {
                this.Btn_Save.Enabled = false;
                this.Btn_AddBill.Enabled = false;
                this.Btn_DelBill.Enabled = false;
                this.Btn_AddTruck.Enabled = false;
                this.Btn_DelTruck.Enabled = false;
                this.Btn_CopyBill.Enabled = false;
                this.Btn_CopyTruck.Enabled = false;
                // With MainList read-only and TruckList read-only by design, neither grid accepts
                // direct edits in this state.
                this.MainList.ReadOnly = true;
                // Only controls that derive from TextBox or ComboBox are locked. Buttons are
                // disabled one by one above, and TruckList is already read-only from the designer.
                foreach (Control c in this.PanrentPanel.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox t = (TextBox)c;
                        t.BackColor = SystemColors.ButtonFace;
                        t.Enabled = false;
                    }
                    if (c is ComboBox)
                    {
                        ComboBox t = (ComboBox)c;
                        t.BackColor = SystemColors.ButtonFace;
                        t.Enabled = false;
                    }
                }
                // Unlike the loop over PanrentPanel, this loop has no ComboBox branch, so only
                // TextBox-derived controls in GroupMain are disabled.
                foreach (Control c in this.GroupMain.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox t = (TextBox)c;
                        t.BackColor = SystemColors.ButtonFace;
                        t.Enabled = false;
                    }
                }
            }
            //部门的获取
            {
                // The department list comes from the shared user-department table.
                DataTable db = GalteZo.Common.Client.GetBaseData.UserDept;
                // These settings replace the designer's name and code columns, so dept shows and
                // stores the dept column of that table.
                this.dept.DisplayField = "dept";
                this.dept.SetFilterCol = "galtezo";
                this.dept.SetColName = "dept";
                this.dept.Dt = db;
                // The two choices are added on every Load.
                this.TmBh.Items.AddRange(new object[] {
            "提货单号",
            "时间单号"});
            }
        }
        /// <summary>
        /// 地址簿表字段值变更事件句柄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddressMTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself before EndCurrentEdit, because committing the edit can
            // change a column again and would re-enter this handler. It re-attaches at the end.
            this.MySet.Tables[0].ColumnChanged -= this.AddressMTableColumnChanged;
            // Any header change marks the form dirty, so closing asks whether to save. New stays
            // disabled until a save succeeds, so unsaved edits cannot be thrown away by starting a
            // fresh record.
            this.isDataChanged = true;
            this.Btn_New.Enabled = false;
            this.AddressMBinding.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += this.AddressMTableColumnChanged;
        }

        /// <summary>
        /// 联系人表字段值变更事件句柄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddressXTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The sender is whichever of table 1 or table 2 raised the event, so the handler
            // detaches from and re-attaches to that table only.
            DataTable table = (DataTable)sender;
            table.ColumnChanged -= this.AddressXTableColumnChanged;
            // Marks the form dirty and locks New, as the header handler does.
            this.isDataChanged = true;
            this.Btn_New.Enabled = false;
            // AddressXBinding is table 2's manager. A change in table 1 therefore commits the
            // current detail row, not the address row.
            this.AddressXBinding.EndCurrentEdit();
            table.ColumnChanged += this.AddressXTableColumnChanged;
        }

        /// <summary>
        /// 数据改变关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes the value still being typed into the header row, so the dirty flag also
            // covers the last field edited.
            this.AddressMBinding.EndCurrentEdit();
            // No prompt is shown when Save is disabled, so a locked record closes without asking.
            if (this.isDataChanged && this.Btn_Save.Enabled)
            {
                // Three-way prompt. Only Yes and Cancel are acted on below.
                DialogResult result = GalteZo.Common.Client.BaseOp.Msg("数据已经改变,是否保存?", GalteZo.Common.Client.BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    this.Btn_Save_Click(sender, e);
                    // Btn_Save_Click clears isDataChanged only on success. If the customer code
                    // was empty or SaveData returned -1, the flag is still set and the close is
                    // cancelled, so nothing is lost.
                    if (this.isDataChanged)
                        e.Cancel = true;
                }

                // Cancel keeps the form open. No closes it and discards the changes.
                if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The customer code is required. The check reads the text box, which is bound to the
            // header row's csname.
            if (this.csname.Text == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("请输入客户代码!");
                this.ActiveControl = this.csname;
                return;
            }           
            if (this.billno.Text == "")
            {
                // The bill number is written to the row, not to the text box, so it goes into the
                // DataSet before the save below.
                this.MySet.Tables[0].Rows[0]["billno"] = GalteZo.Common.Client.BaseOp.GetBillNo("@ReturnBillNO");
            }

            // Both binding managers must commit before SaveData. Otherwise the field that still
            // has focus is left out of the saved DataSet.
            this.AddressMBinding.EndCurrentEdit();
            this.AddressXBinding.EndCurrentEdit();
            // The whole set is passed in one call: header, addresses and details.
            int iRows = this.Logic.SaveData(this.MySet);
            // -1 means the save failed. The dirty flag stays set, so closing will still ask
            // whether to save.
            if (iRows == -1)
            {
                GalteZo.Common.Client.BaseOp.Msg("保存电话簿信息失败!");
                return;
            }
            // Only this path clears the dirty flag and re-enables New.
            this.isDataChanged = false;
            this.Btn_New.Enabled = true;
            if (this.TableList != null)
            {
              // Pushes the saved header row back into the caller's list, matched on AddressMID.
              // This is skipped when the form was opened without a list.
              GalteZo.Common.Client.BaseOp.ShareData(this.TableList, this.MySet.Tables[0].Rows[0], "AddressMID");
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where unsaved changes are prompted for.
            this.Close();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddBill_Click(object sender, EventArgs e)
        {
            // Rows.Count read before the add is the index of the new row when it is appended at
            // the end. For example, with 3 rows the new row is at index 3.
            int index = this.MainList.Rows.Count;
            // AddRow appends to table 1 through MainList and returns the new DataRow, which is
            // filled in below.
            DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(this.MainList, this.MySet.Tables[1], "id", "AddressXID", false);
            // Links the new address to the current header so it is saved under it.
            dr["AddressMID"] = this.AddressMID;
            this.MainList.Focus();
            // Column 0 is PsJc, so the first cell of the new row becomes current and typing starts
            // in the short-name column.
            this.MainList.CurrentCell = this.MainList[0, index];
        }

        /// <summary>
        /// 提货单号删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_DelBill_Click(object sender, EventArgs e)
        {
            // Removal is left to BaseOp.DeleteRow working from the grid.
            GalteZo.Common.Client.BaseOp.DeleteRow(this.MainList);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddTruck_Click(object sender, EventArgs e)
        {
            // Same index rule as for addresses.
            int index = this.TruckList.Rows.Count;
            DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(this.TruckList, this.MySet.Tables[2], "addressx", "AddressXID", false);
            // Links the new detail row to the current header, as Btn_AddBill_Click does for
            // addresses.
            dr["AddressMID"] = this.AddressMID;
            // Making this row current also moves every bound detail box to it, since they share
            // the grid's binding manager.
            this.TruckList.CurrentCell = this.TruckList[0, index];
            // TruckList is read-only, so focus goes to the first detail box to edit the new row.
            this.ActiveControl = this.ThJc;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_DelTruck_Click(object sender, EventArgs e)
        {
            Common.Client.BaseOp.DeleteRow(this.TruckList);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            // The child rows of the old set are cleared before InsertRow replaces MySet with a new
            // blank record.
            this.MySet.Tables[1].Rows.Clear();
            this.MySet.Tables[2].Rows.Clear();
            this.InsertRow();
            // The new header's id is read again, so rows added from now on link to the new record
            // and not the previous one.
            AddressMID = Convert.ToInt64(this.MySet.Tables[0].Rows[0]["AddressMID"].ToString());
            // Handlers are attached to the tables of the new set. The replaced tables are no
            // longer bound to any control.
            this.MySet.Tables[0].ColumnChanged += AddressMTableColumnChanged;
            this.MySet.Tables[1].ColumnChanged += AddressXTableColumnChanged;
            this.MySet.Tables[2].ColumnChanged += AddressXTableColumnChanged;

            // A new record can always be edited, so everything locked in Load for an unapproved
            // status is unlocked again here.
            foreach (Control c in this.PanrentPanel.Controls)
            {
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    t.BackColor = Color.White;
                    t.Enabled = true;
                }
                if (c is ComboBox)
                {
                    ComboBox t = (ComboBox)c;
                    t.BackColor = SystemColors.ButtonFace;
                    t.Enabled = true;
                }
            }
            foreach (Control c in this.GroupMain.Controls)
            {
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    t.BackColor = Color.White;
                    t.Enabled = true;
                }
            }

            // Repaints the form after the colours and enabled states have changed.
            this.Refresh();
            this.Btn_Save.Enabled = true;
            this.Btn_AddBill.Enabled = true;
            this.Btn_DelBill.Enabled = true;
            this.Btn_AddTruck.Enabled = true;
            this.Btn_DelTruck.Enabled = true;
            this.Btn_CopyBill.Enabled = true;
            this.Btn_CopyTruck.Enabled = true;
            // Reverses the read-only state that Load sets for a record that is not approved.
            this.MainList.ReadOnly = false;
            this.ActiveControl = this.csname;

        }

        /// <summary>
        /// 客户代码模糊查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Findowno_Click(object sender, EventArgs e)
        {
            // Opens the shared customer lookup. When it returns rows, only the first one is used.
            DataRow[] dr = GalteZo.Common.Client.BaseOp.SelectUseCs("csinfo", "name");
            // A null result means no customer was picked, and the header is left unchanged.
            if (dr != null)
            {
                // csNo is written to the row directly, while csname goes through the read-only
                // text box. EndCurrentEdit then commits that text to the row.
                this.MySet.Tables[0].Rows[0]["csNo"] = dr[0]["csNo"];
                // Setting Text on the bound box changes the control only. The EndCurrentEdit below
                // copies it into csname.
                this.csname.Text = dr[0]["csname"].ToString();
                this.AddressMBinding.EndCurrentEdit();
            }
        }

        /// <summary>
        /// 提货单号复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyBill_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to copy from, so the user is told instead.
            if (this.MainList.Rows.Count > 0)
            {
                // The source is the grid's current row, read from its bound DataRowView.
                DataRow drs = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                // The row count read before the add is the new row's index, as in
                // Btn_AddBill_Click.
                int index = this.MainList.Rows.Count;
                DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(this.MainList, this.MySet.Tables[1], "id", "AddressXID", false);
                // Every column of the selected row except those set by AddRow is copied over the
                // new row. AddressMID is then set again so the copy belongs to the current header.
                foreach (DataColumn col in this.MySet.Tables[1].Columns)
                {
                    if (col.ColumnName == "id" || col.ColumnName == "AddressXID") continue;
                    dr[col.ColumnName] = drs[col.ColumnName];
                }
                dr["AddressMID"] = this.AddressMID;
                this.MainList.Focus();
                this.MainList.CurrentCell = this.MainList[0, index];
            }
            else
                GalteZo.Common.Client.BaseOp.Msg("没有可复制的数据源！");
        }

        /// <summary>
        /// 提货单复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyTruck_Click(object sender, EventArgs e)
        {
            if (this.TruckList.Rows.Count > 0)
            {
                DataRow drs = ((DataRowView)this.TruckList.Rows[this.TruckList.CurrentRow.Index].DataBoundItem).Row;
                int index = this.TruckList.Rows.Count;
                DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(this.TruckList, this.MySet.Tables[2], "addressx", "AddressXID", false);
                foreach (DataColumn col in this.MySet.Tables[2].Columns)
                {
                    // Only AddressXID is skipped here, so every other column of table 2 takes the
                    // selected row's value.
                    if (col.ColumnName == "AddressXID") continue;
                    dr[col.ColumnName] = drs[col.ColumnName];
                }
                // Sets the header link explicitly, regardless of the value copied from the source
                // row.
                dr["AddressMID"] = this.AddressMID;
                this.TruckList.CurrentCell = this.TruckList[0, index];
                // The copy is current in the grid, and focus moves to the first detail box for
                // editing.
                this.ActiveControl = this.ThJc;
            }
            else
                GalteZo.Common.Client.BaseOp.Msg("没有可复制的数据源！");
        }

        /// <summary>
        /// Handles KeyDown on ThJc, the first detail box and the one focused after a detail row is
        /// added or copied.
        /// </summary>
        private void ThJc_KeyDown(object sender, KeyEventArgs e)
        {
            // The detail boxes edit the current row of table 2. With no row there is nowhere for
            // the typed text to go, so the user is told to add one first. The key itself is not
            // suppressed.
            if (this.TruckList.Rows.Count == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("请先点击【▲添加】按钮!");
                return;
            }
        }
    }
}
