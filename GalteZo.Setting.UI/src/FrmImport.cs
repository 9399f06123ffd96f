/*
 * Builds the import-settings form: header fields, a mapping grid and buttons wired to event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Setting.UI
{
    public partial class FrmImport : FrmAutoSizeBase
    {
        /// <summary>
        /// Grid column Name differs from field name: stype is named sname.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.csname = new MyControls.MyTextBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.myLabel15 = new MyControls.MyLabel();
            this.isdef = new MyControls.MyCheckBox();
            this.memo = new MyControls.MyTextBox();
            this.sname = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.storetype = new MyControls.MyComBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.MainList = new MyControls.MyDataGridView();
            this.Btn_ReadCol = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_SaveAs = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanelBorder = new MyControls.MyColorPanel();
            this.Bnt_SelectAll = new MyControls.MyCheckBox();
            this.Btn_SelectHead = new MyControls.MyCheckBox();
            this.Btn_ClearData = new MyControls.MyButton();
            this.filepath = new MyControls.MyTextBox();
            this.Btn_Open = new MyControls.MyFlatButton();
            this.Btn_SelectFile = new MyControls.MyFlatButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isimp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Excelrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Excelcol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.defValue = new MyControls.DataGridViewDataWindowColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.filepath);
            this.PanrentPanel.Controls.Add(this.Btn_Open);
            this.PanrentPanel.Controls.Add(this.Btn_SelectFile);
            this.PanrentPanel.Controls.Add(this.myLabel4);
            this.PanrentPanel.Controls.Add(this.Btn_SelectHead);
            this.PanrentPanel.Controls.Add(this.Bnt_SelectAll);
            this.PanrentPanel.Controls.Add(this.PanelBorder);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_SaveAs);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.Btn_ClearData);
            this.PanrentPanel.Controls.Add(this.Btn_ReadCol);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(1127, 653);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.myLabel15);
            this.groupBox1.Controls.Add(this.isdef);
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.sname);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.storetype);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(7, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1109, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = System.Drawing.Color.Black;
            this.csname.Location = new System.Drawing.Point(289, 13);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(145, 21);
            this.csname.TabIndex = 11;
            this.csname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(433, 13);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 410;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(Btn_FindCsno_Click);
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.ForeColor = System.Drawing.Color.Black;
            this.myLabel15.Location = new System.Drawing.Point(225, 17);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(59, 12);
            this.myLabel15.TabIndex = 409;
            this.myLabel15.Text = "关联客商：";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // isdef
            // 
            this.isdef.AutoSize = true;
            this.isdef.BaseColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.isdef.Location = new System.Drawing.Point(689, 14);
            this.isdef.Name = "isdef";
            this.isdef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.isdef.Size = new System.Drawing.Size(72, 16);
            this.isdef.TabIndex = 3;
            this.isdef.TabStop = false;
            this.isdef.Text = "是否默认：";
            this.isdef.UseVisualStyleBackColor = true;
            // 
            // memo
            // 
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(806, 13);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(297, 21);
            this.memo.TabIndex = 30;
            // 
            // sname
            // 
            this.sname.Border.Class = "TextBoxBorder";
            this.sname.Location = new System.Drawing.Point(518, 13);
            this.sname.Name = "sname";
            this.sname.Number = false;
            this.sname.Size = new System.Drawing.Size(167, 21);
            this.sname.TabIndex = 20;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(767, 17);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "备注:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // storetype
            // 
            this.storetype.DisplayField = "xm";
            this.storetype.DisplayMember = "id";
            this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = false;
            this.storetype.ItemHeight = 15;
            this.storetype.Location = new System.Drawing.Point(67, 13);
            this.storetype.Name = "storetype";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "xm,id";
            this.storetype.SetFilterCol = "xm";
            this.storetype.Size = new System.Drawing.Size(154, 21);
            this.storetype.TabIndex = 10;
            this.storetype.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.storetype_AfterSelector);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(457, 17);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "方案名称：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(6, 17);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "关联档案：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stype,
            this.dataGridViewTextBoxColumn1,
            this.isimp,
            this.tableID,
            this.Excelrow,
            this.Excelcol,
            this.defValue,
            this.dataGridViewTextBoxColumn4,
            this.codetype,
            this.isdel,
            this.ImportDetailID,
            this.ImportID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1108, 555);
            this.MainList.TabIndex = 40;
            this.MainList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellValueChanged);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            this.MainList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellEnter);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // Btn_ReadCol
            // 
            this.Btn_ReadCol.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_ReadCol.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ReadCol.Location = new System.Drawing.Point(740, 615);
            this.Btn_ReadCol.Name = "Btn_ReadCol";
            this.Btn_ReadCol.Size = new System.Drawing.Size(85, 24);
            this.Btn_ReadCol.TabIndex = 17;
            this.Btn_ReadCol.TabStop = false;
            this.Btn_ReadCol.Text = "读取新类型列";
            this.Btn_ReadCol.UseVisualStyleBackColor = true;
            this.Btn_ReadCol.Click += new System.EventHandler(this.Btn_ReadCol_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(916, 615);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(65, 24);
            this.Btn_Save.TabIndex = 50;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_SaveAs
            // 
            this.Btn_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_SaveAs.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SaveAs.Location = new System.Drawing.Point(984, 615);
            this.Btn_SaveAs.Name = "Btn_SaveAs";
            this.Btn_SaveAs.Size = new System.Drawing.Size(65, 24);
            this.Btn_SaveAs.TabIndex = 17;
            this.Btn_SaveAs.TabStop = false;
            this.Btn_SaveAs.Text = "另存";
            this.Btn_SaveAs.UseVisualStyleBackColor = true;
            this.Btn_SaveAs.Click += new System.EventHandler(this.Btn_SaveAs_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1052, 615);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(65, 24);
            this.Btn_Close.TabIndex = 17;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // PanelBorder
            // 
            this.PanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelBorder.Controls.Add(this.MainList);
            this.PanelBorder.Location = new System.Drawing.Point(7, 47);
            this.PanelBorder.Name = "PanelBorder";
            this.PanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PanelBorder.Pathcolor = System.Drawing.Color.Empty;
            this.PanelBorder.Pencolor = System.Drawing.Color.DarkGray;
            this.PanelBorder.Radius = 1;
            this.PanelBorder.Size = new System.Drawing.Size(1110, 557);
            this.PanelBorder.TabIndex = 51;
            // 
            // Bnt_SelectAll
            // 
            this.Bnt_SelectAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Bnt_SelectAll.AutoSize = true;
            this.Bnt_SelectAll.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Bnt_SelectAll.Location = new System.Drawing.Point(14, 616);
            this.Bnt_SelectAll.Name = "Bnt_SelectAll";
            this.Bnt_SelectAll.Size = new System.Drawing.Size(48, 16);
            this.Bnt_SelectAll.TabIndex = 54;
            this.Bnt_SelectAll.Text = "全选";
            this.Bnt_SelectAll.UseVisualStyleBackColor = true;
            this.Bnt_SelectAll.CheckedChanged += new System.EventHandler(this.Bnt_SelectAll_CheckedChanged);
            // 
            // Btn_SelectHead
            // 
            this.Btn_SelectHead.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_SelectHead.AutoSize = true;
            this.Btn_SelectHead.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Btn_SelectHead.Location = new System.Drawing.Point(82, 616);
            this.Btn_SelectHead.Name = "Btn_SelectHead";
            this.Btn_SelectHead.Size = new System.Drawing.Size(72, 16);
            this.Btn_SelectHead.TabIndex = 54;
            this.Btn_SelectHead.Text = "头单引号";
            this.Btn_SelectHead.UseVisualStyleBackColor = true;
            this.Btn_SelectHead.CheckedChanged += new System.EventHandler(this.Btn_SelectHead_CheckedChanged);
            // 
            // Btn_ClearData
            // 
            this.Btn_ClearData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_ClearData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ClearData.Location = new System.Drawing.Point(828, 615);
            this.Btn_ClearData.Name = "Btn_ClearData";
            this.Btn_ClearData.Size = new System.Drawing.Size(85, 24);
            this.Btn_ClearData.TabIndex = 17;
            this.Btn_ClearData.TabStop = false;
            this.Btn_ClearData.Text = "清理数据类";
            this.Btn_ClearData.UseVisualStyleBackColor = true;
            this.Btn_ClearData.Click += new System.EventHandler(this.Btn_ClearData_Click);
            // 
            // filepath
            // 
            this.filepath.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.filepath.Border.Class = "TextBoxBorder";
            this.filepath.ForeColor = System.Drawing.Color.Black;
            this.filepath.Location = new System.Drawing.Point(262, 615);
            this.filepath.Name = "filepath";
            this.filepath.Number = false;
            this.filepath.ReadOnly = true;
            this.filepath.Size = new System.Drawing.Size(414, 21);
            this.filepath.TabIndex = 411;
            this.filepath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Btn_Open
            // 
            this.Btn_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Open.AlwaysShowBorder = true;
            this.Btn_Open.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Open.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Open.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Open.Image")));
            this.Btn_Open.ImageHeight = 16;
            this.Btn_Open.ImageWidth = 16;
            this.Btn_Open.Location = new System.Drawing.Point(698, 615);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.RoundStyl = MyControls.MyFlatButton.RoundStyle.BottomLeft;
            this.Btn_Open.Size = new System.Drawing.Size(24, 21);
            this.Btn_Open.TabIndex = 413;
            this.Btn_Open.TabStop = false;
            this.Btn_Open.UseVisualStyleBackColor = false;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_SelectFile
            // 
            this.Btn_SelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectFile.AlwaysShowBorder = true;
            this.Btn_SelectFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn_SelectFile.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_SelectFile.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_SelectFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_SelectFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SelectFile.Image")));
            this.Btn_SelectFile.ImageHeight = 16;
            this.Btn_SelectFile.ImageWidth = 16;
            this.Btn_SelectFile.Location = new System.Drawing.Point(675, 615);
            this.Btn_SelectFile.Name = "Btn_SelectFile";
            this.Btn_SelectFile.RoundStyl = MyControls.MyFlatButton.RoundStyle.BottomLeft;
            this.Btn_SelectFile.Size = new System.Drawing.Size(24, 21);
            this.Btn_SelectFile.TabIndex = 414;
            this.Btn_SelectFile.TabStop = false;
            this.Btn_SelectFile.UseVisualStyleBackColor = false;
            this.Btn_SelectFile.Click += new System.EventHandler(this.Btn_SelectFile_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(179, 619);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(77, 12);
            this.myLabel4.TabIndex = 412;
            this.myLabel4.Text = "选择或新建：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stype
            // 
            this.stype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.stype.DataPropertyName = "sname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stype.DefaultCellStyle = dataGridViewCellStyle5;
            this.stype.HeaderText = "数据类型";
            this.stype.Name = "sname";
            this.stype.ReadOnly = true;
            this.stype.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "name";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "数据项目";
            this.dataGridViewTextBoxColumn1.Name = "gz2";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // isimp
            // 
            this.isimp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isimp.DataPropertyName = "isimp";
            this.isimp.FalseValue = "0";
            this.isimp.FillWeight = 60F;
            this.isimp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.isimp.HeaderText = "是否导入";
            this.isimp.Name = "isimp";
            this.isimp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isimp.TrueValue = "1";
            this.isimp.Width = 70;
            // 
            // tableID
            // 
            this.tableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tableID.DataPropertyName = "TableId";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tableID.DefaultCellStyle = dataGridViewCellStyle7;
            this.tableID.HeaderText = "所属表ID";
            this.tableID.Name = "TableId";
            this.tableID.Width = 70;
            // 
            // Excelrow
            // 
            this.Excelrow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelrow.DataPropertyName = "ExcelRow";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Excelrow.DefaultCellStyle = dataGridViewCellStyle8;
            this.Excelrow.FillWeight = 118F;
            this.Excelrow.HeaderText = "类型行";
            this.Excelrow.MinimumWidth = 30;
            this.Excelrow.Name = "ExcelRow";
            this.Excelrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Excelrow.Width = 76;
            // 
            // Excelcol
            // 
            this.Excelcol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelcol.DataPropertyName = "ExcelCol";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.Excelcol.DefaultCellStyle = dataGridViewCellStyle9;
            this.Excelcol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Excelcol.FillWeight = 70F;
            this.Excelcol.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excelcol.HeaderText = "类型列";
            this.Excelcol.Name = "ExcelCol";
            this.Excelcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Excelcol.Width = 76;
            // 
            // defValue
            // 
            this.defValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.defValue.DataPropertyName = "DefValue";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.defValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.defValue.DisplayField = "";
            this.defValue.Dt = null;
            this.defValue.FillWeight = 36F;
            this.defValue.HeaderText = "Excel行、列范围";
            this.defValue.IsDateTime = false;
            this.defValue.IsExists = true;
            this.defValue.Name = "DefValue";
            this.defValue.PopAutosize = false;
            this.defValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.defValue.SetColName = "";
            this.defValue.SetFilterCol = "";
            this.defValue.Width = 188;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "memo";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // codetype
            // 
            this.codetype.DataPropertyName = "codetype";
            this.codetype.HeaderText = "codetype";
            this.codetype.Name = "codetype";
            this.codetype.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // ImportDetailID
            // 
            this.ImportDetailID.DataPropertyName = "ImportDetailID";
            this.ImportDetailID.HeaderText = "ImportDetailID";
            this.ImportDetailID.Name = "ImportDetailID";
            this.ImportDetailID.Visible = false;
            // 
            // ImportID
            // 
            this.ImportID.DataPropertyName = "ImportID";
            this.ImportID.HeaderText = "ImportID";
            this.ImportID.Name = "ImportID";
            this.ImportID.Visible = false;
            // 
            // FrmImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1129, 680);
            this.IbAutoSize = true;
            this.Name = "FrmImport";
            this.Text = "Excel导入设置";
            this.Load += new System.EventHandler(this.FrmImport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImport_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanelBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
