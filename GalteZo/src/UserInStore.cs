/*
 * A user control that shows a grid of large icon buttons on the left and a column of slim text
 * buttons in a right-anchored panel, split by a one-pixel vertical line. InitializeComponent
 * builds every control and attaches the handlers. On Load the rights routine runs over both
 * panels, and each click goes through one shared handler to a common dispatcher.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using StringResources;

namespace GalteZo
{
    /// <summary>
    /// 用户界面 - 入库管理
    /// </summary>
    public class UserInStore : UserControl
    {
        private DataTable MyTable;

        private IContainer components;
        /// <summary>
        /// Flow layout places the icon buttons in the order they are added, so Controls.Add order
        /// decides where each one appears, not the Location values.
        /// </summary>
        private FlowLayoutPanel MyFlowButtons;
        private MyVline myVline1;
        private PictureBox pictureBox2;
        private MyFlatButton FrmPdList;
        private MyFlatButton FrmCsList;
        private Label label2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private FlowLayoutPanel MyDataPanel;
        private MyFlatButton FrmInStoreList;
        private MyFlatButton FrmReiStoreList;
        private MyFlatButton FrmInMonitor;
        private MyFlatButton FrmInStoreStat;
        private MyFlatButton FrmSysCode;
        private MyFlatButton FrmInShelvesList;
        private MyFlatButton FrmInSumStat;
        private MyFlatButton FrmPlacenoStat;
        private MyFlatButton FrmInDifferent;
        private MyFlatButton FrmInOrderDetailStat;
        private MyFlatButton FrmInShelvesStat;
        private MyFlatButton FrmInOrderList;

        public UserInStore()
        {
            // Created before InitializeComponent, so the table is never null once construction
            // ends.
            this.MyTable = new DataTable();
            // The Load and Click handlers are attached inside this call, so none of them is wired
            // before it returns.
            this.InitializeComponent();
        }

        private void UserCustoms_Load(object sender, EventArgs e)
        {
            // Rights are applied to both panels on every load, so a button added to either panel
            // is shown or hidden by the same rules; a button placed outside these panels is never
            // filtered.
            Main.SetItemRole.ItemRole(this.MyFlowButtons);
            Main.SetItemRole.ItemRole(this.MyDataPanel);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // Every button shares this handler, so what opens is decided from the sender, which
            // carries its own Tag and Name; a new button needs only its Tag set and this handler
            // attached.
            GalteZo.Common.Client.BaseOp.ButtonClicked(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Components is null when the designer adds no container-owned parts.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base call also releases the controls held in Controls, so the buttons are freed
            // even though they are not in components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the control and both panels while children are added, then
        /// resumed with one PerformLayout at the end, so positions are computed once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserInStore));
            this.MyFlowButtons = new FlowLayoutPanel();
            this.FrmInStoreList = new MyFlatButton();
            this.FrmReiStoreList = new MyFlatButton();
            this.FrmInShelvesList = new MyFlatButton();
            this.FrmInMonitor = new MyFlatButton();
            this.FrmInOrderList = new MyFlatButton();
            this.FrmInOrderDetailStat = new MyFlatButton();
            this.FrmInStoreStat = new MyFlatButton();
            this.FrmInShelvesStat = new MyFlatButton();
            this.FrmInSumStat = new MyFlatButton();
            this.FrmInDifferent = new MyFlatButton();
            this.FrmPlacenoStat = new MyFlatButton();
            this.pictureBox2 = new PictureBox();
            this.label2 = new Label();
            this.MyDataPanel = new FlowLayoutPanel();
            this.FrmCsList = new MyFlatButton();
            this.FrmPdList = new MyFlatButton();
            this.FrmSysCode = new MyFlatButton();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.myVline1 = new MyVline();
            this.MyFlowButtons.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.MyDataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyFlowButtons.Controls.Add(this.FrmInStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmReiStoreList);
            this.MyFlowButtons.Controls.Add(this.FrmInShelvesList);
            this.MyFlowButtons.Controls.Add(this.FrmInMonitor);
            this.MyFlowButtons.Controls.Add(this.FrmInOrderList);
            this.MyFlowButtons.Controls.Add(this.FrmInOrderDetailStat);
            this.MyFlowButtons.Controls.Add(this.FrmInStoreStat);
            this.MyFlowButtons.Controls.Add(this.FrmInShelvesStat);
            this.MyFlowButtons.Controls.Add(this.FrmInSumStat);
            this.MyFlowButtons.Controls.Add(this.FrmInDifferent);
            this.MyFlowButtons.Controls.Add(this.FrmPlacenoStat);
            this.MyFlowButtons.Location = new Point(24, 29);
            this.MyFlowButtons.Name = StringLookup.Get(2790);
            this.MyFlowButtons.Size = new Size(689, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmInStoreList
            // 
            this.FrmInStoreList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInStoreList.BackColor = Color.Transparent;
            this.FrmInStoreList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInStoreList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInStoreList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInStoreList.Cursor = Cursors.Hand;
            this.FrmInStoreList.Image = (Image)resources.GetObject(StringLookup.Get(10714));
            this.FrmInStoreList.ImageHeight = 48;
            this.FrmInStoreList.ImageWidth = 48;
            this.FrmInStoreList.Location = new Point(30, 10);
            this.FrmInStoreList.Margin = new Padding(30, 10, 50, 10);
            this.FrmInStoreList.Name = StringLookup.Get(10758);
            this.FrmInStoreList.Size = new Size(92, 80);
            this.FrmInStoreList.TabIndex = 20;
            this.FrmInStoreList.Tag = StringLookup.Get(10790);
            this.FrmInStoreList.Text = StringLookup.Get(10860);
            this.FrmInStoreList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInStoreList.UseVisualStyleBackColor = false;
            this.FrmInStoreList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmReiStoreList
            // 
            this.FrmReiStoreList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmReiStoreList.BackColor = Color.Transparent;
            this.FrmReiStoreList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmReiStoreList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmReiStoreList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmReiStoreList.Cursor = Cursors.Hand;
            this.FrmReiStoreList.Image = (Image)resources.GetObject(StringLookup.Get(10872));
            this.FrmReiStoreList.ImageHeight = 48;
            this.FrmReiStoreList.ImageWidth = 48;
            this.FrmReiStoreList.Location = new Point(202, 10);
            this.FrmReiStoreList.Margin = new Padding(30, 10, 50, 10);
            this.FrmReiStoreList.Name = StringLookup.Get(10918);
            this.FrmReiStoreList.Size = new Size(92, 80);
            this.FrmReiStoreList.TabIndex = 19;
            this.FrmReiStoreList.Tag = StringLookup.Get(10952);
            this.FrmReiStoreList.Text = StringLookup.Get(11024);
            this.FrmReiStoreList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmReiStoreList.UseVisualStyleBackColor = false;
            this.FrmReiStoreList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInShelvesList
            // 
            this.FrmInShelvesList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInShelvesList.BackColor = Color.Transparent;
            this.FrmInShelvesList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInShelvesList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInShelvesList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInShelvesList.Cursor = Cursors.Hand;
            this.FrmInShelvesList.Image = (Image)resources.GetObject(StringLookup.Get(11036));
            this.FrmInShelvesList.ImageHeight = 48;
            this.FrmInShelvesList.ImageWidth = 48;
            this.FrmInShelvesList.Location = new Point(374, 10);
            this.FrmInShelvesList.Margin = new Padding(30, 10, 50, 10);
            this.FrmInShelvesList.Name = StringLookup.Get(11084);
            this.FrmInShelvesList.Size = new Size(92, 80);
            this.FrmInShelvesList.TabIndex = 20;
            this.FrmInShelvesList.Tag = StringLookup.Get(11120);
            this.FrmInShelvesList.Text = StringLookup.Get(11194);
            this.FrmInShelvesList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInShelvesList.UseVisualStyleBackColor = false;
            this.FrmInShelvesList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInMonitor
            // 
            this.FrmInMonitor.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInMonitor.BackColor = Color.Transparent;
            this.FrmInMonitor.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInMonitor.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInMonitor.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInMonitor.Cursor = Cursors.Hand;
            this.FrmInMonitor.Image = (Image)resources.GetObject(StringLookup.Get(11206));
            this.FrmInMonitor.ImageHeight = 48;
            this.FrmInMonitor.ImageWidth = 48;
            this.FrmInMonitor.Location = new Point(546, 10);
            this.FrmInMonitor.Margin = new Padding(30, 10, 50, 10);
            this.FrmInMonitor.Name = StringLookup.Get(11246);
            this.FrmInMonitor.Size = new Size(92, 80);
            this.FrmInMonitor.TabIndex = 21;
            this.FrmInMonitor.Tag = StringLookup.Get(11274);
            this.FrmInMonitor.Text = StringLookup.Get(11340);
            this.FrmInMonitor.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInMonitor.UseVisualStyleBackColor = false;
            this.FrmInMonitor.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInOrderList
            // 
            this.FrmInOrderList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInOrderList.BackColor = Color.Transparent;
            this.FrmInOrderList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInOrderList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInOrderList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInOrderList.Cursor = Cursors.Hand;
            this.FrmInOrderList.Image = (Image)resources.GetObject(StringLookup.Get(11352));
            this.FrmInOrderList.ImageHeight = 48;
            this.FrmInOrderList.ImageWidth = 48;
            this.FrmInOrderList.Location = new Point(30, 110);
            this.FrmInOrderList.Margin = new Padding(30, 10, 50, 10);
            this.FrmInOrderList.Name = StringLookup.Get(11396);
            this.FrmInOrderList.Size = new Size(92, 80);
            this.FrmInOrderList.TabIndex = 20;
            this.FrmInOrderList.Tag = StringLookup.Get(11428);
            this.FrmInOrderList.Text = StringLookup.Get(11498);
            this.FrmInOrderList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInOrderList.UseVisualStyleBackColor = false;
            this.FrmInOrderList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInOrderDetailStat
            // 
            this.FrmInOrderDetailStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInOrderDetailStat.BackColor = Color.Transparent;
            this.FrmInOrderDetailStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInOrderDetailStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInOrderDetailStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInOrderDetailStat.Cursor = Cursors.Hand;
            this.FrmInOrderDetailStat.Image = (Image)resources.GetObject(StringLookup.Get(11510));
            this.FrmInOrderDetailStat.ImageHeight = 48;
            this.FrmInOrderDetailStat.ImageWidth = 48;
            this.FrmInOrderDetailStat.Location = new Point(202, 110);
            this.FrmInOrderDetailStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmInOrderDetailStat.Name = StringLookup.Get(11566);
            this.FrmInOrderDetailStat.Size = new Size(92, 80);
            this.FrmInOrderDetailStat.TabIndex = 21;
            this.FrmInOrderDetailStat.Tag = StringLookup.Get(11610);
            this.FrmInOrderDetailStat.Text = StringLookup.Get(11692);
            this.FrmInOrderDetailStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInOrderDetailStat.UseVisualStyleBackColor = false;
            this.FrmInOrderDetailStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInStoreStat
            // 
            this.FrmInStoreStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInStoreStat.BackColor = Color.Transparent;
            this.FrmInStoreStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInStoreStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInStoreStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInStoreStat.Cursor = Cursors.Hand;
            this.FrmInStoreStat.Image = (Image)resources.GetObject(StringLookup.Get(11708));
            this.FrmInStoreStat.ImageHeight = 48;
            this.FrmInStoreStat.ImageWidth = 48;
            this.FrmInStoreStat.Location = new Point(374, 110);
            this.FrmInStoreStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmInStoreStat.Name = StringLookup.Get(11752);
            this.FrmInStoreStat.Size = new Size(92, 80);
            this.FrmInStoreStat.TabIndex = 18;
            this.FrmInStoreStat.Tag = StringLookup.Get(11784);
            this.FrmInStoreStat.Text = StringLookup.Get(11854);
            this.FrmInStoreStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInStoreStat.UseVisualStyleBackColor = false;
            this.FrmInStoreStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInShelvesStat
            // 
            this.FrmInShelvesStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInShelvesStat.BackColor = Color.Transparent;
            this.FrmInShelvesStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInShelvesStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInShelvesStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInShelvesStat.Cursor = Cursors.Hand;
            this.FrmInShelvesStat.Image = (Image)resources.GetObject(StringLookup.Get(11866));
            this.FrmInShelvesStat.ImageHeight = 48;
            this.FrmInShelvesStat.ImageWidth = 48;
            this.FrmInShelvesStat.Location = new Point(546, 110);
            this.FrmInShelvesStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmInShelvesStat.Name = StringLookup.Get(11914);
            this.FrmInShelvesStat.Size = new Size(92, 80);
            this.FrmInShelvesStat.TabIndex = 21;
            this.FrmInShelvesStat.Tag = StringLookup.Get(11950);
            this.FrmInShelvesStat.Text = StringLookup.Get(12024);
            this.FrmInShelvesStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInShelvesStat.UseVisualStyleBackColor = false;
            this.FrmInShelvesStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInSumStat
            // 
            this.FrmInSumStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInSumStat.BackColor = Color.Transparent;
            this.FrmInSumStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInSumStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInSumStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInSumStat.Cursor = Cursors.Hand;
            this.FrmInSumStat.Image = (Image)resources.GetObject(StringLookup.Get(12036));
            this.FrmInSumStat.ImageHeight = 48;
            this.FrmInSumStat.ImageWidth = 48;
            this.FrmInSumStat.Location = new Point(30, 210);
            this.FrmInSumStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmInSumStat.Name = StringLookup.Get(12076);
            this.FrmInSumStat.Size = new Size(92, 80);
            this.FrmInSumStat.TabIndex = 21;
            this.FrmInSumStat.Tag = StringLookup.Get(12104);
            this.FrmInSumStat.Text = StringLookup.Get(12170);
            this.FrmInSumStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInSumStat.UseVisualStyleBackColor = false;
            this.FrmInSumStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmInDifferent
            // 
            this.FrmInDifferent.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInDifferent.BackColor = Color.Transparent;
            this.FrmInDifferent.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInDifferent.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInDifferent.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInDifferent.Cursor = Cursors.Hand;
            this.FrmInDifferent.Image = (Image)resources.GetObject(StringLookup.Get(12182));
            this.FrmInDifferent.ImageHeight = 48;
            this.FrmInDifferent.ImageWidth = 48;
            this.FrmInDifferent.Location = new Point(202, 210);
            this.FrmInDifferent.Margin = new Padding(30, 10, 50, 10);
            this.FrmInDifferent.Name = StringLookup.Get(12226);
            this.FrmInDifferent.Size = new Size(92, 80);
            this.FrmInDifferent.TabIndex = 21;
            this.FrmInDifferent.Tag = StringLookup.Get(12258);
            this.FrmInDifferent.Text = StringLookup.Get(12328);
            this.FrmInDifferent.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInDifferent.UseVisualStyleBackColor = false;
            this.FrmInDifferent.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPlacenoStat
            // 
            this.FrmPlacenoStat.AccessibleRole = AccessibleRole.PushButton;
            this.FrmPlacenoStat.BackColor = Color.Transparent;
            this.FrmPlacenoStat.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPlacenoStat.BaseColorEnd = Color.LightSteelBlue;
            this.FrmPlacenoStat.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmPlacenoStat.Cursor = Cursors.Hand;
            this.FrmPlacenoStat.Image = (Image)resources.GetObject(StringLookup.Get(12340));
            this.FrmPlacenoStat.ImageHeight = 48;
            this.FrmPlacenoStat.ImageWidth = 48;
            this.FrmPlacenoStat.Location = new Point(374, 210);
            this.FrmPlacenoStat.Margin = new Padding(30, 10, 50, 10);
            this.FrmPlacenoStat.Name = StringLookup.Get(12384);
            this.FrmPlacenoStat.Size = new Size(92, 80);
            this.FrmPlacenoStat.TabIndex = 21;
            this.FrmPlacenoStat.Tag = StringLookup.Get(12416);
            this.FrmPlacenoStat.Text = StringLookup.Get(12486);
            this.FrmPlacenoStat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmPlacenoStat.UseVisualStyleBackColor = false;
            this.FrmPlacenoStat.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox2.Image = (Image)resources.GetObject(StringLookup.Get(5456));
            this.pictureBox2.Location = new Point(731, 20);
            this.pictureBox2.Name = StringLookup.Get(5494);
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.Desktop;
            this.label2.Location = new Point(774, 29);
            this.label2.Name = StringLookup.Get(282);
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = StringLookup.Get(6200);
            // 
            // MyDataPanel
            // 
            this.MyDataPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.MyDataPanel.Controls.Add(this.FrmCsList);
            this.MyDataPanel.Controls.Add(this.FrmPdList);
            this.MyDataPanel.Controls.Add(this.FrmSysCode);
            this.MyDataPanel.Location = new Point(731, 56);
            this.MyDataPanel.Name = StringLookup.Get(6742);
            this.MyDataPanel.Size = new Size(214, 510);
            this.MyDataPanel.TabIndex = 17;
            // 
            // FrmCsList
            // 
            this.FrmCsList.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.FrmCsList.BackColor = Color.Transparent;
            this.FrmCsList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmCsList.BaseColorEnd = Color.Silver;
            this.FrmCsList.ForeColor = Color.Black;
            this.FrmCsList.Location = new Point(1, 1);
            this.FrmCsList.Margin = new Padding(1);
            this.FrmCsList.Name = StringLookup.Get(6108);
            this.FrmCsList.Size = new Size(185, 21);
            this.FrmCsList.TabIndex = 16;
            this.FrmCsList.Tag = StringLookup.Get(6130);
            this.FrmCsList.Text = StringLookup.Get(6192);
            this.FrmCsList.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmCsList.UseVisualStyleBackColor = true;
            this.FrmCsList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmPdList
            // 
            this.FrmPdList.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.FrmPdList.BackColor = Color.Transparent;
            this.FrmPdList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmPdList.BaseColorEnd = Color.Silver;
            this.FrmPdList.ForeColor = Color.Black;
            this.FrmPdList.Location = new Point(1, 24);
            this.FrmPdList.Margin = new Padding(1);
            this.FrmPdList.Name = StringLookup.Get(6012);
            this.FrmPdList.Size = new Size(185, 21);
            this.FrmPdList.TabIndex = 17;
            this.FrmPdList.Tag = StringLookup.Get(6034);
            this.FrmPdList.Text = StringLookup.Get(6096);
            this.FrmPdList.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmPdList.UseVisualStyleBackColor = true;
            this.FrmPdList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmSysCode
            // 
            this.FrmSysCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmSysCode.BackColor = Color.Transparent;
            this.FrmSysCode.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmSysCode.BaseColorEnd = Color.Silver;
            this.FrmSysCode.ForeColor = Color.Black;
            this.FrmSysCode.Location = new Point(1, 47);
            this.FrmSysCode.Margin = new Padding(1);
            this.FrmSysCode.Name = StringLookup.Get(5520);
            this.FrmSysCode.Size = new Size(185, 21);
            this.FrmSysCode.TabIndex = 22;
            this.FrmSysCode.Tag = StringLookup.Get(5544);
            this.FrmSysCode.Text = StringLookup.Get(5608);
            this.FrmSysCode.TextAlign = ContentAlignment.MiddleLeft;
            this.FrmSysCode.UseVisualStyleBackColor = true;
            this.FrmSysCode.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = StringLookup.Get(12498);
            this.dataGridViewTextBoxColumn1.FillWeight = 80f;
            this.dataGridViewTextBoxColumn1.HeaderText = StringLookup.Get(12498);
            this.dataGridViewTextBoxColumn1.Name = StringLookup.Get(12518);
            this.dataGridViewTextBoxColumn1.Width = 198;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = StringLookup.Get(12574);
            this.dataGridViewTextBoxColumn2.FillWeight = 30f;
            this.dataGridViewTextBoxColumn2.HeaderText = StringLookup.Get(12574);
            this.dataGridViewTextBoxColumn2.Name = StringLookup.Get(12602);
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // myVline1
            // 
            this.myVline1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.myVline1.LineColor = Color.Silver;
            this.myVline1.LineWidth = 1;
            this.myVline1.Location = new Point(722, 0);
            this.myVline1.Name = StringLookup.Get(5302);
            this.myVline1.Size = new Size(1, 606);
            this.myVline1.TabIndex = 4;
            // 
            // UserInStore
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myVline1);
            this.Controls.Add(this.MyDataPanel);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = StringLookup.Get(12658);
            this.Size = new Size(946, 607);
            this.Load += new EventHandler(this.UserCustoms_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.MyDataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
