/*
 * Shows a panel of eighteen report buttons inside a flow panel, and every button's Click goes to
 * one shared handler that forwards to BaseOp.ButtonClicked. On Load, the flow panel holding all
 * buttons is passed to Main.SetItemRole.ItemRole.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo
{
    public class UserReport : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton FrmStatRetrieveDetail;
        private MyControls.MyFlatButton FrmStatPayDetail;
        private MyControls.MyFlatButton FrmStatFeeProfit;
        private MyControls.MyFlatButton FrmStatCarryFeeDetail;
        private MyControls.MyFlatButton FrmStatArrivepay;
        private MyControls.MyFlatButton FrmStatArriverev;
        private MyControls.MyFlatButton FrmStatInportStill;
        private MyControls.MyFlatButton FrmStatInSaleStill;
        private MyControls.MyFlatButton FrmStatOutSaleStill;
        private MyControls.MyFlatButton FrmCsSumFee;
        private MyControls.MyFlatButton FrmCharJobCount;
        private MyControls.MyFlatButton FrmCharJobCost;
        private MyControls.MyFlatButton FrmSumData;
        private MyControls.MyFlatButton FrmStatPayGenDetail;
        private MyControls.MyFlatButton FrmStatRetrieveSum;
        private MyControls.MyFlatButton FrmStatPaySum;
        private MyControls.MyFlatButton FrmVoucherRpt;
        private MyControls.MyFlatButton FrmChartShow;

        public UserReport()
        {
            InitializeComponent();
        }

        private void UserReport_Load(object sender, EventArgs e)
        {
            // Load fires after InitializeComponent has added every button, so this call gets the
            // full set.
            Main.SetItemRole.ItemRole(MyFlowButtons);   
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // All eighteen buttons share this handler, so only sender tells them apart; each
            // button's Tag equals its Name.
            BaseOp.ButtonClicked(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column spacing follows the margins: 30 left, plus 118 wide, plus 20 right gives a 168
        /// step, so x runs 30, 198, 366.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserReport));
            this.MyFlowButtons = new FlowLayoutPanel();
            this.FrmVoucherRpt = new MyControls.MyFlatButton();
            this.FrmStatRetrieveDetail = new MyControls.MyFlatButton();
            this.FrmStatPayDetail = new MyControls.MyFlatButton();
            this.FrmStatPayGenDetail = new MyControls.MyFlatButton();
            this.FrmStatRetrieveSum = new MyControls.MyFlatButton();
            this.FrmStatPaySum = new MyControls.MyFlatButton();
            this.FrmStatFeeProfit = new MyControls.MyFlatButton();
            this.FrmStatArrivepay = new MyControls.MyFlatButton();
            this.FrmStatArriverev = new MyControls.MyFlatButton();
            this.FrmStatCarryFeeDetail = new MyControls.MyFlatButton();
            this.FrmSumData = new MyControls.MyFlatButton();
            this.FrmStatInportStill = new MyControls.MyFlatButton();
            this.FrmStatInSaleStill = new MyControls.MyFlatButton();
            this.FrmStatOutSaleStill = new MyControls.MyFlatButton();
            this.FrmCsSumFee = new MyControls.MyFlatButton();
            this.FrmCharJobCount = new MyControls.MyFlatButton();
            this.FrmCharJobCost = new MyControls.MyFlatButton();
            this.FrmChartShow = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyFlowButtons.Controls.Add(this.FrmVoucherRpt);
            this.MyFlowButtons.Controls.Add(this.FrmStatRetrieveDetail);
            this.MyFlowButtons.Controls.Add(this.FrmStatPayDetail);
            this.MyFlowButtons.Controls.Add(this.FrmStatPayGenDetail);
            this.MyFlowButtons.Controls.Add(this.FrmStatRetrieveSum);
            this.MyFlowButtons.Controls.Add(this.FrmStatPaySum);
            this.MyFlowButtons.Controls.Add(this.FrmStatFeeProfit);
            this.MyFlowButtons.Controls.Add(this.FrmStatArrivepay);
            this.MyFlowButtons.Controls.Add(this.FrmStatArriverev);
            this.MyFlowButtons.Controls.Add(this.FrmStatCarryFeeDetail);
            this.MyFlowButtons.Controls.Add(this.FrmSumData);
            this.MyFlowButtons.Controls.Add(this.FrmStatInportStill);
            this.MyFlowButtons.Controls.Add(this.FrmStatInSaleStill);
            this.MyFlowButtons.Controls.Add(this.FrmStatOutSaleStill);
            this.MyFlowButtons.Controls.Add(this.FrmCsSumFee);
            this.MyFlowButtons.Controls.Add(this.FrmCharJobCount);
            this.MyFlowButtons.Controls.Add(this.FrmCharJobCost);
            this.MyFlowButtons.Controls.Add(this.FrmChartShow);
            this.MyFlowButtons.Location = new Point(34, 66);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new Size(1054, 572);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmVoucherRpt
            // 
            this.FrmVoucherRpt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmVoucherRpt.BackColor = Color.Transparent;
            this.FrmVoucherRpt.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmVoucherRpt.BaseColorEnd = Color.LightSteelBlue;
            this.FrmVoucherRpt.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmVoucherRpt.Cursor = Cursors.Default;
            this.FrmVoucherRpt.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmVoucherRpt.ForeColor = Color.Black;
            this.FrmVoucherRpt.Image = (Image)resources.GetObject("FrmVoucherRpt.Image");
            this.FrmVoucherRpt.ImageHeight = 48;
            this.FrmVoucherRpt.ImageWidth = 48;
            this.FrmVoucherRpt.Location = new Point(30, 20);
            this.FrmVoucherRpt.Margin = new Padding(30, 20, 20, 20);
            this.FrmVoucherRpt.Name = "FrmVoucherRpt";
            this.FrmVoucherRpt.Size = new Size(118, 118);
            this.FrmVoucherRpt.TabIndex = 20;
            this.FrmVoucherRpt.Tag = "FrmVoucherRpt";
            this.FrmVoucherRpt.Text = "Voucher Report";
            this.FrmVoucherRpt.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmVoucherRpt.UseVisualStyleBackColor = true;
            this.FrmVoucherRpt.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatRetrieveDetail
            // 
            this.FrmStatRetrieveDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatRetrieveDetail.BackColor = Color.Transparent;
            this.FrmStatRetrieveDetail.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatRetrieveDetail.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatRetrieveDetail.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatRetrieveDetail.Cursor = Cursors.Default;
            this.FrmStatRetrieveDetail.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatRetrieveDetail.ForeColor = Color.Black;
            this.FrmStatRetrieveDetail.Image = (Image)resources.GetObject("FrmStatRetrieveDetail.Image");
            this.FrmStatRetrieveDetail.ImageHeight = 48;
            this.FrmStatRetrieveDetail.ImageWidth = 48;
            this.FrmStatRetrieveDetail.Location = new Point(198, 20);
            this.FrmStatRetrieveDetail.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatRetrieveDetail.Name = "FrmStatRetrieveDetail";
            this.FrmStatRetrieveDetail.Size = new Size(118, 118);
            this.FrmStatRetrieveDetail.TabIndex = 15;
            this.FrmStatRetrieveDetail.Tag = "FrmStatRetrieveDetail";
            this.FrmStatRetrieveDetail.Text = "Receivable Details";
            this.FrmStatRetrieveDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatRetrieveDetail.UseVisualStyleBackColor = true;
            this.FrmStatRetrieveDetail.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatPayDetail
            // 
            this.FrmStatPayDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatPayDetail.BackColor = Color.Transparent;
            this.FrmStatPayDetail.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatPayDetail.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatPayDetail.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatPayDetail.Cursor = Cursors.Default;
            this.FrmStatPayDetail.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatPayDetail.ForeColor = Color.Black;
            this.FrmStatPayDetail.Image = (Image)resources.GetObject("FrmStatPayDetail.Image");
            this.FrmStatPayDetail.ImageHeight = 48;
            this.FrmStatPayDetail.ImageWidth = 48;
            this.FrmStatPayDetail.Location = new Point(366, 20);
            this.FrmStatPayDetail.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatPayDetail.Name = "FrmStatPayDetail";
            this.FrmStatPayDetail.Size = new Size(118, 118);
            this.FrmStatPayDetail.TabIndex = 14;
            this.FrmStatPayDetail.Tag = "FrmStatPayDetail";
            this.FrmStatPayDetail.Text = "Payable Details";
            this.FrmStatPayDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatPayDetail.UseVisualStyleBackColor = true;
            this.FrmStatPayDetail.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatPayGenDetail
            // 
            this.FrmStatPayGenDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatPayGenDetail.BackColor = Color.Transparent;
            this.FrmStatPayGenDetail.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatPayGenDetail.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatPayGenDetail.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatPayGenDetail.Cursor = Cursors.Default;
            this.FrmStatPayGenDetail.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatPayGenDetail.ForeColor = Color.Black;
            this.FrmStatPayGenDetail.Image = (Image)resources.GetObject("FrmStatPayGenDetail.Image");
            this.FrmStatPayGenDetail.ImageHeight = 48;
            this.FrmStatPayGenDetail.ImageWidth = 48;
            this.FrmStatPayGenDetail.Location = new Point(534, 20);
            this.FrmStatPayGenDetail.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatPayGenDetail.Name = "FrmStatPayGenDetail";
            this.FrmStatPayGenDetail.Size = new Size(118, 118);
            this.FrmStatPayGenDetail.TabIndex = 15;
            this.FrmStatPayGenDetail.Tag = "FrmStatPayGenDetail";
            this.FrmStatPayGenDetail.Text = "Payment Details";
            this.FrmStatPayGenDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatPayGenDetail.UseVisualStyleBackColor = true;
            this.FrmStatPayGenDetail.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatRetrieveSum
            // 
            this.FrmStatRetrieveSum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatRetrieveSum.BackColor = Color.Transparent;
            this.FrmStatRetrieveSum.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatRetrieveSum.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatRetrieveSum.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatRetrieveSum.Cursor = Cursors.Default;
            this.FrmStatRetrieveSum.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatRetrieveSum.ForeColor = Color.Black;
            this.FrmStatRetrieveSum.Image = (Image)resources.GetObject("FrmStatRetrieveSum.Image");
            this.FrmStatRetrieveSum.ImageHeight = 48;
            this.FrmStatRetrieveSum.ImageWidth = 48;
            this.FrmStatRetrieveSum.Location = new Point(702, 20);
            this.FrmStatRetrieveSum.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatRetrieveSum.Name = "FrmStatRetrieveSum";
            this.FrmStatRetrieveSum.Size = new Size(118, 118);
            this.FrmStatRetrieveSum.TabIndex = 15;
            this.FrmStatRetrieveSum.Tag = "FrmStatRetrieveSum";
            this.FrmStatRetrieveSum.Text = "Receivable Summary";
            this.FrmStatRetrieveSum.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatRetrieveSum.UseVisualStyleBackColor = true;
            this.FrmStatRetrieveSum.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatPaySum
            // 
            this.FrmStatPaySum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatPaySum.BackColor = Color.Transparent;
            this.FrmStatPaySum.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatPaySum.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatPaySum.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatPaySum.Cursor = Cursors.Default;
            this.FrmStatPaySum.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatPaySum.ForeColor = Color.Black;
            this.FrmStatPaySum.Image = (Image)resources.GetObject("FrmStatPaySum.Image");
            this.FrmStatPaySum.ImageHeight = 48;
            this.FrmStatPaySum.ImageWidth = 48;
            this.FrmStatPaySum.Location = new Point(870, 20);
            this.FrmStatPaySum.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatPaySum.Name = "FrmStatPaySum";
            this.FrmStatPaySum.Size = new Size(118, 118);
            this.FrmStatPaySum.TabIndex = 15;
            this.FrmStatPaySum.Tag = "FrmStatPaySum";
            this.FrmStatPaySum.Text = "Payable Summary";
            this.FrmStatPaySum.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatPaySum.UseVisualStyleBackColor = true;
            this.FrmStatPaySum.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatFeeProfit
            // 
            this.FrmStatFeeProfit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatFeeProfit.BackColor = Color.Transparent;
            this.FrmStatFeeProfit.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatFeeProfit.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatFeeProfit.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatFeeProfit.Cursor = Cursors.Default;
            this.FrmStatFeeProfit.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatFeeProfit.ForeColor = Color.Black;
            this.FrmStatFeeProfit.Image = (Image)resources.GetObject("FrmStatFeeProfit.Image");
            this.FrmStatFeeProfit.ImageHeight = 48;
            this.FrmStatFeeProfit.ImageWidth = 48;
            this.FrmStatFeeProfit.Location = new Point(30, 178);
            this.FrmStatFeeProfit.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatFeeProfit.Name = "FrmStatFeeProfit";
            this.FrmStatFeeProfit.Size = new Size(118, 118);
            this.FrmStatFeeProfit.TabIndex = 16;
            this.FrmStatFeeProfit.Tag = "FrmStatFeeProfit";
            this.FrmStatFeeProfit.Text = "Fee Profit";
            this.FrmStatFeeProfit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatFeeProfit.UseVisualStyleBackColor = true;
            this.FrmStatFeeProfit.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatArrivepay
            // 
            this.FrmStatArrivepay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatArrivepay.BackColor = Color.Transparent;
            this.FrmStatArrivepay.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatArrivepay.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatArrivepay.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatArrivepay.Cursor = Cursors.Default;
            this.FrmStatArrivepay.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatArrivepay.ForeColor = Color.Black;
            this.FrmStatArrivepay.Image = (Image)resources.GetObject("FrmStatArrivepay.Image");
            this.FrmStatArrivepay.ImageHeight = 48;
            this.FrmStatArrivepay.ImageWidth = 48;
            this.FrmStatArrivepay.Location = new Point(198, 178);
            this.FrmStatArrivepay.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatArrivepay.Name = "FrmStatArrivepay";
            this.FrmStatArrivepay.Size = new Size(118, 118);
            this.FrmStatArrivepay.TabIndex = 17;
            this.FrmStatArrivepay.Tag = "FrmStatArrivepay";
            this.FrmStatArrivepay.Text = "Arrived Payments";
            this.FrmStatArrivepay.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatArrivepay.UseVisualStyleBackColor = true;
            this.FrmStatArrivepay.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatArriverev
            // 
            this.FrmStatArriverev.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatArriverev.BackColor = Color.Transparent;
            this.FrmStatArriverev.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatArriverev.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatArriverev.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatArriverev.Cursor = Cursors.Default;
            this.FrmStatArriverev.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatArriverev.ForeColor = Color.Black;
            this.FrmStatArriverev.Image = (Image)resources.GetObject("FrmStatArriverev.Image");
            this.FrmStatArriverev.ImageHeight = 48;
            this.FrmStatArriverev.ImageWidth = 48;
            this.FrmStatArriverev.Location = new Point(366, 178);
            this.FrmStatArriverev.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatArriverev.Name = "FrmStatArriverev";
            this.FrmStatArriverev.Size = new Size(118, 118);
            this.FrmStatArriverev.TabIndex = 13;
            this.FrmStatArriverev.Tag = "FrmStatArriverev";
            this.FrmStatArriverev.Text = "Arrived Receipts";
            this.FrmStatArriverev.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatArriverev.UseVisualStyleBackColor = true;
            this.FrmStatArriverev.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatCarryFeeDetail
            // 
            this.FrmStatCarryFeeDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatCarryFeeDetail.BackColor = Color.Transparent;
            this.FrmStatCarryFeeDetail.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatCarryFeeDetail.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatCarryFeeDetail.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatCarryFeeDetail.Cursor = Cursors.Default;
            this.FrmStatCarryFeeDetail.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatCarryFeeDetail.ForeColor = Color.Black;
            this.FrmStatCarryFeeDetail.Image = (Image)resources.GetObject("FrmStatCarryFeeDetail.Image");
            this.FrmStatCarryFeeDetail.ImageHeight = 48;
            this.FrmStatCarryFeeDetail.ImageWidth = 48;
            this.FrmStatCarryFeeDetail.Location = new Point(534, 178);
            this.FrmStatCarryFeeDetail.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatCarryFeeDetail.Name = "FrmStatCarryFeeDetail";
            this.FrmStatCarryFeeDetail.Size = new Size(118, 118);
            this.FrmStatCarryFeeDetail.TabIndex = 18;
            this.FrmStatCarryFeeDetail.Tag = "FrmStatCarryFeeDetail";
            this.FrmStatCarryFeeDetail.Text = "Carriage Fee Details";
            this.FrmStatCarryFeeDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatCarryFeeDetail.UseVisualStyleBackColor = true;
            this.FrmStatCarryFeeDetail.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmSumData
            // 
            this.FrmSumData.AccessibleRole = AccessibleRole.PushButton;
            this.FrmSumData.BackColor = Color.Transparent;
            this.FrmSumData.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmSumData.BaseColorEnd = Color.LightSteelBlue;
            this.FrmSumData.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmSumData.Cursor = Cursors.Default;
            this.FrmSumData.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmSumData.ForeColor = Color.Black;
            this.FrmSumData.Image = (Image)resources.GetObject("FrmSumData.Image");
            this.FrmSumData.ImageHeight = 48;
            this.FrmSumData.ImageWidth = 48;
            this.FrmSumData.Location = new Point(702, 178);
            this.FrmSumData.Margin = new Padding(30, 20, 20, 20);
            this.FrmSumData.Name = "FrmSumData";
            this.FrmSumData.Size = new Size(118, 118);
            this.FrmSumData.TabIndex = 19;
            this.FrmSumData.Tag = "FrmSumData";
            this.FrmSumData.Text = "Summary Data";
            this.FrmSumData.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmSumData.UseVisualStyleBackColor = false;
            this.FrmSumData.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatInportStill
            // 
            this.FrmStatInportStill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatInportStill.BackColor = Color.Transparent;
            this.FrmStatInportStill.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatInportStill.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatInportStill.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatInportStill.Cursor = Cursors.Default;
            this.FrmStatInportStill.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatInportStill.ForeColor = Color.Black;
            this.FrmStatInportStill.Image = (Image)resources.GetObject("FrmStatInportStill.Image");
            this.FrmStatInportStill.ImageHeight = 48;
            this.FrmStatInportStill.ImageWidth = 48;
            this.FrmStatInportStill.Location = new Point(870, 178);
            this.FrmStatInportStill.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatInportStill.Name = "FrmStatInportStill";
            this.FrmStatInportStill.Size = new Size(118, 118);
            this.FrmStatInportStill.TabIndex = 9;
            this.FrmStatInportStill.Tag = "FrmStatInportStill";
            this.FrmStatInportStill.Text = "Import Outstanding";
            this.FrmStatInportStill.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatInportStill.UseVisualStyleBackColor = true;
            this.FrmStatInportStill.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatInSaleStill
            // 
            this.FrmStatInSaleStill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatInSaleStill.BackColor = Color.Transparent;
            this.FrmStatInSaleStill.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatInSaleStill.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatInSaleStill.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatInSaleStill.Cursor = Cursors.Default;
            this.FrmStatInSaleStill.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatInSaleStill.ForeColor = Color.Black;
            this.FrmStatInSaleStill.Image = (Image)resources.GetObject("FrmStatInSaleStill.Image");
            this.FrmStatInSaleStill.ImageHeight = 48;
            this.FrmStatInSaleStill.ImageWidth = 48;
            this.FrmStatInSaleStill.Location = new Point(30, 336);
            this.FrmStatInSaleStill.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatInSaleStill.Name = "FrmStatInSaleStill";
            this.FrmStatInSaleStill.Size = new Size(118, 118);
            this.FrmStatInSaleStill.TabIndex = 8;
            this.FrmStatInSaleStill.Tag = "FrmStatInSaleStill";
            this.FrmStatInSaleStill.Text = "Inbound Outstanding";
            this.FrmStatInSaleStill.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatInSaleStill.UseVisualStyleBackColor = true;
            this.FrmStatInSaleStill.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmStatOutSaleStill
            // 
            this.FrmStatOutSaleStill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmStatOutSaleStill.BackColor = Color.Transparent;
            this.FrmStatOutSaleStill.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmStatOutSaleStill.BaseColorEnd = Color.LightSteelBlue;
            this.FrmStatOutSaleStill.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmStatOutSaleStill.Cursor = Cursors.Default;
            this.FrmStatOutSaleStill.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmStatOutSaleStill.ForeColor = Color.Black;
            this.FrmStatOutSaleStill.Image = (Image)resources.GetObject("FrmStatOutSaleStill.Image");
            this.FrmStatOutSaleStill.ImageHeight = 48;
            this.FrmStatOutSaleStill.ImageWidth = 48;
            this.FrmStatOutSaleStill.Location = new Point(198, 336);
            this.FrmStatOutSaleStill.Margin = new Padding(30, 20, 20, 20);
            this.FrmStatOutSaleStill.Name = "FrmStatOutSaleStill";
            this.FrmStatOutSaleStill.Size = new Size(118, 118);
            this.FrmStatOutSaleStill.TabIndex = 10;
            this.FrmStatOutSaleStill.Tag = "FrmStatOutSaleStill";
            this.FrmStatOutSaleStill.Text = "Outbound Outstanding";
            this.FrmStatOutSaleStill.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmStatOutSaleStill.UseVisualStyleBackColor = true;
            this.FrmStatOutSaleStill.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsSumFee
            // 
            this.FrmCsSumFee.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmCsSumFee.BackColor = Color.Transparent;
            this.FrmCsSumFee.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmCsSumFee.BaseColorEnd = Color.LightSteelBlue;
            this.FrmCsSumFee.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmCsSumFee.Cursor = Cursors.Default;
            this.FrmCsSumFee.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmCsSumFee.ForeColor = Color.Black;
            this.FrmCsSumFee.Image = (Image)resources.GetObject("FrmCsSumFee.Image");
            this.FrmCsSumFee.ImageHeight = 48;
            this.FrmCsSumFee.ImageWidth = 48;
            this.FrmCsSumFee.Location = new Point(366, 336);
            this.FrmCsSumFee.Margin = new Padding(30, 20, 20, 20);
            this.FrmCsSumFee.Name = "FrmCsSumFee";
            this.FrmCsSumFee.Size = new Size(118, 118);
            this.FrmCsSumFee.TabIndex = 12;
            this.FrmCsSumFee.Tag = "FrmCsSumFee";
            this.FrmCsSumFee.Text = "Fee Summary";
            this.FrmCsSumFee.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmCsSumFee.UseVisualStyleBackColor = true;
            this.FrmCsSumFee.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmCharJobCount
            // 
            this.FrmCharJobCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmCharJobCount.BackColor = Color.Transparent;
            this.FrmCharJobCount.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmCharJobCount.BaseColorEnd = Color.LightSteelBlue;
            this.FrmCharJobCount.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmCharJobCount.Cursor = Cursors.Default;
            this.FrmCharJobCount.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmCharJobCount.ForeColor = Color.Black;
            this.FrmCharJobCount.Image = (Image)resources.GetObject("FrmCharJobCount.Image");
            this.FrmCharJobCount.ImageHeight = 48;
            this.FrmCharJobCount.ImageWidth = 48;
            this.FrmCharJobCount.Location = new Point(534, 336);
            this.FrmCharJobCount.Margin = new Padding(30, 20, 20, 20);
            this.FrmCharJobCount.Name = "FrmCharJobCount";
            this.FrmCharJobCount.Size = new Size(118, 118);
            this.FrmCharJobCount.TabIndex = 11;
            this.FrmCharJobCount.Tag = "FrmCharJobCount";
            this.FrmCharJobCount.Text = "Job Count";
            this.FrmCharJobCount.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmCharJobCount.UseVisualStyleBackColor = true;
            this.FrmCharJobCount.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmCharJobCost
            // 
            this.FrmCharJobCost.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FrmCharJobCost.BackColor = Color.Transparent;
            this.FrmCharJobCost.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmCharJobCost.BaseColorEnd = Color.LightSteelBlue;
            this.FrmCharJobCost.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmCharJobCost.Cursor = Cursors.Default;
            this.FrmCharJobCost.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmCharJobCost.ForeColor = Color.Black;
            this.FrmCharJobCost.Image = (Image)resources.GetObject("FrmCharJobCost.Image");
            this.FrmCharJobCost.ImageHeight = 48;
            this.FrmCharJobCost.ImageWidth = 48;
            this.FrmCharJobCost.Location = new Point(702, 336);
            this.FrmCharJobCost.Margin = new Padding(30, 20, 20, 20);
            this.FrmCharJobCost.Name = "FrmCharJobCost";
            this.FrmCharJobCost.Size = new Size(118, 118);
            this.FrmCharJobCost.TabIndex = 11;
            this.FrmCharJobCost.Tag = "FrmCharJobCost";
            this.FrmCharJobCost.Text = "Job Cost";
            this.FrmCharJobCost.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmCharJobCost.UseVisualStyleBackColor = true;
            this.FrmCharJobCost.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmChartShow
            // 
            this.FrmChartShow.AccessibleRole = AccessibleRole.PushButton;
            this.FrmChartShow.BackColor = Color.Transparent;
            this.FrmChartShow.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmChartShow.BaseColorEnd = Color.LightSteelBlue;
            this.FrmChartShow.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmChartShow.Cursor = Cursors.Default;
            this.FrmChartShow.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FrmChartShow.ForeColor = Color.Black;
            this.FrmChartShow.Image = (Image)resources.GetObject("FrmChartShow.Image");
            this.FrmChartShow.ImageHeight = 48;
            this.FrmChartShow.ImageWidth = 48;
            this.FrmChartShow.Location = new Point(870, 336);
            this.FrmChartShow.Margin = new Padding(30, 20, 20, 20);
            this.FrmChartShow.Name = "FrmChartShow";
            this.FrmChartShow.Size = new Size(118, 118);
            this.FrmChartShow.TabIndex = 47;
            this.FrmChartShow.Tag = "FrmChartShow";
            this.FrmChartShow.Text = "Charts";
            this.FrmChartShow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmChartShow.UseVisualStyleBackColor = false;
            this.FrmChartShow.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // UserReport
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserReport";
            this.Size = new Size(1265, 638);
            this.Load += new EventHandler(this.UserReport_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
