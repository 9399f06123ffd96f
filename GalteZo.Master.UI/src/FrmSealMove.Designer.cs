namespace GalteZo.Master.UI
{
    partial class FrmSealMove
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
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.memo = new System.Windows.Forms.RichTextBox();
            this.qty = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.Sealno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.MyTab = new MyControls.MyTab();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.Olddeptname = new MyControls.MyTextBox();
            this.Oldkeeper = new MyControls.MyTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.MainList = new MyControls.MyDataGridView();
            this.Btn_SeeSealno = new MyControls.MyButton();
            this.keeper = new MyControls.MyComBox();
            this.deptname = new MyControls.MyTextBox();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvkeeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvdeptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SealMoveID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._SealID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            this.MyTab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyTab);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_SeeSealno);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(583, 329);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.memo);
            this.myColorPanel1.Location = new System.Drawing.Point(89, 117);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 2;
            this.myColorPanel1.Size = new System.Drawing.Size(460, 116);
            this.myColorPanel1.TabIndex = 17;
            // 
            // memo
            // 
            this.memo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo.Location = new System.Drawing.Point(1, 1);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(458, 114);
            this.memo.TabIndex = 2;
            this.memo.Text = "";
            // 
            // qty
            // 
            this.qty.Border.Class = "TextBoxBorder";
            this.qty.Location = new System.Drawing.Point(363, 18);
            this.qty.Name = "qty";
            this.qty.Number = false;
            this.qty.ReadOnly = true;
            this.qty.Size = new System.Drawing.Size(185, 21);
            this.qty.TabIndex = 0;
            this.qty.TabStop = false;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(284, 22);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "移交数量：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Sealno
            // 
            this.Sealno.Border.Class = "TextBoxBorder";
            this.Sealno.Location = new System.Drawing.Point(89, 18);
            this.Sealno.Name = "Sealno";
            this.Sealno.Number = false;
            this.Sealno.ReadOnly = true;
            this.Sealno.Size = new System.Drawing.Size(185, 21);
            this.Sealno.TabIndex = 4;
            this.Sealno.TabStop = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(13, 117);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 16;
            this.myLabel1.Text = "移交说明：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(13, 22);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(71, 12);
            this.myLabel3.TabIndex = 16;
            this.myLabel3.Text = "印章编号：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(317, 293);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 13;
            this.Btn_Qry.Text = "确定";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(489, 293);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "关闭";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // MyTab
            // 
            this.MyTab.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.MyTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyTab.BaseColor = System.Drawing.Color.Gainsboro;
            this.MyTab.BorderColor = System.Drawing.Color.Silver;
            this.MyTab.Controls.Add(this.tabPage4);
            this.MyTab.Controls.Add(this.tabPage5);
            this.MyTab.ItemSize = new System.Drawing.Size(72, 24);
            this.MyTab.Location = new System.Drawing.Point(7, 7);
            this.MyTab.Name = "MyTab";
            this.MyTab.SelectedIndex = 0;
            this.MyTab.Size = new System.Drawing.Size(569, 278);
            this.MyTab.TabIndex = 16;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.keeper);
            this.tabPage4.Controls.Add(this.myColorPanel1);
            this.tabPage4.Controls.Add(this.qty);
            this.tabPage4.Controls.Add(this.myLabel7);
            this.tabPage4.Controls.Add(this.myLabel4);
            this.tabPage4.Controls.Add(this.myLabel5);
            this.tabPage4.Controls.Add(this.myLabel2);
            this.tabPage4.Controls.Add(this.myLabel3);
            this.tabPage4.Controls.Add(this.myLabel6);
            this.tabPage4.Controls.Add(this.myLabel1);
            this.tabPage4.Controls.Add(this.deptname);
            this.tabPage4.Controls.Add(this.Olddeptname);
            this.tabPage4.Controls.Add(this.Oldkeeper);
            this.tabPage4.Controls.Add(this.Sealno);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(561, 246);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "印章移交";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(284, 85);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(71, 12);
            this.myLabel7.TabIndex = 16;
            this.myLabel7.Text = "接收人部门：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(13, 85);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 16;
            this.myLabel4.Text = "原持有部门：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(284, 53);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 16;
            this.myLabel5.Text = "接收人：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(13, 53);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 16;
            this.myLabel2.Text = "原持有人：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Olddeptname
            // 
            this.Olddeptname.Border.Class = "TextBoxBorder";
            this.Olddeptname.Location = new System.Drawing.Point(89, 81);
            this.Olddeptname.Name = "Olddeptname";
            this.Olddeptname.Number = false;
            this.Olddeptname.ReadOnly = true;
            this.Olddeptname.Size = new System.Drawing.Size(185, 21);
            this.Olddeptname.TabIndex = 4;
            this.Olddeptname.TabStop = false;
            // 
            // Oldkeeper
            // 
            this.Oldkeeper.Border.Class = "TextBoxBorder";
            this.Oldkeeper.Location = new System.Drawing.Point(89, 49);
            this.Oldkeeper.Name = "Oldkeeper";
            this.Oldkeeper.Number = false;
            this.Oldkeeper.ReadOnly = true;
            this.Oldkeeper.Size = new System.Drawing.Size(185, 21);
            this.Oldkeeper.TabIndex = 4;
            this.Oldkeeper.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.MainList);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage5.Size = new System.Drawing.Size(561, 246);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "移交记录";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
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
            this.isAuditing,
            this.dataGridViewTextBoxColumn2,
            this.Dgvqty,
            this.UserName,
            this.Column2,
            this.Column3,
            this.Dgvkeeper,
            this.Dgvdeptname,
            this.creater,
            this.createtime,
            this.Column1,
            this.SealMoveID,
            this.isdel,
            this._SealID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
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
            this.MainList.Size = new System.Drawing.Size(559, 244);
            this.MainList.TabIndex = 14;
            // 
            // Btn_SeeSealno
            // 
            this.Btn_SeeSealno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SeeSealno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SeeSealno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SeeSealno.Location = new System.Drawing.Point(392, 293);
            this.Btn_SeeSealno.Name = "Btn_SeeSealno";
            this.Btn_SeeSealno.Size = new System.Drawing.Size(94, 25);
            this.Btn_SeeSealno.TabIndex = 13;
            this.Btn_SeeSealno.Text = "查看印章信息";
            this.Btn_SeeSealno.UseVisualStyleBackColor = false;
            this.Btn_SeeSealno.Click += new System.EventHandler(this.Btn_SeeSealno_Click);
            // 
            // keeper
            // 
            this.keeper.DisplayField = "Name";
            this.keeper.DisplayMember = "Text";
            this.keeper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keeper.Dt = null;
            this.keeper.FormattingEnabled = true;
            this.keeper.IsExists = false;
            this.keeper.ItemHeight = 15;
            this.keeper.Location = new System.Drawing.Point(363, 49);
            this.keeper.Name = "Keeper";
            this.keeper.PopAutosize = true;
            this.keeper.SetColName = "Code";
            this.keeper.SetFilterCol = "ID";
            this.keeper.Size = new System.Drawing.Size(185, 21);
            this.keeper.TabIndex = 0;
            this.keeper.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.keeper_AfterSelector);
            // 
            // deptname
            // 
            this.deptname.Border.Class = "TextBoxBorder";
            this.deptname.Location = new System.Drawing.Point(363, 81);
            this.deptname.Name = "deptname";
            this.deptname.Number = false;
            this.deptname.ReadOnly = true;
            this.deptname.Size = new System.Drawing.Size(185, 21);
            this.deptname.TabIndex = 4;
            this.deptname.TabStop = false;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "isAuditing";
            this.isAuditing.HeaderText = "审核状态";
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 58;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Sealno";
            this.dataGridViewTextBoxColumn2.HeaderText = "印章编号";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Dgvqty
            // 
            this.Dgvqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Dgvqty.DataPropertyName = "qty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            this.Dgvqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgvqty.FillWeight = 55F;
            this.Dgvqty.HeaderText = "数量";
            this.Dgvqty.MinimumWidth = 110;
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvqty.ReadOnly = true;
            this.Dgvqty.Width = 110;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UserName.DataPropertyName = "memo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UserName.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserName.FillWeight = 60F;
            this.UserName.HeaderText = "移交说明";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 160;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Oldkeeper";
            this.Column2.HeaderText = "原持有人";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Olddeptname";
            this.Column3.HeaderText = "原持有部门";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // Dgvkeeper
            // 
            this.Dgvkeeper.DataPropertyName = "Keeper";
            this.Dgvkeeper.HeaderText = "接收人";
            this.Dgvkeeper.Name = "keeper";
            this.Dgvkeeper.ReadOnly = true;
            this.Dgvkeeper.Width = 80;
            // 
            // Dgvdeptname
            // 
            this.Dgvdeptname.DataPropertyName = "deptname";
            this.Dgvdeptname.HeaderText = "接收部门";
            this.Dgvdeptname.Name = "deptname";
            this.Dgvdeptname.ReadOnly = true;
            this.Dgvdeptname.Width = 80;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "Creater";
            this.creater.HeaderText = "创建人";
            this.creater.Name = "Creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 80;
            // 
            // createtime
            // 
            this.createtime.DataPropertyName = "createtime";
            this.createtime.HeaderText = "创建时间";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 115;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // SealMoveID
            // 
            this.SealMoveID.DataPropertyName = "SealMoveID";
            this.SealMoveID.HeaderText = "SealMoveID";
            this.SealMoveID.Name = "SealMoveID";
            this.SealMoveID.ReadOnly = true;
            this.SealMoveID.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // _SealID
            // 
            this._SealID.DataPropertyName = "SealID";
            this._SealID.HeaderText = "SealID";
            this._SealID.Name = "SealID";
            this._SealID.ReadOnly = true;
            // 
            // FrmSealMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(589, 358);
            this.Name = "FrmSealMove";
            this.Text = "印章移交";
            this.Load += new System.EventHandler(this.FrmSealMove_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            this.MyTab.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox Sealno;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox qty;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyColorPanel myColorPanel1;
        private System.Windows.Forms.RichTextBox memo;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTab MyTab;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox Olddeptname;
        private MyControls.MyTextBox Oldkeeper;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyButton Btn_SeeSealno;
        private MyControls.MyComBox keeper;
        private MyControls.MyTextBox deptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvkeeper;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvdeptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SealMoveID;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn _SealID;
    }
}
