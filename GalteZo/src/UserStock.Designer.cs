namespace GalteZo
{
    partial class UserStock
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.FlowLayoutPanel panel1 = new System.Windows.Forms.FlowLayoutPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserStock));
            this.FrmSysCode = new MyControls.MyFlatButton();
            this.FrmCsList = new MyControls.MyFlatButton();
            this.FrmPdList = new MyControls.MyFlatButton();
            this.FrmSysFeeName = new MyControls.MyFlatButton();
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.FrmBuyOrderList = new MyControls.MyFlatButton();
            this.FrmBuyRevList = new MyControls.MyFlatButton();
            this.FrmBuyChangeList = new MyControls.MyFlatButton();
            this.FrmBuyReturnList = new MyControls.MyFlatButton();
            this.FrmBuyDetailList = new MyControls.MyFlatButton();
            this.FrmBuyRevDetailList = new MyControls.MyFlatButton();
            this.FrmBuyChanDetailList = new MyControls.MyFlatButton();
            this.FrmBuyRetDetailList = new MyControls.MyFlatButton();
            this.FrmBuyTrackList = new MyControls.MyFlatButton();
            this.FrmChartBuyShow = new MyControls.MyFlatButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(this.FrmSysCode);
            panel1.Controls.Add(this.FrmCsList);
            panel1.Controls.Add(this.FrmPdList);
            panel1.Controls.Add(this.FrmSysFeeName);
            panel1.Location = new System.Drawing.Point(1051, 93);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(196, 434);
            panel1.TabIndex = 50;
            // 
            // FrmSysCode
            // 
            this.FrmSysCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmSysCode.BackColor = System.Drawing.Color.Transparent;
            this.FrmSysCode.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmSysCode.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmSysCode.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmSysCode.ForeColor = System.Drawing.Color.Black;
            this.FrmSysCode.Location = new System.Drawing.Point(3, 3);
            this.FrmSysCode.Name = "FrmSysCode";
            this.FrmSysCode.Size = new System.Drawing.Size(185, 21);
            this.FrmSysCode.TabIndex = 21;
            this.FrmSysCode.Tag = "FrmSysCode";
            this.FrmSysCode.Text = "编码规则管理";
            this.FrmSysCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmSysCode.UseVisualStyleBackColor = true;
            this.FrmSysCode.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsList
            // 
            this.FrmCsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmCsList.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmCsList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsList.ForeColor = System.Drawing.Color.Black;
            this.FrmCsList.Location = new System.Drawing.Point(3, 30);
            this.FrmCsList.Name = "FrmCsList";
            this.FrmCsList.Size = new System.Drawing.Size(185, 21);
            this.FrmCsList.TabIndex = 23;
            this.FrmCsList.Tag = "FrmCsList";
            this.FrmCsList.Text = "账套参数";
            this.FrmCsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmCsList.UseVisualStyleBackColor = true;
            this.FrmCsList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmPdList
            // 
            this.FrmPdList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmPdList.BackColor = System.Drawing.Color.Transparent;
            this.FrmPdList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmPdList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmPdList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmPdList.ForeColor = System.Drawing.Color.Black;
            this.FrmPdList.Location = new System.Drawing.Point(3, 57);
            this.FrmPdList.Name = "FrmPdList";
            this.FrmPdList.Size = new System.Drawing.Size(185, 21);
            this.FrmPdList.TabIndex = 24;
            this.FrmPdList.Tag = "FrmPdList";
            this.FrmPdList.Text = "打印版式管理";
            this.FrmPdList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmPdList.UseVisualStyleBackColor = true;
            this.FrmPdList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmSysFeeName
            // 
            this.FrmSysFeeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmSysFeeName.BackColor = System.Drawing.Color.Transparent;
            this.FrmSysFeeName.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmSysFeeName.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmSysFeeName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmSysFeeName.ForeColor = System.Drawing.Color.Black;
            this.FrmSysFeeName.Location = new System.Drawing.Point(3, 84);
            this.FrmSysFeeName.Name = "FrmSysFeeName";
            this.FrmSysFeeName.Size = new System.Drawing.Size(185, 21);
            this.FrmSysFeeName.TabIndex = 20;
            this.FrmSysFeeName.Tag = "FrmSysFeeName";
            this.FrmSysFeeName.Text = "多币种管理";
            this.FrmSysFeeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmSysFeeName.UseVisualStyleBackColor = true;
            this.FrmSysFeeName.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.MyFlowButtons.Controls.Add(this.FrmBuyOrderList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyRevList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyChangeList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyReturnList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyDetailList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyRevDetailList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyChanDetailList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyRetDetailList);
            this.MyFlowButtons.Controls.Add(this.FrmBuyTrackList);
            this.MyFlowButtons.Controls.Add(this.FrmChartBuyShow);
            this.MyFlowButtons.Location = new System.Drawing.Point(34, 66);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(903, 489);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmBuyOrderList
            // 
            this.FrmBuyOrderList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyOrderList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyOrderList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyOrderList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyOrderList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyOrderList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBuyOrderList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyOrderList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyOrderList.Image")));
            this.FrmBuyOrderList.ImageHeight = 48;
            this.FrmBuyOrderList.ImageTextSpace = 10;
            this.FrmBuyOrderList.ImageWidth = 48;
            this.FrmBuyOrderList.Location = new System.Drawing.Point(30, 20);
            this.FrmBuyOrderList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyOrderList.Name = "FrmBuyOrderList";
            this.FrmBuyOrderList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyOrderList.TabIndex = 42;
            this.FrmBuyOrderList.Tag = "FrmBuyOrderList";
            this.FrmBuyOrderList.Text = "采购订单管理";
            this.FrmBuyOrderList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyOrderList.UseVisualStyleBackColor = false;
            this.FrmBuyOrderList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyRevList
            // 
            this.FrmBuyRevList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyRevList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyRevList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyRevList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyRevList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyRevList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBuyRevList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyRevList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyRevList.Image")));
            this.FrmBuyRevList.ImageHeight = 48;
            this.FrmBuyRevList.ImageTextSpace = 10;
            this.FrmBuyRevList.ImageWidth = 48;
            this.FrmBuyRevList.Location = new System.Drawing.Point(190, 20);
            this.FrmBuyRevList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyRevList.Name = "FrmBuyRevList";
            this.FrmBuyRevList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyRevList.TabIndex = 41;
            this.FrmBuyRevList.Tag = "FrmBuyRevList";
            this.FrmBuyRevList.Text = "采购验收管理";
            this.FrmBuyRevList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyRevList.UseVisualStyleBackColor = false;
            this.FrmBuyRevList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyChangeList
            // 
            this.FrmBuyChangeList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyChangeList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyChangeList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyChangeList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyChangeList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyChangeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBuyChangeList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyChangeList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyChangeList.Image")));
            this.FrmBuyChangeList.ImageHeight = 48;
            this.FrmBuyChangeList.ImageTextSpace = 10;
            this.FrmBuyChangeList.ImageWidth = 48;
            this.FrmBuyChangeList.Location = new System.Drawing.Point(350, 20);
            this.FrmBuyChangeList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyChangeList.Name = "FrmBuyChangeList";
            this.FrmBuyChangeList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyChangeList.TabIndex = 40;
            this.FrmBuyChangeList.Tag = "FrmBuyChangeList";
            this.FrmBuyChangeList.Text = "退货申请管理";
            this.FrmBuyChangeList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyChangeList.UseVisualStyleBackColor = false;
            this.FrmBuyChangeList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyReturnList
            // 
            this.FrmBuyReturnList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyReturnList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyReturnList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyReturnList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyReturnList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyReturnList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBuyReturnList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyReturnList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyReturnList.Image")));
            this.FrmBuyReturnList.ImageHeight = 48;
            this.FrmBuyReturnList.ImageTextSpace = 10;
            this.FrmBuyReturnList.ImageWidth = 48;
            this.FrmBuyReturnList.Location = new System.Drawing.Point(510, 20);
            this.FrmBuyReturnList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyReturnList.Name = "FrmBuyReturnList";
            this.FrmBuyReturnList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyReturnList.TabIndex = 38;
            this.FrmBuyReturnList.Tag = "FrmBuyReturnList";
            this.FrmBuyReturnList.Text = "采购退货管理";
            this.FrmBuyReturnList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyReturnList.UseVisualStyleBackColor = false;
            this.FrmBuyReturnList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyDetailList
            // 
            this.FrmBuyDetailList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyDetailList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyDetailList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyDetailList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyDetailList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyDetailList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBuyDetailList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyDetailList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyDetailList.Image")));
            this.FrmBuyDetailList.ImageHeight = 48;
            this.FrmBuyDetailList.ImageTextSpace = 10;
            this.FrmBuyDetailList.ImageWidth = 48;
            this.FrmBuyDetailList.Location = new System.Drawing.Point(670, 20);
            this.FrmBuyDetailList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyDetailList.Name = "FrmBuyDetailList";
            this.FrmBuyDetailList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyDetailList.TabIndex = 43;
            this.FrmBuyDetailList.Tag = "FrmBuyDetailList";
            this.FrmBuyDetailList.Text = "采购订单统计";
            this.FrmBuyDetailList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyDetailList.UseVisualStyleBackColor = false;
            this.FrmBuyDetailList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyRevDetailList
            // 
            this.FrmBuyRevDetailList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyRevDetailList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyRevDetailList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyRevDetailList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyRevDetailList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyRevDetailList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FrmBuyRevDetailList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyRevDetailList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyRevDetailList.Image")));
            this.FrmBuyRevDetailList.ImageHeight = 48;
            this.FrmBuyRevDetailList.ImageTextSpace = 10;
            this.FrmBuyRevDetailList.ImageWidth = 48;
            this.FrmBuyRevDetailList.Location = new System.Drawing.Point(30, 160);
            this.FrmBuyRevDetailList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyRevDetailList.Name = "FrmBuyRevDetailList";
            this.FrmBuyRevDetailList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyRevDetailList.TabIndex = 47;
            this.FrmBuyRevDetailList.Tag = "FrmBuyRevDetailList";
            this.FrmBuyRevDetailList.Text = "采购验收统计";
            this.FrmBuyRevDetailList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyRevDetailList.UseVisualStyleBackColor = false;
            this.FrmBuyRevDetailList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyChanDetailList
            // 
            this.FrmBuyChanDetailList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyChanDetailList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyChanDetailList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyChanDetailList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyChanDetailList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyChanDetailList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBuyChanDetailList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyChanDetailList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyChanDetailList.Image")));
            this.FrmBuyChanDetailList.ImageHeight = 48;
            this.FrmBuyChanDetailList.ImageTextSpace = 10;
            this.FrmBuyChanDetailList.ImageWidth = 48;
            this.FrmBuyChanDetailList.Location = new System.Drawing.Point(190, 160);
            this.FrmBuyChanDetailList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyChanDetailList.Name = "FrmBuyChanDetailList";
            this.FrmBuyChanDetailList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyChanDetailList.TabIndex = 45;
            this.FrmBuyChanDetailList.Tag = "FrmBuyChanDetailList";
            this.FrmBuyChanDetailList.Text = "退货申请统计";
            this.FrmBuyChanDetailList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyChanDetailList.UseVisualStyleBackColor = false;
            this.FrmBuyChanDetailList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyRetDetailList
            // 
            this.FrmBuyRetDetailList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyRetDetailList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyRetDetailList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyRetDetailList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyRetDetailList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyRetDetailList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBuyRetDetailList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyRetDetailList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyRetDetailList.Image")));
            this.FrmBuyRetDetailList.ImageHeight = 48;
            this.FrmBuyRetDetailList.ImageTextSpace = 10;
            this.FrmBuyRetDetailList.ImageWidth = 48;
            this.FrmBuyRetDetailList.Location = new System.Drawing.Point(350, 160);
            this.FrmBuyRetDetailList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyRetDetailList.Name = "FrmBuyRetDetailList";
            this.FrmBuyRetDetailList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyRetDetailList.TabIndex = 44;
            this.FrmBuyRetDetailList.Tag = "FrmBuyRetDetailList";
            this.FrmBuyRetDetailList.Text = "采购退货统计";
            this.FrmBuyRetDetailList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyRetDetailList.UseVisualStyleBackColor = false;
            this.FrmBuyRetDetailList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBuyTrackList
            // 
            this.FrmBuyTrackList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBuyTrackList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBuyTrackList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBuyTrackList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBuyTrackList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBuyTrackList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBuyTrackList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBuyTrackList.Image = ((System.Drawing.Image)(resources.GetObject("FrmBuyTrackList.Image")));
            this.FrmBuyTrackList.ImageHeight = 48;
            this.FrmBuyTrackList.ImageTextSpace = 10;
            this.FrmBuyTrackList.ImageWidth = 48;
            this.FrmBuyTrackList.Location = new System.Drawing.Point(510, 160);
            this.FrmBuyTrackList.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmBuyTrackList.Name = "FrmBuyTrackList";
            this.FrmBuyTrackList.Size = new System.Drawing.Size(100, 100);
            this.FrmBuyTrackList.TabIndex = 49;
            this.FrmBuyTrackList.Tag = "FrmBuyTrackList";
            this.FrmBuyTrackList.Text = "采购订单跟踪";
            this.FrmBuyTrackList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBuyTrackList.UseVisualStyleBackColor = false;
            this.FrmBuyTrackList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmChartBuyShow
            // 
            this.FrmChartBuyShow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmChartBuyShow.BackColor = System.Drawing.Color.Transparent;
            this.FrmChartBuyShow.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmChartBuyShow.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmChartBuyShow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmChartBuyShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmChartBuyShow.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmChartBuyShow.Image = ((System.Drawing.Image)(resources.GetObject("FrmChartBuyShow.Image")));
            this.FrmChartBuyShow.ImageHeight = 48;
            this.FrmChartBuyShow.ImageTextSpace = 10;
            this.FrmChartBuyShow.ImageWidth = 48;
            this.FrmChartBuyShow.Location = new System.Drawing.Point(670, 160);
            this.FrmChartBuyShow.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmChartBuyShow.Name = "FrmChartBuyShow";
            this.FrmChartBuyShow.Size = new System.Drawing.Size(100, 100);
            this.FrmChartBuyShow.TabIndex = 48;
            this.FrmChartBuyShow.Tag = "FrmChartBuyShow";
            this.FrmChartBuyShow.Text = "采购统计汇总";
            this.FrmChartBuyShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmChartBuyShow.UseVisualStyleBackColor = false;
            this.FrmChartBuyShow.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CSNAME";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "CSNAME";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 198;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "CSID";
            this.dataGridViewTextBoxColumn2.FillWeight = 30F;
            this.dataGridViewTextBoxColumn2.HeaderText = "CSID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(978, 63);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 491);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 43;
            this.Pic_Line.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(1053, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(1096, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 51;
            this.label2.Text = "单据操作";
            // 
            // UserStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(panel1);
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserStock";
            this.Size = new System.Drawing.Size(1256, 607);
            this.Load += new System.EventHandler(this.UserCustoms_Load);
            panel1.ResumeLayout(false);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private MyControls.MyFlatButton FrmBuyOrderList;
        private MyControls.MyFlatButton FrmBuyRevList;
        private MyControls.MyFlatButton FrmBuyChangeList;
        private MyControls.MyFlatButton FrmBuyReturnList;

        private System.Windows.Forms.PictureBox Pic_Line;
        private MyControls.MyFlatButton FrmBuyDetailList;
        private MyControls.MyFlatButton FrmBuyRevDetailList;
        private MyControls.MyFlatButton FrmBuyChanDetailList;
        private MyControls.MyFlatButton FrmBuyRetDetailList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private MyControls.MyFlatButton FrmSysCode;
        private MyControls.MyFlatButton FrmCsList;
        private MyControls.MyFlatButton FrmPdList;
        private MyControls.MyFlatButton FrmSysFeeName;
        private MyControls.MyFlatButton FrmBuyTrackList;
        private MyControls.MyFlatButton FrmChartBuyShow;
    }
}
