namespace GalteZo
{
    partial class UserLogistic
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLogistic));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.FrmTransPortList = new MyControls.MyFlatButton();
            this.FrmConsignList = new MyControls.MyFlatButton();
            this.FrmDeliveryList = new MyControls.MyFlatButton();
            this.FrmLogikTrack = new MyControls.MyFlatButton();
            this.FrmRoadBillList = new MyControls.MyFlatButton();
            this.FrmDriverList = new MyControls.MyFlatButton();
            this.FrmVoitureList = new MyControls.MyFlatButton();
            this.FrmPsdzEditList = new MyControls.MyFlatButton();
            this.FrmPxdzEditList = new MyControls.MyFlatButton();
            this.FrmEpidemicList = new MyControls.MyFlatButton();
            this.FrmSixNoList = new MyControls.MyFlatButton();
            this.FrmSealList = new MyControls.MyFlatButton();
            this.FrmSetYunF = new MyControls.MyFlatButton();
            this.MyDataPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FrmDefaultData = new MyControls.MyFlatButton();
            this.FrmCsList = new MyControls.MyFlatButton();
            this.FrmExternalsupplierList = new MyControls.MyFlatButton();
            this.FrmPdList = new MyControls.MyFlatButton();
            this.FrmDeclareList = new MyControls.MyFlatButton();
            this.FrmImportList = new MyControls.MyFlatButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.MyFlowButtons.SuspendLayout();
            this.MyDataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MyFlowButtons.Controls.Add(this.FrmTransPortList);
            this.MyFlowButtons.Controls.Add(this.FrmConsignList);
            this.MyFlowButtons.Controls.Add(this.FrmDeliveryList);
            this.MyFlowButtons.Controls.Add(this.FrmLogikTrack);
            this.MyFlowButtons.Controls.Add(this.FrmRoadBillList);
            this.MyFlowButtons.Controls.Add(this.FrmDriverList);
            this.MyFlowButtons.Controls.Add(this.FrmVoitureList);
            this.MyFlowButtons.Controls.Add(this.FrmPsdzEditList);
            this.MyFlowButtons.Controls.Add(this.FrmPxdzEditList);
            this.MyFlowButtons.Controls.Add(this.FrmEpidemicList);
            this.MyFlowButtons.Controls.Add(this.FrmSixNoList);
            this.MyFlowButtons.Controls.Add(this.FrmSealList);
            this.MyFlowButtons.Controls.Add(this.FrmSetYunF);
            this.MyFlowButtons.Location = new System.Drawing.Point(34, 66);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(896, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmTransPortList
            // 
            this.FrmTransPortList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmTransPortList.BackColor = System.Drawing.Color.Transparent;
            this.FrmTransPortList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmTransPortList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmTransPortList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmTransPortList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmTransPortList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmTransPortList.ForeColor = System.Drawing.Color.Black;
            this.FrmTransPortList.Image = ((System.Drawing.Image)(resources.GetObject("FrmTransPortList.Image")));
            this.FrmTransPortList.ImageHeight = 48;
            this.FrmTransPortList.ImageWidth = 54;
            this.FrmTransPortList.Location = new System.Drawing.Point(30, 20);
            this.FrmTransPortList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmTransPortList.Name = "FrmTransPortList";
            this.FrmTransPortList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmTransPortList.Size = new System.Drawing.Size(100, 100);
            this.FrmTransPortList.TabIndex = 7;
            this.FrmTransPortList.Tag = "320117.CarrierList";
            this.FrmTransPortList.Text = "运输计划";
            this.FrmTransPortList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmTransPortList.UseVisualStyleBackColor = false;
            this.FrmTransPortList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmConsignList
            // 
            this.FrmConsignList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmConsignList.BackColor = System.Drawing.Color.Transparent;
            this.FrmConsignList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmConsignList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmConsignList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmConsignList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmConsignList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmConsignList.ForeColor = System.Drawing.Color.Black;
            this.FrmConsignList.Image = ((System.Drawing.Image)(resources.GetObject("FrmConsignList.Image")));
            this.FrmConsignList.ImageHeight = 48;
            this.FrmConsignList.ImageWidth = 48;
            this.FrmConsignList.Location = new System.Drawing.Point(180, 20);
            this.FrmConsignList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmConsignList.Name = "FrmConsignList";
            this.FrmConsignList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmConsignList.Size = new System.Drawing.Size(100, 100);
            this.FrmConsignList.TabIndex = 7;
            this.FrmConsignList.Tag = "320103.ConsignList";
            this.FrmConsignList.Text = "委托书管理";
            this.FrmConsignList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmConsignList.UseVisualStyleBackColor = false;
            this.FrmConsignList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmDeliveryList
            // 
            this.FrmDeliveryList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmDeliveryList.BackColor = System.Drawing.Color.Transparent;
            this.FrmDeliveryList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmDeliveryList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmDeliveryList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmDeliveryList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmDeliveryList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmDeliveryList.ForeColor = System.Drawing.Color.Black;
            this.FrmDeliveryList.Image = ((System.Drawing.Image)(resources.GetObject("FrmDeliveryList.Image")));
            this.FrmDeliveryList.ImageHeight = 48;
            this.FrmDeliveryList.ImageWidth = 48;
            this.FrmDeliveryList.Location = new System.Drawing.Point(330, 20);
            this.FrmDeliveryList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmDeliveryList.Name = "FrmDeliveryList";
            this.FrmDeliveryList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmDeliveryList.Size = new System.Drawing.Size(100, 100);
            this.FrmDeliveryList.TabIndex = 7;
            this.FrmDeliveryList.Tag = "320118.DeliveryList";
            this.FrmDeliveryList.Text = "安检表管理";
            this.FrmDeliveryList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmDeliveryList.UseVisualStyleBackColor = false;
            this.FrmDeliveryList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmLogikTrack
            // 
            this.FrmLogikTrack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmLogikTrack.BackColor = System.Drawing.Color.Transparent;
            this.FrmLogikTrack.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmLogikTrack.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmLogikTrack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmLogikTrack.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmLogikTrack.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmLogikTrack.ForeColor = System.Drawing.Color.Black;
            this.FrmLogikTrack.Image = ((System.Drawing.Image)(resources.GetObject("FrmLogikTrack.Image")));
            this.FrmLogikTrack.ImageHeight = 48;
            this.FrmLogikTrack.ImageWidth = 48;
            this.FrmLogikTrack.Location = new System.Drawing.Point(480, 20);
            this.FrmLogikTrack.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmLogikTrack.Name = "FrmLogikTrack";
            this.FrmLogikTrack.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmLogikTrack.Size = new System.Drawing.Size(100, 100);
            this.FrmLogikTrack.TabIndex = 8;
            this.FrmLogikTrack.Tag = "320147.FrmLogikTrack";
            this.FrmLogikTrack.Text = "物流轨迹";
            this.FrmLogikTrack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmLogikTrack.UseVisualStyleBackColor = false;
            this.FrmLogikTrack.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmRoadBillList
            // 
            this.FrmRoadBillList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmRoadBillList.BackColor = System.Drawing.Color.Transparent;
            this.FrmRoadBillList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmRoadBillList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmRoadBillList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmRoadBillList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmRoadBillList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmRoadBillList.ForeColor = System.Drawing.Color.Black;
            this.FrmRoadBillList.Image = ((System.Drawing.Image)(resources.GetObject("FrmRoadBillList.Image")));
            this.FrmRoadBillList.ImageHeight = 48;
            this.FrmRoadBillList.ImageWidth = 48;
            this.FrmRoadBillList.Location = new System.Drawing.Point(630, 20);
            this.FrmRoadBillList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmRoadBillList.Name = "FrmRoadBillList";
            this.FrmRoadBillList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmRoadBillList.Size = new System.Drawing.Size(100, 100);
            this.FrmRoadBillList.TabIndex = 7;
            this.FrmRoadBillList.Tag = "320105.RoadBillList";
            this.FrmRoadBillList.Text = "公路联单管理";
            this.FrmRoadBillList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmRoadBillList.UseVisualStyleBackColor = false;
            this.FrmRoadBillList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmDriverList
            // 
            this.FrmDriverList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmDriverList.BackColor = System.Drawing.Color.Transparent;
            this.FrmDriverList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmDriverList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmDriverList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmDriverList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmDriverList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmDriverList.ForeColor = System.Drawing.Color.Black;
            this.FrmDriverList.Image = ((System.Drawing.Image)(resources.GetObject("FrmDriverList.Image")));
            this.FrmDriverList.ImageHeight = 48;
            this.FrmDriverList.ImageWidth = 48;
            this.FrmDriverList.Location = new System.Drawing.Point(30, 160);
            this.FrmDriverList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmDriverList.Name = "FrmDriverList";
            this.FrmDriverList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmDriverList.Size = new System.Drawing.Size(100, 100);
            this.FrmDriverList.TabIndex = 7;
            this.FrmDriverList.Tag = "320115.DriverList";
            this.FrmDriverList.Text = "运输人员信息";
            this.FrmDriverList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmDriverList.UseVisualStyleBackColor = false;
            this.FrmDriverList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmVoitureList
            // 
            this.FrmVoitureList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmVoitureList.BackColor = System.Drawing.Color.Transparent;
            this.FrmVoitureList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmVoitureList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmVoitureList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmVoitureList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmVoitureList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmVoitureList.ForeColor = System.Drawing.Color.Black;
            this.FrmVoitureList.Image = ((System.Drawing.Image)(resources.GetObject("FrmVoitureList.Image")));
            this.FrmVoitureList.ImageHeight = 48;
            this.FrmVoitureList.ImageWidth = 48;
            this.FrmVoitureList.Location = new System.Drawing.Point(180, 160);
            this.FrmVoitureList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmVoitureList.Name = "FrmVoitureList";
            this.FrmVoitureList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmVoitureList.Size = new System.Drawing.Size(100, 100);
            this.FrmVoitureList.TabIndex = 6;
            this.FrmVoitureList.Tag = "320114.VehicleList";
            this.FrmVoitureList.Text = "运输工具信息";
            this.FrmVoitureList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmVoitureList.UseVisualStyleBackColor = false;
            this.FrmVoitureList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmPsdzEditList
            // 
            this.FrmPsdzEditList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmPsdzEditList.BackColor = System.Drawing.Color.Transparent;
            this.FrmPsdzEditList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmPsdzEditList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmPsdzEditList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmPsdzEditList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmPsdzEditList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmPsdzEditList.ForeColor = System.Drawing.Color.Black;
            this.FrmPsdzEditList.Image = ((System.Drawing.Image)(resources.GetObject("FrmPsdzEditList.Image")));
            this.FrmPsdzEditList.ImageHeight = 48;
            this.FrmPsdzEditList.ImageWidth = 48;
            this.FrmPsdzEditList.Location = new System.Drawing.Point(330, 160);
            this.FrmPsdzEditList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmPsdzEditList.Name = "FrmPsdzEditList";
            this.FrmPsdzEditList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmPsdzEditList.Size = new System.Drawing.Size(100, 100);
            this.FrmPsdzEditList.TabIndex = 7;
            this.FrmPsdzEditList.Tag = "320120.PsdzEditList";
            this.FrmPsdzEditList.Text = "进山证管理";
            this.FrmPsdzEditList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmPsdzEditList.UseVisualStyleBackColor = false;
            this.FrmPsdzEditList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmPxdzEditList
            // 
            this.FrmPxdzEditList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmPxdzEditList.BackColor = System.Drawing.Color.Transparent;
            this.FrmPxdzEditList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmPxdzEditList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmPxdzEditList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmPxdzEditList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmPxdzEditList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmPxdzEditList.ForeColor = System.Drawing.Color.Black;
            this.FrmPxdzEditList.Image = ((System.Drawing.Image)(resources.GetObject("FrmPxdzEditList.Image")));
            this.FrmPxdzEditList.ImageHeight = 48;
            this.FrmPxdzEditList.ImageWidth = 48;
            this.FrmPxdzEditList.Location = new System.Drawing.Point(480, 160);
            this.FrmPxdzEditList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmPxdzEditList.Name = "FrmPxdzEditList";
            this.FrmPxdzEditList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmPxdzEditList.Size = new System.Drawing.Size(100, 100);
            this.FrmPxdzEditList.TabIndex = 7;
            this.FrmPxdzEditList.Tag = "320123.PxdzEditList";
            this.FrmPxdzEditList.Text = "批次号管理";
            this.FrmPxdzEditList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmPxdzEditList.UseVisualStyleBackColor = false;
            this.FrmPxdzEditList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmEpidemicList
            // 
            this.FrmEpidemicList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmEpidemicList.BackColor = System.Drawing.Color.Transparent;
            this.FrmEpidemicList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmEpidemicList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmEpidemicList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmEpidemicList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmEpidemicList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmEpidemicList.ForeColor = System.Drawing.Color.Black;
            this.FrmEpidemicList.Image = ((System.Drawing.Image)(resources.GetObject("FrmEpidemicList.Image")));
            this.FrmEpidemicList.ImageHeight = 48;
            this.FrmEpidemicList.ImageWidth = 48;
            this.FrmEpidemicList.Location = new System.Drawing.Point(630, 160);
            this.FrmEpidemicList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmEpidemicList.Name = "FrmEpidemicList";
            this.FrmEpidemicList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmEpidemicList.Size = new System.Drawing.Size(100, 100);
            this.FrmEpidemicList.TabIndex = 7;
            this.FrmEpidemicList.Tag = "320123.EpidemicList";
            this.FrmEpidemicList.Text = "防疫证明管理";
            this.FrmEpidemicList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmEpidemicList.UseVisualStyleBackColor = false;
            this.FrmEpidemicList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmSixNoList
            // 
            this.FrmSixNoList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmSixNoList.BackColor = System.Drawing.Color.Transparent;
            this.FrmSixNoList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmSixNoList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmSixNoList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmSixNoList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmSixNoList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmSixNoList.ForeColor = System.Drawing.Color.Black;
            this.FrmSixNoList.Image = ((System.Drawing.Image)(resources.GetObject("FrmSixNoList.Image")));
            this.FrmSixNoList.ImageHeight = 48;
            this.FrmSixNoList.ImageWidth = 48;
            this.FrmSixNoList.Location = new System.Drawing.Point(30, 300);
            this.FrmSixNoList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmSixNoList.Name = "FrmSixNoList";
            this.FrmSixNoList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmSixNoList.Size = new System.Drawing.Size(100, 100);
            this.FrmSixNoList.TabIndex = 7;
            this.FrmSixNoList.Tag = "320134.ForwardKeeper";
            this.FrmSixNoList.Text = "六联单管理";
            this.FrmSixNoList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmSixNoList.UseVisualStyleBackColor = false;
            this.FrmSixNoList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmSealList
            // 
            this.FrmSealList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmSealList.BackColor = System.Drawing.Color.Transparent;
            this.FrmSealList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmSealList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmSealList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmSealList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmSealList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmSealList.ForeColor = System.Drawing.Color.Black;
            this.FrmSealList.Image = ((System.Drawing.Image)(resources.GetObject("FrmSealList.Image")));
            this.FrmSealList.ImageHeight = 48;
            this.FrmSealList.ImageWidth = 48;
            this.FrmSealList.Location = new System.Drawing.Point(180, 300);
            this.FrmSealList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmSealList.Name = "FrmSealList";
            this.FrmSealList.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmSealList.Size = new System.Drawing.Size(100, 100);
            this.FrmSealList.TabIndex = 7;
            this.FrmSealList.Tag = "320121.SealList";
            this.FrmSealList.Text = "封条管理";
            this.FrmSealList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmSealList.UseVisualStyleBackColor = false;
            this.FrmSealList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmSetYunF
            // 
            this.FrmSetYunF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmSetYunF.BackColor = System.Drawing.Color.Transparent;
            this.FrmSetYunF.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmSetYunF.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmSetYunF.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmSetYunF.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmSetYunF.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmSetYunF.ForeColor = System.Drawing.Color.Black;
            this.FrmSetYunF.Image = ((System.Drawing.Image)(resources.GetObject("FrmSetYunF.Image")));
            this.FrmSetYunF.ImageHeight = 48;
            this.FrmSetYunF.ImageWidth = 48;
            this.FrmSetYunF.Location = new System.Drawing.Point(330, 300);
            this.FrmSetYunF.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmSetYunF.Name = "FrmSetYunF";
            this.FrmSetYunF.RoundStyl = MyControls.MyFlatButton.RoundStyle.Right;
            this.FrmSetYunF.Size = new System.Drawing.Size(100, 100);
            this.FrmSetYunF.TabIndex = 7;
            this.FrmSetYunF.Tag = "320116.CostList";
            this.FrmSetYunF.Text = "运费管理";
            this.FrmSetYunF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmSetYunF.UseVisualStyleBackColor = false;
            this.FrmSetYunF.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // MyDataPanel
            // 
            this.MyDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MyDataPanel.Controls.Add(this.FrmDefaultData);
            this.MyDataPanel.Controls.Add(this.FrmCsList);
            this.MyDataPanel.Controls.Add(this.FrmExternalsupplierList);
            this.MyDataPanel.Controls.Add(this.FrmPdList);
            this.MyDataPanel.Controls.Add(this.FrmDeclareList);
            this.MyDataPanel.Controls.Add(this.FrmImportList);
            this.MyDataPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.MyDataPanel.Location = new System.Drawing.Point(990, 98);
            this.MyDataPanel.Name = "MyDataPanel";
            this.MyDataPanel.Size = new System.Drawing.Size(207, 505);
            this.MyDataPanel.TabIndex = 59;
            // 
            // FrmDefaultData
            // 
            this.FrmDefaultData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmDefaultData.BackColor = System.Drawing.Color.Transparent;
            this.FrmDefaultData.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmDefaultData.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmDefaultData.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmDefaultData.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmDefaultData.ForeColor = System.Drawing.Color.Black;
            this.FrmDefaultData.Location = new System.Drawing.Point(1, 1);
            this.FrmDefaultData.Margin = new System.Windows.Forms.Padding(1);
            this.FrmDefaultData.Name = "FrmDefaultData";
            this.FrmDefaultData.Size = new System.Drawing.Size(185, 24);
            this.FrmDefaultData.TabIndex = 17;
            this.FrmDefaultData.Tag = "F314";
            this.FrmDefaultData.Text = "默 认 数 据";
            this.FrmDefaultData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmDefaultData.UseVisualStyleBackColor = true;
            this.FrmDefaultData.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsList
            // 
            this.FrmCsList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCsList.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmCsList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmCsList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmCsList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsList.ForeColor = System.Drawing.Color.Black;
            this.FrmCsList.ImageHeight = 48;
            this.FrmCsList.ImageWidth = 48;
            this.FrmCsList.Location = new System.Drawing.Point(1, 27);
            this.FrmCsList.Margin = new System.Windows.Forms.Padding(1);
            this.FrmCsList.Name = "FrmCsList";
            this.FrmCsList.Size = new System.Drawing.Size(185, 24);
            this.FrmCsList.TabIndex = 19;
            this.FrmCsList.Tag = "320101.CustomerList";
            this.FrmCsList.Text = "CS单位资料管理";
            this.FrmCsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmCsList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmCsList.UseVisualStyleBackColor = false;
            this.FrmCsList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmExternalsupplierList
            // 
            this.FrmExternalsupplierList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmExternalsupplierList.BackColor = System.Drawing.Color.Transparent;
            this.FrmExternalsupplierList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmExternalsupplierList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmExternalsupplierList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmExternalsupplierList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmExternalsupplierList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmExternalsupplierList.ForeColor = System.Drawing.Color.Black;
            this.FrmExternalsupplierList.ImageHeight = 48;
            this.FrmExternalsupplierList.ImageWidth = 48;
            this.FrmExternalsupplierList.Location = new System.Drawing.Point(1, 53);
            this.FrmExternalsupplierList.Margin = new System.Windows.Forms.Padding(1);
            this.FrmExternalsupplierList.Name = "FrmExternalsupplierList";
            this.FrmExternalsupplierList.Size = new System.Drawing.Size(185, 24);
            this.FrmExternalsupplierList.TabIndex = 18;
            this.FrmExternalsupplierList.Tag = "320133.FrmInputSenderShipper";
            this.FrmExternalsupplierList.Text = "代理商资料管理";
            this.FrmExternalsupplierList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmExternalsupplierList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmExternalsupplierList.UseVisualStyleBackColor = false;
            this.FrmExternalsupplierList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmPdList
            // 
            this.FrmPdList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmPdList.BackColor = System.Drawing.Color.Transparent;
            this.FrmPdList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmPdList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmPdList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmPdList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmPdList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmPdList.ForeColor = System.Drawing.Color.Black;
            this.FrmPdList.ImageHeight = 48;
            this.FrmPdList.ImageWidth = 48;
            this.FrmPdList.Location = new System.Drawing.Point(1, 79);
            this.FrmPdList.Margin = new System.Windows.Forms.Padding(1);
            this.FrmPdList.Name = "FrmPdList";
            this.FrmPdList.Size = new System.Drawing.Size(185, 24);
            this.FrmPdList.TabIndex = 20;
            this.FrmPdList.Tag = "320113.ShipperList";
            this.FrmPdList.Text = "品名核准管理";
            this.FrmPdList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmPdList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmPdList.UseVisualStyleBackColor = false;
            this.FrmPdList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmDeclareList
            // 
            this.FrmDeclareList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmDeclareList.BackColor = System.Drawing.Color.Transparent;
            this.FrmDeclareList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmDeclareList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmDeclareList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmDeclareList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmDeclareList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmDeclareList.ForeColor = System.Drawing.Color.Black;
            this.FrmDeclareList.ImageHeight = 48;
            this.FrmDeclareList.ImageWidth = 48;
            this.FrmDeclareList.Location = new System.Drawing.Point(1, 105);
            this.FrmDeclareList.Margin = new System.Windows.Forms.Padding(1);
            this.FrmDeclareList.Name = "FrmDeclareList";
            this.FrmDeclareList.Size = new System.Drawing.Size(185, 24);
            this.FrmDeclareList.TabIndex = 21;
            this.FrmDeclareList.Tag = "320141.FrmDeclareList";
            this.FrmDeclareList.Text = "进出口申请号管理";
            this.FrmDeclareList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmDeclareList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmDeclareList.UseVisualStyleBackColor = false;
            this.FrmDeclareList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmImportList
            // 
            this.FrmImportList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmImportList.BackColor = System.Drawing.Color.Transparent;
            this.FrmImportList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmImportList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmImportList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmImportList.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmImportList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmImportList.ForeColor = System.Drawing.Color.Black;
            this.FrmImportList.ImageHeight = 48;
            this.FrmImportList.ImageWidth = 48;
            this.FrmImportList.Location = new System.Drawing.Point(1, 131);
            this.FrmImportList.Margin = new System.Windows.Forms.Padding(1);
            this.FrmImportList.Name = "FrmImportList";
            this.FrmImportList.Size = new System.Drawing.Size(185, 24);
            this.FrmImportList.TabIndex = 21;
            this.FrmImportList.Tag = "320131.FrmImportConsign";
            this.FrmImportList.Text = "进口委托书管理";
            this.FrmImportList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmImportList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmImportList.UseVisualStyleBackColor = false;
            this.FrmImportList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(987, 61);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 58;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(1025, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 57;
            this.label2.Text = "数据字典";
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(935, 90);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 483);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 56;
            this.Pic_Line.TabStop = false;
            // 
            // UserLogistic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MyDataPanel);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserLogistic";
            this.Size = new System.Drawing.Size(1205, 607);
            this.Load += new System.EventHandler(this.UserFileManage_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.MyDataPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton FrmDriverList;
        private MyControls.MyFlatButton FrmVoitureList;
        private MyControls.MyFlatButton FrmEpidemicList;
        private MyControls.MyFlatButton FrmRoadBillList;
        private MyControls.MyFlatButton FrmSixNoList;
        private MyControls.MyFlatButton FrmSealList;
        private MyControls.MyFlatButton FrmPsdzEditList;
        private MyControls.MyFlatButton FrmTransPortList;
        private MyControls.MyFlatButton FrmConsignList;
        private MyControls.MyFlatButton FrmDeliveryList;
        private MyControls.MyFlatButton FrmLogikTrack;
        private MyControls.MyFlatButton FrmPxdzEditList;
        private MyControls.MyFlatButton FrmSetYunF;
        private System.Windows.Forms.FlowLayoutPanel MyDataPanel;
        private MyControls.MyFlatButton FrmDefaultData;
        private MyControls.MyFlatButton FrmCsList;
        private MyControls.MyFlatButton FrmExternalsupplierList;
        private MyControls.MyFlatButton FrmPdList;
        private MyControls.MyFlatButton FrmDeclareList;
        private MyControls.MyFlatButton FrmImportList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox Pic_Line;

    }
}
