namespace GalteZo
{
    partial class UserTrack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserTrack));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.FrmInStoreList = new MyControls.MyFlatButton();
            this.FrmInAffirmStoreList = new MyControls.MyFlatButton();
            this.FrmOutStoreList = new MyControls.MyFlatButton();
            this.FrmOutAffirmStoreList = new MyControls.MyFlatButton();
            this.FrmstorageList = new MyControls.MyFlatButton();
            this.FrmInStoreStat = new MyControls.MyFlatButton();
            this.FrmOutStoreStat = new MyControls.MyFlatButton();
            this.FrmInOutStoreRelate = new MyControls.MyFlatButton();
            this.FrmStoreStat = new MyControls.MyFlatButton();
            this.FrmStatPd = new MyControls.MyFlatButton();
            this.FrmstorageCheckList = new MyControls.MyFlatButton();
            this.FrmstorageMoveList = new MyControls.MyFlatButton();
            this.FrmstorageFreezeList = new MyControls.MyFlatButton();
            this.FrmstorageThawList = new MyControls.MyFlatButton();
            this.FrmIniWhsList = new MyControls.MyFlatButton();
            this.FrmInOutOrderRelate = new MyControls.MyFlatButton();
            this.FrmBinChart = new MyControls.MyFlatButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.MyDataPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FrmCsList = new MyControls.MyFlatButton();
            this.FrmCsPd = new MyControls.MyFlatButton();
            this.FrmPdList = new MyControls.MyFlatButton();
            this.FrmWhsList = new MyControls.MyFlatButton();
            this.FrmZoneList = new MyControls.MyFlatButton();
            this.FrmBinList = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            this.MyDataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MyFlowButtons.BackColor = System.Drawing.Color.Transparent;
            this.MyFlowButtons.Controls.Add(this.FrmInStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmInAffirmStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmOutStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmOutAffirmStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmstorageList);
            this.MyFlowButtons.Controls.Add(this.FrmInStoreStat);
            this.MyFlowButtons.Controls.Add(this.FrmOutStoreStat);
            this.MyFlowButtons.Controls.Add(this.FrmInOutStoreRelate);
            this.MyFlowButtons.Controls.Add(this.FrmStoreStat);
            this.MyFlowButtons.Controls.Add(this.FrmStatPd);
            this.MyFlowButtons.Controls.Add(this.FrmstorageCheckList);
            this.MyFlowButtons.Controls.Add(this.FrmstorageMoveList);
            this.MyFlowButtons.Controls.Add(this.FrmstorageFreezeList);
            this.MyFlowButtons.Controls.Add(this.FrmstorageThawList);
            this.MyFlowButtons.Controls.Add(this.FrmIniWhsList);
            this.MyFlowButtons.Controls.Add(this.FrmInOutOrderRelate);
            this.MyFlowButtons.Controls.Add(this.FrmBinChart);
            this.MyFlowButtons.Location = new System.Drawing.Point(34, 66);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(781, 603);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmInStoreList
            // 
            this.FrmInStoreList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmInStoreList.BackColor = System.Drawing.Color.Transparent;
            this.FrmInStoreList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmInStoreList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmInStoreList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmInStoreList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmInStoreList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmInStoreList.ForeColor = System.Drawing.Color.Black;
            this.FrmInStoreList.Image = ((System.Drawing.Image)(resources.GetObject("FrmInStoreList.Image")));
            this.FrmInStoreList.ImageHeight = 48;
            this.FrmInStoreList.ImageWidth = 48;
            this.FrmInStoreList.Location = new System.Drawing.Point(20, 20);
            this.FrmInStoreList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmInStoreList.Name = "FrmInStoreList";
            this.FrmInStoreList.Size = new System.Drawing.Size(100, 100);
            this.FrmInStoreList.TabIndex = 49;
            this.FrmInStoreList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"R000023\",\"PD_ID\":\"\",\"PD_NO\":\"\",\"PD_NAME\":\"\"," +
    "\"BIN_CODE\":\"\",\"BAR_CODE\":\"\",\"PD_TYPE\":\"10\"}";
            this.FrmInStoreList.Text = "入库单列表";
            this.FrmInStoreList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmInStoreList.UseVisualStyleBackColor = false;
            this.FrmInStoreList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmInAffirmStoreList
            // 
            this.FrmInAffirmStoreList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmInAffirmStoreList.BackColor = System.Drawing.Color.Transparent;
            this.FrmInAffirmStoreList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmInAffirmStoreList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmInAffirmStoreList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmInAffirmStoreList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmInAffirmStoreList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmInAffirmStoreList.ForeColor = System.Drawing.Color.Black;
            this.FrmInAffirmStoreList.Image = ((System.Drawing.Image)(resources.GetObject("FrmInAffirmStoreList.Image")));
            this.FrmInAffirmStoreList.ImageHeight = 48;
            this.FrmInAffirmStoreList.ImageWidth = 48;
            this.FrmInAffirmStoreList.Location = new System.Drawing.Point(160, 20);
            this.FrmInAffirmStoreList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmInAffirmStoreList.Name = "FrmInAffirmStoreList";
            this.FrmInAffirmStoreList.Size = new System.Drawing.Size(100, 100);
            this.FrmInAffirmStoreList.TabIndex = 48;
            this.FrmInAffirmStoreList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"R000023\",\"PD_ID\":\"\",\"PD_NO\":\"\",\"PD_NAME\":\"\"," +
    "\"BIN_CODE\":\"\",\"BAR_CODE\":\"\",\"PD_TYPE\":\"10\"}";
            this.FrmInAffirmStoreList.Text = "入库确认单列表";
            this.FrmInAffirmStoreList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmInAffirmStoreList.UseVisualStyleBackColor = false;
            this.FrmInAffirmStoreList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutStoreList
            // 
            this.FrmOutStoreList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmOutStoreList.BackColor = System.Drawing.Color.Transparent;
            this.FrmOutStoreList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmOutStoreList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmOutStoreList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmOutStoreList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmOutStoreList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmOutStoreList.ForeColor = System.Drawing.Color.Black;
            this.FrmOutStoreList.Image = ((System.Drawing.Image)(resources.GetObject("FrmOutStoreList.Image")));
            this.FrmOutStoreList.ImageHeight = 48;
            this.FrmOutStoreList.ImageWidth = 48;
            this.FrmOutStoreList.Location = new System.Drawing.Point(300, 20);
            this.FrmOutStoreList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmOutStoreList.Name = "FrmOutStoreList";
            this.FrmOutStoreList.Size = new System.Drawing.Size(100, 100);
            this.FrmOutStoreList.TabIndex = 51;
            this.FrmOutStoreList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"C000024\",\"FORMNAME\":\"FrmOutStore\",\"PD_ID\":\"\",\"" +
    "PD_NO\":\"\",\"PD_NAME\":\"\",\"BIN_CODE\":\"\",\"BAR_CODE\":\"\"}";
            this.FrmOutStoreList.Text = "出库单列表";
            this.FrmOutStoreList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmOutStoreList.UseVisualStyleBackColor = false;
            this.FrmOutStoreList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutAffirmStoreList
            // 
            this.FrmOutAffirmStoreList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmOutAffirmStoreList.BackColor = System.Drawing.Color.Transparent;
            this.FrmOutAffirmStoreList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmOutAffirmStoreList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmOutAffirmStoreList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmOutAffirmStoreList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmOutAffirmStoreList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmOutAffirmStoreList.ForeColor = System.Drawing.Color.Black;
            this.FrmOutAffirmStoreList.Image = ((System.Drawing.Image)(resources.GetObject("FrmOutAffirmStoreList.Image")));
            this.FrmOutAffirmStoreList.ImageHeight = 48;
            this.FrmOutAffirmStoreList.ImageWidth = 48;
            this.FrmOutAffirmStoreList.Location = new System.Drawing.Point(440, 20);
            this.FrmOutAffirmStoreList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmOutAffirmStoreList.Name = "FrmOutAffirmStoreList";
            this.FrmOutAffirmStoreList.Size = new System.Drawing.Size(100, 100);
            this.FrmOutAffirmStoreList.TabIndex = 50;
            this.FrmOutAffirmStoreList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"A000024\",\"PD_ID\":\"\",\"PD_NO\":\"\",\"PD_NAME\":\"\"" +
    ",\"BIN_CODE\":\"\",\"BAR_CODE\":\"\"}";
            this.FrmOutAffirmStoreList.Text = "出库确认单";
            this.FrmOutAffirmStoreList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmOutAffirmStoreList.UseVisualStyleBackColor = false;
            this.FrmOutAffirmStoreList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmstorageList
            // 
            this.FrmstorageList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmstorageList.BackColor = System.Drawing.Color.Transparent;
            this.FrmstorageList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmstorageList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmstorageList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmstorageList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmstorageList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmstorageList.ForeColor = System.Drawing.Color.Black;
            this.FrmstorageList.Image = ((System.Drawing.Image)(resources.GetObject("FrmstorageList.Image")));
            this.FrmstorageList.ImageHeight = 48;
            this.FrmstorageList.ImageWidth = 48;
            this.FrmstorageList.Location = new System.Drawing.Point(580, 20);
            this.FrmstorageList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmstorageList.Name = "FrmstorageList";
            this.FrmstorageList.Size = new System.Drawing.Size(100, 100);
            this.FrmstorageList.TabIndex = 32;
            this.FrmstorageList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"LTW000023\",\"FORMNAME\":\"Frmworkfl.P1" +
    "1FrmMainUpload\"}";
            this.FrmstorageList.Text = "库存查询";
            this.FrmstorageList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmstorageList.UseVisualStyleBackColor = false;
            this.FrmstorageList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmInStoreStat
            // 
            this.FrmInStoreStat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmInStoreStat.BackColor = System.Drawing.Color.Transparent;
            this.FrmInStoreStat.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmInStoreStat.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmInStoreStat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmInStoreStat.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmInStoreStat.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmInStoreStat.ForeColor = System.Drawing.Color.Black;
            this.FrmInStoreStat.Image = ((System.Drawing.Image)(resources.GetObject("FrmInStoreStat.Image")));
            this.FrmInStoreStat.ImageHeight = 48;
            this.FrmInStoreStat.ImageWidth = 48;
            this.FrmInStoreStat.Location = new System.Drawing.Point(20, 160);
            this.FrmInStoreStat.Margin = new System.Windows.Forms.Padding(20);
            this.FrmInStoreStat.Name = "FrmInStoreStat";
            this.FrmInStoreStat.Size = new System.Drawing.Size(100, 100);
            this.FrmInStoreStat.TabIndex = 47;
            this.FrmInStoreStat.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"Rtj000023\"}";
            this.FrmInStoreStat.Text = "入库追溯";
            this.FrmInStoreStat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmInStoreStat.UseVisualStyleBackColor = false;
            this.FrmInStoreStat.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutStoreStat
            // 
            this.FrmOutStoreStat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmOutStoreStat.BackColor = System.Drawing.Color.Transparent;
            this.FrmOutStoreStat.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmOutStoreStat.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmOutStoreStat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmOutStoreStat.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmOutStoreStat.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmOutStoreStat.ForeColor = System.Drawing.Color.Black;
            this.FrmOutStoreStat.Image = ((System.Drawing.Image)(resources.GetObject("FrmOutStoreStat.Image")));
            this.FrmOutStoreStat.ImageHeight = 48;
            this.FrmOutStoreStat.ImageWidth = 48;
            this.FrmOutStoreStat.Location = new System.Drawing.Point(160, 160);
            this.FrmOutStoreStat.Margin = new System.Windows.Forms.Padding(20);
            this.FrmOutStoreStat.Name = "FrmOutStoreStat";
            this.FrmOutStoreStat.Size = new System.Drawing.Size(100, 100);
            this.FrmOutStoreStat.TabIndex = 52;
            this.FrmOutStoreStat.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"Ctj000023\"}";
            this.FrmOutStoreStat.Text = "出库查询";
            this.FrmOutStoreStat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmOutStoreStat.UseVisualStyleBackColor = false;
            this.FrmOutStoreStat.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmInOutStoreRelate
            // 
            this.FrmInOutStoreRelate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmInOutStoreRelate.BackColor = System.Drawing.Color.Transparent;
            this.FrmInOutStoreRelate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmInOutStoreRelate.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmInOutStoreRelate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmInOutStoreRelate.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmInOutStoreRelate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmInOutStoreRelate.ForeColor = System.Drawing.Color.Black;
            this.FrmInOutStoreRelate.Image = ((System.Drawing.Image)(resources.GetObject("FrmInOutStoreRelate.Image")));
            this.FrmInOutStoreRelate.ImageHeight = 48;
            this.FrmInOutStoreRelate.ImageWidth = 48;
            this.FrmInOutStoreRelate.Location = new System.Drawing.Point(300, 160);
            this.FrmInOutStoreRelate.Margin = new System.Windows.Forms.Padding(20);
            this.FrmInOutStoreRelate.Name = "FrmInOutStoreRelate";
            this.FrmInOutStoreRelate.Size = new System.Drawing.Size(100, 100);
            this.FrmInOutStoreRelate.TabIndex = 36;
            this.FrmInOutStoreRelate.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"S000008\",\"PD_NO\":\"\",\"PD_NAME\":\"\",\"PD_COLO" +
    "R\":\"\"}";
            this.FrmInOutStoreRelate.Text = "库存统计";
            this.FrmInOutStoreRelate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmInOutStoreRelate.UseVisualStyleBackColor = false;
            this.FrmInOutStoreRelate.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmStoreStat
            // 
            this.FrmStoreStat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmStoreStat.BackColor = System.Drawing.Color.Transparent;
            this.FrmStoreStat.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmStoreStat.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmStoreStat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmStoreStat.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmStoreStat.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmStoreStat.ForeColor = System.Drawing.Color.Black;
            this.FrmStoreStat.Image = ((System.Drawing.Image)(resources.GetObject("FrmStoreStat.Image")));
            this.FrmStoreStat.ImageHeight = 48;
            this.FrmStoreStat.ImageWidth = 48;
            this.FrmStoreStat.Location = new System.Drawing.Point(440, 160);
            this.FrmStoreStat.Margin = new System.Windows.Forms.Padding(20);
            this.FrmStoreStat.Name = "FrmStoreStat";
            this.FrmStoreStat.Size = new System.Drawing.Size(100, 100);
            this.FrmStoreStat.TabIndex = 42;
            this.FrmStoreStat.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\" LSU000023\",\"FORMNAME\":\"Frmworkfl.P12Frm" +
    "Main1\"}";
            this.FrmStoreStat.Text = "流水查询";
            this.FrmStoreStat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmStoreStat.UseVisualStyleBackColor = false;
            this.FrmStoreStat.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatPd
            // 
            this.FrmStatPd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmStatPd.BackColor = System.Drawing.Color.Transparent;
            this.FrmStatPd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmStatPd.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmStatPd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmStatPd.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmStatPd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmStatPd.ForeColor = System.Drawing.Color.Black;
            this.FrmStatPd.Image = ((System.Drawing.Image)(resources.GetObject("FrmStatPd.Image")));
            this.FrmStatPd.ImageHeight = 48;
            this.FrmStatPd.ImageWidth = 48;
            this.FrmStatPd.Location = new System.Drawing.Point(580, 160);
            this.FrmStatPd.Margin = new System.Windows.Forms.Padding(20);
            this.FrmStatPd.Name = "FrmStatPd";
            this.FrmStatPd.Size = new System.Drawing.Size(100, 100);
            this.FrmStatPd.TabIndex = 27;
            this.FrmStatPd.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"LSP000023\"}";
            this.FrmStatPd.Text = "流水统计";
            this.FrmStatPd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmStatPd.UseVisualStyleBackColor = false;
            this.FrmStatPd.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmstorageCheckList
            // 
            this.FrmstorageCheckList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmstorageCheckList.BackColor = System.Drawing.Color.Transparent;
            this.FrmstorageCheckList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmstorageCheckList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmstorageCheckList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmstorageCheckList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmstorageCheckList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmstorageCheckList.ForeColor = System.Drawing.Color.Black;
            this.FrmstorageCheckList.Image = ((System.Drawing.Image)(resources.GetObject("FrmstorageCheckList.Image")));
            this.FrmstorageCheckList.ImageHeight = 48;
            this.FrmstorageCheckList.ImageWidth = 48;
            this.FrmstorageCheckList.Location = new System.Drawing.Point(20, 300);
            this.FrmstorageCheckList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmstorageCheckList.Name = "FrmstorageCheckList";
            this.FrmstorageCheckList.Size = new System.Drawing.Size(100, 100);
            this.FrmstorageCheckList.TabIndex = 30;
            this.FrmstorageCheckList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"PD000023\",\"FORMNAME\":\"Frmworkfl.P11" +
    "1Pd\"}";
            this.FrmstorageCheckList.Text = "盘点单";
            this.FrmstorageCheckList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmstorageCheckList.UseVisualStyleBackColor = false;
            this.FrmstorageCheckList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmstorageMoveList
            // 
            this.FrmstorageMoveList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmstorageMoveList.BackColor = System.Drawing.Color.Transparent;
            this.FrmstorageMoveList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmstorageMoveList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmstorageMoveList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmstorageMoveList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmstorageMoveList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmstorageMoveList.ForeColor = System.Drawing.Color.Black;
            this.FrmstorageMoveList.Image = ((System.Drawing.Image)(resources.GetObject("FrmstorageMoveList.Image")));
            this.FrmstorageMoveList.ImageHeight = 48;
            this.FrmstorageMoveList.ImageWidth = 48;
            this.FrmstorageMoveList.Location = new System.Drawing.Point(160, 300);
            this.FrmstorageMoveList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmstorageMoveList.Name = "FrmstorageMoveList";
            this.FrmstorageMoveList.Size = new System.Drawing.Size(100, 100);
            this.FrmstorageMoveList.TabIndex = 25;
            this.FrmstorageMoveList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"MTV000023\",\"FORMNAME\":\"Frmworkfl.P11" +
    "0Tra\"}";
            this.FrmstorageMoveList.Text = "移库单";
            this.FrmstorageMoveList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmstorageMoveList.UseVisualStyleBackColor = false;
            this.FrmstorageMoveList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmstorageFreezeList
            // 
            this.FrmstorageFreezeList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmstorageFreezeList.BackColor = System.Drawing.Color.Transparent;
            this.FrmstorageFreezeList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmstorageFreezeList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmstorageFreezeList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmstorageFreezeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmstorageFreezeList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmstorageFreezeList.ForeColor = System.Drawing.Color.Black;
            this.FrmstorageFreezeList.Image = ((System.Drawing.Image)(resources.GetObject("FrmstorageFreezeList.Image")));
            this.FrmstorageFreezeList.ImageHeight = 48;
            this.FrmstorageFreezeList.ImageWidth = 48;
            this.FrmstorageFreezeList.Location = new System.Drawing.Point(300, 300);
            this.FrmstorageFreezeList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmstorageFreezeList.Name = "FrmstorageFreezeList";
            this.FrmstorageFreezeList.Size = new System.Drawing.Size(100, 100);
            this.FrmstorageFreezeList.TabIndex = 24;
            this.FrmstorageFreezeList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"FRE000023\",\"FORMNAME\":\"Frmworkfl.P10" +
    "9Frozen\"}";
            this.FrmstorageFreezeList.Text = "冻结单";
            this.FrmstorageFreezeList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmstorageFreezeList.UseVisualStyleBackColor = false;
            this.FrmstorageFreezeList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmstorageThawList
            // 
            this.FrmstorageThawList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmstorageThawList.BackColor = System.Drawing.Color.Transparent;
            this.FrmstorageThawList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmstorageThawList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmstorageThawList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmstorageThawList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmstorageThawList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmstorageThawList.ForeColor = System.Drawing.Color.Black;
            this.FrmstorageThawList.Image = ((System.Drawing.Image)(resources.GetObject("FrmstorageThawList.Image")));
            this.FrmstorageThawList.ImageHeight = 48;
            this.FrmstorageThawList.ImageWidth = 48;
            this.FrmstorageThawList.Location = new System.Drawing.Point(440, 300);
            this.FrmstorageThawList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmstorageThawList.Name = "FrmstorageThawList";
            this.FrmstorageThawList.Size = new System.Drawing.Size(100, 100);
            this.FrmstorageThawList.TabIndex = 29;
            this.FrmstorageThawList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"UNZ000023\",\"FORMNAME\":\"Frmworkfl.P11" +
    "3UnFrozen\"}";
            this.FrmstorageThawList.Text = "解冻单";
            this.FrmstorageThawList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmstorageThawList.UseVisualStyleBackColor = false;
            this.FrmstorageThawList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmIniWhsList
            // 
            this.FrmIniWhsList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmIniWhsList.BackColor = System.Drawing.Color.Transparent;
            this.FrmIniWhsList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmIniWhsList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmIniWhsList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmIniWhsList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmIniWhsList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmIniWhsList.ForeColor = System.Drawing.Color.Black;
            this.FrmIniWhsList.Image = ((System.Drawing.Image)(resources.GetObject("FrmIniWhsList.Image")));
            this.FrmIniWhsList.ImageHeight = 48;
            this.FrmIniWhsList.ImageWidth = 48;
            this.FrmIniWhsList.Location = new System.Drawing.Point(580, 300);
            this.FrmIniWhsList.Margin = new System.Windows.Forms.Padding(20);
            this.FrmIniWhsList.Name = "FrmIniWhsList";
            this.FrmIniWhsList.Size = new System.Drawing.Size(100, 100);
            this.FrmIniWhsList.TabIndex = 40;
            this.FrmIniWhsList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"IEW000023\",\"FORMNAME\":\"Frmworkfl.P11" +
    "5Ini\"}";
            this.FrmIniWhsList.Text = "初始化单";
            this.FrmIniWhsList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmIniWhsList.UseVisualStyleBackColor = false;
            this.FrmIniWhsList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmInOutOrderRelate
            // 
            this.FrmInOutOrderRelate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmInOutOrderRelate.BackColor = System.Drawing.Color.Transparent;
            this.FrmInOutOrderRelate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmInOutOrderRelate.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmInOutOrderRelate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmInOutOrderRelate.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmInOutOrderRelate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmInOutOrderRelate.ForeColor = System.Drawing.Color.Black;
            this.FrmInOutOrderRelate.Image = ((System.Drawing.Image)(resources.GetObject("FrmInOutOrderRelate.Image")));
            this.FrmInOutOrderRelate.ImageHeight = 48;
            this.FrmInOutOrderRelate.ImageWidth = 48;
            this.FrmInOutOrderRelate.Location = new System.Drawing.Point(20, 440);
            this.FrmInOutOrderRelate.Margin = new System.Windows.Forms.Padding(20);
            this.FrmInOutOrderRelate.Name = "FrmInOutOrderRelate";
            this.FrmInOutOrderRelate.Size = new System.Drawing.Size(100, 100);
            this.FrmInOutOrderRelate.TabIndex = 41;
            this.FrmInOutOrderRelate.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\" WTJ000023\"}";
            this.FrmInOutOrderRelate.Text = "作业统计";
            this.FrmInOutOrderRelate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmInOutOrderRelate.UseVisualStyleBackColor = false;
            this.FrmInOutOrderRelate.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBinChart
            // 
            this.FrmBinChart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBinChart.BackColor = System.Drawing.Color.Transparent;
            this.FrmBinChart.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBinChart.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBinChart.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmBinChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBinChart.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBinChart.ForeColor = System.Drawing.Color.Black;
            this.FrmBinChart.Image = ((System.Drawing.Image)(resources.GetObject("FrmBinChart.Image")));
            this.FrmBinChart.ImageHeight = 48;
            this.FrmBinChart.ImageWidth = 48;
            this.FrmBinChart.Location = new System.Drawing.Point(160, 440);
            this.FrmBinChart.Margin = new System.Windows.Forms.Padding(20);
            this.FrmBinChart.Name = "FrmBinChart";
            this.FrmBinChart.Size = new System.Drawing.Size(100, 100);
            this.FrmBinChart.TabIndex = 35;
            this.FrmBinChart.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"B000080\"}";
            this.FrmBinChart.Text = "库位图";
            this.FrmBinChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBinChart.UseVisualStyleBackColor = false;
            this.FrmBinChart.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(905, 75);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(941, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 51;
            this.label1.Text = "常用功能";
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(845, 94);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 520);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 50;
            this.Pic_Line.TabStop = false;
            // 
            // MyDataPanel
            // 
            this.MyDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyDataPanel.Controls.Add(this.FrmCsList);
            this.MyDataPanel.Controls.Add(this.FrmCsPd);
            this.MyDataPanel.Controls.Add(this.FrmPdList);
            this.MyDataPanel.Controls.Add(this.FrmWhsList);
            this.MyDataPanel.Controls.Add(this.FrmZoneList);
            this.MyDataPanel.Controls.Add(this.FrmBinList);
            this.MyDataPanel.Location = new System.Drawing.Point(906, 111);
            this.MyDataPanel.Name = "MyDataPanel";
            this.MyDataPanel.Size = new System.Drawing.Size(196, 527);
            this.MyDataPanel.TabIndex = 49;
            // 
            // FrmCsList
            // 
            this.FrmCsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmCsList.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmCsList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsList.ForeColor = System.Drawing.Color.Black;
            this.FrmCsList.Location = new System.Drawing.Point(3, 3);
            this.FrmCsList.Name = "FrmCsList";
            this.FrmCsList.Size = new System.Drawing.Size(185, 21);
            this.FrmCsList.TabIndex = 25;
            this.FrmCsList.Tag = "{\"WH\":\"50000\",\"AUTO_CODE\":\"MLJ000023\",\"KEY\":\"CSW000023\"}";
            this.FrmCsList.Text = "物流列表";
            this.FrmCsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmCsList.UseVisualStyleBackColor = true;
            this.FrmCsList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsPd
            // 
            this.FrmCsPd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmCsPd.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsPd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsPd.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmCsPd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsPd.ForeColor = System.Drawing.Color.Black;
            this.FrmCsPd.Location = new System.Drawing.Point(3, 30);
            this.FrmCsPd.Name = "FrmCsPd";
            this.FrmCsPd.Size = new System.Drawing.Size(185, 21);
            this.FrmCsPd.TabIndex = 21;
            this.FrmCsPd.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"FORMNAME\":\"Frmworkfl.P114Pd\",\"AUTO_CODE\":\"KWE000" +
    "023\"}";
            this.FrmCsPd.Text = "盘点单列表";
            this.FrmCsPd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmCsPd.UseVisualStyleBackColor = true;
            this.FrmCsPd.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmPdList
            // 
            this.FrmPdList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmPdList.BackColor = System.Drawing.Color.Transparent;
            this.FrmPdList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmPdList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmPdList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmPdList.ForeColor = System.Drawing.Color.Black;
            this.FrmPdList.Location = new System.Drawing.Point(3, 57);
            this.FrmPdList.Name = "FrmPdList";
            this.FrmPdList.Size = new System.Drawing.Size(185, 21);
            this.FrmPdList.TabIndex = 26;
            this.FrmPdList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"SPW000023\",\"FORMNAME\":\"Frmworkfl.P04Pd" +
    "\"}";
            this.FrmPdList.Text = "商品列表";
            this.FrmPdList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmPdList.UseVisualStyleBackColor = true;
            this.FrmPdList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmWhsList
            // 
            this.FrmWhsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmWhsList.BackColor = System.Drawing.Color.Transparent;
            this.FrmWhsList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmWhsList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmWhsList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmWhsList.ForeColor = System.Drawing.Color.Black;
            this.FrmWhsList.Location = new System.Drawing.Point(3, 84);
            this.FrmWhsList.Name = "FrmWhsList";
            this.FrmWhsList.Size = new System.Drawing.Size(185, 21);
            this.FrmWhsList.TabIndex = 22;
            this.FrmWhsList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"WHJ000023\",\"FORMNAME\":\"Frmworkfl.P01Wha" +
    "\"}";
            this.FrmWhsList.Text = "仓库列表";
            this.FrmWhsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmWhsList.UseVisualStyleBackColor = true;
            this.FrmWhsList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmZoneList
            // 
            this.FrmZoneList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmZoneList.BackColor = System.Drawing.Color.Transparent;
            this.FrmZoneList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmZoneList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmZoneList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmZoneList.ForeColor = System.Drawing.Color.Black;
            this.FrmZoneList.Location = new System.Drawing.Point(3, 111);
            this.FrmZoneList.Name = "FrmZoneList";
            this.FrmZoneList.Size = new System.Drawing.Size(185, 21);
            this.FrmZoneList.TabIndex = 24;
            this.FrmZoneList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"WQU000023\",\"FORMNAME\":\"Frmworkfl.P02Whs" +
    "\"}";
            this.FrmZoneList.Text = "库区列表";
            this.FrmZoneList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmZoneList.UseVisualStyleBackColor = true;
            this.FrmZoneList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBinList
            // 
            this.FrmBinList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmBinList.BackColor = System.Drawing.Color.Transparent;
            this.FrmBinList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmBinList.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmBinList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmBinList.ForeColor = System.Drawing.Color.Black;
            this.FrmBinList.Location = new System.Drawing.Point(3, 138);
            this.FrmBinList.Name = "FrmBinList";
            this.FrmBinList.Size = new System.Drawing.Size(185, 21);
            this.FrmBinList.TabIndex = 20;
            this.FrmBinList.Tag = "{\"WH\":\"50000\",\"USER\":\"admin\",\"AUTO_CODE\":\"KWE000023\",\"FORMNAME\":\"Frmworkfl.P03Bin" +
    "\"}";
            this.FrmBinList.Text = "库位列表";
            this.FrmBinList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmBinList.UseVisualStyleBackColor = true;
            this.FrmBinList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // UserTrack
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.MyDataPanel);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserTrack";
            this.Size = new System.Drawing.Size(1113, 682);
            this.Load += new System.EventHandler(this.UserTrack_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            this.MyDataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyControls.MyFlatButton FrmInStoreList;

        private MyControls.MyFlatButton FrmInAffirmStoreList;

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;

        /// <summary>
        /// 库存查询
        /// </summary>
        private MyControls.MyFlatButton FrmstorageList;

        private MyControls.MyFlatButton FrmInOutStoreRelate;

        private MyControls.MyFlatButton FrmStoreStat;

        private MyControls.MyFlatButton FrmStatPd;

        private MyControls.MyFlatButton FrmstorageCheckList;

        private MyControls.MyFlatButton FrmstorageMoveList;

        private MyControls.MyFlatButton FrmstorageFreezeList;

        private MyControls.MyFlatButton FrmstorageThawList;

        private MyControls.MyFlatButton FrmIniWhsList;

        private MyControls.MyFlatButton FrmInOutOrderRelate;

        private MyControls.MyFlatButton FrmOutStoreList;

        private MyControls.MyFlatButton FrmOutAffirmStoreList;

        private MyControls.MyFlatButton FrmInStoreStat;

        private MyControls.MyFlatButton FrmOutStoreStat;
        private MyControls.MyFlatButton FrmBinChart;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox Pic_Line;
		private System.Windows.Forms.FlowLayoutPanel MyDataPanel;
		private MyControls.MyFlatButton FrmCsList;
		private MyControls.MyFlatButton FrmCsPd;
		private MyControls.MyFlatButton FrmPdList;
		private MyControls.MyFlatButton FrmWhsList;
		private MyControls.MyFlatButton FrmZoneList;
		private MyControls.MyFlatButton FrmBinList;

        #endregion
    }
}
