/*
 * A user control that shows a grid of tile buttons and a column of link buttons, with every
 * button's Click wired to one handler that forwards the sender to BaseOp.ButtonClicked. On Load,
 * each panel is passed to Main.SetItemRole.ItemRole. Names, tags, captions and image keys all come
 * from StringLookup.Get.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using StringResources;
namespace GalteZo
{
    /// <summary>
    /// Outbound start page: tile buttons in MyFlowButtons and basic-data links in MyDataPanel, all
    /// routed through one shared click handler.
    /// </summary>
    public class UserOutStore : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds twelve tile buttons; their Controls.Add order decides the flow position, so
        /// myFlatButton1, added fourth, ends the first row.
        /// </summary>
        private FlowLayoutPanel MyFlowButtons;
        private MyVline myVline1;
        private PictureBox pictureBox2;
        private MyFlatButton FrmSysCode;
        private MyFlatButton FrmPdList;
        private MyFlatButton FrmCsList;
        private Label label2;
        /// <summary>
        /// Holds three link buttons stacked in add order: FrmCsList, FrmPdList, FrmSysCode.
        /// </summary>
        private FlowLayoutPanel MyDataPanel;
        private MyFlatButton FrmOutStoreList;
        private MyFlatButton FrmOutAffirmList;
        private MyFlatButton FrmOutStoreStat;
        private MyFlatButton FrmPickingList;
        private MyFlatButton FrmOutMonitor;
        private MyFlatButton FrmOutSumStat;
        private MyFlatButton FrmOutDifferent;
        private MyFlatButton FrmPickingStrategy;
        private MyFlatButton FrmOutOrderDetailStat;
        private MyFlatButton FrmPickingeStat;
        private MyFlatButton FrmOutOrderList;
        private MyFlatButton myFlatButton1;

        public UserOutStore()
        {
            InitializeComponent();
        }
        private void UserCustoms_Load(object sender, EventArgs e)
        {
            // Role filtering runs on Load, after InitializeComponent has filled both panels, so
            // every button exists when ItemRole sees it.
            Main.SetItemRole.ItemRole(MyFlowButtons);
            Main.SetItemRole.ItemRole(MyDataPanel);
        }
        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // All buttons share this handler; the clicked button is passed as sender, so adding a
            // button only needs its Click wired here.
            Common.Client.BaseOp.ButtonClicked(sender, e);
            return;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when non-null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tile takes 92 width plus margins of 30 and 50, a pitch of 172, which gives x
        /// positions of 30, 202, 374 and 546 in a row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserOutStore));
            this.MyFlowButtons = new FlowLayoutPanel();
            this.FrmOutStoreList = new MyFlatButton();
            this.FrmPickingList = new MyFlatButton();
            this.FrmOutAffirmList = new MyFlatButton();
            this.FrmOutMonitor = new MyFlatButton();
            this.FrmOutOrderList = new MyFlatButton();
            this.FrmOutOrderDetailStat = new MyFlatButton();
            this.FrmPickingeStat = new MyFlatButton();
            this.FrmOutStoreStat = new MyFlatButton();
            this.FrmOutSumStat = new MyFlatButton();
            this.FrmOutDifferent = new MyFlatButton();
            this.FrmPickingStrategy = new MyFlatButton();
            this.pictureBox2 = new PictureBox();
            this.label2 = new Label();
            this.FrmSysCode = new MyFlatButton();
            this.FrmPdList = new MyFlatButton();
            this.FrmCsList = new MyFlatButton();
            this.myVline1 = new MyVline();
            this.MyDataPanel = new FlowLayoutPanel();
            this.myFlatButton1 = new MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.MyDataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyFlowButtons.Controls.Add(this.FrmOutStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmPickingList);
            this.MyFlowButtons.Controls.Add(this.FrmOutAffirmList);
            this.MyFlowButtons.Controls.Add(this.myFlatButton1);
            this.MyFlowButtons.Controls.Add(this.FrmOutMonitor);
            this.MyFlowButtons.Controls.Add(this.FrmOutOrderList);
            this.MyFlowButtons.Controls.Add(this.FrmOutOrderDetailStat);
            this.MyFlowButtons.Controls.Add(this.FrmPickingeStat);
            this.MyFlowButtons.Controls.Add(this.FrmOutStoreStat);
            this.MyFlowButtons.Controls.Add(this.FrmOutSumStat);
            this.MyFlowButtons.Controls.Add(this.FrmOutDifferent);
            this.MyFlowButtons.Controls.Add(this.FrmPickingStrategy);
            this.MyFlowButtons.Location = new Point(24, 29);
            this.MyFlowButtons.Name = StringLookup.Get(2790);
            this.MyFlowButtons.Size = new Size(699, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmOutStoreList
            // 
            this.FrmOutStoreList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutStoreList.BackColor = Color.Transparent;
            this.FrmOutStoreList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutStoreList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutStoreList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutStoreList.Cursor = Cursors.Hand;
            this.FrmOutStoreList.Image = (Image)resources.GetObject(StringLookup.Get(25202));
            this.FrmOutStoreList.ImageHeight = 48;
            this.FrmOutStoreList.ImageWidth = 48;
            this.FrmOutStoreList.Location = new Point(30, 10);
            this.FrmOutStoreList.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutStoreList.Name = StringLookup.Get(25248);
            this.FrmOutStoreList.Size = new Size(92, 80);
            this.FrmOutStoreList.TabIndex = 24;
            this.FrmOutStoreList.Tag = StringLookup.Get(25282);
            this.FrmOutStoreList.Text = StringLookup.Get(25354);
            this.FrmOutStoreList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutStoreList.UseVisualStyleBackColor = false;
            this.FrmOutStoreList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPickingList
            // 
            this.FrmPickingList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmPickingList.BackColor = Color.Transparent;
            this.FrmPickingList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPickingList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmPickingList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmPickingList.Cursor = Cursors.Hand;
            this.FrmPickingList.Image = (Image)resources.GetObject(StringLookup.Get(25366));
            this.FrmPickingList.ImageHeight = 48;
            this.FrmPickingList.ImageWidth = 48;
            this.FrmPickingList.Location = new Point(202, 10);
            this.FrmPickingList.Margin = new Padding(30, 10, 50, 10);
            this.FrmPickingList.Name = StringLookup.Get(25410);
            this.FrmPickingList.Size = new Size(92, 80);
            this.FrmPickingList.TabIndex = 24;
            this.FrmPickingList.Tag = StringLookup.Get(25442);
            this.FrmPickingList.Text = StringLookup.Get(25512);
            this.FrmPickingList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmPickingList.UseVisualStyleBackColor = false;
            this.FrmPickingList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutAffirmList
            // 
            this.FrmOutAffirmList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutAffirmList.BackColor = Color.Transparent;
            this.FrmOutAffirmList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutAffirmList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutAffirmList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutAffirmList.Cursor = Cursors.Hand;
            this.FrmOutAffirmList.Image = (Image)resources.GetObject(StringLookup.Get(25524));
            this.FrmOutAffirmList.ImageHeight = 48;
            this.FrmOutAffirmList.ImageWidth = 48;
            this.FrmOutAffirmList.Location = new Point(374, 10);
            this.FrmOutAffirmList.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutAffirmList.Name = StringLookup.Get(25572);
            this.FrmOutAffirmList.Size = new Size(92, 80);
            this.FrmOutAffirmList.TabIndex = 23;
            this.FrmOutAffirmList.Tag = StringLookup.Get(25608);
            this.FrmOutAffirmList.Text = StringLookup.Get(25682);
            this.FrmOutAffirmList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutAffirmList.UseVisualStyleBackColor = false;
            this.FrmOutAffirmList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutMonitor
            // 
            this.FrmOutMonitor.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutMonitor.BackColor = Color.Transparent;
            this.FrmOutMonitor.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutMonitor.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutMonitor.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutMonitor.Cursor = Cursors.Hand;
            this.FrmOutMonitor.Image = (Image)resources.GetObject(StringLookup.Get(25694));
            this.FrmOutMonitor.ImageHeight = 48;
            this.FrmOutMonitor.ImageWidth = 48;
            this.FrmOutMonitor.Location = new Point(30, 110);
            this.FrmOutMonitor.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutMonitor.Name = StringLookup.Get(25736);
            this.FrmOutMonitor.Size = new Size(92, 80);
            this.FrmOutMonitor.TabIndex = 29;
            this.FrmOutMonitor.Tag = StringLookup.Get(25766);
            this.FrmOutMonitor.Text = StringLookup.Get(25834);
            this.FrmOutMonitor.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutMonitor.UseVisualStyleBackColor = false;
            this.FrmOutMonitor.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutOrderList
            // 
            this.FrmOutOrderList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutOrderList.BackColor = Color.Transparent;
            this.FrmOutOrderList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutOrderList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutOrderList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutOrderList.Cursor = Cursors.Hand;
            this.FrmOutOrderList.Image = (Image)resources.GetObject(StringLookup.Get(25846));
            this.FrmOutOrderList.ImageHeight = 48;
            this.FrmOutOrderList.ImageWidth = 48;
            this.FrmOutOrderList.Location = new Point(202, 110);
            this.FrmOutOrderList.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutOrderList.Name = StringLookup.Get(25892);
            this.FrmOutOrderList.Size = new Size(92, 80);
            this.FrmOutOrderList.TabIndex = 31;
            this.FrmOutOrderList.Tag = StringLookup.Get(25926);
            this.FrmOutOrderList.Text = StringLookup.Get(11498);
            this.FrmOutOrderList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutOrderList.UseVisualStyleBackColor = false;
            this.FrmOutOrderList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutOrderDetailStat
            // 
            this.FrmOutOrderDetailStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutOrderDetailStat.BackColor = Color.Transparent;
            this.FrmOutOrderDetailStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutOrderDetailStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutOrderDetailStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutOrderDetailStat.Cursor = Cursors.Hand;
            this.FrmOutOrderDetailStat.Image = (Image)resources.GetObject(StringLookup.Get(25998));
            this.FrmOutOrderDetailStat.ImageHeight = 48;
            this.FrmOutOrderDetailStat.ImageWidth = 48;
            this.FrmOutOrderDetailStat.Location = new Point(374, 110);
            this.FrmOutOrderDetailStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutOrderDetailStat.Name = StringLookup.Get(26056);
            this.FrmOutOrderDetailStat.Size = new Size(92, 80);
            this.FrmOutOrderDetailStat.TabIndex = 25;
            this.FrmOutOrderDetailStat.Tag = StringLookup.Get(26102);
            this.FrmOutOrderDetailStat.Text = StringLookup.Get(26186);
            this.FrmOutOrderDetailStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutOrderDetailStat.UseVisualStyleBackColor = false;
            this.FrmOutOrderDetailStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPickingeStat
            // 
            this.FrmPickingeStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmPickingeStat.BackColor = Color.Transparent;
            this.FrmPickingeStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPickingeStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmPickingeStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmPickingeStat.Cursor = Cursors.Hand;
            this.FrmPickingeStat.Image = (Image)resources.GetObject(StringLookup.Get(26202));
            this.FrmPickingeStat.ImageHeight = 48;
            this.FrmPickingeStat.ImageWidth = 48;
            this.FrmPickingeStat.Location = new Point(546, 110);
            this.FrmPickingeStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmPickingeStat.Name = StringLookup.Get(26248);
            this.FrmPickingeStat.Size = new Size(92, 80);
            this.FrmPickingeStat.TabIndex = 25;
            this.FrmPickingeStat.Tag = StringLookup.Get(26282);
            this.FrmPickingeStat.Text = StringLookup.Get(26354);
            this.FrmPickingeStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmPickingeStat.UseVisualStyleBackColor = false;
            this.FrmPickingeStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutStoreStat
            // 
            this.FrmOutStoreStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutStoreStat.BackColor = Color.Transparent;
            this.FrmOutStoreStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutStoreStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutStoreStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutStoreStat.Cursor = Cursors.Hand;
            this.FrmOutStoreStat.Image = (Image)resources.GetObject(StringLookup.Get(26366));
            this.FrmOutStoreStat.ImageHeight = 48;
            this.FrmOutStoreStat.ImageWidth = 48;
            this.FrmOutStoreStat.Location = new Point(30, 210);
            this.FrmOutStoreStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutStoreStat.Name = StringLookup.Get(26412);
            this.FrmOutStoreStat.Size = new Size(92, 80);
            this.FrmOutStoreStat.TabIndex = 25;
            this.FrmOutStoreStat.Tag = StringLookup.Get(26446);
            this.FrmOutStoreStat.Text = StringLookup.Get(26518);
            this.FrmOutStoreStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutStoreStat.UseVisualStyleBackColor = false;
            this.FrmOutStoreStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutSumStat
            // 
            this.FrmOutSumStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutSumStat.BackColor = Color.Transparent;
            this.FrmOutSumStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutSumStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutSumStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutSumStat.Cursor = Cursors.Hand;
            this.FrmOutSumStat.Image = (Image)resources.GetObject(StringLookup.Get(26530));
            this.FrmOutSumStat.ImageHeight = 48;
            this.FrmOutSumStat.ImageWidth = 48;
            this.FrmOutSumStat.Location = new Point(202, 210);
            this.FrmOutSumStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutSumStat.Name = StringLookup.Get(26572);
            this.FrmOutSumStat.Size = new Size(92, 80);
            this.FrmOutSumStat.TabIndex = 30;
            this.FrmOutSumStat.Tag = StringLookup.Get(26602);
            this.FrmOutSumStat.Text = StringLookup.Get(26670);
            this.FrmOutSumStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutSumStat.UseVisualStyleBackColor = false;
            this.FrmOutSumStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutDifferent
            // 
            this.FrmOutDifferent.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutDifferent.BackColor = Color.Transparent;
            this.FrmOutDifferent.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutDifferent.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutDifferent.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutDifferent.Cursor = Cursors.Hand;
            this.FrmOutDifferent.Image = (Image)resources.GetObject(StringLookup.Get(26682));
            this.FrmOutDifferent.ImageHeight = 48;
            this.FrmOutDifferent.ImageWidth = 48;
            this.FrmOutDifferent.Location = new Point(374, 210);
            this.FrmOutDifferent.Margin = new Padding(30, 10, 50, 10);
            this.FrmOutDifferent.Name = StringLookup.Get(26728);
            this.FrmOutDifferent.Size = new Size(92, 80);
            this.FrmOutDifferent.TabIndex = 28;
            this.FrmOutDifferent.Tag = StringLookup.Get(26762);
            this.FrmOutDifferent.Text = StringLookup.Get(26834);
            this.FrmOutDifferent.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutDifferent.UseVisualStyleBackColor = false;
            this.FrmOutDifferent.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPickingStrategy
            // 
            this.FrmPickingStrategy.AccessibleRole = AccessibleRole.PushButton;
            this.FrmPickingStrategy.BackColor = Color.Transparent;
            this.FrmPickingStrategy.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPickingStrategy.BaseColorEnd = Color.LightSteelBlue;
            this.FrmPickingStrategy.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmPickingStrategy.Cursor = Cursors.Hand;
            this.FrmPickingStrategy.Image = (Image)resources.GetObject(StringLookup.Get(26846));
            this.FrmPickingStrategy.ImageHeight = 48;
            this.FrmPickingStrategy.ImageWidth = 48;
            this.FrmPickingStrategy.Location = new Point(546, 210);
            this.FrmPickingStrategy.Margin = new Padding(30, 10, 50, 10);
            this.FrmPickingStrategy.Name = StringLookup.Get(26898);
            this.FrmPickingStrategy.Size = new Size(92, 80);
            this.FrmPickingStrategy.TabIndex = 28;
            this.FrmPickingStrategy.Tag = StringLookup.Get(26938);
            this.FrmPickingStrategy.Text = StringLookup.Get(27018);
            this.FrmPickingStrategy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmPickingStrategy.UseVisualStyleBackColor = false;
            this.FrmPickingStrategy.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox2.Image = (Image)resources.GetObject(StringLookup.Get(5456));
            this.pictureBox2.Location = new Point(740, 29);
            this.pictureBox2.Name = StringLookup.Get(5494);
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.Desktop;
            this.label2.Location = new Point(783, 38);
            this.label2.Name = StringLookup.Get(282);
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = StringLookup.Get(6200);
            // 
            // FrmSysCode
            // 
            this.FrmSysCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmSysCode.BackColor = Color.Transparent;
            this.FrmSysCode.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmSysCode.BaseColorEnd = Color.Silver;
            this.FrmSysCode.ForeColor = Color.Black;
            this.FrmSysCode.Location = new Point(3, 57);
            this.FrmSysCode.Name = StringLookup.Get(5520);
            this.FrmSysCode.Size = new Size(185, 21);
            this.FrmSysCode.TabIndex = 21;
            this.FrmSysCode.Tag = StringLookup.Get(5544);
            this.FrmSysCode.Text = StringLookup.Get(5608);
            this.FrmSysCode.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmSysCode.UseVisualStyleBackColor = true;
            this.FrmSysCode.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPdList
            // 
            this.FrmPdList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmPdList.BackColor = Color.Transparent;
            this.FrmPdList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPdList.BaseColorEnd = Color.Silver;
            this.FrmPdList.ForeColor = Color.Black;
            this.FrmPdList.Location = new Point(3, 30);
            this.FrmPdList.Name = StringLookup.Get(6012);
            this.FrmPdList.Size = new Size(185, 21);
            this.FrmPdList.TabIndex = 24;
            this.FrmPdList.Tag = StringLookup.Get(6034);
            this.FrmPdList.Text = StringLookup.Get(6096);
            this.FrmPdList.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmPdList.UseVisualStyleBackColor = true;
            this.FrmPdList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsList
            // 
            this.FrmCsList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmCsList.BackColor = Color.Transparent;
            this.FrmCsList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmCsList.BaseColorEnd = Color.Silver;
            this.FrmCsList.ForeColor = Color.Black;
            this.FrmCsList.Location = new Point(3, 3);
            this.FrmCsList.Name = StringLookup.Get(6108);
            this.FrmCsList.Size = new Size(185, 21);
            this.FrmCsList.TabIndex = 23;
            this.FrmCsList.Tag = StringLookup.Get(6130);
            this.FrmCsList.Text = StringLookup.Get(6192);
            this.FrmCsList.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmCsList.UseVisualStyleBackColor = true;
            this.FrmCsList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // myVline1
            // 
            this.myVline1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.myVline1.LineColor = Color.Silver;
            this.myVline1.LineWidth = 1;
            this.myVline1.Location = new Point(729, 0);
            this.myVline1.Name = StringLookup.Get(5302);
            this.myVline1.Size = new Size(1, 606);
            this.myVline1.TabIndex = 4;
            // 
            // MyDataPanel
            // 
            this.MyDataPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.MyDataPanel.Controls.Add(this.FrmCsList);
            this.MyDataPanel.Controls.Add(this.FrmPdList);
            this.MyDataPanel.Controls.Add(this.FrmSysCode);
            this.MyDataPanel.Location = new Point(740, 61);
            this.MyDataPanel.Name = StringLookup.Get(6742);
            this.MyDataPanel.Size = new Size(195, 506);
            this.MyDataPanel.TabIndex = 10;
            // 
            // myFlatButton1
            // 
            this.myFlatButton1.AccessibleRole = AccessibleRole.PushButton;
            this.myFlatButton1.BackColor = Color.Transparent;
            this.myFlatButton1.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton1.BaseColorEnd = Color.LightSteelBlue;
            this.myFlatButton1.BorderColor = Color.FromArgb(119, 162, 199);
            this.myFlatButton1.Cursor = Cursors.Hand;
            this.myFlatButton1.Image = (Image)resources.GetObject(StringLookup.Get(27030));
            this.myFlatButton1.ImageHeight = 48;
            this.myFlatButton1.ImageWidth = 48;
            this.myFlatButton1.Location = new Point(546, 10);
            this.myFlatButton1.Margin = new Padding(30, 10, 50, 10);
            this.myFlatButton1.Name = StringLookup.Get(27072);
            this.myFlatButton1.Size = new Size(92, 80);
            this.myFlatButton1.TabIndex = 29;
            this.myFlatButton1.Tag = StringLookup.Get(25766);
            this.myFlatButton1.Text = StringLookup.Get(27102);
            this.myFlatButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.myFlatButton1.UseVisualStyleBackColor = false;
            this.myFlatButton1.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // UserOutStore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myVline1);
            this.Controls.Add(this.MyFlowButtons);
            this.Controls.Add(this.MyDataPanel);
            this.Name = StringLookup.Get(27114);
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserCustoms_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.MyDataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
