namespace GalteZo.Master.UI
{
    partial class FrmPsdzEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPsdzEdit));
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.MainList = new MyControls.MyDataGridView();
            this.Auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.billno = new MyControls.MyTextBox();
            this.myLabel61 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.csname = new MyControls.MyComTextBox();
            this.myLabel19 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.Btn_Findowno = new MyControls.MyFlatButton();
            this.Btn_Close = new MyControls.MyFlatButton();
            this.Btn_Save = new MyControls.MyFlatButton();
            this.Btn_New = new MyControls.MyFlatButton();
            this.PanrentPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.Btn_DelBill);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.myColorPanel1);
            this.PanrentPanel.Controls.Add(this.Btn_CopyBill);
            this.PanrentPanel.Controls.Add(this.Btn_AddBill);
            this.PanrentPanel.Controls.Add(this.Btn_Findowno);
            this.PanrentPanel.Controls.Add(this.csname);
            this.PanrentPanel.Controls.Add(this.myLabel19);
            this.PanrentPanel.Controls.Add(this.myLabel13);
            this.PanrentPanel.Controls.Add(this.myLabel61);
            this.PanrentPanel.Controls.Add(this.billno);
            this.PanrentPanel.Controls.Add(this.memo);
            this.PanrentPanel.Size = new System.Drawing.Size(1047, 567);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Controls.Add(this.MainList);
            this.myColorPanel1.Location = new System.Drawing.Point(11, 49);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(1025, 472);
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
            this.Auditing,
            this.PsJc,
            this.PsAddress,
            this.Psr,
            this.PsTel,
            this.PsrName,
            this.PsYq,
            this.PsCl,
            this.PsOther});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1022, 468);
            this.MainList.TabIndex = 331;
            this.MainList.TabStop = false;
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            // 
            // Auditing
            // 
            this.Auditing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Auditing.DataPropertyName = "Auditing";
            this.Auditing.HeaderText = "审核";
            this.Auditing.Name = "Auditing";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 50;
            // 
            // PsJc
            // 
            this.PsJc.DataPropertyName = "PsJc";
            this.PsJc.FillWeight = 40F;
            this.PsJc.HeaderText = "简称";
            this.PsJc.Name = "PsJc";
            // 
            // PsAddress
            // 
            this.PsAddress.DataPropertyName = "PsAddress";
            this.PsAddress.FillWeight = 70F;
            this.PsAddress.HeaderText = "配送地址";
            this.PsAddress.Name = "PsAddress";
            this.PsAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Psr
            // 
            this.Psr.DataPropertyName = "Psr";
            this.Psr.FillWeight = 40F;
            this.Psr.HeaderText = "联系人";
            this.Psr.Name = "Psr";
            this.Psr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsTel
            // 
            this.PsTel.DataPropertyName = "PsTel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "";
            dataGridViewCellStyle4.NullValue = null;
            this.PsTel.DefaultCellStyle = dataGridViewCellStyle4;
            this.PsTel.FillWeight = 30F;
            this.PsTel.HeaderText = "电话";
            this.PsTel.Name = "PsTel";
            this.PsTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsrName
            // 
            this.PsrName.DataPropertyName = "PsrName";
            this.PsrName.FillWeight = 70F;
            this.PsrName.HeaderText = "收货单位";
            this.PsrName.Name = "PsrName";
            this.PsrName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsYq
            // 
            this.PsYq.DataPropertyName = "PsYq";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PsYq.DefaultCellStyle = dataGridViewCellStyle5;
            this.PsYq.FillWeight = 30F;
            this.PsYq.HeaderText = "要求";
            this.PsYq.Name = "PsYq";
            this.PsYq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsCl
            // 
            this.PsCl.DataPropertyName = "PsCl";
            this.PsCl.FillWeight = 30F;
            this.PsCl.HeaderText = "车辆";
            this.PsCl.Name = "PsCl";
            this.PsCl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PsCl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsOther
            // 
            this.PsOther.DataPropertyName = "PsOther";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PsOther.DefaultCellStyle = dataGridViewCellStyle6;
            this.PsOther.FillWeight = 30F;
            this.PsOther.HeaderText = "其他";
            this.PsOther.Name = "PsOther";
            this.PsOther.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_DelBill
            // 
            this.Btn_DelBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelBill.AlwaysShowBorder = true;
            this.Btn_DelBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelBill.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_DelBill.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_DelBill.BorderColor = System.Drawing.Color.Gray;
            this.Btn_DelBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelBill.Location = new System.Drawing.Point(722, 531);
            this.Btn_DelBill.Name = "Btn_DelBill";
            this.Btn_DelBill.Size = new System.Drawing.Size(75, 26);
            this.Btn_DelBill.TabIndex = 423;
            this.Btn_DelBill.TabStop = false;
            this.Btn_DelBill.Text = "删除行";
            this.Btn_DelBill.UseVisualStyleBackColor = false;
            this.Btn_DelBill.Click += new System.EventHandler(this.Btn_DelBill_Click);
            // 
            // Btn_CopyBill
            // 
            this.Btn_CopyBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CopyBill.AlwaysShowBorder = true;
            this.Btn_CopyBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_CopyBill.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_CopyBill.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_CopyBill.BorderColor = System.Drawing.Color.Gray;
            this.Btn_CopyBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_CopyBill.Location = new System.Drawing.Point(643, 531);
            this.Btn_CopyBill.Name = "Btn_CopyBill";
            this.Btn_CopyBill.Size = new System.Drawing.Size(75, 26);
            this.Btn_CopyBill.TabIndex = 423;
            this.Btn_CopyBill.TabStop = false;
            this.Btn_CopyBill.Text = "复制行";
            this.Btn_CopyBill.UseVisualStyleBackColor = false;
            this.Btn_CopyBill.Click += new System.EventHandler(this.Btn_CopyBill_Click);
            // 
            // Btn_AddBill
            // 
            this.Btn_AddBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddBill.AlwaysShowBorder = true;
            this.Btn_AddBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddBill.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_AddBill.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_AddBill.BorderColor = System.Drawing.Color.Gray;
            this.Btn_AddBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddBill.Location = new System.Drawing.Point(564, 531);
            this.Btn_AddBill.Name = "Btn_AddBill";
            this.Btn_AddBill.Size = new System.Drawing.Size(75, 26);
            this.Btn_AddBill.TabIndex = 423;
            this.Btn_AddBill.TabStop = false;
            this.Btn_AddBill.Text = "增加行";
            this.Btn_AddBill.UseVisualStyleBackColor = false;
            this.Btn_AddBill.Click += new System.EventHandler(this.Btn_AddBill_Click);
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.ForeColor = System.Drawing.Color.Black;
            this.billno.Location = new System.Drawing.Point(88, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(186, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // myLabel61
            // 
            this.myLabel61.AutoSize = true;
            this.myLabel61.BackColor = System.Drawing.Color.Transparent;
            this.myLabel61.Location = new System.Drawing.Point(17, 18);
            this.myLabel61.Name = "myLabel61";
            this.myLabel61.ShowBordColor = false;
            this.myLabel61.Size = new System.Drawing.Size(65, 12);
            this.myLabel61.TabIndex = 7;
            this.myLabel61.Tag = "Label";
            this.myLabel61.Text = "单据编号：";
            this.myLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(281, 18);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 7;
            this.myLabel13.Tag = "Label";
            this.myLabel13.Text = "往来单位";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.DisplayField = "cs_name";
            this.csname.Dt = null;
            this.csname.IsExists = false;
            this.csname.Location = new System.Drawing.Point(352, 16);
            this.csname.Name = "csname";
            this.csname.PopAutosize = true;
            this.csname.ReadOnly = true;
            this.csname.SetColName = "cs_idn";
            this.csname.SetFilterCol = "cs_name";
            this.csname.Size = new System.Drawing.Size(166, 21);
            this.csname.TabIndex = 20;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.Location = new System.Drawing.Point(548, 17);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(41, 12);
            this.myLabel19.TabIndex = 7;
            this.myLabel19.Tag = "Label";
            this.myLabel19.Text = "备注：";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.BackColor = System.Drawing.SystemColors.Window;
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.ForeColor = System.Drawing.Color.Black;
            this.memo.Location = new System.Drawing.Point(594, 16);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(442, 21);
            this.memo.TabIndex = 40;
            this.memo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            this.Btn_Findowno.Location = new System.Drawing.Point(517, 16);
            this.Btn_Findowno.Name = "Btn_Findowno";
            this.Btn_Findowno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Findowno.Size = new System.Drawing.Size(21, 21);
            this.Btn_Findowno.TabIndex = 427;
            this.Btn_Findowno.TabStop = false;
            this.Btn_Findowno.UseVisualStyleBackColor = false;
            this.Btn_Findowno.Click += new System.EventHandler(this.Btn_Findowno_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AlwaysShowBorder = true;
            this.Btn_Close.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_Close.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.ImageHeight = 16;
            this.Btn_Close.ImageWidth = 16;
            this.Btn_Close.Location = new System.Drawing.Point(959, 531);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 26);
            this.Btn_Close.TabIndex = 437;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AlwaysShowBorder = true;
            this.Btn_Save.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_Save.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_Save.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Save.ForeColor = System.Drawing.Color.Black;
            this.Btn_Save.ImageHeight = 16;
            this.Btn_Save.ImageWidth = 16;
            this.Btn_Save.Location = new System.Drawing.Point(801, 531);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 26);
            this.Btn_Save.TabIndex = 436;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.AlwaysShowBorder = true;
            this.Btn_New.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_New.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_New.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_New.BorderColor = System.Drawing.Color.Gray;
            this.Btn_New.ForeColor = System.Drawing.Color.Black;
            this.Btn_New.ImageHeight = 16;
            this.Btn_New.ImageWidth = 16;
            this.Btn_New.Location = new System.Drawing.Point(880, 531);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(75, 26);
            this.Btn_New.TabIndex = 435;
            this.Btn_New.Text = "新增";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // FrmPsdzEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1053, 596);
            this.IbAutoSize = true;
            this.IsResize = true;
            this.Name = "FrmPsdzEdit";
            this.Text = "配送地址";
            this.Load += new System.EventHandler(this.FrmPsdzEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel61;
        private MyControls.MyComTextBox csname;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyTextBox memo;
        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyFlatButton Btn_DelBill;
        private MyControls.MyFlatButton Btn_AddBill;
        private MyControls.MyFlatButton Btn_CopyBill;
        private MyControls.MyFlatButton Btn_Findowno;
        private MyControls.MyFlatButton Btn_Close;
        private MyControls.MyFlatButton Btn_Save;
        private MyControls.MyFlatButton Btn_New;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsJc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Psr;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsrName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsYq;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsCl;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsOther;
    }
}
