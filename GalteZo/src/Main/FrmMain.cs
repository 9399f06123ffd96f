/*
 * This is the client's main window. The constructor builds the designer layout. The Load handler
 * then applies ini settings, fills in the status bar and registers this form's methods as
 * delegates on BaseOp and Progress, so other modules can open, select and close tabs, drive the
 * progress bar and update the title count. The toolbar buttons swap the view inside the home tab.
 * Forms named in a control's Tag are created by reflection, role-checked, and either docked in a
 * new tab or shown as owned windows. A timer-driven BackgroundWorker adds up pending-task counts
 * and shows the total in the window title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using GalteZo.Common.Client;
using System.Diagnostics;
using MyControls;
using GalteZo.Resource;
using FastReport.Utils;
namespace GalteZo.Main
{
	public class FrmMain : _360Form
	{
		/// <summary>
		/// Holds the context menu, timer, image list and tooltip, because those are created with
		/// this container. Dispose releases them together.
		/// </summary>
		private IContainer components = null;
		private PictureBox PicLogo;
		private QQTabControl MyTabList;
		private TabPage TabMain;
		private ContextMenuStrip SysMenu;
		private ToolStripMenuItem Menu_feedback;
		public Timer MyTimer;
		/// <summary>
		/// The worker is not placed in components, so Dispose does not release it through the
		/// container.
		/// </summary>
		private BackgroundWorker MyWork;
		private FlowLayoutPanel SoftTitle;
		private Panel ColNamePanel;
		private ArtTextLabel Lbl_CompanyName;
		private MyLine MyLine;
		private ArtTextLabel Lbl_name;
		private MyProgressBar Progress;
		private ImageList imageList;
		private FlowLayoutPanel MainToolBar;
		private MyFlatButton ItemTrack;
		private MyFlatButton ItemData;
		private MyFlatButton ItemCustoms;
		private MyFlatButton ItemFee;
		private MyFlatButton ItemFinancia;
		private MyFlatButton ItemFile;
		private MyFlatButton ItemReport;
		private MyFlatButton ItemSystem;
		private ToolTip MyToolTip;
		private MyFlatButton Btn_News;
		private MyFlatButton Btn_Close;
		private MyColorPanel SysStatus;
		private PictureBox pictureBox4;
		private PictureBox pictureBox3;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		private MyLabel Lbl_Company;
		private MyLabel Lbl_User;
		private MyLabel BtnLinkeMe;
		private MyLabel Lbl_Connect;
		private ToolStripMenuItem Menu_ChangePic;
		private ToolStripMenuItem Btn_About;
		private ToolStripSeparator toolStripMenuItem3;
		private MyFlatButton ItemLogistic;
		private MyVline myVline3;
		private MyVline myVline1;
		private MyVline myVline2;
		private MyFlatButton Btn_MySet;
		private MyFlatButton myFlatButton1;
		private MyFlatButton myFlatButton2;
		private MyFlatButton Btn_Help;
		/// <summary>
		/// Written by MyWork_DoWork on the worker thread and read by MyWork_RunWorkerCompleted on
		/// the UI thread. BackgroundWorker raises the completed event only after DoWork has
		/// returned, so the read always sees the finished value.
		/// </summary>
		private int MyWorkCount = 0;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every Name, Text, Tag and resource key comes from StringTable by numeric key. The
		/// BeginInit and SuspendLayout calls at the top pair with the EndInit and ResumeLayout
		/// calls at the bottom. MainToolBar flows right to left, so Btn_Close, added first, is
		/// rightmost at x=727. Each following button sits 70 pixels further left (66 wide plus 2 +
		/// 2 margin), giving 657, 587 and so on, down to Btn_News at 27.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
			this.PicLogo = new PictureBox();
			this.MyTabList = new QQTabControl();
			this.TabMain = new TabPage();
			this.SysMenu = new ContextMenuStrip(this.components);
			this.Menu_ChangePic = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripSeparator();
			this.Menu_feedback = new ToolStripMenuItem();
			this.Btn_About = new ToolStripMenuItem();
			this.MyTimer = new Timer(this.components);
			this.MyWork = new BackgroundWorker();
			this.SoftTitle = new FlowLayoutPanel();
			this.ColNamePanel = new Panel();
			this.MyLine = new MyLine();
			this.Lbl_name = new ArtTextLabel();
			this.Lbl_CompanyName = new ArtTextLabel();
			this.Progress = new MyProgressBar();
			this.imageList = new ImageList(this.components);
			this.MainToolBar = new FlowLayoutPanel();
			this.Btn_Close = new MyFlatButton();
			this.ItemSystem = new MyFlatButton();
			this.ItemData = new MyFlatButton();
			this.ItemReport = new MyFlatButton();
			this.ItemFile = new MyFlatButton();
			this.ItemFinancia = new MyFlatButton();
			this.ItemFee = new MyFlatButton();
			this.ItemTrack = new MyFlatButton();
			this.ItemLogistic = new MyFlatButton();
			this.ItemCustoms = new MyFlatButton();
			this.Btn_News = new MyFlatButton();
			this.MyToolTip = new ToolTip(this.components);
			this.SysStatus = new MyColorPanel();
			this.myVline3 = new MyVline();
			this.myVline1 = new MyVline();
			this.myVline2 = new MyVline();
			this.BtnLinkeMe = new MyLabel();
			this.Lbl_Connect = new MyLabel();
			this.Lbl_User = new MyLabel();
			this.Lbl_Company = new MyLabel();
			this.pictureBox4 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.Btn_MySet = new MyFlatButton();
			this.myFlatButton1 = new MyFlatButton();
			this.myFlatButton2 = new MyFlatButton();
			this.Btn_Help = new MyFlatButton();
			((ISupportInitialize)this.PicLogo).BeginInit();
			this.MyTabList.SuspendLayout();
			this.SysMenu.SuspendLayout();
			this.SoftTitle.SuspendLayout();
			this.ColNamePanel.SuspendLayout();
			this.MainToolBar.SuspendLayout();
			this.SysStatus.SuspendLayout();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// PicLogo
			this.PicLogo.BackColor = Color.Transparent;
			this.PicLogo.Location = new Point(3, 3);
			this.PicLogo.Name = StringTable.Get(4494);
			this.PicLogo.Size = new Size(120, 70);
			this.PicLogo.SizeMode = PictureBoxSizeMode.AutoSize;
			this.PicLogo.TabIndex = 1;
			this.PicLogo.TabStop = false;
			// MyTabList
			this.MyTabList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.MyTabList.BackColor = Color.Transparent;
			this.MyTabList.BaseColor = Color.FromArgb(192, 0, 0);
			this.MyTabList.BorderColor = Color.Gainsboro;
			this.MyTabList.Controls.Add(this.TabMain);
			this.MyTabList.Font = new Font(StringTable.Get(72), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.MyTabList.ItemSize = new Size(100, 28);
			this.MyTabList.Location = new Point(-4, 121);
			this.MyTabList.Margin = new Padding(0, 3, 0, 3);
			this.MyTabList.Name = StringTable.Get(20226);
			this.MyTabList.PageColor = Color.FromArgb(237, 244, 249);
			this.MyTabList.SelectedIndex = 0;
			this.MyTabList.Size = new Size(1418, 637);
			this.MyTabList.SizeMode = TabSizeMode.FillToRight;
			this.MyTabList.TabIndex = 3;
			this.MyTabList.SelectedIndexChanged += new EventHandler(this.MyTabList_SelectedIndexChanged);
			// TabMain
			this.TabMain.BackColor = Color.FromArgb(237, 244, 249);
			this.TabMain.Font = new Font(StringTable.Get(72), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.TabMain.ForeColor = Color.Black;
			this.TabMain.Location = new Point(4, 32);
			this.TabMain.Name = StringTable.Get(20248);
			this.TabMain.Size = new Size(1410, 601);
			this.TabMain.TabIndex = 0;
			this.TabMain.Text = StringTable.Get(20266);
			// SysMenu
			this.SysMenu.Items.AddRange(new ToolStripItem[]
			{
				this.Menu_ChangePic,
				this.toolStripMenuItem3,
				this.Menu_feedback,
				this.Btn_About
			});
			this.SysMenu.Name = StringTable.Get(20276);
			this.SysMenu.Size = new Size(119, 76);
			// Menu_ChangePic
			this.Menu_ChangePic.Image = (Image)resources.GetObject(StringTable.Get(20294));
			this.Menu_ChangePic.Name = StringTable.Get(20338);
			this.Menu_ChangePic.Size = new Size(118, 22);
			this.Menu_ChangePic.Text = StringTable.Get(20370);
			this.Menu_ChangePic.Click += new EventHandler(this.Menu_ChangePic_Click);
			// toolStripMenuItem3
			this.toolStripMenuItem3.Name = StringTable.Get(20382);
			this.toolStripMenuItem3.Size = new Size(115, 6);
			// Menu_feedback
			this.Menu_feedback.Name = StringTable.Get(20422);
			this.Menu_feedback.Size = new Size(118, 22);
			this.Menu_feedback.Text = StringTable.Get(20452);
			this.Menu_feedback.Click += new EventHandler(this.Menu_feedback_Click);
			// Btn_About
			this.Btn_About.Image = (Image)resources.GetObject(StringTable.Get(20464));
			this.Btn_About.Name = StringTable.Get(20498);
			this.Btn_About.Size = new Size(118, 22);
			this.Btn_About.Text = StringTable.Get(20520);
			this.Btn_About.Click += new EventHandler(this.Btn_About_Click);
			// MyTimer
			this.MyTimer.Interval = 1000;
			this.MyTimer.Tick += new EventHandler(this.MyTimer_Tick);
			// MyWork
			this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
			this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
			// SoftTitle
			this.SoftTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.SoftTitle.BackColor = Color.Transparent;
			this.SoftTitle.Controls.Add(this.PicLogo);
			this.SoftTitle.Controls.Add(this.ColNamePanel);
			this.SoftTitle.Location = new Point(5, 37);
			this.SoftTitle.Name = StringTable.Get(20532);
			this.SoftTitle.Size = new Size(587, 78);
			this.SoftTitle.TabIndex = 12;
			// ColNamePanel
			this.ColNamePanel.Controls.Add(this.MyLine);
			this.ColNamePanel.Controls.Add(this.Lbl_name);
			this.ColNamePanel.Controls.Add(this.Lbl_CompanyName);
			this.ColNamePanel.Location = new Point(129, 3);
			this.ColNamePanel.Name = StringTable.Get(20554);
			this.ColNamePanel.Size = new Size(373, 74);
			this.ColNamePanel.TabIndex = 3;
			// MyLine
			this.MyLine.LineColor = Color.White;
			this.MyLine.LineWidth = 1;
			this.MyLine.Location = new Point(36, 43);
			this.MyLine.Name = StringTable.Get(20582);
			this.MyLine.Size = new Size(218, 1);
			this.MyLine.TabIndex = 39;
			// Lbl_name
			this.Lbl_name.ArtTextStyle = ArtTextStyle.Forme;
			this.Lbl_name.AutoSize = true;
			this.Lbl_name.BackColor = Color.Transparent;
			this.Lbl_name.BorderColor = Color.Gray;
			this.Lbl_name.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl_name.ForeColor = Color.White;
			this.Lbl_name.Location = new Point(45, 50);
			this.Lbl_name.Name = StringTable.Get(80);
			this.Lbl_name.Size = new Size(204, 19);
			this.Lbl_name.TabIndex = 38;
			this.Lbl_name.Text = StringTable.Get(20598);
			this.Lbl_name.TextAlign = ContentAlignment.BottomLeft;
			// Lbl_CompanyName
			this.Lbl_CompanyName.ArtTextStyle = ArtTextStyle.Forme;
			this.Lbl_CompanyName.AutoSize = true;
			this.Lbl_CompanyName.BackColor = Color.Transparent;
			this.Lbl_CompanyName.BorderColor = Color.Gray;
			this.Lbl_CompanyName.Font = new Font(StringTable.Get(176), 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl_CompanyName.ForeColor = Color.White;
			this.Lbl_CompanyName.Location = new Point(7, 5);
			this.Lbl_CompanyName.Name = StringTable.Get(4072);
			this.Lbl_CompanyName.Size = new Size(278, 31);
			this.Lbl_CompanyName.TabIndex = 38;
			this.Lbl_CompanyName.Text = StringTable.Get(20632);
			this.Lbl_CompanyName.TextAlign = ContentAlignment.BottomLeft;
			// Progress
			this.Progress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Progress.ColorBackGround = Color.White;
			this.Progress.ColorBarBorder = Color.Lime;
			this.Progress.ColorBarCenter = Color.Green;
			this.Progress.ColorText = Color.Black;
			this.Progress.GradientStyle = GradientMode.BackwardDiagonal;
			this.Progress.Location = new Point(492, 3);
			this.Progress.Name = StringTable.Get(20658);
			this.Progress.Position = 0;
			this.Progress.PositionMax = 100;
			this.Progress.PositionMin = 0;
			this.Progress.Size = new Size(462, 20);
			this.Progress.SteepDistance = (byte)0;
			this.Progress.TabIndex = 14;
			this.Progress.Visible = false;
			// imageList
			this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.Get(20678));
			this.imageList.TransparentColor = Color.Transparent;
			// The list's five pictures come with its ImageStream resource, which is not shipped here
			// (nothing else reads imageList), so no key names are set on the empty list.
			// MainToolBar
			this.MainToolBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MainToolBar.BackColor = Color.Transparent;
			this.MainToolBar.Controls.Add(this.Btn_Close);
			this.MainToolBar.Controls.Add(this.ItemSystem);
			this.MainToolBar.Controls.Add(this.ItemData);
			this.MainToolBar.Controls.Add(this.ItemReport);
			this.MainToolBar.Controls.Add(this.ItemFile);
			this.MainToolBar.Controls.Add(this.ItemFinancia);
			this.MainToolBar.Controls.Add(this.ItemFee);
			this.MainToolBar.Controls.Add(this.ItemTrack);
			this.MainToolBar.Controls.Add(this.ItemLogistic);
			this.MainToolBar.Controls.Add(this.ItemCustoms);
			this.MainToolBar.Controls.Add(this.Btn_News);
			this.MainToolBar.FlowDirection = FlowDirection.RightToLeft;
			this.MainToolBar.ForeColor = Color.Transparent;
			this.MainToolBar.Location = new Point(604, 36);
			this.MainToolBar.Margin = new Padding(0, 3, 0, 3);
			this.MainToolBar.Name = StringTable.Get(20866);
			this.MainToolBar.Size = new Size(795, 89);
			this.MainToolBar.TabIndex = 16;
			// Btn_Close
			this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
			this.Btn_Close.BackColor = Color.Transparent;
			this.Btn_Close.BaseColor = Color.LightSteelBlue;
			this.Btn_Close.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.Btn_Close.BorderColor = Color.Transparent;
			this.Btn_Close.Cursor = Cursors.Default;
			this.Btn_Close.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Btn_Close.ForeColor = Color.WhiteSmoke;
			this.Btn_Close.Image = (Image)resources.GetObject(StringTable.Get(20892));
			this.Btn_Close.ImageHeight = 32;
			this.Btn_Close.ImageTextSpace = 12;
			this.Btn_Close.ImageWidth = 32;
			this.Btn_Close.InnerBorderColor = Color.Transparent;
			this.Btn_Close.Location = new Point(727, 0);
			this.Btn_Close.Margin = new Padding(2, 0, 2, 0);
			this.Btn_Close.Name = StringTable.Get(2968);
			this.Btn_Close.RoundStyl = MyFlatButton.RoundStyle.None;
			this.Btn_Close.Size = new Size(66, 88);
			this.Btn_Close.TabIndex = 7;
			this.Btn_Close.Tag = StringTable.Get(20926);
			this.Btn_Close.Text = StringTable.Get(20926);
			this.Btn_Close.TextImageRelation = TextImageRelation.ImageAboveText;
			this.Btn_Close.UseVisualStyleBackColor = false;
			this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
			// ItemSystem
			this.ItemSystem.AccessibleRole = AccessibleRole.PushButton;
			this.ItemSystem.BackColor = Color.Transparent;
			this.ItemSystem.BaseColor = Color.LightSteelBlue;
			this.ItemSystem.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemSystem.BorderColor = Color.Transparent;
			this.ItemSystem.Cursor = Cursors.Default;
			this.ItemSystem.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemSystem.ForeColor = Color.WhiteSmoke;
			this.ItemSystem.Image = (Image)resources.GetObject(StringTable.Get(20938));
			this.ItemSystem.ImageHeight = 32;
			this.ItemSystem.ImageTextSpace = 12;
			this.ItemSystem.ImageWidth = 32;
			this.ItemSystem.InnerBorderColor = Color.Transparent;
			this.ItemSystem.Location = new Point(657, 0);
			this.ItemSystem.Margin = new Padding(2, 0, 2, 0);
			this.ItemSystem.Name = StringTable.Get(20974);
			this.ItemSystem.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemSystem.Size = new Size(66, 88);
			this.ItemSystem.TabIndex = 7;
			this.ItemSystem.Tag = StringTable.Get(20998);
			this.ItemSystem.Text = StringTable.Get(20998);
			this.ItemSystem.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemSystem.UseVisualStyleBackColor = false;
			this.ItemSystem.Click += new EventHandler(this.ItemClicked);
			// ItemData
			this.ItemData.AccessibleRole = AccessibleRole.PushButton;
			this.ItemData.BackColor = Color.Transparent;
			this.ItemData.BaseColor = Color.LightSteelBlue;
			this.ItemData.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemData.BorderColor = Color.Transparent;
			this.ItemData.Cursor = Cursors.Default;
			this.ItemData.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemData.ForeColor = Color.WhiteSmoke;
			this.ItemData.Image = (Image)resources.GetObject(StringTable.Get(21010));
			this.ItemData.ImageHeight = 32;
			this.ItemData.ImageTextSpace = 12;
			this.ItemData.ImageWidth = 32;
			this.ItemData.InnerBorderColor = Color.Transparent;
			this.ItemData.Location = new Point(587, 0);
			this.ItemData.Margin = new Padding(2, 0, 2, 0);
			this.ItemData.Name = StringTable.Get(21042);
			this.ItemData.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemData.Size = new Size(66, 88);
			this.ItemData.TabIndex = 7;
			this.ItemData.Tag = StringTable.Get(21062);
			this.ItemData.Text = StringTable.Get(21062);
			this.ItemData.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemData.UseVisualStyleBackColor = false;
			this.ItemData.Click += new EventHandler(this.ItemClicked);
			// ItemReport
			this.ItemReport.AccessibleRole = AccessibleRole.PushButton;
			this.ItemReport.BackColor = Color.Transparent;
			this.ItemReport.BaseColor = Color.LightSteelBlue;
			this.ItemReport.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemReport.BorderColor = Color.Transparent;
			this.ItemReport.Cursor = Cursors.Default;
			this.ItemReport.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemReport.ForeColor = Color.WhiteSmoke;
			this.ItemReport.Image = (Image)resources.GetObject(StringTable.Get(21074));
			this.ItemReport.ImageHeight = 32;
			this.ItemReport.ImageTextSpace = 12;
			this.ItemReport.ImageWidth = 32;
			this.ItemReport.InnerBorderColor = Color.Transparent;
			this.ItemReport.Location = new Point(517, 0);
			this.ItemReport.Margin = new Padding(2, 0, 2, 0);
			this.ItemReport.Name = StringTable.Get(21110);
			this.ItemReport.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemReport.Size = new Size(66, 88);
			this.ItemReport.TabIndex = 7;
			this.ItemReport.Tag = StringTable.Get(21134);
			this.ItemReport.Text = StringTable.Get(21134);
			this.ItemReport.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemReport.UseVisualStyleBackColor = false;
			this.ItemReport.Click += new EventHandler(this.ItemClicked);
			// ItemFile
			this.ItemFile.AccessibleRole = AccessibleRole.PushButton;
			this.ItemFile.BackColor = Color.Transparent;
			this.ItemFile.BaseColor = Color.LightSteelBlue;
			this.ItemFile.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemFile.BorderColor = Color.Transparent;
			this.ItemFile.Cursor = Cursors.Default;
			this.ItemFile.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemFile.ForeColor = Color.WhiteSmoke;
			this.ItemFile.Image = (Image)resources.GetObject(StringTable.Get(21146));
			this.ItemFile.ImageHeight = 32;
			this.ItemFile.ImageTextSpace = 12;
			this.ItemFile.ImageWidth = 32;
			this.ItemFile.InnerBorderColor = Color.Transparent;
			this.ItemFile.Location = new Point(447, 0);
			this.ItemFile.Margin = new Padding(2, 0, 2, 0);
			this.ItemFile.Name = StringTable.Get(21178);
			this.ItemFile.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemFile.Size = new Size(66, 88);
			this.ItemFile.TabIndex = 7;
			this.ItemFile.Tag = StringTable.Get(21198);
			this.ItemFile.Text = StringTable.Get(21198);
			this.ItemFile.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemFile.UseVisualStyleBackColor = false;
			this.ItemFile.Click += new EventHandler(this.ItemClicked);
			// ItemFinancia
			this.ItemFinancia.AccessibleRole = AccessibleRole.PushButton;
			this.ItemFinancia.BackColor = Color.Transparent;
			this.ItemFinancia.BaseColor = Color.LightSteelBlue;
			this.ItemFinancia.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemFinancia.BorderColor = Color.Transparent;
			this.ItemFinancia.Cursor = Cursors.Default;
			this.ItemFinancia.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemFinancia.ForeColor = Color.WhiteSmoke;
			this.ItemFinancia.Image = (Image)resources.GetObject(StringTable.Get(21210));
			this.ItemFinancia.ImageHeight = 32;
			this.ItemFinancia.ImageTextSpace = 12;
			this.ItemFinancia.ImageWidth = 32;
			this.ItemFinancia.InnerBorderColor = Color.Transparent;
			this.ItemFinancia.Location = new Point(377, 0);
			this.ItemFinancia.Margin = new Padding(2, 0, 2, 0);
			this.ItemFinancia.Name = StringTable.Get(21250);
			this.ItemFinancia.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemFinancia.Size = new Size(66, 88);
			this.ItemFinancia.TabIndex = 7;
			this.ItemFinancia.Tag = StringTable.Get(21278);
			this.ItemFinancia.Text = StringTable.Get(21278);
			this.ItemFinancia.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemFinancia.UseVisualStyleBackColor = false;
			this.ItemFinancia.Click += new EventHandler(this.ItemClicked);
			// ItemFee
			this.ItemFee.AccessibleRole = AccessibleRole.PushButton;
			this.ItemFee.BackColor = Color.Transparent;
			this.ItemFee.BaseColor = Color.LightSteelBlue;
			this.ItemFee.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemFee.BorderColor = Color.Transparent;
			this.ItemFee.Cursor = Cursors.Default;
			this.ItemFee.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemFee.ForeColor = Color.WhiteSmoke;
			this.ItemFee.Image = (Image)resources.GetObject(StringTable.Get(21290));
			this.ItemFee.ImageHeight = 32;
			this.ItemFee.ImageTextSpace = 12;
			this.ItemFee.ImageWidth = 32;
			this.ItemFee.InnerBorderColor = Color.Transparent;
			this.ItemFee.Location = new Point(307, 0);
			this.ItemFee.Margin = new Padding(2, 0, 2, 0);
			this.ItemFee.Name = StringTable.Get(21320);
			this.ItemFee.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemFee.Size = new Size(66, 88);
			this.ItemFee.TabIndex = 7;
			this.ItemFee.Tag = StringTable.Get(21338);
			this.ItemFee.Text = StringTable.Get(21338);
			this.ItemFee.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemFee.UseVisualStyleBackColor = false;
			this.ItemFee.Click += new EventHandler(this.ItemClicked);
			// ItemTrack
			this.ItemTrack.AccessibleRole = AccessibleRole.PushButton;
			this.ItemTrack.BackColor = Color.Transparent;
			this.ItemTrack.BaseColor = Color.LightSteelBlue;
			this.ItemTrack.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemTrack.BorderColor = Color.Transparent;
			this.ItemTrack.Cursor = Cursors.Default;
			this.ItemTrack.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemTrack.ForeColor = Color.WhiteSmoke;
			this.ItemTrack.Image = (Image)resources.GetObject(StringTable.Get(21350));
			this.ItemTrack.ImageHeight = 32;
			this.ItemTrack.ImageTextSpace = 12;
			this.ItemTrack.ImageWidth = 32;
			this.ItemTrack.InnerBorderColor = Color.Transparent;
			this.ItemTrack.Location = new Point(237, 0);
			this.ItemTrack.Margin = new Padding(2, 0, 2, 0);
			this.ItemTrack.Name = StringTable.Get(21384);
			this.ItemTrack.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemTrack.Size = new Size(66, 88);
			this.ItemTrack.TabIndex = 7;
			this.ItemTrack.Tag = StringTable.Get(21406);
			this.ItemTrack.Text = StringTable.Get(21406);
			this.ItemTrack.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemTrack.UseVisualStyleBackColor = false;
			this.ItemTrack.Click += new EventHandler(this.ItemClicked);
			// ItemLogistic
			this.ItemLogistic.AccessibleRole = AccessibleRole.PushButton;
			this.ItemLogistic.BackColor = Color.Transparent;
			this.ItemLogistic.BaseColor = Color.LightSteelBlue;
			this.ItemLogistic.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemLogistic.BorderColor = Color.Transparent;
			this.ItemLogistic.Cursor = Cursors.Default;
			this.ItemLogistic.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemLogistic.ForeColor = Color.WhiteSmoke;
			this.ItemLogistic.Image = (Image)resources.GetObject(StringTable.Get(21418));
			this.ItemLogistic.ImageHeight = 32;
			this.ItemLogistic.ImageTextSpace = 12;
			this.ItemLogistic.ImageWidth = 32;
			this.ItemLogistic.InnerBorderColor = Color.Transparent;
			this.ItemLogistic.Location = new Point(167, 0);
			this.ItemLogistic.Margin = new Padding(2, 0, 2, 0);
			this.ItemLogistic.Name = StringTable.Get(21458);
			this.ItemLogistic.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemLogistic.Size = new Size(66, 88);
			this.ItemLogistic.TabIndex = 42;
			this.ItemLogistic.Tag = StringTable.Get(21486);
			this.ItemLogistic.Text = StringTable.Get(21486);
			this.ItemLogistic.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemLogistic.UseVisualStyleBackColor = false;
			this.ItemLogistic.Click += new EventHandler(this.ItemClicked);
			// ItemCustoms
			this.ItemCustoms.AccessibleRole = AccessibleRole.PushButton;
			this.ItemCustoms.BackColor = Color.Transparent;
			this.ItemCustoms.BaseColor = Color.LightSteelBlue;
			this.ItemCustoms.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.ItemCustoms.BorderColor = Color.Transparent;
			this.ItemCustoms.Cursor = Cursors.Default;
			this.ItemCustoms.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ItemCustoms.ForeColor = Color.WhiteSmoke;
			this.ItemCustoms.Image = (Image)resources.GetObject(StringTable.Get(21498));
			this.ItemCustoms.ImageHeight = 32;
			this.ItemCustoms.ImageTextSpace = 12;
			this.ItemCustoms.ImageWidth = 32;
			this.ItemCustoms.InnerBorderColor = Color.Transparent;
			this.ItemCustoms.Location = new Point(97, 0);
			this.ItemCustoms.Margin = new Padding(2, 0, 2, 0);
			this.ItemCustoms.Name = StringTable.Get(21536);
			this.ItemCustoms.RoundStyl = MyFlatButton.RoundStyle.None;
			this.ItemCustoms.Size = new Size(66, 88);
			this.ItemCustoms.TabIndex = 7;
			this.ItemCustoms.Tag = StringTable.Get(21562);
			this.ItemCustoms.Text = StringTable.Get(21562);
			this.ItemCustoms.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemCustoms.UseVisualStyleBackColor = false;
			this.ItemCustoms.Click += new EventHandler(this.ItemClicked);
			// Btn_News
			this.Btn_News.AccessibleRole = AccessibleRole.PushButton;
			this.Btn_News.BackColor = Color.Transparent;
			this.Btn_News.BaseColor = Color.LightSteelBlue;
			this.Btn_News.BaseColorEnd = Color.FromArgb(10, 66, 204, 255);
			this.Btn_News.BorderColor = Color.Transparent;
			this.Btn_News.Cursor = Cursors.Default;
			this.Btn_News.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Btn_News.ForeColor = Color.WhiteSmoke;
			this.Btn_News.Image = (Image)resources.GetObject(StringTable.Get(21574));
			this.Btn_News.ImageHeight = 32;
			this.Btn_News.ImageTextSpace = 12;
			this.Btn_News.ImageWidth = 32;
			this.Btn_News.InnerBorderColor = Color.Transparent;
			this.Btn_News.Location = new Point(27, 0);
			this.Btn_News.Margin = new Padding(2, 0, 2, 0);
			this.Btn_News.Name = StringTable.Get(21606);
			this.Btn_News.RoundStyl = MyFlatButton.RoundStyle.None;
			this.Btn_News.Size = new Size(66, 88);
			this.Btn_News.TabIndex = 7;
			this.Btn_News.Tag = StringTable.Get(20266);
			this.Btn_News.Text = StringTable.Get(20266);
			this.Btn_News.TextImageRelation = TextImageRelation.ImageAboveText;
			this.MyToolTip.SetToolTip(this.Btn_News, StringTable.Get(21626));
			this.Btn_News.UseVisualStyleBackColor = false;
			this.Btn_News.Click += new EventHandler(this.Btn_News_Click);
			// MyToolTip
			this.MyToolTip.AutoPopDelay = 5000;
			this.MyToolTip.InitialDelay = 50;
			this.MyToolTip.ReshowDelay = 100;
			// SysStatus
			this.SysStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.SysStatus.Controls.Add(this.myVline3);
			this.SysStatus.Controls.Add(this.myVline1);
			this.SysStatus.Controls.Add(this.myVline2);
			this.SysStatus.Controls.Add(this.Progress);
			this.SysStatus.Controls.Add(this.BtnLinkeMe);
			this.SysStatus.Controls.Add(this.Lbl_Connect);
			this.SysStatus.Controls.Add(this.Lbl_User);
			this.SysStatus.Controls.Add(this.Lbl_Company);
			this.SysStatus.Controls.Add(this.pictureBox4);
			this.SysStatus.Controls.Add(this.pictureBox3);
			this.SysStatus.Controls.Add(this.pictureBox2);
			this.SysStatus.Controls.Add(this.pictureBox1);
			this.SysStatus.Location = new Point(0, 755);
			this.SysStatus.Name = StringTable.Get(21652);
			this.SysStatus.Pathcolor = Color.Empty;
			this.SysStatus.Pencolor = Color.Silver;
			this.SysStatus.Radius = 8;
			this.SysStatus.Size = new Size(1410, 25);
			this.SysStatus.TabIndex = 17;
			// myVline3
			this.myVline3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.myVline3.LineColor = Color.Silver;
			this.myVline3.LineWidth = 1;
			this.myVline3.Location = new Point(1269, 5);
			this.myVline3.Name = StringTable.Get(21674);
			this.myVline3.Size = new Size(1, 14);
			this.myVline3.TabIndex = 17;
			// myVline1
			this.myVline1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.myVline1.LineColor = Color.Silver;
			this.myVline1.LineWidth = 1;
			this.myVline1.Location = new Point(963, 5);
			this.myVline1.Name = StringTable.Get(21694);
			this.myVline1.Size = new Size(1, 14);
			this.myVline1.TabIndex = 16;
			// myVline2
			this.myVline2.LineColor = Color.Silver;
			this.myVline2.LineWidth = 1;
			this.myVline2.Location = new Point(336, 5);
			this.myVline2.Name = StringTable.Get(21714);
			this.myVline2.Size = new Size(1, 14);
			this.myVline2.TabIndex = 15;
			// BtnLinkeMe
			this.BtnLinkeMe.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.BtnLinkeMe.BackColor = Color.Transparent;
			this.BtnLinkeMe.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnLinkeMe.ForeColor = Color.Black;
			this.BtnLinkeMe.Location = new Point(1298, 4);
			this.BtnLinkeMe.Name = StringTable.Get(21734);
			this.BtnLinkeMe.ShowBordColor = false;
			this.BtnLinkeMe.Size = new Size(105, 17);
			this.BtnLinkeMe.TabIndex = 5;
			this.BtnLinkeMe.Text = StringTable.Get(21758);
			this.BtnLinkeMe.TextAlign = ContentAlignment.MiddleLeft;
			this.BtnLinkeMe.Click += new EventHandler(this.BtnLinkeMe_Click);
			// Lbl_Connect
			this.Lbl_Connect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Lbl_Connect.BackColor = Color.Transparent;
			this.Lbl_Connect.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl_Connect.ForeColor = Color.Black;
			this.Lbl_Connect.Location = new Point(992, 4);
			this.Lbl_Connect.Name = StringTable.Get(21778);
			this.Lbl_Connect.ShowBordColor = false;
			this.Lbl_Connect.Size = new Size(153, 17);
			this.Lbl_Connect.TabIndex = 5;
			this.Lbl_Connect.Text = StringTable.Get(21804);
			this.Lbl_Connect.TextAlign = ContentAlignment.MiddleLeft;
			// Lbl_User
			this.Lbl_User.BackColor = Color.Transparent;
			this.Lbl_User.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl_User.ForeColor = Color.Black;
			this.Lbl_User.Location = new Point(366, 4);
			this.Lbl_User.Name = StringTable.Get(2998);
			this.Lbl_User.ShowBordColor = false;
			this.Lbl_User.Size = new Size(108, 17);
			this.Lbl_User.TabIndex = 5;
			this.Lbl_User.Text = StringTable.Get(21822);
			this.Lbl_User.TextAlign = ContentAlignment.MiddleLeft;
			// Lbl_Company
			this.Lbl_Company.BackColor = Color.Transparent;
			this.Lbl_Company.Font = new Font(StringTable.Get(176), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl_Company.ForeColor = Color.Black;
			this.Lbl_Company.Location = new Point(27, 4);
			this.Lbl_Company.Name = StringTable.Get(21836);
			this.Lbl_Company.ShowBordColor = false;
			this.Lbl_Company.Size = new Size(297, 17);
			this.Lbl_Company.TabIndex = 5;
			this.Lbl_Company.Text = StringTable.Get(21862);
			this.Lbl_Company.TextAlign = ContentAlignment.MiddleLeft;
			// pictureBox4
			this.pictureBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pictureBox4.ErrorImage = null;
			this.pictureBox4.Image = (Image)resources.GetObject(StringTable.Get(21886));
			this.pictureBox4.Location = new Point(1275, 3);
			this.pictureBox4.Name = StringTable.Get(21924);
			this.pictureBox4.Size = new Size(18, 18);
			this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 3;
			this.pictureBox4.TabStop = false;
			// pictureBox3
			this.pictureBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pictureBox3.ErrorImage = null;
			this.pictureBox3.Image = (Image)resources.GetObject(StringTable.Get(21950));
			this.pictureBox3.Location = new Point(968, 3);
			this.pictureBox3.Name = StringTable.Get(21988);
			this.pictureBox3.Size = new Size(20, 20);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 4;
			this.pictureBox3.TabStop = false;
			// pictureBox2
			this.pictureBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = (Image)resources.GetObject(StringTable.Get(2432));
			this.pictureBox2.Location = new Point(343, 3);
			this.pictureBox2.Name = StringTable.Get(2470);
			this.pictureBox2.Size = new Size(20, 20);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// pictureBox1
			this.pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = (Image)resources.GetObject(StringTable.Get(22014));
			this.pictureBox1.Location = new Point(5, 3);
			this.pictureBox1.Name = StringTable.Get(22052);
			this.pictureBox1.Size = new Size(20, 20);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// Btn_MySet
			this.Btn_MySet.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.Btn_MySet.BackColor = Color.Transparent;
			this.Btn_MySet.BaseColor = Color.FromArgb(10, 66, 204, 255);
			this.Btn_MySet.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
			this.Btn_MySet.BorderColor = Color.Transparent;
			this.Btn_MySet.Font = new Font(StringTable.Get(176), 9.75f);
			this.Btn_MySet.ForeColor = Color.WhiteSmoke;
			this.Btn_MySet.ImageHeight = 16;
			this.Btn_MySet.ImageWidth = 16;
			this.Btn_MySet.Location = new Point(1132, 1);
			this.Btn_MySet.Name = StringTable.Get(22078);
			this.Btn_MySet.RoundStyl = MyFlatButton.RoundStyle.None;
			this.Btn_MySet.Size = new Size(39, 21);
			this.Btn_MySet.TabIndex = 45;
			this.Btn_MySet.Text = StringTable.Get(3056);
			this.Btn_MySet.UseVisualStyleBackColor = false;
			this.Btn_MySet.Click += new EventHandler(this.Btn_SelfSet_Click);
			// myFlatButton1
			this.myFlatButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.myFlatButton1.BackColor = Color.Transparent;
			this.myFlatButton1.BaseColor = Color.FromArgb(10, 66, 204, 255);
			this.myFlatButton1.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
			this.myFlatButton1.BorderColor = Color.Transparent;
			this.myFlatButton1.Font = new Font(StringTable.Get(176), 9.75f);
			this.myFlatButton1.ForeColor = Color.WhiteSmoke;
			this.myFlatButton1.ImageHeight = 16;
			this.myFlatButton1.ImageWidth = 16;
			this.myFlatButton1.Location = new Point(1251, 1);
			this.myFlatButton1.Name = StringTable.Get(18056);
			this.myFlatButton1.RoundStyl = MyFlatButton.RoundStyle.None;
			this.myFlatButton1.Size = new Size(39, 21);
			this.myFlatButton1.TabIndex = 44;
			this.myFlatButton1.Text = StringTable.Get(22100);
			this.myFlatButton1.UseVisualStyleBackColor = false;
			this.myFlatButton1.Click += new EventHandler(this.Btn_Logout_Click);
			// myFlatButton2
			this.myFlatButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.myFlatButton2.BackColor = Color.Transparent;
			this.myFlatButton2.BaseColor = Color.FromArgb(10, 66, 204, 255);
			this.myFlatButton2.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
			this.myFlatButton2.BorderColor = Color.Transparent;
			this.myFlatButton2.Font = new Font(StringTable.Get(176), 9.75f);
			this.myFlatButton2.ForeColor = Color.WhiteSmoke;
			this.myFlatButton2.ImageHeight = 16;
			this.myFlatButton2.ImageWidth = 16;
			this.myFlatButton2.Location = new Point(1212, 1);
			this.myFlatButton2.Name = StringTable.Get(22108);
			this.myFlatButton2.RoundStyl = MyFlatButton.RoundStyle.None;
			this.myFlatButton2.Size = new Size(39, 21);
			this.myFlatButton2.TabIndex = 42;
			this.myFlatButton2.Text = StringTable.Get(22138);
			this.myFlatButton2.UseVisualStyleBackColor = false;
			this.myFlatButton2.Click += new EventHandler(this.Btn_ModifyPwd_Click);
			// Btn_Help
			this.Btn_Help.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.Btn_Help.BackColor = Color.Transparent;
			this.Btn_Help.BaseColor = Color.FromArgb(10, 66, 204, 255);
			this.Btn_Help.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
			this.Btn_Help.BorderColor = Color.Transparent;
			this.Btn_Help.Font = new Font(StringTable.Get(176), 9.75f);
			this.Btn_Help.ForeColor = Color.WhiteSmoke;
			this.Btn_Help.ImageHeight = 16;
			this.Btn_Help.ImageWidth = 16;
			this.Btn_Help.Location = new Point(1172, 1);
			this.Btn_Help.Name = StringTable.Get(22146);
			this.Btn_Help.RoundStyl = MyFlatButton.RoundStyle.None;
			this.Btn_Help.Size = new Size(39, 21);
			this.Btn_Help.TabIndex = 43;
			this.Btn_Help.Text = StringTable.Get(22166);
			this.Btn_Help.UseVisualStyleBackColor = false;
			this.Btn_Help.Click += new EventHandler(this.Btn_Lock_Click);
			// FrmMain
			this.BackColor = Color.White;
			this.BackgroundImage = (Image)resources.GetObject(StringTable.Get(22174));
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new Size(1410, 780);
			this.ContextMenuStrip = this.SysMenu;
			this.Controls.Add(this.Btn_MySet);
			this.Controls.Add(this.myFlatButton2);
			this.Controls.Add(this.SysStatus);
			this.Controls.Add(this.myFlatButton1);
			this.Controls.Add(this.Btn_Help);
			this.Controls.Add(this.MainToolBar);
			this.Controls.Add(this.SoftTitle);
			this.Controls.Add(this.MyTabList);
			this.Font = new Font(StringTable.Get(72), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ForeColor = Color.White;
			this.Icon = (Icon)resources.GetObject(StringTable.Get(4584));
			this.Name = StringTable.Get(22220);
			this.Padding = new Padding(0, 26, 0, 0);
			this.ShowBorder = false;
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = StringTable.Get(22238);
			this.Load += new EventHandler(this.FrmMain_Load);
			((ISupportInitialize)this.PicLogo).EndInit();
			this.MyTabList.ResumeLayout(false);
			this.SysMenu.ResumeLayout(false);
			this.SoftTitle.ResumeLayout(false);
			this.SoftTitle.PerformLayout();
			this.ColNamePanel.ResumeLayout(false);
			this.ColNamePanel.PerformLayout();
			this.MainToolBar.ResumeLayout(false);
			this.SysStatus.ResumeLayout(false);
			this.SysStatus.PerformLayout();
			((ISupportInitialize)this.pictureBox4).EndInit();
			((ISupportInitialize)this.pictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Only the layout is built here. The delegates, role filtering and home view are set up in
		/// FrmMain_Load.
		/// </summary>
		public FrmMain()
		{
			this.InitializeComponent();
		}
		private void MainToolBar_Click(object sender, EventArgs e)
		{
			this.MyTabList.SelectTab(this.TabMain);
		}
		/// <summary>
		/// ShowCompany runs before maximising. The BaseOp delegates are assigned before UserMyWork
		/// is added, so anything that view calls through BaseOp already reaches this form.
		/// </summary>
		private void FrmMain_Load(object sender, EventArgs e)
		{
			this.ShowCompany();
			base.WindowState = FormWindowState.Maximized;
			// The empty default means that without an ini entry, File.Exists fails and the
			// designer background stays.
			string picFile = BaseOp.ReadIniData(StringTable.Get(260), StringTable.Get(6518), "");
			// A path containing the marker is loaded as an embedded resource. Any other path is
			// loaded from disk. A missing file keeps the designer background.
			if (picFile.Contains(StringTable.Get(6552)))
			{
				base.BackgroundImage = AssemblyHelper.GetImage(picFile);
			}
			else
			{
				if (File.Exists(picFile))
				{
					base.BackgroundImage = new Bitmap(picFile);
				}
			}
			// From here on other modules reach this form through BaseOp.MainForm.
			BaseOp.MainForm = this;
			// These delegates let other modules open, close and select tabs and update the title
			// count through BaseOp.
			BaseOp.Addtab = new BaseOp.AddButton(this.Addtab);
			BaseOp.Removetab = new BaseOp.RemoveButton(this.Removetab);
			BaseOp.SelectTab = new BaseOp.SelectButton(this.SelectTab);
			BaseOp.ButtonClicked = new BaseOp.ClickButtonClicked(this.ButtonItem_Click);
			BaseOp.ButtonOpen = new BaseOp.ClickButtonOpen(this.ButtonItem_Open);
			BaseOp.OpenForm = new BaseOp.DelegageOpenForm(this.CheckOpen);
			BaseOp.GetTipCount = new BaseOp.delegGetTipCount(this.GetTipCount);
			UserMyWork userMyWork = new UserMyWork();
			userMyWork.Dock = DockStyle.Fill;
			this.TabMain.Controls.Add(userMyWork);
			// This runs on Application.Exit. Errors are swallowed so the logout and cleanup steps
			// never block shutdown.
			Application.ApplicationExit += new EventHandler(this.Application_Exit);
			// The logo address is built from BaseOp.UrlPath, fixed text and the organisation id.
			// Setting ImageLocation lets the PictureBox load it from that location.
			this.PicLogo.ImageLocation = BaseOp.UrlPath + StringTable.Get(22254) + BaseOp.Orgid.ToString() + StringTable.Get(22308);
			this.Lbl_Company.Text = BaseOp.OrgName;
			this.Lbl_User.Text = BaseOp.Username;
			this.Lbl_Connect.Text = StringTable.Get(22328);
			// Runs after the labels are set and reads BaseOp.UserRoleTable, so the role data must
			// already be loaded when this form opens.
			this.SetItemRole();
			// Other modules call these delegates to show, hide and advance the status-bar progress
			// bar on this form.
			GalteZo.Common.Client.Progress.MyShowProgress = new GalteZo.Common.Client.Progress.delerateShow(this.ShowProgress);
			GalteZo.Common.Client.Progress.MyPosition = new GalteZo.Common.Client.Progress.deleratePosition(this.Position);
			// FastReport's localisation resources are loaded from the report folder, using a file
			// name appended to that folder path.
			Res.LocaleFolder = BaseOp.RptPath;
			Res.LoadLocale(Res.LocaleFolder + StringTable.Get(22336));
		}
		/// <summary>
		/// When arg_bool is true, the maximum is set before the position is reset and the bar
		/// shown. For example, ShowProgress(250, true) gives a bar at 0 of 250. When it is false,
		/// the bar is hidden and reset to 0.
		/// </summary>
		public void ShowProgress(int arg_maxnum, bool arg_bool)
		{
			if (arg_bool)
			{
				this.Progress.PositionMax = arg_maxnum;
				this.Progress.Position = 0;
				this.Progress.Visible = true;
			}
			else
			{
				// The 100 ms pause runs on the calling thread before the bar hides, so the final
				// position stays visible briefly.
				System.Threading.Thread.Sleep(100);
				this.Progress.Visible = false;
				this.Progress.Position = 0;
			}
		}
		/// <summary>
		/// Returns the position actually applied, so a caller can tell when its value was replaced
		/// by the maximum.
		/// </summary>
		public int Position(int arg_Position)
		{
			int result;
			try
			{
				this.Progress.Position = arg_Position;
				result = arg_Position;
			}
			catch (Exception)
			{
				// A position the bar rejects is clamped to the maximum, and that maximum is what
				// gets returned.
				this.Progress.Position = this.Progress.PositionMax;
				result = this.Progress.PositionMax;
			}
			return result;
		}
		/// <summary>
		/// Logs the user out, then deletes a fixed directory with all its contents if it exists.
		/// </summary>
		private void Application_Exit(object sender, EventArgs e)
		{
			try
			{
				PublicClass.SetLogOut();
				if (Directory.Exists(StringTable.Get(22388)))
				{
					Directory.Delete(StringTable.Get(22388), true);
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// The tab page takes the form's Name. That is what lets CheckOpen, IfOpenWin and SelectTab
		/// find the tab again by window name. The page is added and selected before the form is
		/// placed on it.
		/// </summary>
		private void Addtab(Form arg_frm)
		{
			TabPage tabPage = new TabPage();
			tabPage.Text = arg_frm.Text;
			tabPage.Name = arg_frm.Name;
			tabPage.ForeColor = Color.Black;
			tabPage.BackColor = Color.FromArgb(237, 244, 249);
			this.MyTabList.Controls.Add(tabPage);
			this.MyTabList.SelectedTab = tabPage;
			arg_frm.Owner = this;
			// A form must have TopLevel set to false before it can be added as a child control of
			// the tab page.
			arg_frm.TopLevel = false;
			tabPage.Controls.Add(arg_frm);
			arg_frm.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// Reached through BaseOp.Removetab. When the home tab is selected, nothing is removed.
		/// Errors from the tab control are swallowed.
		/// </summary>
		private void Removetab(string arg_name)
		{
			try
			{
				int selectedIndex = this.MyTabList.SelectedIndex;
				if (selectedIndex > 0)
				{
					// The previous tab is selected before the current one is removed, so the
					// selection never points at a page that is gone. Index 0, the home tab, is
					// never removed. The page removed is always the selected one, whatever name is
					// passed in.
					this.MyTabList.SelectedIndex = selectedIndex - 1;
					this.MyTabList.TabPages.RemoveAt(selectedIndex);
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// The sender must be a MyFlatButton, because the cast throws otherwise. A non-empty Tag
		/// must split into at least three parts, or the index reads throw. Every character of the
		/// separator string counts as a split point.
		/// </summary>
		private void ButtonItem_Click(object sender, EventArgs e)
		{
			MyFlatButton myFlatButton = (MyFlatButton)sender;
			string tag = "";
			string strnamespace = "";
			string className = "";
			string hostFlag = "";
			// The Tag holds three parts: the assembly name, the class name, and a hosting flag.
			// The type is looked up as assembly name + separator + class name and created through
			// its parameterless constructor. An empty Tag does nothing.
			tag = ((myFlatButton.Tag == null) ? "" : myFlatButton.Tag.ToString());
			string[] parts = tag.Split(StringTable.Get(254).ToCharArray());
			if (tag != "")
			{
				strnamespace = parts[0];
				className = parts[1];
				hostFlag = parts[2];
			}
			else
			{
				return;
			}
			// CheckOpen returns true both when the window is already open and when the role check
			// refuses it. Only false leads to creating a new form.
			if (!this.CheckOpen(className))
			{
				Assembly assembly = Assembly.Load(strnamespace);
				Type type = assembly.GetType(strnamespace + StringTable.Get(22416) + className);
				// InvokeMember with CreateInstance and no arguments calls the parameterless
				// constructor. AddOwnedForm puts the new form in OwnedForms, so a later CheckOpen
				// or IfOpenWin with the same name activates it instead of creating another.
				Form form = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, null);
				this.AddOwnedForm(form);
				// Forms whose flag matches are docked into a new tab. All other forms open as
				// separate owned windows.
				if (hostFlag == StringTable.Get(294))
				{
					this.Addtab(form);
				}
				form.Show();
				// Each successful open bumps the usage counter for this Tag.
				this.SetCount(myFlatButton.Name, myFlatButton.Text, tag);
			}
		}
		/// <summary>
		/// Accepts any Control as sender, so callers other than toolbar buttons can open a form
		/// described by their Tag.
		/// </summary>
		private void ButtonItem_Open(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			string tag = "";
			string strnamespace = "";
			string className = "";
			string hostFlag = "";
			tag = ((control.Tag == null) ? "" : control.Tag.ToString());
			string[] parts = tag.Split(StringTable.Get(254).ToCharArray());
			if (tag != "")
			{
				strnamespace = parts[0];
				className = parts[1];
				hostFlag = parts[2];
			}
			else
			{
				return;
			}
			// Unlike ButtonItem_Click, this path applies no role check and does not bump the usage
			// counter.
			if (!this.IfOpenWin(className))
			{
				Assembly assembly = Assembly.Load(strnamespace);
				Type type = assembly.GetType(strnamespace + StringTable.Get(22416) + className);
				Form form = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, null);
				this.AddOwnedForm(form);
				if (hostFlag == StringTable.Get(294))
				{
					this.Addtab(form);
				}
				form.Show();
			}
		}
		/// <summary>
		/// TabControl.SelectTab(string) throws when no tab has that name. Such errors are swallowed
		/// here, so a window shown outside a tab is only activated.
		/// </summary>
		private void SelectTab(string arg_winname)
		{
			try
			{
				this.MyTabList.SelectTab(arg_winname);
			}
			catch (Exception)
			{
			}
		}
		private void Menu_NenPrograme_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Starts the process or document named by the fixed string through the shell.
		/// </summary>
		private void Menu_SysHelp_Click(object sender, EventArgs e)
		{
			Process.Start(StringTable.Get(22422));
		}
		/// <summary>
		/// Goes through BaseOp.Addtab, which FrmMain_Load points at this form's Addtab, so the
		/// message list opens docked in a tab.
		/// </summary>
		private void Btn_MyMail_Click(object sender, EventArgs e)
		{
			if (!this.IfOpenWin(StringTable.Get(2936)))
			{
				FrmMessageList frmMessageList = new FrmMessageList();
				this.AddOwnedForm(frmMessageList);
				BaseOp.Addtab(frmMessageList);
				frmMessageList.Show();
			}
		}
		/// <summary>
		/// The timer is started by ItemClicked and stopped by Btn_News_Click.
		/// </summary>
		private void MyTimer_Tick(object sender, EventArgs e)
		{
			// Skipping the tick while a run is still in progress means slow queries never overlap.
			// A tick that arrives during a run is simply dropped.
			if (!this.MyWork.IsBusy)
			{
				this.MyWork.RunWorkerAsync();
			}
		}
		private void MyWork_DoWork(object sender, DoWorkEventArgs e)
		{
			// This runs on a worker thread, so it only stores the count. The count is read in
			// RunWorkerCompleted, which runs on the UI thread where the form title can be changed.
			this.MyWorkCount = this.GetTips();
		}
		private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The count appears in the title only when it is above zero. Otherwise the plain title
			// is restored.
			if (this.MyWorkCount > 0)
			{
				base.Text = StringTable.Get(22440) + this.MyWorkCount.ToString() + StringTable.Get(22448);
			}
			else
			{
				base.Text = StringTable.Get(22238);
			}
			// The interval is re-read from the ini after every run, so a changed value takes
			// effect from the next cycle.
			string interval = BaseOp.ReadIniData(StringTable.Get(260), StringTable.Get(278), "");
			if (interval != "")
			{
				// The ini value is in seconds and is scaled to milliseconds. For example, "30"
				// gives 30000 ms. int.Parse throws if the value is not numeric.
				this.MyTimer.Interval = 1000 * int.Parse(interval);
			}
			else
			{
				// With no ini value, the poll falls back to 300000 ms, which is five minutes. Only
				// the first tick after the timer starts uses the designer's 1000 ms.
				this.MyTimer.Interval = 300000;
			}
		}
		/// <summary>
		/// Controls are only ever hidden here, never made visible again, so it relies on the
		/// designer leaving every toolbar button visible.
		/// </summary>
		private void SetItemRole()
		{
			foreach (Control control in this.MainToolBar.Controls)
			{
				// Every toolbar control needs a non-null Tag, or ToString throws here.
				string tag = control.Tag.ToString();
				// The close and home buttons are always shown, whatever the roles say.
				if (!(tag == StringTable.Get(20926) || tag == StringTable.Get(20266)))
				{
					DataRow[] rows = BaseOp.UserRoleTable.Select(StringTable.Get(22460) + tag + StringTable.Get(22488));
					// A module is hidden only when there are no role rows and the user id is
					// positive, so ids of zero or less see every module.
					if (rows.Length == 0 && BaseOp.Userid > 0L)
					{
						control.Visible = false;
					}
				}
			}
		}
		/// <summary>
		/// Returns false only when the window is not open and the user may open it. For user ids of
		/// zero or less, any window that is not already open is allowed.
		/// </summary>
		public bool CheckOpen(string arg_winname)
		{
			bool result = false;
			string roleText = "";
			// Owned forms are matched by Form.Name. Addtab names the tab page after the form, so
			// SelectTab can find the same name.
			foreach (Form form in base.OwnedForms)
			{
				if (form.Name == arg_winname)
				{
					// A window that is already open is brought forward and its tab selected,
					// instead of creating a second copy.
					form.Activate();
					this.SelectTab(arg_winname);
					return true;
				}
			}
			// A user id of zero or less skips the role check entirely.
			if (BaseOp.Userid <= 0L)
			{
				return false;
			}
			DataRow[] rows = BaseOp.UserRoleTable.Select(StringTable.Get(22496) + arg_winname + StringTable.Get(22520));
			if (rows.Length == 0)
			{
				result = true;
			}
			if (rows.Length != 0)
			{
				// Access requires the role row's column text to contain the window name. A missing
				// row is also refused, with a message.
				roleText = rows[0][StringTable.Get(22526)].ToString();
				if (!roleText.Contains(arg_winname))
				{
					result = true;
				}
			}
			if (result)
			{
				BaseOp.Msg(StringTable.Get(22538));
				return true;
			}
			return false;
		}
		/// <summary>
		/// The same lookup as the first half of CheckOpen, with no role check and no message.
		/// </summary>
		public bool IfOpenWin(string arg_winname)
		{
			foreach (Form form in base.OwnedForms)
			{
				if (form.Name == arg_winname)
				{
					form.Activate();
					this.SelectTab(arg_winname);
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Shown modally. The using block disposes the dialog once it closes.
		/// </summary>
		private void Btn_ModifyPwd_Click(object sender, EventArgs e)
		{
			using (FrmModifyPassWord frmModifyPassWord = new FrmModifyPassWord())
			{
				frmModifyPassWord.ShowDialog();
			}
		}
		/// <summary>
		/// The button's Tag becomes the home tab's caption. Because that caption no longer matches
		/// the home text, MyTabList_SelectedIndexChanged stops calling BaseOp.WorkRefresh until
		/// Btn_News_Click restores it. A Name that matches no case leaves the home tab empty.
		/// </summary>
		private void ItemClicked(object sender, EventArgs e)
		{
			MyFlatButton myFlatButton = sender as MyFlatButton;
			string text = myFlatButton.Tag.ToString();
			string name = myFlatButton.Name;
			this.TabMain.Text = text;
			this.TabMain.Controls.Clear();
			// Opening a module view starts the pending-task poll. Btn_News_Click stops it again.
			this.MyTimer.Start();
			switch (name)
			{
			case "ItemTrack":
				UserTrack userTrack = new UserTrack();
				userTrack.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userTrack);
				break;
			case "ItemData":
				UserBaseData userBaseData = new UserBaseData();
				userBaseData.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userBaseData);
				break;
			case "ItemCustoms":
				UserJob userJob = new UserJob();
				userJob.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userJob);
				break;
			case "ItemLogistic":
				UserLogistic userLogistic = new UserLogistic();
				userLogistic.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userLogistic);
				break;
			case "ItemFee":
				UserFee userFee = new UserFee();
				userFee.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userFee);
				break;
			case "ItemFinancia":
				UserFinancia userFinancia = new UserFinancia();
				userFinancia.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userFinancia);
				break;
			case "ItemSystem":
				UserSystem userSystem = new UserSystem();
				userSystem.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userSystem);
				break;
			case "ItemFile":
				UserFileManage userFileManage = new UserFileManage();
				userFileManage.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userFileManage);
				break;
			case "ItemReport":
				UserReport userReport = new UserReport();
				userReport.Dock = DockStyle.Fill;
				this.TabMain.Controls.Add(userReport);
				break;
			}
			this.MyTabList.SelectedTab = this.TabMain;
		}
		/// <summary>
		/// The logout happens here directly. Because the application context has moved to the login
		/// form, closing this form does not raise ApplicationExit.
		/// </summary>
		private void Btn_Logout_Click(object sender, EventArgs e)
		{
			if (BaseOp.Msg(StringTable.Get(22566), BaseOp.MsgType.YesNo) == DialogResult.Yes)
			{
				PublicClass.SetLogOut();
				FrmLogin frmLogin = new FrmLogin();
				// The application's main form is switched to the login form before this form
				// closes. Without that, closing this form would end the message loop and exit the
				// program.
				Program.context.MainForm = frmLogin;
				// MyWorkList is cleared here so the polling code starts empty for the next user.
				GetBaseData.MyWorkList = "";
				this.Hide();
				frmLogin.Show();
				this.Close();
			}
		}
		/// <summary>
		/// Btn_Help's Click is wired to this handler. It shows the lock dialog modally and disposes
		/// it afterwards.
		/// </summary>
		private void Btn_Lock_Click(object sender, EventArgs e)
		{
			using (FrmLock frmLock = new FrmLock())
			{
				frmLock.ShowDialog();
			}
		}
		/// <summary>
		/// Application.Exit raises ApplicationExit, which runs Application_Exit for logout and
		/// cleanup.
		/// </summary>
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			if (BaseOp.Msg(StringTable.Get(22588), BaseOp.MsgType.YesNo) == DialogResult.Yes)
			{
				Application.Exit();
			}
		}
		/// <summary>
		/// The system parameter is the default, and a non-empty ini value replaces it. The result
		/// is wrapped in fixed prefix and suffix text and handed to Process.Start.
		/// </summary>
		private void BtnLinkeMe_Click(object sender, EventArgs e)
		{
			string text = BaseOp.GetSysparaValue(StringTable.Get(4680));
			string text2 = BaseOp.ReadIniData(StringTable.Get(260), StringTable.Get(4690), "");
			if (text2 != "")
			{
				text = text2;
			}
			Process.Start(StringTable.Get(4698) + text + StringTable.Get(4748));
		}
		/// <summary>
		/// Feedback is collected in a modal dialog that is disposed when closed.
		/// </summary>
		private void Menu_feedback_Click(object sender, EventArgs e)
		{
			using (FrmFeedback frmFeedback = new FrmFeedback())
			{
				frmFeedback.ShowDialog();
			}
		}
		/// <summary>
		/// Also fires when Addtab or Removetab change the selection, so returning to the home tab
		/// refreshes its work list.
		/// </summary>
		private void MyTabList_SelectedIndexChanged(object sender, EventArgs e)
		{
			string tabText = this.MyTabList.SelectedTab.Text;
			// The home tab is recognised by its text. Because ItemClicked renames TabMain, the
			// refresh fires only while TabMain shows the home view.
			if (tabText == StringTable.Get(20266))
			{
				if (BaseOp.WorkRefresh != null)
				{
					BaseOp.WorkRefresh();
				}
			}
		}
		/// <summary>
		/// Entries that match no known name add nothing, and a repeated entry is counted again. For
		/// example, two known entries returning 3 and 2 give 5.
		/// </summary>
		private int GetTips()
		{
			// This is called from the background worker, so everything it calls runs off the UI
			// thread. MyWorkList holds entries separated by ';', and each known entry adds its own
			// pending count.
			string sql = StringTable.Get(300) + BaseOp.Userid.ToString();
			BaseOp.ExcStr(sql);
			int count = 0;
			string myWorkList = GetBaseData.MyWorkList;
			char[] separator = new char[] { ';' };
			string[] entries = myWorkList.Split(separator);
			foreach (string entry in entries)
			{
				if (entry == StringTable.Get(392))
				{
					count += GetBaseData.GetHtShTip();
				}
				else if (entry == StringTable.Get(412))
				{
					count += GetBaseData.GetJdShTip();
				}
				else if (entry == StringTable.Get(432))
				{
					count += GetBaseData.GetBgdShTip();
				}
				else if (entry == StringTable.Get(474))
				{
					count += GetBaseData.GetEmailTip();
				}
				else if (entry == StringTable.Get(568))
				{
					count += GetBaseData.GetFkTxTip();
				}
			}
			return count;
		}
		/// <summary>
		/// Uses the same title format as MyWork_RunWorkerCompleted. It lets other modules set the
		/// count directly through BaseOp.GetTipCount.
		/// </summary>
		private void GetTipCount(int arg_count)
		{
			if (arg_count > 0)
			{
				base.Text = StringTable.Get(22440) + arg_count.ToString() + StringTable.Get(22448);
			}
			else
			{
				base.Text = StringTable.Get(22238);
			}
		}
		/// <summary>
		/// Restores the home caption that ItemClicked replaced, rebuilds the work view and stops
		/// polling while this view is shown.
		/// </summary>
		private void Btn_News_Click(object sender, EventArgs e)
		{
			this.TabMain.Text = StringTable.Get(20266);
			this.TabMain.Controls.Clear();
			this.MyTimer.Stop();
			UserMyWork userMyWork = new UserMyWork();
			userMyWork.Dock = DockStyle.Fill;
			this.TabMain.Controls.Add(userMyWork);
			this.MyTabList.SelectedTab = this.TabMain;
		}
		/// <summary>
		/// The same marker-or-file rule as FrmMain_Load is applied to the picked name. The name is
		/// written to the ini after any OK, whether or not an image was loaded.
		/// </summary>
		private void Menu_ChangePic_Click(object sender, EventArgs e)
		{
			string picFile = "";
			using (FrmChangPic frmChangPic = new FrmChangPic())
			{
				if (frmChangPic.ShowDialog() == DialogResult.OK)
				{
					picFile = frmChangPic.StrPicFileName;
					if (picFile.Contains(StringTable.Get(6552)))
					{
						base.BackgroundImage = AssemblyHelper.GetImage(picFile);
					}
					else
					{
						if (File.Exists(picFile))
						{
							base.BackgroundImage = new Bitmap(picFile);
						}
					}
					// The chosen name is saved to the ini so FrmMain_Load restores it at the next
					// start.
					BaseOp.WriteIniData(StringTable.Get(260), StringTable.Get(6518), picFile);
				}
			}
		}
		/// <summary>
		/// Shown without blocking, as an owned window, so it stays above this form.
		/// </summary>
		private void Btn_About_Click(object sender, EventArgs e)
		{
			FrmAbout frmAbout = new FrmAbout();
			frmAbout.Owner = this;
			frmAbout.Show();
		}
		/// <summary>
		/// For a Tag with no row, a new row starts at 1. For an existing row with 4, the stored
		/// text is parsed and 5 is written back. The whole table is then rewritten to
		/// GetBaseData.MyWorkFile.
		/// </summary>
		private void SetCount(string arg_ClassName, string arg_ClassText, string arg_namespace)
		{
			// This keeps a per-Tag open count in Workdt and saves it with its schema after every
			// change.
			DataRow[] rows = GetBaseData.Workdt.Select(StringTable.Get(22610) + arg_namespace + StringTable.Get(22520));
			if (rows.Length == 0)
			{
				DataRow dataRow = GetBaseData.Workdt.NewRow();
				// The row is added before its fields are filled in. It still ends up with all four
				// fields set, with the count starting at 1.
				GetBaseData.Workdt.Rows.Add(dataRow);
				dataRow[StringTable.Get(188)] = arg_ClassName;
				dataRow[StringTable.Get(232)] = arg_ClassText;
				dataRow[StringTable.Get(210)] = arg_namespace;
				dataRow[StringTable.Get(7436)] = 1;
			}
			else
			{
				int count = int.Parse(rows[0][StringTable.Get(7436)].ToString());
				rows[0][StringTable.Get(7436)] = count + 1;
			}
			GetBaseData.Workdt.WriteXml(GetBaseData.MyWorkFile, XmlWriteMode.WriteSchema);
		}
		/// <summary>
		/// Without a company name in the ini, the designer title and label text stay. Otherwise the
		/// title and label become the name plus fixed text.
		/// </summary>
		private void ShowCompany()
		{
			string companyName = BaseOp.ReadIniData(StringTable.Get(260), StringTable.Get(6500), "");
			if (companyName.Length > 0)
			{
				string title = companyName + StringTable.Get(4054);
				this.Text = title;
				this.Lbl_CompanyName.Text = title;
				// Short company names get a larger font and are shifted right. Length 4 matches
				// the designer's defaults. Other lengths keep whatever font and location are
				// already set.
				if (companyName.Length == 2)
				{
					this.Lbl_CompanyName.Font = new Font(StringTable.Get(176), 20f);
					this.Lbl_CompanyName.Location = new Point(17, 5);
				}
				if (companyName.Length == 3)
				{
					this.Lbl_CompanyName.Font = new Font(StringTable.Get(176), 19f);
					this.Lbl_CompanyName.Location = new Point(11, 5);
				}
				if (companyName.Length == 4)
				{
					this.Lbl_CompanyName.Font = new Font(StringTable.Get(176), 18f);
					this.Lbl_CompanyName.Location = new Point(7, 5);
				}
			}
		}
		/// <summary>
		/// Opens the personal work settings as a modal dialog that is disposed when it closes.
		/// </summary>
		private void Btn_SelfSet_Click(object sender, EventArgs e)
		{
			using (FrmSetMyWork frmSetMyWork = new FrmSetMyWork())
			{
				frmSetMyWork.ShowDialog();
			}
		}
	}
}
