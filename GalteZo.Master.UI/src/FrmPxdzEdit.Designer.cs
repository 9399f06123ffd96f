namespace GalteZo.Master.UI
{
    partial class FrmPxdzEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPxdzEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.TmBh = new MyControls.MyComBox();
            this.myColorPanel2 = new MyControls.MyColorPanel();
            this.TruckList = new MyControls.MyDataGridView();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel29 = new MyControls.MyLabel();
            this.ThOther = new MyControls.MyComTextBox();
            this.myLabel28 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.HfYq = new MyControls.MyComTextBox();
            this.ShfTel = new MyControls.MyComTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel25 = new MyControls.MyLabel();
            this.FhfTel = new MyControls.MyComTextBox();
            this.myLabel24 = new MyControls.MyLabel();
            this.ThCl = new MyControls.MyComTextBox();
            this.myLabel31 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.付货方名称 = new MyControls.MyLabel();
            this.ThJc = new MyControls.MyComTextBox();
            this.FhrTel = new MyControls.MyComTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.Fhdw = new MyControls.MyComTextBox();
            this.ThAddress = new MyControls.MyComTextBox();
            this.ShfName = new MyControls.MyComTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.ShdAddress = new MyControls.MyComTextBox();
            this.Fhr = new MyControls.MyComTextBox();
            this.FhfAddress = new MyControls.MyComTextBox();
            this.myLabel26 = new MyControls.MyLabel();
            this.FhfName = new MyControls.MyComTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel7 = new MyControls.MyLabel();
            this.ByYq = new MyControls.MyComTextBox();
            this.Btn_DelTruck = new MyControls.MyFlatButton();
            this.Btn_CopyTruck = new MyControls.MyFlatButton();
            this.Btn_AddTruck = new MyControls.MyFlatButton();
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
            this.Auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvThJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTmBh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvAddressXid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            this.myColorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Findowno);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.csname);
            this.PanrentPanel.Controls.Add(this.myLabel19);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.myLabel13);
            this.PanrentPanel.Controls.Add(this.Btn_DelTruck);
            this.PanrentPanel.Controls.Add(this.myLabel61);
            this.PanrentPanel.Controls.Add(this.Btn_CopyTruck);
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.Btn_AddTruck);
            this.PanrentPanel.Controls.Add(this.billno);
            this.PanrentPanel.Controls.Add(this.memo);
            this.PanrentPanel.Size = new System.Drawing.Size(751, 374);
            // 
            // GroupMain
            // 
            this.GroupMain.Controls.Add(this.TmBh);
            this.GroupMain.Controls.Add(this.myColorPanel2);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel18);
            this.GroupMain.Controls.Add(this.myLabel29);
            this.GroupMain.Controls.Add(this.ThOther);
            this.GroupMain.Controls.Add(this.myLabel28);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.HfYq);
            this.GroupMain.Controls.Add(this.ShfTel);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Controls.Add(this.myLabel25);
            this.GroupMain.Controls.Add(this.FhfTel);
            this.GroupMain.Controls.Add(this.myLabel24);
            this.GroupMain.Controls.Add(this.ThCl);
            this.GroupMain.Controls.Add(this.myLabel31);
            this.GroupMain.Controls.Add(this.myLabel23);
            this.GroupMain.Controls.Add(this.付货方名称);
            this.GroupMain.Controls.Add(this.ThJc);
            this.GroupMain.Controls.Add(this.FhrTel);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.Fhdw);
            this.GroupMain.Controls.Add(this.ThAddress);
            this.GroupMain.Controls.Add(this.ShfName);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.ShdAddress);
            this.GroupMain.Controls.Add(this.Fhr);
            this.GroupMain.Controls.Add(this.FhfAddress);
            this.GroupMain.Controls.Add(this.myLabel26);
            this.GroupMain.Controls.Add(this.FhfName);
            this.GroupMain.Controls.Add(this.myLabel8);
            this.GroupMain.Controls.Add(this.myLabel7);
            this.GroupMain.Controls.Add(this.ByYq);
            this.GroupMain.Location = new System.Drawing.Point(6, 54);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(734, 278);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // 
            // TmBh
            // 
            this.TmBh.DisplayField = "";
            this.TmBh.DisplayMember = "Text";
            this.TmBh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TmBh.Dt = null;
            this.TmBh.FormattingEnabled = true;
            this.TmBh.IsExists = true;
            this.TmBh.ItemHeight = 15;
            this.TmBh.Location = new System.Drawing.Point(422, 158);
            this.TmBh.Name = "TmBh";
            this.TmBh.PopAutosize = true;
            this.TmBh.SetColName = "";
            this.TmBh.SetFilterCol = "";
            this.TmBh.Size = new System.Drawing.Size(308, 21);
            this.TmBh.TabIndex = 200;
            // 
            // myColorPanel2
            // 
            this.myColorPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel2.Controls.Add(this.TruckList);
            this.myColorPanel2.Location = new System.Drawing.Point(8, 17);
            this.myColorPanel2.Name = "myColorPanel2";
            this.myColorPanel2.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel2.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel2.Radius = 1;
            this.myColorPanel2.Size = new System.Drawing.Size(295, 246);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TruckList.ColumnHeadersHeight = 22;
            this.TruckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TruckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Auditing,
            this.dgvThJc,
            this.dgvTmBh,
            this.DgvAddressXid});
            this.TruckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.TruckList.Size = new System.Drawing.Size(292, 244);
            this.TruckList.TabIndex = 331;
            this.TruckList.TabStop = false;
            this.TruckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TruckList_CellFormatting);
            this.TruckList.Click += new System.EventHandler(this.TruckList_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(334, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = true;
            this.myLabel4.Size = new System.Drawing.Size(89, 21);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Tag = "";
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(334, 58);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = true;
            this.myLabel6.Size = new System.Drawing.Size(89, 21);
            this.myLabel6.TabIndex = 7;
            this.myLabel6.Tag = "";
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel10
            // 
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(334, 38);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = true;
            this.myLabel10.Size = new System.Drawing.Size(89, 21);
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Tag = "";
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel18
            // 
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.Location = new System.Drawing.Point(334, 158);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = true;
            this.myLabel18.Size = new System.Drawing.Size(89, 21);
            this.myLabel18.TabIndex = 7;
            this.myLabel18.Tag = "";
            this.myLabel18.Text = "";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel29
            // 
            this.myLabel29.BackColor = System.Drawing.Color.Transparent;
            this.myLabel29.Location = new System.Drawing.Point(534, 178);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowBordColor = true;
            this.myLabel29.Size = new System.Drawing.Size(84, 21);
            this.myLabel29.TabIndex = 7;
            this.myLabel29.Tag = "";
            this.myLabel29.Text = "";
            this.myLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ThOther
            // 
            this.ThOther.Border.Class = "";
            this.ThOther.DisplayField = "";
            this.ThOther.Dt = null;
            this.ThOther.IsExists = false;
            this.ThOther.Location = new System.Drawing.Point(422, 138);
            this.ThOther.Name = "ThOther";
            this.ThOther.PopAutosize = true;
            this.ThOther.SetColName = "";
            this.ThOther.SetFilterCol = "";
            this.ThOther.Size = new System.Drawing.Size(308, 21);
            this.ThOther.TabIndex = 120;
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.Location = new System.Drawing.Point(534, 218);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = true;
            this.myLabel28.Size = new System.Drawing.Size(84, 21);
            this.myLabel28.TabIndex = 7;
            this.myLabel28.Tag = "";
            this.myLabel28.Text = "";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(534, 118);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = true;
            this.myLabel3.Size = new System.Drawing.Size(84, 21);
            this.myLabel3.TabIndex = 7;
            this.myLabel3.Tag = "";
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HfYq
            // 
            this.HfYq.Border.Class = "";
            this.HfYq.DisplayField = "";
            this.HfYq.Dt = null;
            this.HfYq.IsExists = false;
            this.HfYq.Location = new System.Drawing.Point(422, 98);
            this.HfYq.Name = "HfYq";
            this.HfYq.PopAutosize = true;
            this.HfYq.SetColName = "";
            this.HfYq.SetFilterCol = "";
            this.HfYq.Size = new System.Drawing.Size(308, 21);
            this.HfYq.TabIndex = 90;
            // 
            // ShfTel
            // 
            this.ShfTel.Border.Class = "";
            this.ShfTel.DisplayField = "";
            this.ShfTel.Dt = null;
            this.ShfTel.IsExists = false;
            this.ShfTel.Location = new System.Drawing.Point(617, 218);
            this.ShfTel.Name = "ShfTel";
            this.ShfTel.PopAutosize = true;
            this.ShfTel.SetColName = "";
            this.ShfTel.SetFilterCol = "";
            this.ShfTel.Size = new System.Drawing.Size(113, 21);
            this.ShfTel.TabIndex = 240;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(534, 78);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = true;
            this.myLabel1.Size = new System.Drawing.Size(84, 21);
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Tag = "";
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel25
            // 
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.Location = new System.Drawing.Point(334, 218);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = true;
            this.myLabel25.Size = new System.Drawing.Size(89, 21);
            this.myLabel25.TabIndex = 7;
            this.myLabel25.Tag = "";
            this.myLabel25.Text = "";
            this.myLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FhfTel
            // 
            this.FhfTel.Border.Class = "";
            this.FhfTel.DisplayField = "";
            this.FhfTel.Dt = null;
            this.FhfTel.IsExists = false;
            this.FhfTel.Location = new System.Drawing.Point(617, 178);
            this.FhfTel.Name = "FhfTel";
            this.FhfTel.PopAutosize = true;
            this.FhfTel.SetColName = "";
            this.FhfTel.SetFilterCol = "";
            this.FhfTel.Size = new System.Drawing.Size(113, 21);
            this.FhfTel.TabIndex = 212;
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.Location = new System.Drawing.Point(334, 238);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = true;
            this.myLabel24.Size = new System.Drawing.Size(89, 21);
            this.myLabel24.TabIndex = 7;
            this.myLabel24.Tag = "";
            this.myLabel24.Text = "";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ThCl
            // 
            this.ThCl.Border.Class = "";
            this.ThCl.DisplayField = "";
            this.ThCl.Dt = null;
            this.ThCl.IsExists = false;
            this.ThCl.Location = new System.Drawing.Point(617, 118);
            this.ThCl.Name = "ThCl";
            this.ThCl.PopAutosize = true;
            this.ThCl.SetColName = "";
            this.ThCl.SetFilterCol = "";
            this.ThCl.Size = new System.Drawing.Size(113, 21);
            this.ThCl.TabIndex = 110;
            // 
            // myLabel31
            // 
            this.myLabel31.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel31.ForeColor = System.Drawing.Color.Blue;
            this.myLabel31.Location = new System.Drawing.Point(312, 158);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = true;
            this.myLabel31.Size = new System.Drawing.Size(23, 101);
            this.myLabel31.TabIndex = 7;
            this.myLabel31.Tag = "";
            this.myLabel31.Text = "";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel23
            // 
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.Location = new System.Drawing.Point(334, 198);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = true;
            this.myLabel23.Size = new System.Drawing.Size(89, 21);
            this.myLabel23.TabIndex = 7;
            this.myLabel23.Tag = "";
            this.myLabel23.Text = "";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 付货方名称
            // 
            this.付货方名称.BackColor = System.Drawing.Color.Transparent;
            this.付货方名称.Location = new System.Drawing.Point(334, 178);
            this.付货方名称.Name = "付货方名称";
            this.付货方名称.ShowBordColor = true;
            this.付货方名称.Size = new System.Drawing.Size(89, 21);
            this.付货方名称.TabIndex = 7;
            this.付货方名称.Tag = "";
            this.付货方名称.Text = "付货方名称";
            this.付货方名称.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ThJc
            // 
            this.ThJc.Border.Class = "";
            this.ThJc.DisplayField = "";
            this.ThJc.Dt = null;
            this.ThJc.IsExists = false;
            this.ThJc.Location = new System.Drawing.Point(422, 18);
            this.ThJc.Name = "ThJc";
            this.ThJc.PopAutosize = true;
            this.ThJc.SetColName = "";
            this.ThJc.SetFilterCol = "";
            this.ThJc.Size = new System.Drawing.Size(308, 21);
            this.ThJc.TabIndex = 50;
            this.ThJc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ThJc_KeyDown);
            // 
            // FhrTel
            // 
            this.FhrTel.Border.Class = "";
            this.FhrTel.DisplayField = "";
            this.FhrTel.Dt = null;
            this.FhrTel.IsExists = false;
            this.FhrTel.Location = new System.Drawing.Point(617, 78);
            this.FhrTel.Name = "FhrTel";
            this.FhrTel.PopAutosize = true;
            this.FhrTel.SetColName = "";
            this.FhrTel.SetFilterCol = "";
            this.FhrTel.Size = new System.Drawing.Size(113, 21);
            this.FhrTel.TabIndex = 80;
            // 
            // myLabel5
            // 
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(334, 138);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = true;
            this.myLabel5.Size = new System.Drawing.Size(89, 21);
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Tag = "";
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fhdw
            // 
            this.Fhdw.Border.Class = "";
            this.Fhdw.DisplayField = "";
            this.Fhdw.Dt = null;
            this.Fhdw.IsExists = false;
            this.Fhdw.Location = new System.Drawing.Point(422, 58);
            this.Fhdw.Name = "Fhdw";
            this.Fhdw.PopAutosize = true;
            this.Fhdw.SetColName = "";
            this.Fhdw.SetFilterCol = "";
            this.Fhdw.Size = new System.Drawing.Size(308, 21);
            this.Fhdw.TabIndex = 60;
            // 
            // ThAddress
            // 
            this.ThAddress.Border.Class = "";
            this.ThAddress.DisplayField = "";
            this.ThAddress.Dt = null;
            this.ThAddress.IsExists = false;
            this.ThAddress.Location = new System.Drawing.Point(422, 38);
            this.ThAddress.Name = "ThAddress";
            this.ThAddress.PopAutosize = true;
            this.ThAddress.SetColName = "";
            this.ThAddress.SetFilterCol = "";
            this.ThAddress.Size = new System.Drawing.Size(308, 21);
            this.ThAddress.TabIndex = 60;
            // 
            // ShfName
            // 
            this.ShfName.Border.Class = "";
            this.ShfName.DisplayField = "";
            this.ShfName.Dt = null;
            this.ShfName.IsExists = false;
            this.ShfName.Location = new System.Drawing.Point(422, 218);
            this.ShfName.Name = "ShfName";
            this.ShfName.PopAutosize = true;
            this.ShfName.SetColName = "";
            this.ShfName.SetFilterCol = "";
            this.ShfName.Size = new System.Drawing.Size(113, 21);
            this.ShfName.TabIndex = 230;
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(334, 118);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = true;
            this.myLabel2.Size = new System.Drawing.Size(89, 21);
            this.myLabel2.TabIndex = 7;
            this.myLabel2.Tag = "";
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShdAddress
            // 
            this.ShdAddress.Border.Class = "";
            this.ShdAddress.DisplayField = "";
            this.ShdAddress.Dt = null;
            this.ShdAddress.IsExists = false;
            this.ShdAddress.Location = new System.Drawing.Point(422, 238);
            this.ShdAddress.Name = "ShdAddress";
            this.ShdAddress.PopAutosize = true;
            this.ShdAddress.SetColName = "";
            this.ShdAddress.SetFilterCol = "";
            this.ShdAddress.Size = new System.Drawing.Size(308, 21);
            this.ShdAddress.TabIndex = 250;
            // 
            // Fhr
            // 
            this.Fhr.Border.Class = "";
            this.Fhr.DisplayField = "";
            this.Fhr.Dt = null;
            this.Fhr.IsExists = false;
            this.Fhr.Location = new System.Drawing.Point(422, 78);
            this.Fhr.Name = "Fhr";
            this.Fhr.PopAutosize = true;
            this.Fhr.SetColName = "";
            this.Fhr.SetFilterCol = "";
            this.Fhr.Size = new System.Drawing.Size(113, 21);
            this.Fhr.TabIndex = 70;
            // 
            // FhfAddress
            // 
            this.FhfAddress.Border.Class = "";
            this.FhfAddress.DisplayField = "";
            this.FhfAddress.Dt = null;
            this.FhfAddress.IsExists = false;
            this.FhfAddress.Location = new System.Drawing.Point(422, 198);
            this.FhfAddress.Name = "FhfAddress";
            this.FhfAddress.PopAutosize = true;
            this.FhfAddress.SetColName = "";
            this.FhfAddress.SetFilterCol = "";
            this.FhfAddress.Size = new System.Drawing.Size(308, 21);
            this.FhfAddress.TabIndex = 220;
            // 
            // myLabel26
            // 
            this.myLabel26.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel26.ForeColor = System.Drawing.Color.Blue;
            this.myLabel26.Location = new System.Drawing.Point(312, 18);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = true;
            this.myLabel26.Size = new System.Drawing.Size(23, 141);
            this.myLabel26.TabIndex = 7;
            this.myLabel26.Tag = "";
            this.myLabel26.Text = "";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FhfName
            // 
            this.FhfName.Border.Class = "";
            this.FhfName.DisplayField = "";
            this.FhfName.Dt = null;
            this.FhfName.IsExists = false;
            this.FhfName.Location = new System.Drawing.Point(422, 178);
            this.FhfName.Name = "FhfName";
            this.FhfName.PopAutosize = true;
            this.FhfName.SetColName = "";
            this.FhfName.SetFilterCol = "";
            this.FhfName.Size = new System.Drawing.Size(113, 21);
            this.FhfName.TabIndex = 211;
            // 
            // myLabel8
            // 
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(334, 98);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = true;
            this.myLabel8.Size = new System.Drawing.Size(89, 21);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Tag = "";
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel7
            // 
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(334, 78);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = true;
            this.myLabel7.Size = new System.Drawing.Size(89, 21);
            this.myLabel7.TabIndex = 7;
            this.myLabel7.Tag = "";
            this.myLabel7.Text = "";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ByYq
            // 
            this.ByYq.Border.Class = "";
            this.ByYq.DisplayField = "";
            this.ByYq.Dt = null;
            this.ByYq.IsExists = false;
            this.ByYq.Location = new System.Drawing.Point(422, 118);
            this.ByYq.Name = "ByYq";
            this.ByYq.PopAutosize = true;
            this.ByYq.SetColName = "";
            this.ByYq.SetFilterCol = "";
            this.ByYq.Size = new System.Drawing.Size(113, 21);
            this.ByYq.TabIndex = 100;
            // 
            // Btn_DelTruck
            // 
            this.Btn_DelTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelTruck.AlwaysShowBorder = true;
            this.Btn_DelTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelTruck.BorderColor = System.Drawing.Color.Silver;
            this.Btn_DelTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelTruck.InnerBorderColor = System.Drawing.Color.White;
            this.Btn_DelTruck.Location = new System.Drawing.Point(430, 339);
            this.Btn_DelTruck.Name = "Btn_DelTruck";
            this.Btn_DelTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.BottomLeft;
            this.Btn_DelTruck.Size = new System.Drawing.Size(72, 25);
            this.Btn_DelTruck.TabIndex = 423;
            this.Btn_DelTruck.TabStop = false;
            this.Btn_DelTruck.Text = "";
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
            this.Btn_CopyTruck.BorderColor = System.Drawing.Color.Silver;
            this.Btn_CopyTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_CopyTruck.InnerBorderColor = System.Drawing.Color.White;
            this.Btn_CopyTruck.Location = new System.Drawing.Point(355, 339);
            this.Btn_CopyTruck.Name = "Btn_CopyTruck";
            this.Btn_CopyTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.BottomLeft;
            this.Btn_CopyTruck.Size = new System.Drawing.Size(72, 25);
            this.Btn_CopyTruck.TabIndex = 423;
            this.Btn_CopyTruck.TabStop = false;
            this.Btn_CopyTruck.Text = "";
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
            this.Btn_AddTruck.BorderColor = System.Drawing.Color.Silver;
            this.Btn_AddTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddTruck.InnerBorderColor = System.Drawing.Color.White;
            this.Btn_AddTruck.Location = new System.Drawing.Point(280, 339);
            this.Btn_AddTruck.Name = "Btn_AddTruck";
            this.Btn_AddTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.BottomLeft;
            this.Btn_AddTruck.Size = new System.Drawing.Size(72, 25);
            this.Btn_AddTruck.TabIndex = 423;
            this.Btn_AddTruck.TabStop = false;
            this.Btn_AddTruck.Text = "";
            this.Btn_AddTruck.UseVisualStyleBackColor = false;
            this.Btn_AddTruck.Click += new System.EventHandler(this.Btn_AddTruck_Click);
            // 
            // billno
            // 
            this.billno.Border.Class = "";
            this.billno.ForeColor = System.Drawing.Color.Black;
            this.billno.Location = new System.Drawing.Point(82, 19);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(147, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // myLabel61
            // 
            this.myLabel61.AutoSize = true;
            this.myLabel61.BackColor = System.Drawing.Color.Transparent;
            this.myLabel61.Location = new System.Drawing.Point(10, 21);
            this.myLabel61.Name = "myLabel61";
            this.myLabel61.ShowBordColor = false;
            this.myLabel61.Size = new System.Drawing.Size(71, 12);
            this.myLabel61.TabIndex = 7;
            this.myLabel61.Tag = "";
            this.myLabel61.Text = "";
            this.myLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(243, 21);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 7;
            this.myLabel13.Tag = "";
            this.myLabel13.Text = "";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // csname
            // 
            this.csname.Border.Class = "";
            this.csname.DisplayField = "";
            this.csname.Dt = null;
            this.csname.IsExists = false;
            this.csname.Location = new System.Drawing.Point(304, 19);
            this.csname.Name = "csname";
            this.csname.PopAutosize = true;
            this.csname.ReadOnly = true;
            this.csname.SetColName = "";
            this.csname.SetFilterCol = "";
            this.csname.Size = new System.Drawing.Size(137, 21);
            this.csname.TabIndex = 20;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.Location = new System.Drawing.Point(479, 21);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(35, 12);
            this.myLabel19.TabIndex = 7;
            this.myLabel19.Tag = "";
            this.myLabel19.Text = "";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.BackColor = System.Drawing.SystemColors.Window;
            this.memo.Border.Class = "";
            this.memo.ForeColor = System.Drawing.Color.Black;
            this.memo.Location = new System.Drawing.Point(517, 19);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(224, 21);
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
            this.Btn_Findowno.Location = new System.Drawing.Point(440, 19);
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
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderColor = System.Drawing.Color.Silver;
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.ImageHeight = 16;
            this.Btn_Close.ImageWidth = 16;
            this.Btn_Close.Location = new System.Drawing.Point(661, 339);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 437;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AlwaysShowBorder = true;
            this.Btn_Save.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.BorderColor = System.Drawing.Color.Silver;
            this.Btn_Save.ForeColor = System.Drawing.Color.Black;
            this.Btn_Save.ImageHeight = 16;
            this.Btn_Save.ImageWidth = 16;
            this.Btn_Save.Location = new System.Drawing.Point(583, 339);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_Save.TabIndex = 436;
            this.Btn_Save.Text = "";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.AlwaysShowBorder = true;
            this.Btn_New.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_New.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.BorderColor = System.Drawing.Color.Silver;
            this.Btn_New.ForeColor = System.Drawing.Color.Black;
            this.Btn_New.ImageHeight = 16;
            this.Btn_New.ImageWidth = 16;
            this.Btn_New.Location = new System.Drawing.Point(505, 339);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_New.Size = new System.Drawing.Size(75, 25);
            this.Btn_New.TabIndex = 435;
            this.Btn_New.Text = "";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Auditing
            // 
            this.Auditing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Auditing.DataPropertyName = "isreadonly";
            this.Auditing.HeaderText = "";
            this.Auditing.Name = "isreadonly";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 50;
            // 
            // dgvThJc
            // 
            this.dgvThJc.DataPropertyName = "ThJc";
            this.dgvThJc.FillWeight = 50F;
            this.dgvThJc.HeaderText = "";
            this.dgvThJc.Name = "dgvThJc";
            this.dgvThJc.ReadOnly = true;
            this.dgvThJc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvTmBh
            // 
            this.dgvTmBh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvTmBh.DataPropertyName = "TmBh";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvTmBh.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTmBh.FillWeight = 30F;
            this.dgvTmBh.HeaderText = "";
            this.dgvTmBh.Name = "dgvTmBh";
            this.dgvTmBh.ReadOnly = true;
            this.dgvTmBh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvTmBh.Width = 49;
            // 
            // DgvAddressXid
            // 
            this.DgvAddressXid.DataPropertyName = "AddressXid";
            this.DgvAddressXid.HeaderText = "AddressXid";
            this.DgvAddressXid.Name = "DgvAddressXid";
            this.DgvAddressXid.ReadOnly = true;
            this.DgvAddressXid.Visible = false;
            // 
            // FrmPxdzEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(757, 403);
            this.Name = "FrmPxdzEdit";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPxdzEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.GroupMain.ResumeLayout(false);
            this.myColorPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupMain;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel61;
        private MyControls.MyComTextBox csname;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyTextBox memo;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyLabel myLabel7;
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
        private MyControls.MyLabel myLabel18;
        private MyControls.MyComTextBox FhfAddress;
        private MyControls.MyLabel myLabel23;
        private MyControls.MyComTextBox ShfTel;
        private MyControls.MyComTextBox ShfName;
        private MyControls.MyComTextBox ShdAddress;
        private MyControls.MyLabel myLabel28;
        private MyControls.MyLabel myLabel25;
        private MyControls.MyLabel myLabel24;
        private MyControls.MyFlatButton Btn_Findowno;
        private MyControls.MyComTextBox FhfTel;
        private MyControls.MyComTextBox FhfName;
        private MyControls.MyLabel myLabel29;
        private MyControls.MyLabel 付货方名称;
        private MyControls.MyComBox TmBh;
        private MyControls.MyFlatButton Btn_Close;
        private MyControls.MyFlatButton Btn_Save;
        private MyControls.MyFlatButton Btn_New;
        private MyControls.MyLabel myLabel31;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyComTextBox Fhdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvThJc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTmBh;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvAddressXid;
    }
}
