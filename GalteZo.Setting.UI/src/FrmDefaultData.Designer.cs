using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmDefaultData : FrmBase
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            MainTab = new MyControls.MyTab();
            tabPage1 = new System.Windows.Forms.TabPage();
            MarkNo = new MyControls.MyTextBox();
            GoodsPlace = new MyControls.MyTextBox();
            EntyPortCode = new MyControls.MyComBox();
            myLabel1 = new MyControls.MyLabel();
            arrive = new MyControls.MyComBox();
            myLabel35 = new MyControls.MyLabel();
            myLabel34 = new MyControls.MyLabel();
            shipport = new MyControls.MyComBox();
            myLabel76 = new MyControls.MyLabel();
            myLabel77 = new MyControls.MyLabel();
            myLabel11 = new MyControls.MyLabel();
            myLine1 = new MyControls.MyLine();
            myLabel33 = new MyControls.MyLabel();
            myLine4 = new MyControls.MyLine();
            impose = new MyControls.MyComBox();
            DestinationCountry = new MyControls.MyComBox();
            myLabel13 = new MyControls.MyLabel();
            kind = new MyControls.MyComBox();
            myLabel10 = new MyControls.MyLabel();
            DestCode = new MyControls.MyComBox();
            DistrictCode = new MyControls.MyComBox();
            country = new MyControls.MyComBox();
            myLabel37 = new MyControls.MyLabel();
            myLabel8 = new MyControls.MyLabel();
            myLabel36 = new MyControls.MyLabel();
            cur = new MyControls.MyComBox();
            myLabel12 = new MyControls.MyLabel();
            conveyancetype = new MyControls.MyComBox();
            myLabel9 = new MyControls.MyLabel();
            bargaintype = new MyControls.MyComBox();
            myLabel4 = new MyControls.MyLabel();
            myLabel7 = new MyControls.MyLabel();
            tradeunit = new MyControls.MyComBox();
            supervisetype = new MyControls.MyComBox();
            myLabel3 = new MyControls.MyLabel();
            myLabel6 = new MyControls.MyLabel();
            storetype = new MyControls.MyComBox();
            port = new MyControls.MyComBox();
            myLabel2 = new MyControls.MyLabel();
            myLabel5 = new MyControls.MyLabel();
            tabPage2 = new System.Windows.Forms.TabPage();
            DestCode1 = new MyControls.MyComBox();
            DistrictCode1 = new MyControls.MyComBox();
            myLabel40 = new MyControls.MyLabel();
            myLabel41 = new MyControls.MyLabel();
            MarkNo1 = new MyControls.MyTextBox();
            GoodsPlace1 = new MyControls.MyTextBox();
            EntyPortCode1 = new MyControls.MyComBox();
            myLabel27 = new MyControls.MyLabel();
            myLabel38 = new MyControls.MyLabel();
            myLabel39 = new MyControls.MyLabel();
            arrive1 = new MyControls.MyComBox();
            shipport1 = new MyControls.MyComBox();
            myLabel80 = new MyControls.MyLabel();
            myLabel81 = new MyControls.MyLabel();
            myLabel14 = new MyControls.MyLabel();
            myLine2 = new MyControls.MyLine();
            myLabel15 = new MyControls.MyLabel();
            myLine3 = new MyControls.MyLine();
            impose1 = new MyControls.MyComBox();
            DestinationCountry1 = new MyControls.MyComBox();
            myLabel16 = new MyControls.MyLabel();
            kind1 = new MyControls.MyComBox();
            myLabel17 = new MyControls.MyLabel();
            country1 = new MyControls.MyComBox();
            myLabel18 = new MyControls.MyLabel();
            cur1 = new MyControls.MyComBox();
            myLabel19 = new MyControls.MyLabel();
            conveyancetype1 = new MyControls.MyComBox();
            myLabel20 = new MyControls.MyLabel();
            bargaintype1 = new MyControls.MyComBox();
            myLabel21 = new MyControls.MyLabel();
            myLabel22 = new MyControls.MyLabel();
            tradeunit1 = new MyControls.MyComBox();
            supervisetype1 = new MyControls.MyComBox();
            myLabel23 = new MyControls.MyLabel();
            myLabel24 = new MyControls.MyLabel();
            storetype1 = new MyControls.MyComBox();
            port1 = new MyControls.MyComBox();
            myLabel25 = new MyControls.MyLabel();
            myLabel26 = new MyControls.MyLabel();
            tabPage6 = new System.Windows.Forms.TabPage();
            myLabel46 = new MyControls.MyLabel();
            myLine5 = new MyControls.MyLine();
            UseTo = new MyControls.MyComBox();
            myLabel47 = new MyControls.MyLabel();
            GoodsAttrShow = new MyControls.MyComBox();
            myLabel48 = new MyControls.MyLabel();
            myLabel72 = new MyControls.MyLabel();
            myLabel92 = new MyControls.MyLabel();
            myLabel73 = new MyControls.MyLabel();
            myLabel74 = new MyControls.MyLabel();
            consigneeno1 = new MyControls.MyTextBox();
            tenciqno1 = new MyControls.MyTextBox();
            declareciq2 = new MyControls.MyComBox();
            Customstype1 = new MyControls.MyComBox();
            orgname1 = new MyControls.MyComBox();
            InspOrgCode = new MyControls.MyComBox();
            PurpOrgCode = new MyControls.MyComBox();
            VsaOrgCode = new MyControls.MyComBox();
            myLabel44 = new MyControls.MyLabel();
            myLabel45 = new MyControls.MyLabel();
            OrgCode = new MyControls.MyComBox();
            myLabel43 = new MyControls.MyLabel();
            consignee1 = new MyControls.MyComBox();
            myLabel42 = new MyControls.MyLabel();
            myLabel70 = new MyControls.MyLabel();
            myLabel71 = new MyControls.MyLabel();
            Btn_Ok = new MyControls.MyButton();
            Btn_Close = new MyControls.MyButton();
            myLabel60 = new MyControls.MyLabel();
            declareciq = new MyControls.MyComBox();
            ((System.Windows.Forms.Control)PanrentPanel).SuspendLayout();
            ((System.Windows.Forms.Control)MainTab).SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage6.SuspendLayout();
            base.SuspendLayout();
            // 
            // PanrentPanel
            // 
            ((System.Windows.Forms.Control)PanrentPanel).Controls.Add((System.Windows.Forms.Control)Btn_Close);
            ((System.Windows.Forms.Control)PanrentPanel).Controls.Add((System.Windows.Forms.Control)Btn_Ok);
            ((System.Windows.Forms.Control)PanrentPanel).Controls.Add((System.Windows.Forms.Control)MainTab);
            ((System.Windows.Forms.Control)PanrentPanel).Size = new System.Drawing.Size(839, 442);
            // 
            // MainTab
            // 
            MainTab.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            ((System.Windows.Forms.Control)MainTab).BackColor = System.Drawing.Color.WhiteSmoke;
            MainTab.BaseColor = System.Drawing.Color.FromArgb(237, 244, 249);
            MainTab.BorderColor = System.Drawing.Color.Silver;
            ((System.Windows.Forms.Control)MainTab).Controls.Add((System.Windows.Forms.Control)tabPage1);
            ((System.Windows.Forms.Control)MainTab).Controls.Add((System.Windows.Forms.Control)tabPage2);
            ((System.Windows.Forms.Control)MainTab).Controls.Add((System.Windows.Forms.Control)tabPage6);
            ((System.Windows.Forms.Control)MainTab).Location = new System.Drawing.Point(9, 8);
            ((System.Windows.Forms.Control)MainTab).Name = "MainTab";
            ((System.Windows.Forms.TabControl)MainTab).SelectedIndex = 0;
            ((System.Windows.Forms.Control)MainTab).Size = new System.Drawing.Size(820, 389);
            ((System.Windows.Forms.Control)MainTab).TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add((System.Windows.Forms.Control)MarkNo);
            tabPage1.Controls.Add((System.Windows.Forms.Control)GoodsPlace);
            tabPage1.Controls.Add((System.Windows.Forms.Control)EntyPortCode);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel1);
            tabPage1.Controls.Add((System.Windows.Forms.Control)arrive);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel35);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel34);
            tabPage1.Controls.Add((System.Windows.Forms.Control)shipport);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel76);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel77);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel11);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLine1);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel33);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLine4);
            tabPage1.Controls.Add((System.Windows.Forms.Control)impose);
            tabPage1.Controls.Add((System.Windows.Forms.Control)DestinationCountry);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel13);
            tabPage1.Controls.Add((System.Windows.Forms.Control)kind);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel10);
            tabPage1.Controls.Add((System.Windows.Forms.Control)DestCode);
            tabPage1.Controls.Add((System.Windows.Forms.Control)DistrictCode);
            tabPage1.Controls.Add((System.Windows.Forms.Control)country);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel37);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel8);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel36);
            tabPage1.Controls.Add((System.Windows.Forms.Control)cur);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel12);
            tabPage1.Controls.Add((System.Windows.Forms.Control)conveyancetype);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel9);
            tabPage1.Controls.Add((System.Windows.Forms.Control)bargaintype);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel4);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel7);
            tabPage1.Controls.Add((System.Windows.Forms.Control)tradeunit);
            tabPage1.Controls.Add((System.Windows.Forms.Control)supervisetype);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel3);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel6);
            tabPage1.Controls.Add((System.Windows.Forms.Control)storetype);
            tabPage1.Controls.Add((System.Windows.Forms.Control)port);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel2);
            tabPage1.Controls.Add((System.Windows.Forms.Control)myLabel5);
            tabPage1.Location = new System.Drawing.Point(4, 26);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(812, 359);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "报关单信息";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // MarkNo
            // 
            ((DevComponents.DotNetBar.Controls.TextBoxX)MarkNo).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)MarkNo).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)MarkNo).Location = new System.Drawing.Point(95, 162);
            ((System.Windows.Forms.Control)MarkNo).Name = "MarkNo";
            MarkNo.Number = false;
            ((System.Windows.Forms.Control)MarkNo).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)MarkNo).TabIndex = 398;
            ((DevComponents.DotNetBar.Controls.TextBoxX)GoodsPlace).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)GoodsPlace).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)GoodsPlace).Location = new System.Drawing.Point(508, 162);
            ((System.Windows.Forms.Control)GoodsPlace).Name = "GoodsPlace";
            GoodsPlace.Number = false;
            ((System.Windows.Forms.Control)GoodsPlace).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)GoodsPlace).TabIndex = 398;
            // 
            // EntyPortCode
            // 
            EntyPortCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)EntyPortCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)EntyPortCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            EntyPortCode.Dt = null;
            ((System.Windows.Forms.ListControl)EntyPortCode).FormattingEnabled = true;
            EntyPortCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)EntyPortCode).ItemHeight = 16;
            ((System.Windows.Forms.Control)EntyPortCode).Location = new System.Drawing.Point(508, 133);
            ((System.Windows.Forms.Control)EntyPortCode).Name = "EntyPortCode";
            EntyPortCode.PopAutosize = true;
            EntyPortCode.SetColName = "Id";
            EntyPortCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)EntyPortCode).Size = new System.Drawing.Size(273, 22);
            ((System.Windows.Forms.Control)EntyPortCode).TabIndex = 110;
            ((System.Windows.Forms.Control)EntyPortCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel1
            // 
            ((System.Windows.Forms.Control)myLabel1).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel1).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel1).Location = new System.Drawing.Point(34, 163);
            ((System.Windows.Forms.Control)myLabel1).Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel1).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel1).TabIndex = 394;
            ((System.Windows.Forms.Control)myLabel1).Text = "标记唛码";
            ((System.Windows.Forms.Label)myLabel1).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // arrive
            // 
            arrive.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)arrive).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)arrive).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            arrive.Dt = null;
            ((System.Windows.Forms.ListControl)arrive).FormattingEnabled = true;
            arrive.IsExists = false;
            ((System.Windows.Forms.ComboBox)arrive).ItemHeight = 15;
            ((System.Windows.Forms.Control)arrive).Location = new System.Drawing.Point(95, 133);
            ((System.Windows.Forms.Control)arrive).Name = "arrive";
            arrive.PopAutosize = true;
            arrive.SetColName = "Id";
            arrive.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)arrive).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)arrive).TabIndex = 110;
            ((System.Windows.Forms.Control)arrive).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel35
            // 
            ((System.Windows.Forms.Control)myLabel35).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel35).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel35).Location = new System.Drawing.Point(425, 164);
            ((System.Windows.Forms.Control)myLabel35).Name = "myLabel35";
            myLabel35.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel35).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel35).TabIndex = 394;
            ((System.Windows.Forms.Control)myLabel35).Text = "存放地点";
            ((System.Windows.Forms.Label)myLabel35).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel34
            // 
            ((System.Windows.Forms.Control)myLabel34).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel34).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel34).Location = new System.Drawing.Point(449, 136);
            ((System.Windows.Forms.Control)myLabel34).Name = "myLabel34";
            myLabel34.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel34).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel34).TabIndex = 394;
            ((System.Windows.Forms.Control)myLabel34).Text = "入境口岸";
            ((System.Windows.Forms.Label)myLabel34).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // shipport
            // 
            shipport.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)shipport).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)shipport).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            shipport.Dt = null;
            ((System.Windows.Forms.ListControl)shipport).FormattingEnabled = true;
            shipport.IsExists = false;
            ((System.Windows.Forms.ComboBox)shipport).ItemHeight = 15;
            ((System.Windows.Forms.Control)shipport).Location = new System.Drawing.Point(95, 106);
            ((System.Windows.Forms.Control)shipport).Name = "shipport";
            shipport.PopAutosize = true;
            shipport.SetColName = "Id";
            shipport.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)shipport).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)shipport).TabIndex = 90;
            ((System.Windows.Forms.Control)shipport).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel76
            // 
            ((System.Windows.Forms.Control)myLabel76).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel76).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel76).Location = new System.Drawing.Point(10, 137);
            ((System.Windows.Forms.Control)myLabel76).Name = "myLabel76";
            myLabel76.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel76).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel76).TabIndex = 394;
            ((System.Windows.Forms.Control)myLabel76).Text = "件数和包装种类";
            ((System.Windows.Forms.Label)myLabel76).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel77
            // 
            ((System.Windows.Forms.Control)myLabel77).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel77).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel77).Location = new System.Drawing.Point(34, 110);
            ((System.Windows.Forms.Control)myLabel77).Name = "myLabel77";
            myLabel77.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel77).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel77).TabIndex = 395;
            ((System.Windows.Forms.Control)myLabel77).Text = "标记唛码";
            ((System.Windows.Forms.Label)myLabel77).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            ((System.Windows.Forms.Control)myLabel11).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel11).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel11).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel11).ForeColor = System.Drawing.Color.SlateGray;
            ((System.Windows.Forms.Control)myLabel11).Location = new System.Drawing.Point(8, 221);
            ((System.Windows.Forms.Control)myLabel11).Name = "myLabel11";
            myLabel11.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel11).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel11).TabIndex = 393;
            ((System.Windows.Forms.Control)myLabel11).Text = "其他事项";
            ((System.Windows.Forms.Label)myLabel11).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine1
            // 
            myLine1.LineColor = System.Drawing.Color.FromArgb(237, 244, 249);
            myLine1.LineWidth = 1;
            ((System.Windows.Forms.Control)myLine1).Location = new System.Drawing.Point(14, 225);
            ((System.Windows.Forms.Control)myLine1).Name = "myLine1";
            ((System.Windows.Forms.Control)myLine1).Size = new System.Drawing.Size(792, 1);
            ((System.Windows.Forms.Control)myLine1).TabIndex = 392;
            ((System.Windows.Forms.Control)myLine1).TabStop = false;
            // 
            // myLabel33
            // 
            ((System.Windows.Forms.Control)myLabel33).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel33).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel33).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel33).ForeColor = System.Drawing.Color.SlateGray;
            ((System.Windows.Forms.Control)myLabel33).Location = new System.Drawing.Point(8, 4);
            ((System.Windows.Forms.Control)myLabel33).Name = "myLabel33";
            myLabel33.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel33).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel33).TabIndex = 393;
            ((System.Windows.Forms.Control)myLabel33).Text = "报关单基本";
            ((System.Windows.Forms.Label)myLabel33).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine4
            // 
            myLine4.LineColor = System.Drawing.Color.FromArgb(237, 244, 249);
            myLine4.LineWidth = 1;
            ((System.Windows.Forms.Control)myLine4).Location = new System.Drawing.Point(14, 8);
            ((System.Windows.Forms.Control)myLine4).Name = "myLine4";
            ((System.Windows.Forms.Control)myLine4).Size = new System.Drawing.Size(792, 1);
            ((System.Windows.Forms.Control)myLine4).TabIndex = 392;
            ((System.Windows.Forms.Control)myLine4).TabStop = false;
            // 
            // impose
            // 
            impose.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)impose).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)impose).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            impose.Dt = null;
            ((System.Windows.Forms.ListControl)impose).FormattingEnabled = true;
            impose.IsExists = false;
            ((System.Windows.Forms.ComboBox)impose).ItemHeight = 15;
            ((System.Windows.Forms.Control)impose).Location = new System.Drawing.Point(508, 266);
            ((System.Windows.Forms.Control)impose).Name = "impose";
            impose.PopAutosize = true;
            impose.SetColName = "Id";
            impose.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)impose).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)impose).TabIndex = 160;
            ((System.Windows.Forms.Control)impose).Enter += new System.EventHandler(Combox_Enter);
            // 
            // DestinationCountry
            // 
            DestinationCountry.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DestinationCountry).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DestinationCountry).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DestinationCountry.Dt = null;
            ((System.Windows.Forms.ListControl)DestinationCountry).FormattingEnabled = true;
            DestinationCountry.IsExists = false;
            ((System.Windows.Forms.ComboBox)DestinationCountry).ItemHeight = 15;
            ((System.Windows.Forms.Control)DestinationCountry).Location = new System.Drawing.Point(508, 240);
            ((System.Windows.Forms.Control)DestinationCountry).Name = "DestinationCountry";
            DestinationCountry.PopAutosize = true;
            DestinationCountry.SetColName = "Id";
            DestinationCountry.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DestinationCountry).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DestinationCountry).TabIndex = 140;
            ((System.Windows.Forms.Control)DestinationCountry).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel13
            // 
            ((System.Windows.Forms.Control)myLabel13).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel13).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel13).Location = new System.Drawing.Point(449, 270);
            ((System.Windows.Forms.Control)myLabel13).Name = "myLabel13";
            myLabel13.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel13).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel13).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel13).Text = "征免性质";
            ((System.Windows.Forms.Label)myLabel13).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kind
            // 
            kind.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)kind).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)kind).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            kind.Dt = null;
            ((System.Windows.Forms.ListControl)kind).FormattingEnabled = true;
            kind.IsExists = false;
            ((System.Windows.Forms.ComboBox)kind).ItemHeight = 15;
            ((System.Windows.Forms.Control)kind).Location = new System.Drawing.Point(508, 106);
            ((System.Windows.Forms.Control)kind).Name = "kind";
            kind.PopAutosize = true;
            kind.SetColName = "Id";
            kind.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)kind).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)kind).TabIndex = 80;
            ((System.Windows.Forms.Control)kind).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel10
            // 
            ((System.Windows.Forms.Control)myLabel10).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel10).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel10).Location = new System.Drawing.Point(401, 244);
            ((System.Windows.Forms.Control)myLabel10).Name = "myLabel10";
            myLabel10.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel10).Size = new System.Drawing.Size(101, 12);
            ((System.Windows.Forms.Control)myLabel10).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel10).Text = "指运国最终目的国";
            ((System.Windows.Forms.Label)myLabel10).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DestCode
            // 
            DestCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DestCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DestCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DestCode.Dt = null;
            ((System.Windows.Forms.ListControl)DestCode).FormattingEnabled = true;
            DestCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)DestCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)DestCode).Location = new System.Drawing.Point(507, 293);
            ((System.Windows.Forms.Control)DestCode).Name = "DestCode";
            DestCode.PopAutosize = true;
            DestCode.SetColName = "Id";
            DestCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DestCode).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DestCode).TabIndex = 150;
            ((System.Windows.Forms.Control)DestCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // DistrictCode
            // 
            DistrictCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DistrictCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DistrictCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DistrictCode.Dt = null;
            ((System.Windows.Forms.ListControl)DistrictCode).FormattingEnabled = true;
            DistrictCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)DistrictCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)DistrictCode).Location = new System.Drawing.Point(95, 294);
            ((System.Windows.Forms.Control)DistrictCode).Name = "DistrictCode";
            DistrictCode.PopAutosize = true;
            DistrictCode.SetColName = "Id";
            DistrictCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DistrictCode).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DistrictCode).TabIndex = 150;
            ((System.Windows.Forms.Control)DistrictCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // country
            // 
            country.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)country).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)country).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            country.Dt = null;
            ((System.Windows.Forms.ListControl)country).FormattingEnabled = true;
            country.IsExists = false;
            ((System.Windows.Forms.ComboBox)country).ItemHeight = 15;
            ((System.Windows.Forms.Control)country).Location = new System.Drawing.Point(95, 266);
            ((System.Windows.Forms.Control)country).Name = "country";
            country.PopAutosize = true;
            country.SetColName = "Id";
            country.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)country).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)country).TabIndex = 150;
            ((System.Windows.Forms.Control)country).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel37
            // 
            ((System.Windows.Forms.Control)myLabel37).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel37).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel37).Location = new System.Drawing.Point(437, 297);
            ((System.Windows.Forms.Control)myLabel37).Name = "myLabel37";
            myLabel37.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel37).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel37).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel37).Text = "装货港口代码";
            ((System.Windows.Forms.Label)myLabel37).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            ((System.Windows.Forms.Control)myLabel8).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel8).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel8).Location = new System.Drawing.Point(449, 110);
            ((System.Windows.Forms.Control)myLabel8).Name = "myLabel8";
            myLabel8.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel8).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel8).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel8).Text = "报关类型";
            ((System.Windows.Forms.Label)myLabel8).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel36
            // 
            ((System.Windows.Forms.Control)myLabel36).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel36).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel36).Location = new System.Drawing.Point(22, 298);
            ((System.Windows.Forms.Control)myLabel36).Name = "myLabel36";
            myLabel36.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel36).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel36).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel36).Text = "目的地代码";
            ((System.Windows.Forms.Label)myLabel36).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cur
            // 
            cur.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)cur).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)cur).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cur.Dt = null;
            ((System.Windows.Forms.ListControl)cur).FormattingEnabled = true;
            cur.IsExists = false;
            ((System.Windows.Forms.ComboBox)cur).ItemHeight = 15;
            ((System.Windows.Forms.Control)cur).Location = new System.Drawing.Point(95, 240);
            ((System.Windows.Forms.Control)cur).Name = "cur";
            cur.PopAutosize = true;
            cur.SetColName = "Id";
            cur.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)cur).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)cur).TabIndex = 130;
            ((System.Windows.Forms.Control)cur).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel12
            // 
            ((System.Windows.Forms.Control)myLabel12).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel12).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel12).Location = new System.Drawing.Point(10, 270);
            ((System.Windows.Forms.Control)myLabel12).Name = "myLabel12";
            myLabel12.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel12).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel12).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel12).Text = "运输工具名称";
            ((System.Windows.Forms.Label)myLabel12).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            conveyancetype.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)conveyancetype).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)conveyancetype).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            conveyancetype.Dt = null;
            ((System.Windows.Forms.ListControl)conveyancetype).FormattingEnabled = true;
            conveyancetype.IsExists = false;
            ((System.Windows.Forms.ComboBox)conveyancetype).ItemHeight = 15;
            ((System.Windows.Forms.Control)conveyancetype).Location = new System.Drawing.Point(95, 79);
            ((System.Windows.Forms.Control)conveyancetype).Name = "conveyancetype";
            conveyancetype.PopAutosize = true;
            conveyancetype.SetColName = "Id";
            conveyancetype.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)conveyancetype).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)conveyancetype).TabIndex = 70;
            ((System.Windows.Forms.Control)conveyancetype).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel9
            // 
            ((System.Windows.Forms.Control)myLabel9).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel9).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel9).Location = new System.Drawing.Point(34, 244);
            ((System.Windows.Forms.Control)myLabel9).Name = "myLabel9";
            myLabel9.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel9).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel9).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel9).Text = "成交方式";
            ((System.Windows.Forms.Label)myLabel9).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bargaintype
            // 
            bargaintype.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)bargaintype).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)bargaintype).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            bargaintype.Dt = null;
            ((System.Windows.Forms.ListControl)bargaintype).FormattingEnabled = true;
            bargaintype.IsExists = false;
            ((System.Windows.Forms.ComboBox)bargaintype).ItemHeight = 15;
            ((System.Windows.Forms.Control)bargaintype).Location = new System.Drawing.Point(508, 79);
            ((System.Windows.Forms.Control)bargaintype).Name = "bargaintype";
            bargaintype.PopAutosize = true;
            bargaintype.SetColName = "Id";
            bargaintype.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)bargaintype).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)bargaintype).TabIndex = 60;
            ((System.Windows.Forms.Control)bargaintype).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel4
            // 
            ((System.Windows.Forms.Control)myLabel4).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel4).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel4).Location = new System.Drawing.Point(34, 83);
            ((System.Windows.Forms.Control)myLabel4).Name = "myLabel4";
            myLabel4.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel4).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel4).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel4).Text = "申报单位";
            ((System.Windows.Forms.Label)myLabel4).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel7
            // 
            ((System.Windows.Forms.Control)myLabel7).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel7).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel7).Location = new System.Drawing.Point(449, 83);
            ((System.Windows.Forms.Control)myLabel7).Name = "myLabel7";
            myLabel7.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel7).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel7).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel7).Text = "进出口标志";
            ((System.Windows.Forms.Label)myLabel7).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tradeunit
            // 
            tradeunit.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)tradeunit).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)tradeunit).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            tradeunit.Dt = null;
            ((System.Windows.Forms.ListControl)tradeunit).FormattingEnabled = true;
            tradeunit.IsExists = false;
            ((System.Windows.Forms.ComboBox)tradeunit).ItemHeight = 15;
            ((System.Windows.Forms.Control)tradeunit).Location = new System.Drawing.Point(95, 52);
            ((System.Windows.Forms.Control)tradeunit).Name = "tradeunit";
            tradeunit.PopAutosize = true;
            tradeunit.SetColName = "Id";
            tradeunit.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)tradeunit).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)tradeunit).TabIndex = 50;
            ((System.Windows.Forms.Control)tradeunit).Leave += new System.EventHandler(tradeunit_Leave);
            ((System.Windows.Forms.Control)tradeunit).Enter += new System.EventHandler(ComboxUnite_Enter);
            tradeunit.AfterSelector += tradeunit_AfterSelector;
            // 
            // supervisetype
            // 
            supervisetype.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)supervisetype).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)supervisetype).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            supervisetype.Dt = null;
            ((System.Windows.Forms.ListControl)supervisetype).FormattingEnabled = true;
            supervisetype.IsExists = false;
            ((System.Windows.Forms.ComboBox)supervisetype).ItemHeight = 15;
            ((System.Windows.Forms.Control)supervisetype).Location = new System.Drawing.Point(508, 52);
            ((System.Windows.Forms.Control)supervisetype).Name = "supervisetype";
            supervisetype.PopAutosize = true;
            supervisetype.SetColName = "Id";
            supervisetype.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)supervisetype).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)supervisetype).TabIndex = 40;
            ((System.Windows.Forms.Control)supervisetype).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel3
            // 
            ((System.Windows.Forms.Control)myLabel3).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel3).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel3).Location = new System.Drawing.Point(34, 56);
            ((System.Windows.Forms.Control)myLabel3).Name = "myLabel3";
            myLabel3.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel3).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel3).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel3).Text = "收发货人";
            ((System.Windows.Forms.Label)myLabel3).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            ((System.Windows.Forms.Control)myLabel6).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel6).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel6).Location = new System.Drawing.Point(449, 56);
            ((System.Windows.Forms.Control)myLabel6).Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel6).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel6).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel6).Text = "监管方式";
            ((System.Windows.Forms.Label)myLabel6).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // storetype
            // 
            storetype.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)storetype).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)storetype).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            storetype.Dt = null;
            ((System.Windows.Forms.ListControl)storetype).FormattingEnabled = true;
            storetype.IsExists = false;
            ((System.Windows.Forms.ComboBox)storetype).ItemHeight = 15;
            ((System.Windows.Forms.Control)storetype).Location = new System.Drawing.Point(95, 25);
            ((System.Windows.Forms.Control)storetype).Name = "storetype";
            storetype.PopAutosize = true;
            storetype.SetColName = "Id";
            storetype.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)storetype).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)storetype).TabIndex = 30;
            ((System.Windows.Forms.Control)storetype).Enter += new System.EventHandler(Combox_Enter);
            // 
            // port
            // 
            port.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)port).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)port).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            port.Dt = null;
            ((System.Windows.Forms.ListControl)port).FormattingEnabled = true;
            port.IsExists = false;
            ((System.Windows.Forms.ComboBox)port).ItemHeight = 15;
            ((System.Windows.Forms.Control)port).Location = new System.Drawing.Point(508, 25);
            ((System.Windows.Forms.Control)port).Name = "port";
            port.PopAutosize = true;
            port.SetColName = "Id";
            port.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)port).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)port).TabIndex = 20;
            ((System.Windows.Forms.Control)port).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel2
            // 
            ((System.Windows.Forms.Control)myLabel2).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel2).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel2).Location = new System.Drawing.Point(34, 29);
            ((System.Windows.Forms.Control)myLabel2).Name = "myLabel2";
            myLabel2.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel2).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel2).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel2).Text = "申报地海关";
            ((System.Windows.Forms.Label)myLabel2).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            ((System.Windows.Forms.Control)myLabel5).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel5).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel5).Location = new System.Drawing.Point(449, 29);
            ((System.Windows.Forms.Control)myLabel5).Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel5).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel5).TabIndex = 0;
            ((System.Windows.Forms.Control)myLabel5).Text = "进出境关别";
            ((System.Windows.Forms.Label)myLabel5).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add((System.Windows.Forms.Control)DestCode1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)DistrictCode1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel40);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel41);
            tabPage2.Controls.Add((System.Windows.Forms.Control)MarkNo1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)GoodsPlace1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)EntyPortCode1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel27);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel38);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel39);
            tabPage2.Controls.Add((System.Windows.Forms.Control)arrive1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)shipport1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel80);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel81);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel14);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLine2);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel15);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLine3);
            tabPage2.Controls.Add((System.Windows.Forms.Control)impose1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)DestinationCountry1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel16);
            tabPage2.Controls.Add((System.Windows.Forms.Control)kind1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel17);
            tabPage2.Controls.Add((System.Windows.Forms.Control)country1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel18);
            tabPage2.Controls.Add((System.Windows.Forms.Control)cur1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel19);
            tabPage2.Controls.Add((System.Windows.Forms.Control)conveyancetype1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel20);
            tabPage2.Controls.Add((System.Windows.Forms.Control)bargaintype1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel21);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel22);
            tabPage2.Controls.Add((System.Windows.Forms.Control)tradeunit1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)supervisetype1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel23);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel24);
            tabPage2.Controls.Add((System.Windows.Forms.Control)storetype1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)port1);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel25);
            tabPage2.Controls.Add((System.Windows.Forms.Control)myLabel26);
            tabPage2.Location = new System.Drawing.Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(192, 70);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "报关单统计";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // DestCode1
            // 
            DestCode1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DestCode1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DestCode1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DestCode1.Dt = null;
            ((System.Windows.Forms.ListControl)DestCode1).FormattingEnabled = true;
            DestCode1.IsExists = false;
            ((System.Windows.Forms.ComboBox)DestCode1).ItemHeight = 15;
            ((System.Windows.Forms.Control)DestCode1).Location = new System.Drawing.Point(509, 297);
            ((System.Windows.Forms.Control)DestCode1).Name = "DestCode1";
            DestCode1.PopAutosize = true;
            DestCode1.SetColName = "Id";
            DestCode1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DestCode1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DestCode1).TabIndex = 478;
            ((System.Windows.Forms.Control)DestCode1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // DistrictCode1
            // 
            DistrictCode1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DistrictCode1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DistrictCode1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DistrictCode1.Dt = null;
            ((System.Windows.Forms.ListControl)DistrictCode1).FormattingEnabled = true;
            DistrictCode1.IsExists = false;
            ((System.Windows.Forms.ComboBox)DistrictCode1).ItemHeight = 15;
            ((System.Windows.Forms.Control)DistrictCode1).Location = new System.Drawing.Point(97, 298);
            ((System.Windows.Forms.Control)DistrictCode1).Name = "DistrictCode1";
            DistrictCode1.PopAutosize = true;
            DistrictCode1.SetColName = "Id";
            DistrictCode1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DistrictCode1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DistrictCode1).TabIndex = 479;
            ((System.Windows.Forms.Control)DistrictCode1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel40
            // 
            ((System.Windows.Forms.Control)myLabel40).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel40).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel40).Location = new System.Drawing.Point(440, 301);
            ((System.Windows.Forms.Control)myLabel40).Name = "myLabel40";
            myLabel40.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel40).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel40).TabIndex = 476;
            ((System.Windows.Forms.Control)myLabel40).Text = "装货港口代码";
            ((System.Windows.Forms.Label)myLabel40).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel41
            // 
            ((System.Windows.Forms.Control)myLabel41).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel41).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel41).Location = new System.Drawing.Point(27, 302);
            ((System.Windows.Forms.Control)myLabel41).Name = "myLabel41";
            myLabel41.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel41).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel41).TabIndex = 477;
            ((System.Windows.Forms.Control)myLabel41).Text = "目的地代码";
            ((System.Windows.Forms.Label)myLabel41).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MarkNo1
            // 
            ((DevComponents.DotNetBar.Controls.TextBoxX)MarkNo1).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)MarkNo1).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)MarkNo1).Location = new System.Drawing.Point(97, 159);
            ((System.Windows.Forms.Control)MarkNo1).Name = "MarkNo1";
            MarkNo1.Number = false;
            ((System.Windows.Forms.Control)MarkNo1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)MarkNo1).TabIndex = 474;
            // 
            // GoodsPlace1
            // 
            ((DevComponents.DotNetBar.Controls.TextBoxX)GoodsPlace1).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)GoodsPlace1).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)GoodsPlace1).Location = new System.Drawing.Point(510, 160);
            ((System.Windows.Forms.Control)GoodsPlace1).Name = "GoodsPlace1";
            GoodsPlace1.Number = false;
            ((System.Windows.Forms.Control)GoodsPlace1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)GoodsPlace1).TabIndex = 475;
            // 
            // EntyPortCode1
            // 
            EntyPortCode1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)EntyPortCode1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)EntyPortCode1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            EntyPortCode1.Dt = null;
            ((System.Windows.Forms.ListControl)EntyPortCode1).FormattingEnabled = true;
            EntyPortCode1.IsExists = false;
            ((System.Windows.Forms.ComboBox)EntyPortCode1).ItemHeight = 16;
            ((System.Windows.Forms.Control)EntyPortCode1).Location = new System.Drawing.Point(508, 129);
            ((System.Windows.Forms.Control)EntyPortCode1).Name = "EntyPortCode1";
            EntyPortCode1.PopAutosize = true;
            EntyPortCode1.SetColName = "Id";
            EntyPortCode1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)EntyPortCode1).Size = new System.Drawing.Size(273, 22);
            ((System.Windows.Forms.Control)EntyPortCode1).TabIndex = 470;
            ((System.Windows.Forms.Control)EntyPortCode1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel27
            // 
            ((System.Windows.Forms.Control)myLabel27).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel27).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel27).Location = new System.Drawing.Point(39, 161);
            ((System.Windows.Forms.Control)myLabel27).Name = "myLabel27";
            myLabel27.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel27).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel27).TabIndex = 471;
            ((System.Windows.Forms.Control)myLabel27).Text = "标记唛码";
            ((System.Windows.Forms.Label)myLabel27).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel38
            // 
            ((System.Windows.Forms.Control)myLabel38).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel38).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel38).Location = new System.Drawing.Point(428, 162);
            ((System.Windows.Forms.Control)myLabel38).Name = "myLabel38";
            myLabel38.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel38).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel38).TabIndex = 472;
            ((System.Windows.Forms.Control)myLabel38).Text = "存放地点";
            ((System.Windows.Forms.Label)myLabel38).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel39
            // 
            ((System.Windows.Forms.Control)myLabel39).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel39).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel39).Location = new System.Drawing.Point(450, 132);
            ((System.Windows.Forms.Control)myLabel39).Name = "myLabel39";
            myLabel39.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel39).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel39).TabIndex = 473;
            ((System.Windows.Forms.Control)myLabel39).Text = "入境口岸";
            ((System.Windows.Forms.Label)myLabel39).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // arrive1
            // 
            arrive1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)arrive1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)arrive1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            arrive1.Dt = null;
            ((System.Windows.Forms.ListControl)arrive1).FormattingEnabled = true;
            arrive1.IsExists = false;
            ((System.Windows.Forms.ComboBox)arrive1).ItemHeight = 15;
            ((System.Windows.Forms.Control)arrive1).Location = new System.Drawing.Point(97, 130);
            ((System.Windows.Forms.Control)arrive1).Name = "arrive1";
            arrive1.PopAutosize = true;
            arrive1.SetColName = "Id";
            arrive1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)arrive1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)arrive1).TabIndex = 110;
            ((System.Windows.Forms.Control)arrive1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // shipport1
            // 
            shipport1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)shipport1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)shipport1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            shipport1.Dt = null;
            ((System.Windows.Forms.ListControl)shipport1).FormattingEnabled = true;
            shipport1.IsExists = false;
            ((System.Windows.Forms.ComboBox)shipport1).ItemHeight = 15;
            ((System.Windows.Forms.Control)shipport1).Location = new System.Drawing.Point(97, 103);
            ((System.Windows.Forms.Control)shipport1).Name = "shipport1";
            shipport1.PopAutosize = true;
            shipport1.SetColName = "Id";
            shipport1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)shipport1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)shipport1).TabIndex = 90;
            ((System.Windows.Forms.Control)shipport1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel80
            // 
            ((System.Windows.Forms.Control)myLabel80).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel80).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel80).Location = new System.Drawing.Point(39, 134);
            ((System.Windows.Forms.Control)myLabel80).Name = "myLabel80";
            myLabel80.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel80).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel80).TabIndex = 460;
            ((System.Windows.Forms.Control)myLabel80).Text = "件数和包装种类";
            ((System.Windows.Forms.Label)myLabel80).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel81
            // 
            ((System.Windows.Forms.Control)myLabel81).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel81).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel81).Location = new System.Drawing.Point(39, 107);
            ((System.Windows.Forms.Control)myLabel81).Name = "myLabel81";
            myLabel81.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel81).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel81).TabIndex = 462;
            ((System.Windows.Forms.Control)myLabel81).Text = "提运单号";
            ((System.Windows.Forms.Label)myLabel81).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel14
            // 
            ((System.Windows.Forms.Control)myLabel14).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel14).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel14).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel14).ForeColor = System.Drawing.Color.SlateGray;
            ((System.Windows.Forms.Control)myLabel14).Location = new System.Drawing.Point(8, 219);
            ((System.Windows.Forms.Control)myLabel14).Name = "myLabel14";
            myLabel14.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel14).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel14).TabIndex = 448;
            ((System.Windows.Forms.Control)myLabel14).Text = "其他事项";
            ((System.Windows.Forms.Label)myLabel14).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine2
            // 
            myLine2.LineColor = System.Drawing.Color.FromArgb(237, 244, 249);
            myLine2.LineWidth = 1;
            ((System.Windows.Forms.Control)myLine2).Location = new System.Drawing.Point(14, 224);
            ((System.Windows.Forms.Control)myLine2).Name = "myLine2";
            ((System.Windows.Forms.Control)myLine2).Size = new System.Drawing.Size(792, 1);
            ((System.Windows.Forms.Control)myLine2).TabIndex = 446;
            ((System.Windows.Forms.Control)myLine2).TabStop = false;
            // 
            // myLabel15
            // 
            ((System.Windows.Forms.Control)myLabel15).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel15).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel15).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel15).ForeColor = System.Drawing.Color.SlateGray;
            ((System.Windows.Forms.Control)myLabel15).Location = new System.Drawing.Point(8, 4);
            ((System.Windows.Forms.Control)myLabel15).Name = "myLabel15";
            myLabel15.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel15).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel15).TabIndex = 449;
            ((System.Windows.Forms.Control)myLabel15).Text = "报关单基本";
            ((System.Windows.Forms.Label)myLabel15).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine3
            // 
            myLine3.LineColor = System.Drawing.Color.FromArgb(237, 244, 249);
            myLine3.LineWidth = 1;
            ((System.Windows.Forms.Control)myLine3).Location = new System.Drawing.Point(14, 8);
            ((System.Windows.Forms.Control)myLine3).Name = "myLine3";
            ((System.Windows.Forms.Control)myLine3).Size = new System.Drawing.Size(792, 1);
            ((System.Windows.Forms.Control)myLine3).TabIndex = 447;
            ((System.Windows.Forms.Control)myLine3).TabStop = false;
            // 
            // impose1
            // 
            impose1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)impose1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)impose1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            impose1.Dt = null;
            ((System.Windows.Forms.ListControl)impose1).FormattingEnabled = true;
            impose1.IsExists = false;
            ((System.Windows.Forms.ComboBox)impose1).ItemHeight = 15;
            ((System.Windows.Forms.Control)impose1).Location = new System.Drawing.Point(510, 267);
            ((System.Windows.Forms.Control)impose1).Name = "impose1";
            impose1.PopAutosize = true;
            impose1.SetColName = "Id";
            impose1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)impose1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)impose1).TabIndex = 160;
            ((System.Windows.Forms.Control)impose1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // DestinationCountry1
            // 
            DestinationCountry1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)DestinationCountry1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)DestinationCountry1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            DestinationCountry1.Dt = null;
            ((System.Windows.Forms.ListControl)DestinationCountry1).FormattingEnabled = true;
            DestinationCountry1.IsExists = true;
            ((System.Windows.Forms.ComboBox)DestinationCountry1).ItemHeight = 15;
            ((System.Windows.Forms.Control)DestinationCountry1).Location = new System.Drawing.Point(510, 237);
            ((System.Windows.Forms.Control)DestinationCountry1).Name = "DestinationCountry1";
            DestinationCountry1.PopAutosize = true;
            DestinationCountry1.SetColName = "Id";
            DestinationCountry1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)DestinationCountry1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)DestinationCountry1).TabIndex = 140;
            ((System.Windows.Forms.Control)DestinationCountry1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel16
            // 
            ((System.Windows.Forms.Control)myLabel16).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel16).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel16).Location = new System.Drawing.Point(452, 271);
            ((System.Windows.Forms.Control)myLabel16).Name = "myLabel16";
            myLabel16.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel16).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel16).TabIndex = 433;
            ((System.Windows.Forms.Control)myLabel16).Text = "征免性质";
            ((System.Windows.Forms.Label)myLabel16).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kind1
            // 
            kind1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)kind1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)kind1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            kind1.Dt = null;
            ((System.Windows.Forms.ListControl)kind1).FormattingEnabled = true;
            kind1.IsExists = false;
            ((System.Windows.Forms.ComboBox)kind1).ItemHeight = 15;
            ((System.Windows.Forms.Control)kind1).Location = new System.Drawing.Point(510, 101);
            ((System.Windows.Forms.Control)kind1).Name = "kind1";
            kind1.PopAutosize = true;
            kind1.SetColName = "Id";
            kind1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)kind1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)kind1).TabIndex = 80;
            ((System.Windows.Forms.Control)kind1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel17
            // 
            ((System.Windows.Forms.Control)myLabel17).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel17).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel17).Location = new System.Drawing.Point(404, 241);
            ((System.Windows.Forms.Control)myLabel17).Name = "myLabel17";
            myLabel17.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel17).Size = new System.Drawing.Size(101, 12);
            ((System.Windows.Forms.Control)myLabel17).TabIndex = 424;
            ((System.Windows.Forms.Control)myLabel17).Text = "指运国最终目的国";
            ((System.Windows.Forms.Label)myLabel17).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // country1
            // 
            country1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)country1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)country1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            country1.Dt = null;
            ((System.Windows.Forms.ListControl)country1).FormattingEnabled = true;
            country1.IsExists = false;
            ((System.Windows.Forms.ComboBox)country1).ItemHeight = 15;
            ((System.Windows.Forms.Control)country1).Location = new System.Drawing.Point(97, 267);
            ((System.Windows.Forms.Control)country1).Name = "country1";
            country1.PopAutosize = true;
            country1.SetColName = "Id";
            country1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)country1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)country1).TabIndex = 150;
            ((System.Windows.Forms.Control)country1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel18
            // 
            ((System.Windows.Forms.Control)myLabel18).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel18).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel18).Location = new System.Drawing.Point(452, 103);
            ((System.Windows.Forms.Control)myLabel18).Name = "myLabel18";
            myLabel18.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel18).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel18).TabIndex = 422;
            ((System.Windows.Forms.Control)myLabel18).Text = "报关类型";
            ((System.Windows.Forms.Label)myLabel18).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cur1
            // 
            cur1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)cur1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)cur1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cur1.Dt = null;
            ((System.Windows.Forms.ListControl)cur1).FormattingEnabled = true;
            cur1.IsExists = false;
            ((System.Windows.Forms.ComboBox)cur1).ItemHeight = 15;
            ((System.Windows.Forms.Control)cur1).Location = new System.Drawing.Point(97, 237);
            ((System.Windows.Forms.Control)cur1).Name = "cur1";
            cur1.PopAutosize = true;
            cur1.SetColName = "Id";
            cur1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)cur1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)cur1).TabIndex = 130;
            ((System.Windows.Forms.Control)cur1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel19
            // 
            ((System.Windows.Forms.Control)myLabel19).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel19).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel19).Location = new System.Drawing.Point(15, 270);
            ((System.Windows.Forms.Control)myLabel19).Name = "myLabel19";
            myLabel19.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel19).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel19).TabIndex = 425;
            ((System.Windows.Forms.Control)myLabel19).Text = "运输工具名称";
            ((System.Windows.Forms.Label)myLabel19).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype1
            // 
            conveyancetype1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)conveyancetype1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)conveyancetype1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            conveyancetype1.Dt = null;
            ((System.Windows.Forms.ListControl)conveyancetype1).FormattingEnabled = true;
            conveyancetype1.IsExists = false;
            ((System.Windows.Forms.ComboBox)conveyancetype1).ItemHeight = 15;
            ((System.Windows.Forms.Control)conveyancetype1).Location = new System.Drawing.Point(97, 76);
            ((System.Windows.Forms.Control)conveyancetype1).Name = "conveyancetype1";
            conveyancetype1.PopAutosize = true;
            conveyancetype1.SetColName = "Id";
            conveyancetype1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)conveyancetype1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)conveyancetype1).TabIndex = 70;
            ((System.Windows.Forms.Control)conveyancetype1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel20
            // 
            ((System.Windows.Forms.Control)myLabel20).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel20).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel20).Location = new System.Drawing.Point(39, 239);
            ((System.Windows.Forms.Control)myLabel20).Name = "myLabel20";
            myLabel20.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel20).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel20).TabIndex = 428;
            ((System.Windows.Forms.Control)myLabel20).Text = "成交方式";
            ((System.Windows.Forms.Label)myLabel20).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bargaintype1
            // 
            bargaintype1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)bargaintype1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)bargaintype1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            bargaintype1.Dt = null;
            ((System.Windows.Forms.ListControl)bargaintype1).FormattingEnabled = true;
            bargaintype1.IsExists = false;
            ((System.Windows.Forms.ComboBox)bargaintype1).ItemHeight = 15;
            ((System.Windows.Forms.Control)bargaintype1).Location = new System.Drawing.Point(510, 74);
            ((System.Windows.Forms.Control)bargaintype1).Name = "bargaintype1";
            bargaintype1.PopAutosize = true;
            bargaintype1.SetColName = "Id";
            bargaintype1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)bargaintype1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)bargaintype1).TabIndex = 60;
            ((System.Windows.Forms.Control)bargaintype1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel21
            // 
            ((System.Windows.Forms.Control)myLabel21).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel21).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel21).Location = new System.Drawing.Point(39, 80);
            ((System.Windows.Forms.Control)myLabel21).Name = "myLabel21";
            myLabel21.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel21).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel21).TabIndex = 427;
            ((System.Windows.Forms.Control)myLabel21).Text = "申报单位";
            ((System.Windows.Forms.Label)myLabel21).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel22
            // 
            ((System.Windows.Forms.Control)myLabel22).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel22).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel22).Location = new System.Drawing.Point(452, 77);
            ((System.Windows.Forms.Control)myLabel22).Name = "myLabel22";
            myLabel22.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel22).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel22).TabIndex = 426;
            ((System.Windows.Forms.Control)myLabel22).Text = "进出口标志";
            ((System.Windows.Forms.Label)myLabel22).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tradeunit1
            // 
            tradeunit1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)tradeunit1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)tradeunit1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            tradeunit1.Dt = null;
            ((System.Windows.Forms.ListControl)tradeunit1).FormattingEnabled = true;
            tradeunit1.IsExists = false;
            ((System.Windows.Forms.ComboBox)tradeunit1).ItemHeight = 15;
            ((System.Windows.Forms.Control)tradeunit1).Location = new System.Drawing.Point(97, 49);
            ((System.Windows.Forms.Control)tradeunit1).Name = "tradeunit1";
            tradeunit1.PopAutosize = true;
            tradeunit1.SetColName = "Id";
            tradeunit1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)tradeunit1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)tradeunit1).TabIndex = 50;
            ((System.Windows.Forms.Control)tradeunit1).Leave += new System.EventHandler(tradeunit1_Leave);
            ((System.Windows.Forms.Control)tradeunit1).Enter += new System.EventHandler(ComboxUnite_Enter);
            tradeunit1.AfterSelector += tradeunit1_AfterSelector;
            // 
            // supervisetype1
            // 
            supervisetype1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)supervisetype1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)supervisetype1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            supervisetype1.Dt = null;
            ((System.Windows.Forms.ListControl)supervisetype1).FormattingEnabled = true;
            supervisetype1.IsExists = false;
            ((System.Windows.Forms.ComboBox)supervisetype1).ItemHeight = 15;
            ((System.Windows.Forms.Control)supervisetype1).Location = new System.Drawing.Point(510, 47);
            ((System.Windows.Forms.Control)supervisetype1).Name = "supervisetype1";
            supervisetype1.PopAutosize = true;
            supervisetype1.SetColName = "Id";
            supervisetype1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)supervisetype1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)supervisetype1).TabIndex = 40;
            ((System.Windows.Forms.Control)supervisetype1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel23
            // 
            ((System.Windows.Forms.Control)myLabel23).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel23).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel23).Location = new System.Drawing.Point(39, 53);
            ((System.Windows.Forms.Control)myLabel23).Name = "myLabel23";
            myLabel23.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel23).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel23).TabIndex = 423;
            ((System.Windows.Forms.Control)myLabel23).Text = "收发货人";
            ((System.Windows.Forms.Label)myLabel23).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel24
            // 
            ((System.Windows.Forms.Control)myLabel24).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel24).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel24).Location = new System.Drawing.Point(452, 51);
            ((System.Windows.Forms.Control)myLabel24).Name = "myLabel24";
            myLabel24.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel24).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel24).TabIndex = 429;
            ((System.Windows.Forms.Control)myLabel24).Text = "监管方式";
            ((System.Windows.Forms.Label)myLabel24).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // storetype1
            // 
            storetype1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)storetype1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)storetype1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            storetype1.Dt = null;
            ((System.Windows.Forms.ListControl)storetype1).FormattingEnabled = true;
            storetype1.IsExists = false;
            ((System.Windows.Forms.ComboBox)storetype1).ItemHeight = 15;
            ((System.Windows.Forms.Control)storetype1).Location = new System.Drawing.Point(97, 22);
            ((System.Windows.Forms.Control)storetype1).Name = "storetype1";
            storetype1.PopAutosize = true;
            storetype1.SetColName = "Id";
            storetype1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)storetype1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)storetype1).TabIndex = 30;
            ((System.Windows.Forms.Control)storetype1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // port1
            // 
            port1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)port1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)port1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            port1.Dt = null;
            ((System.Windows.Forms.ListControl)port1).FormattingEnabled = true;
            port1.IsExists = false;
            ((System.Windows.Forms.ComboBox)port1).ItemHeight = 15;
            ((System.Windows.Forms.Control)port1).Location = new System.Drawing.Point(510, 20);
            ((System.Windows.Forms.Control)port1).Name = "port1";
            port1.PopAutosize = true;
            port1.SetColName = "Id";
            port1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)port1).Size = new System.Drawing.Size(273, 21);
            ((System.Windows.Forms.Control)port1).TabIndex = 20;
            ((System.Windows.Forms.Control)port1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel25
            // 
            ((System.Windows.Forms.Control)myLabel25).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel25).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel25).Location = new System.Drawing.Point(39, 26);
            ((System.Windows.Forms.Control)myLabel25).Name = "myLabel25";
            myLabel25.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel25).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel25).TabIndex = 430;
            ((System.Windows.Forms.Control)myLabel25).Text = "申报地海关";
            ((System.Windows.Forms.Label)myLabel25).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel26
            // 
            ((System.Windows.Forms.Control)myLabel26).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel26).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel26).Location = new System.Drawing.Point(452, 24);
            ((System.Windows.Forms.Control)myLabel26).Name = "myLabel26";
            myLabel26.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel26).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel26).TabIndex = 431;
            ((System.Windows.Forms.Control)myLabel26).Text = "进出境关别";
            ((System.Windows.Forms.Label)myLabel26).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel46);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLine5);
            tabPage6.Controls.Add((System.Windows.Forms.Control)UseTo);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel47);
            tabPage6.Controls.Add((System.Windows.Forms.Control)GoodsAttrShow);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel48);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel72);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel92);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel73);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel74);
            tabPage6.Controls.Add((System.Windows.Forms.Control)consigneeno1);
            tabPage6.Controls.Add((System.Windows.Forms.Control)tenciqno1);
            tabPage6.Controls.Add((System.Windows.Forms.Control)declareciq2);
            tabPage6.Controls.Add((System.Windows.Forms.Control)Customstype1);
            tabPage6.Controls.Add((System.Windows.Forms.Control)orgname1);
            tabPage6.Controls.Add((System.Windows.Forms.Control)InspOrgCode);
            tabPage6.Controls.Add((System.Windows.Forms.Control)PurpOrgCode);
            tabPage6.Controls.Add((System.Windows.Forms.Control)VsaOrgCode);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel44);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel45);
            tabPage6.Controls.Add((System.Windows.Forms.Control)OrgCode);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel43);
            tabPage6.Controls.Add((System.Windows.Forms.Control)consignee1);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel42);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel70);
            tabPage6.Controls.Add((System.Windows.Forms.Control)myLabel71);
            tabPage6.Location = new System.Drawing.Point(4, 26);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new System.Windows.Forms.Padding(3);
            tabPage6.Size = new System.Drawing.Size(192, 70);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "报关单拓展";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // myLabel46
            // 
            ((System.Windows.Forms.Control)myLabel46).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel46).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel46).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel46).ForeColor = System.Drawing.Color.SlateGray;
            ((System.Windows.Forms.Control)myLabel46).Location = new System.Drawing.Point(7, 217);
            ((System.Windows.Forms.Control)myLabel46).Name = "myLabel46";
            myLabel46.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel46).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel46).TabIndex = 454;
            ((System.Windows.Forms.Control)myLabel46).Text = "其他事项";
            ((System.Windows.Forms.Label)myLabel46).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine5
            // 
            myLine5.LineColor = System.Drawing.Color.FromArgb(237, 244, 249);
            myLine5.LineWidth = 1;
            ((System.Windows.Forms.Control)myLine5).Location = new System.Drawing.Point(13, 222);
            ((System.Windows.Forms.Control)myLine5).Name = "myLine5";
            ((System.Windows.Forms.Control)myLine5).Size = new System.Drawing.Size(792, 1);
            ((System.Windows.Forms.Control)myLine5).TabIndex = 453;
            ((System.Windows.Forms.Control)myLine5).TabStop = false;
            // 
            // UseTo
            // 
            UseTo.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)UseTo).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)UseTo).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            UseTo.Dt = null;
            ((System.Windows.Forms.ListControl)UseTo).FormattingEnabled = true;
            UseTo.IsExists = true;
            ((System.Windows.Forms.ComboBox)UseTo).ItemHeight = 15;
            ((System.Windows.Forms.Control)UseTo).Location = new System.Drawing.Point(534, 244);
            ((System.Windows.Forms.Control)UseTo).Name = "UseTo";
            UseTo.PopAutosize = true;
            UseTo.SetColName = "Id";
            UseTo.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)UseTo).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)UseTo).TabIndex = 450;
            ((System.Windows.Forms.Control)UseTo).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel47
            // 
            ((System.Windows.Forms.Control)myLabel47).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel47).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel47).Location = new System.Drawing.Point(499, 246);
            ((System.Windows.Forms.Control)myLabel47).Name = "myLabel47";
            myLabel47.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel47).Size = new System.Drawing.Size(29, 12);
            ((System.Windows.Forms.Control)myLabel47).TabIndex = 451;
            ((System.Windows.Forms.Control)myLabel47).Text = "用途";
            ((System.Windows.Forms.Label)myLabel47).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GoodsAttrShow
            // 
            GoodsAttrShow.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)GoodsAttrShow).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)GoodsAttrShow).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            GoodsAttrShow.Dt = null;
            ((System.Windows.Forms.ListControl)GoodsAttrShow).FormattingEnabled = true;
            GoodsAttrShow.IsExists = false;
            ((System.Windows.Forms.ComboBox)GoodsAttrShow).ItemHeight = 15;
            ((System.Windows.Forms.Control)GoodsAttrShow).Location = new System.Drawing.Point(133, 244);
            ((System.Windows.Forms.Control)GoodsAttrShow).Name = "GoodsAttrShow";
            GoodsAttrShow.PopAutosize = true;
            GoodsAttrShow.SetColName = "Id";
            GoodsAttrShow.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)GoodsAttrShow).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)GoodsAttrShow).TabIndex = 449;
            // 
            // myLabel48
            // 
            ((System.Windows.Forms.Control)myLabel48).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel48).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel48).Location = new System.Drawing.Point(74, 246);
            ((System.Windows.Forms.Control)myLabel48).Name = "myLabel48";
            myLabel48.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel48).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel48).TabIndex = 452;
            ((System.Windows.Forms.Control)myLabel48).Text = "货物属性";
            ((System.Windows.Forms.Label)myLabel48).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel72
            // 
            ((System.Windows.Forms.Control)myLabel72).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel72).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel72).Location = new System.Drawing.Point(463, 26);
            ((System.Windows.Forms.Control)myLabel72).Name = "myLabel72";
            myLabel72.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel72).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel72).TabIndex = 61;
            ((System.Windows.Forms.Control)myLabel72).Text = "";
            ((System.Windows.Forms.Label)myLabel72).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel92
            // 
            ((System.Windows.Forms.Control)myLabel92).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel92).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel92).Location = new System.Drawing.Point(451, 90);
            ((System.Windows.Forms.Control)myLabel92).Name = "myLabel92";
            myLabel92.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel92).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel92).TabIndex = 60;
            ((System.Windows.Forms.Control)myLabel92).Text = "";
            ((System.Windows.Forms.Label)myLabel92).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel73
            // 
            ((System.Windows.Forms.Control)myLabel73).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel73).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel73).Location = new System.Drawing.Point(451, 58);
            ((System.Windows.Forms.Control)myLabel73).Name = "myLabel73";
            myLabel73.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel73).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel73).TabIndex = 60;
            ((System.Windows.Forms.Control)myLabel73).Text = "";
            ((System.Windows.Forms.Label)myLabel73).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel74
            // 
            ((System.Windows.Forms.Control)myLabel74).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel74).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel74).Location = new System.Drawing.Point(50, 57);
            ((System.Windows.Forms.Control)myLabel74).Name = "myLabel74";
            myLabel74.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel74).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel74).TabIndex = 59;
            ((System.Windows.Forms.Control)myLabel74).Text = "";
            ((System.Windows.Forms.Label)myLabel74).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consigneeno1
            // 
            ((DevComponents.DotNetBar.Controls.TextBoxX)consigneeno1).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)consigneeno1).Location = new System.Drawing.Point(534, 85);
            ((System.Windows.Forms.Control)consigneeno1).Name = "consigneeno1";
            consigneeno1.Number = false;
            ((System.Windows.Forms.TextBoxBase)consigneeno1).ReadOnly = true;
            ((System.Windows.Forms.Control)consigneeno1).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)consigneeno1).TabIndex = 54;
            ((System.Windows.Forms.Control)consigneeno1).TabStop = false;
            // 
            // tenciqno1
            // 
            ((DevComponents.DotNetBar.Controls.TextBoxX)tenciqno1).Border.Class = "TextBoxBorder";
            ((System.Windows.Forms.Control)tenciqno1).Location = new System.Drawing.Point(534, 54);
            ((System.Windows.Forms.Control)tenciqno1).Name = "tenciqno1";
            tenciqno1.Number = false;
            ((System.Windows.Forms.TextBoxBase)tenciqno1).ReadOnly = true;
            ((System.Windows.Forms.Control)tenciqno1).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)tenciqno1).TabIndex = 54;
            ((System.Windows.Forms.Control)tenciqno1).TabStop = false;
            // 
            // declareciq2
            // 
            declareciq2.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)declareciq2).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)declareciq2).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            declareciq2.Dt = null;
            ((System.Windows.Forms.ListControl)declareciq2).FormattingEnabled = true;
            declareciq2.IsExists = false;
            ((System.Windows.Forms.ComboBox)declareciq2).ItemHeight = 15;
            ((System.Windows.Forms.Control)declareciq2).Location = new System.Drawing.Point(133, 23);
            ((System.Windows.Forms.Control)declareciq2).Name = "declareciq2";
            declareciq2.PopAutosize = true;
            declareciq2.SetColName = "Id";
            declareciq2.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)declareciq2).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)declareciq2).TabIndex = 0;
            ((System.Windows.Forms.Control)declareciq2).Enter += new System.EventHandler(Combox_Enter);
            // 
            // Customstype1
            // 
            Customstype1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)Customstype1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)Customstype1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Customstype1.Dt = null;
            ((System.Windows.Forms.ListControl)Customstype1).FormattingEnabled = true;
            Customstype1.IsExists = false;
            ((System.Windows.Forms.ComboBox)Customstype1).ItemHeight = 15;
            ((System.Windows.Forms.Control)Customstype1).Location = new System.Drawing.Point(534, 23);
            ((System.Windows.Forms.Control)Customstype1).Name = "Customstype1";
            Customstype1.PopAutosize = true;
            Customstype1.SetColName = "Id";
            Customstype1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)Customstype1).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)Customstype1).TabIndex = 10;
            ((System.Windows.Forms.Control)Customstype1).Enter += new System.EventHandler(Combox_Enter);
            // 
            // orgname1
            // 
            orgname1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)orgname1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)orgname1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            orgname1.Dt = null;
            ((System.Windows.Forms.ListControl)orgname1).FormattingEnabled = true;
            orgname1.IsExists = false;
            ((System.Windows.Forms.ComboBox)orgname1).ItemHeight = 15;
            ((System.Windows.Forms.Control)orgname1).Location = new System.Drawing.Point(133, 54);
            ((System.Windows.Forms.Control)orgname1).Name = "orgname1";
            orgname1.PopAutosize = true;
            orgname1.SetColName = "Id";
            orgname1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)orgname1).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)orgname1).TabIndex = 20;
            ((System.Windows.Forms.Control)orgname1).Leave += new System.EventHandler(orgname1_Leave);
            ((System.Windows.Forms.Control)orgname1).Enter += new System.EventHandler(ComboxUnite_Enter);
            orgname1.AfterSelector += orgname1_AfterSelector;
            // 
            // InspOrgCode
            // 
            InspOrgCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)InspOrgCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)InspOrgCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            InspOrgCode.Dt = null;
            ((System.Windows.Forms.ListControl)InspOrgCode).FormattingEnabled = true;
            InspOrgCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)InspOrgCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)InspOrgCode).Location = new System.Drawing.Point(534, 148);
            ((System.Windows.Forms.Control)InspOrgCode).Name = "InspOrgCode";
            InspOrgCode.PopAutosize = true;
            InspOrgCode.SetColName = "Id";
            InspOrgCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)InspOrgCode).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)InspOrgCode).TabIndex = 30;
            ((System.Windows.Forms.Control)InspOrgCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // PurpOrgCode
            // 
            PurpOrgCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)PurpOrgCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)PurpOrgCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            PurpOrgCode.Dt = null;
            ((System.Windows.Forms.ListControl)PurpOrgCode).FormattingEnabled = true;
            PurpOrgCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)PurpOrgCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)PurpOrgCode).Location = new System.Drawing.Point(133, 148);
            ((System.Windows.Forms.Control)PurpOrgCode).Name = "PurpOrgCode";
            PurpOrgCode.PopAutosize = true;
            PurpOrgCode.SetColName = "Id";
            PurpOrgCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)PurpOrgCode).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)PurpOrgCode).TabIndex = 30;
            ((System.Windows.Forms.Control)PurpOrgCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // VsaOrgCode
            // 
            VsaOrgCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)VsaOrgCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)VsaOrgCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            VsaOrgCode.Dt = null;
            ((System.Windows.Forms.ListControl)VsaOrgCode).FormattingEnabled = true;
            VsaOrgCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)VsaOrgCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)VsaOrgCode).Location = new System.Drawing.Point(133, 118);
            ((System.Windows.Forms.Control)VsaOrgCode).Name = "VsaOrgCode";
            VsaOrgCode.PopAutosize = true;
            VsaOrgCode.SetColName = "Id";
            VsaOrgCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)VsaOrgCode).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)VsaOrgCode).TabIndex = 30;
            ((System.Windows.Forms.Control)VsaOrgCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel44
            // 
            ((System.Windows.Forms.Control)myLabel44).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel44).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel44).Location = new System.Drawing.Point(427, 153);
            ((System.Windows.Forms.Control)myLabel44).Name = "myLabel44";
            myLabel44.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel44).Size = new System.Drawing.Size(101, 12);
            ((System.Windows.Forms.Control)myLabel44).TabIndex = 57;
            ((System.Windows.Forms.Control)myLabel44).Text = "货物存放地";
            ((System.Windows.Forms.Label)myLabel44).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel45
            // 
            ((System.Windows.Forms.Control)myLabel45).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel45).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel45).Location = new System.Drawing.Point(14, 152);
            ((System.Windows.Forms.Control)myLabel45).Name = "myLabel45";
            myLabel45.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel45).Size = new System.Drawing.Size(113, 12);
            ((System.Windows.Forms.Control)myLabel45).TabIndex = 57;
            ((System.Windows.Forms.Control)myLabel45).Text = "贸易方式";
            ((System.Windows.Forms.Label)myLabel45).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OrgCode
            // 
            OrgCode.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)OrgCode).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)OrgCode).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            OrgCode.Dt = null;
            ((System.Windows.Forms.ListControl)OrgCode).FormattingEnabled = true;
            OrgCode.IsExists = false;
            ((System.Windows.Forms.ComboBox)OrgCode).ItemHeight = 15;
            ((System.Windows.Forms.Control)OrgCode).Location = new System.Drawing.Point(534, 118);
            ((System.Windows.Forms.Control)OrgCode).Name = "OrgCode";
            OrgCode.PopAutosize = true;
            OrgCode.SetColName = "Id";
            OrgCode.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)OrgCode).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)OrgCode).TabIndex = 30;
            ((System.Windows.Forms.Control)OrgCode).Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel43
            // 
            ((System.Windows.Forms.Control)myLabel43).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel43).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel43).Location = new System.Drawing.Point(74, 122);
            ((System.Windows.Forms.Control)myLabel43).Name = "myLabel43";
            myLabel43.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel43).Size = new System.Drawing.Size(53, 12);
            ((System.Windows.Forms.Control)myLabel43).TabIndex = 57;
            ((System.Windows.Forms.Control)myLabel43).Text = "境内目的地";
            ((System.Windows.Forms.Label)myLabel43).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consignee1
            // 
            consignee1.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)consignee1).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)consignee1).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            consignee1.Dt = null;
            ((System.Windows.Forms.ListControl)consignee1).FormattingEnabled = true;
            consignee1.IsExists = false;
            ((System.Windows.Forms.ComboBox)consignee1).ItemHeight = 15;
            ((System.Windows.Forms.Control)consignee1).Location = new System.Drawing.Point(133, 85);
            ((System.Windows.Forms.Control)consignee1).Name = "consignee1";
            consignee1.PopAutosize = true;
            consignee1.SetColName = "Id";
            consignee1.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)consignee1).Size = new System.Drawing.Size(267, 21);
            ((System.Windows.Forms.Control)consignee1).TabIndex = 30;
            ((System.Windows.Forms.Control)consignee1).Leave += new System.EventHandler(consignee1_Leave);
            ((System.Windows.Forms.Control)consignee1).Enter += new System.EventHandler(ComboxUnite_Enter);
            consignee1.AfterSelector += consignee1_AfterSelector;
            // 
            // myLabel42
            // 
            ((System.Windows.Forms.Control)myLabel42).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel42).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel42).Location = new System.Drawing.Point(427, 123);
            ((System.Windows.Forms.Control)myLabel42).Name = "myLabel42";
            myLabel42.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel42).Size = new System.Drawing.Size(101, 12);
            ((System.Windows.Forms.Control)myLabel42).TabIndex = 57;
            ((System.Windows.Forms.Control)myLabel42).Text = "申报单位统一";
            ((System.Windows.Forms.Label)myLabel42).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel70
            // 
            ((System.Windows.Forms.Control)myLabel70).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel70).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel70).Location = new System.Drawing.Point(62, 26);
            ((System.Windows.Forms.Control)myLabel70).Name = "myLabel70";
            myLabel70.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel70).Size = new System.Drawing.Size(65, 12);
            ((System.Windows.Forms.Control)myLabel70).TabIndex = 58;
            ((System.Windows.Forms.Control)myLabel70).Text = "清单纳税人";
            ((System.Windows.Forms.Label)myLabel70).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel71
            // 
            ((System.Windows.Forms.Control)myLabel71).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel71).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel71).Location = new System.Drawing.Point(50, 90);
            ((System.Windows.Forms.Control)myLabel71).Name = "myLabel71";
            myLabel71.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel71).Size = new System.Drawing.Size(77, 12);
            ((System.Windows.Forms.Control)myLabel71).TabIndex = 57;
            ((System.Windows.Forms.Control)myLabel71).Text = "收发货人";
            ((System.Windows.Forms.Label)myLabel71).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Ok
            // 
            ((System.Windows.Forms.Control)Btn_Ok).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)Btn_Ok).Location = new System.Drawing.Point(665, 403);
            ((System.Windows.Forms.Control)Btn_Ok).Name = "Btn_Ok";
            ((System.Windows.Forms.Control)Btn_Ok).Size = new System.Drawing.Size(58, 25);
            ((System.Windows.Forms.Control)Btn_Ok).TabIndex = 1;
            ((System.Windows.Forms.Control)Btn_Ok).Text = "保存(&S)";
            ((System.Windows.Forms.ButtonBase)Btn_Ok).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)Btn_Ok).Click += new System.EventHandler(Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            ((System.Windows.Forms.Control)Btn_Close).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)Btn_Close).Location = new System.Drawing.Point(728, 403);
            ((System.Windows.Forms.Control)Btn_Close).Name = "Btn_Close";
            ((System.Windows.Forms.Control)Btn_Close).Size = new System.Drawing.Size(58, 25);
            ((System.Windows.Forms.Control)Btn_Close).TabIndex = 1;
            ((System.Windows.Forms.Control)Btn_Close).TabStop = false;
            ((System.Windows.Forms.Control)Btn_Close).Text = "关闭(&C)";
            ((System.Windows.Forms.ButtonBase)Btn_Close).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)Btn_Close).Click += new System.EventHandler(Btn_Close_Click);
            // 
            // myLabel60
            // 
            ((System.Windows.Forms.Control)myLabel60).AutoSize = true;
            ((System.Windows.Forms.Control)myLabel60).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)myLabel60).Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)myLabel60).Location = new System.Drawing.Point(5, 39);
            ((System.Windows.Forms.Control)myLabel60).Name = "myLabel60";
            myLabel60.ShowBordColor = false;
            ((System.Windows.Forms.Control)myLabel60).Size = new System.Drawing.Size(82, 14);
            ((System.Windows.Forms.Control)myLabel60).TabIndex = 1;
            ((System.Windows.Forms.Control)myLabel60).Text = "清单纳税人";
            ((System.Windows.Forms.Label)myLabel60).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // declareciq
            // 
            ((System.Windows.Forms.ComboBox)declareciq).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            ((System.Windows.Forms.ComboBox)declareciq).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            declareciq.DisplayField = "Text";
            ((System.Windows.Forms.ListControl)declareciq).DisplayMember = "Name";
            ((System.Windows.Forms.ComboBox)declareciq).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            declareciq.Dt = null;
            ((System.Windows.Forms.ListControl)declareciq).FormattingEnabled = true;
            declareciq.IsExists = false;
            ((System.Windows.Forms.ComboBox)declareciq).ItemHeight = 15;
            ((System.Windows.Forms.Control)declareciq).Location = new System.Drawing.Point(92, 36);
            ((System.Windows.Forms.Control)declareciq).Name = "declareciq";
            declareciq.PopAutosize = true;
            declareciq.SetColName = "Id";
            declareciq.SetFilterCol = "Name";
            ((System.Windows.Forms.Control)declareciq).Size = new System.Drawing.Size(166, 21);
            ((System.Windows.Forms.Control)declareciq).TabIndex = 0;
            // 
            // FrmDefaultData
            // 
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(841, 469);
            base.Name = "FrmDefaultData";
            this.Text = "进出口海关申报单录入";
            this.Load += new System.EventHandler(FrmDefaultData_Load);
            ((System.Windows.Forms.Control)PanrentPanel).ResumeLayout(false);
            ((System.Windows.Forms.Control)MainTab).ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            base.ResumeLayout(false);
        }

        #endregion

        private MyControls.MyTab MainTab;
        private System.Windows.Forms.TabPage tabPage1;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.TabPage tabPage2;
        private MyControls.MyComBox port;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyComBox storetype;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyComBox tradeunit;
        private MyControls.MyComBox supervisetype;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyComBox conveyancetype;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyComBox bargaintype;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyComBox cur;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyComBox DistrictCode;
        private MyControls.MyComBox country;
        private MyControls.MyLabel myLabel37;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyLabel myLabel36;
        private MyControls.MyComBox impose;
        private MyControls.MyComBox DestinationCountry;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyComBox kind;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyComBox DestCode;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyComBox country1;
        private MyControls.MyLabel myLabel18;
        private MyControls.MyComBox cur1;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyComBox conveyancetype1;
        private MyControls.MyLabel myLabel20;
        private MyControls.MyComBox bargaintype1;
        private MyControls.MyLabel myLabel21;
        private MyControls.MyLabel myLabel22;
        private MyControls.MyComBox tradeunit1;
        private MyControls.MyComBox supervisetype1;
        private MyControls.MyLabel myLabel23;
        private MyControls.MyLabel myLabel24;
        private MyControls.MyComBox storetype1;
        private MyControls.MyComBox port1;
        private MyControls.MyLabel myLabel25;
        private MyControls.MyLabel myLabel26;
        private MyControls.MyComBox impose1;
        private MyControls.MyComBox DestinationCountry1;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyComBox kind1;
        private MyControls.MyComBox DistrictCode1;
        private MyControls.MyLabel myLabel40;
        private MyControls.MyLabel myLabel41;
        private MyControls.MyTextBox MarkNo1;
        private MyControls.MyTextBox GoodsPlace1;
        private MyControls.MyComBox EntyPortCode1;
        private MyControls.MyLabel myLabel27;
        private MyControls.MyLabel myLabel38;
        private MyControls.MyLabel myLabel39;
        private MyControls.MyComBox arrive1;
        private MyControls.MyComBox shipport1;
        private MyControls.MyLabel myLabel80;
        private MyControls.MyLabel myLabel81;
        private MyControls.MyLabel myLabel14;
        private MyControls.MyLine myLine2;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyLine myLine3;
        private MyControls.MyComBox DestCode1;
        private System.Windows.Forms.TabPage tabPage6;
        private MyControls.MyTextBox consigneeno1;
        private MyControls.MyTextBox tenciqno1;
        private MyControls.MyComBox declareciq2;
        private MyControls.MyComBox Customstype1;
        private MyControls.MyComBox orgname1;
        private MyControls.MyComBox InspOrgCode;
        private MyControls.MyComBox PurpOrgCode;
        private MyControls.MyComBox VsaOrgCode;
        private MyControls.MyLabel myLabel44;
        private MyControls.MyLabel myLabel45;
        private MyControls.MyComBox OrgCode;
        private MyControls.MyLabel myLabel43;
        private MyControls.MyComBox consignee1;
        private MyControls.MyLabel myLabel42;
        private MyControls.MyLabel myLabel70;
        private MyControls.MyLabel myLabel71;
        private MyControls.MyComBox GoodsAttrShow;
        private MyControls.MyLabel myLabel48;
        private MyControls.MyComBox UseTo;
        private MyControls.MyLabel myLabel47;
        private MyControls.MyComBox EntyPortCode;
        private MyControls.MyLabel myLabel34;
        private MyControls.MyComBox declareciq;
        private MyControls.MyLabel myLabel60;
        private MyControls.MyTextBox MarkNo;
        private MyControls.MyTextBox GoodsPlace;
        private MyControls.MyComBox arrive;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel35;
        private MyControls.MyLabel myLabel76;
        private MyControls.MyLabel myLabel77;
        private MyControls.MyComBox shipport;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyLine myLine1;
        private MyControls.MyLabel myLabel33;
        private MyControls.MyLine myLine4;
        private MyControls.MyLabel myLabel46;
        private MyControls.MyLine myLine5;
        private MyControls.MyLabel myLabel72;
        private MyControls.MyLabel myLabel92;
        private MyControls.MyLabel myLabel73;
        private MyControls.MyLabel myLabel74;
    }
}
