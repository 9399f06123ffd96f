namespace GalteZo.Setting.UI
{
    partial class FrmImportDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.MainList = new MyControls.MyDataGridView();
            this.Btn_ReadCol = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanelBorder = new MyControls.MyColorPanel();
            this.Bnt_SelectAll = new MyControls.MyCheckBox();
            this.Btn_SelectHead = new MyControls.MyCheckBox();
            this.Btn_ClearData = new MyControls.MyButton();
            this.Btn_Selectdetail = new MyControls.MyCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Selectdetail);
            this.PanrentPanel.Controls.Add(this.Btn_SelectHead);
            this.PanrentPanel.Controls.Add(this.Bnt_SelectAll);
            this.PanrentPanel.Controls.Add(this.PanelBorder);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.Btn_ClearData);
            this.PanrentPanel.Controls.Add(this.Btn_ReadCol);
            this.PanrentPanel.Size = new System.Drawing.Size(1018, 612);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 1);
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
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1000, 546);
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
            this.Btn_ReadCol.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ReadCol.Location = new System.Drawing.Point(643, 576);
            this.Btn_ReadCol.Name = "Btn_ReadCol";
            this.Btn_ReadCol.Size = new System.Drawing.Size(85, 24);
            this.Btn_ReadCol.TabIndex = 17;
            this.Btn_ReadCol.TabStop = false;
            this.Btn_ReadCol.Text = "读取项目";
            this.Btn_ReadCol.UseVisualStyleBackColor = true;
            this.Btn_ReadCol.Click += new System.EventHandler(this.Btn_ReadCol_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(823, 576);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(85, 24);
            this.Btn_Save.TabIndex = 50;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(914, 576);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(85, 24);
            this.Btn_Close.TabIndex = 17;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // PanelBorder
            // 
            this.PanelBorder.Controls.Add(this.MainList);
            this.PanelBorder.Location = new System.Drawing.Point(7, 15);
            this.PanelBorder.Name = "PanelBorder";
            this.PanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PanelBorder.Pathcolor = System.Drawing.Color.Empty;
            this.PanelBorder.Pencolor = System.Drawing.Color.DarkGray;
            this.PanelBorder.Radius = 1;
            this.PanelBorder.Size = new System.Drawing.Size(1002, 548);
            this.PanelBorder.TabIndex = 51;
            // 
            // Bnt_SelectAll
            // 
            this.Bnt_SelectAll.AutoSize = true;
            this.Bnt_SelectAll.BaseColor = System.Drawing.Color.SteelBlue;
            this.Bnt_SelectAll.Location = new System.Drawing.Point(14, 578);
            this.Bnt_SelectAll.Name = "Bnt_SelectAll";
            this.Bnt_SelectAll.Size = new System.Drawing.Size(48, 16);
            this.Bnt_SelectAll.TabIndex = 54;
            this.Bnt_SelectAll.Text = "全选";
            this.Bnt_SelectAll.UseVisualStyleBackColor = true;
            this.Bnt_SelectAll.CheckedChanged += new System.EventHandler(this.Bnt_SelectAll_CheckedChanged);
            // 
            // Btn_SelectHead
            // 
            this.Btn_SelectHead.AutoSize = true;
            this.Btn_SelectHead.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_SelectHead.Location = new System.Drawing.Point(75, 578);
            this.Btn_SelectHead.Name = "Btn_SelectHead";
            this.Btn_SelectHead.Size = new System.Drawing.Size(72, 16);
            this.Btn_SelectHead.TabIndex = 54;
            this.Btn_SelectHead.Text = "选择表头";
            this.Btn_SelectHead.UseVisualStyleBackColor = true;
            this.Btn_SelectHead.CheckedChanged += new System.EventHandler(this.Btn_SelectHead_CheckedChanged);
            // 
            // Btn_ClearData
            // 
            this.Btn_ClearData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ClearData.Location = new System.Drawing.Point(733, 576);
            this.Btn_ClearData.Name = "Btn_ClearData";
            this.Btn_ClearData.Size = new System.Drawing.Size(85, 24);
            this.Btn_ClearData.TabIndex = 17;
            this.Btn_ClearData.TabStop = false;
            this.Btn_ClearData.Text = "重置";
            this.Btn_ClearData.UseVisualStyleBackColor = true;
            this.Btn_ClearData.Click += new System.EventHandler(this.Btn_ClearData_Click);
            // 
            // Btn_Selectdetail
            // 
            this.Btn_Selectdetail.AutoSize = true;
            this.Btn_Selectdetail.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Selectdetail.Location = new System.Drawing.Point(160, 578);
            this.Btn_Selectdetail.Name = "Btn_Selectdetail";
            this.Btn_Selectdetail.Size = new System.Drawing.Size(72, 16);
            this.Btn_Selectdetail.TabIndex = 54;
            this.Btn_Selectdetail.Text = "选择明细";
            this.Btn_Selectdetail.UseVisualStyleBackColor = true;
            this.Btn_Selectdetail.CheckedChanged += new System.EventHandler(this.Btn_Selectdetail_CheckedChanged);
            // 
            // stype
            // 
            this.stype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.stype.DataPropertyName = "stype";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.stype.DefaultCellStyle = dataGridViewCellStyle5;
            this.stype.HeaderText = "类型";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "display";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "项目";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 166;
            // 
            // isimp
            // 
            this.isimp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isimp.DataPropertyName = "isimp";
            this.isimp.FalseValue = "0";
            this.isimp.FillWeight = 60F;
            this.isimp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.isimp.HeaderText = "导入";
            this.isimp.Name = "isimp";
            this.isimp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isimp.TrueValue = "1";
            this.isimp.Width = 70;
            // 
            // tableID
            // 
            this.tableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tableID.DataPropertyName = "tableID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tableID.DefaultCellStyle = dataGridViewCellStyle7;
            this.tableID.HeaderText = "选项";
            this.tableID.Name = "tableID";
            this.tableID.Width = 70;
            // 
            // Excelrow
            // 
            this.Excelrow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelrow.DataPropertyName = "Excelrow";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Excelrow.DefaultCellStyle = dataGridViewCellStyle8;
            this.Excelrow.FillWeight = 118F;
            this.Excelrow.HeaderText = "栏";
            this.Excelrow.MinimumWidth = 30;
            this.Excelrow.Name = "Excelrow";
            this.Excelrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Excelrow.Width = 76;
            // 
            // Excelcol
            // 
            this.Excelcol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelcol.DataPropertyName = "Excelcol";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.Excelcol.DefaultCellStyle = dataGridViewCellStyle9;
            this.Excelcol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Excelcol.FillWeight = 70F;
            this.Excelcol.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excelcol.HeaderText = "对应";
            this.Excelcol.Name = "Excelcol";
            this.Excelcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Excelcol.Width = 76;
            // 
            // defValue
            // 
            this.defValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.defValue.DataPropertyName = "defValue";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.defValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.defValue.DisplayField = "";
            this.defValue.Dt = null;
            this.defValue.FillWeight = 36F;
            this.defValue.HeaderText = "缺省值";
            this.defValue.IsExists = true;
            this.defValue.Name = "defValue";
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
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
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
            // FrmImportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 641);
            this.Name = "FrmImportDetail";
            this.Text = "导入明细";
            this.Load += new System.EventHandler(this.FrmImportDetail_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImportDetail_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanelBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_ReadCol;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyColorPanel PanelBorder;
        private MyControls.MyCheckBox Btn_SelectHead;
        private MyControls.MyCheckBox Bnt_SelectAll;
        private MyControls.MyButton Btn_ClearData;
        private MyControls.MyCheckBox Btn_Selectdetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isimp;
        private System.Windows.Forms.DataGridViewTextBoxColumn tableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Excelrow;
        private System.Windows.Forms.DataGridViewComboBoxColumn Excelcol;
        private MyControls.DataGridViewDataWindowColumn defValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn codetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportID;
    }
}
