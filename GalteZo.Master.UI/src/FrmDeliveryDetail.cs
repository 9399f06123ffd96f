/*
 * Shows a read-only window of rows fetched by a record id and a company short name. The
 * constructor stores both keys and calls RetrieveRow, which gets a data set from the
 * OparateAddress object and binds the text fields and the grid to its first table. All of them
 * share one binding manager, so picking a grid row changes what every field shows. On Load, every
 * control in the main group is disabled except the panel that holds the grid, and both buttons
 * only close the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// v测试窗无修改删除[子窗口，拆分]
    /// </summary>
    public partial class FrmDeliveryDetail : GalteZo.Common.Client.FrmBase
    {
        /// <summary>
        /// This object is created by a field initializer, so it exists before the constructor body
        /// runs. Only RetrieveRow uses it.
        /// </summary>
        OparateAddress Logic = new OparateAddress();
        /// <summary>
        /// This key and _ThJc start empty and are set only by the constructor. They are passed
        /// unchanged to Logic.RetrieveRow.
        /// </summary>
        string _csid = "";
        string _ThJc = "";
        #region Dispose [内部方法]
        protected override void Dispose(bool disposing)
        {
            // The container is only created inside InitializeComponent, so it can still be null
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whatever the value of disposing is, so the base form always gets its
            // chance to release what it owns.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        #region (初始化)InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.TmBh = new MyControls.MyComBox();
            this.myColorPanel2 = new MyControls.MyColorPanel();
            this.TruckList = new MyControls.MyDataGridView();
            this.ThOther = new MyControls.MyComTextBox();
            this.HfYq = new MyControls.MyComTextBox();
            this.ShfTel = new MyControls.MyComTextBox();
            this.FhfTel = new MyControls.MyComTextBox();
            this.ThCl = new MyControls.MyComTextBox();
            this.FhrTel = new MyControls.MyComTextBox();
            this.ShfName = new MyControls.MyComTextBox();
            this.ShdAddress = new MyControls.MyComTextBox();
            this.FhfAddress = new MyControls.MyComTextBox();
            this.FhfName = new MyControls.MyComTextBox();
            this.ByYq = new MyControls.MyComTextBox();
            this.Fhr = new MyControls.MyComTextBox();
            this.ThAddress = new MyControls.MyComTextBox();
            this.ThJc = new MyControls.MyComTextBox();
            this.myLabel31 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel26 = new MyControls.MyLabel();
            this.myLabel28 = new MyControls.MyLabel();
            this.myLabel29 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel25 = new MyControls.MyLabel();
            this.myLabel24 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.付货方名称 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel7 = new MyControls.MyLabel();
            this.Btn_OK = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel6 = new MyControls.MyLabel();
            this.Fhdw = new MyControls.MyComTextBox();
            this.dgvThJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTmBh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            this.myColorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Size = new System.Drawing.Size(773, 343);
            // 
            // GroupMain
            // 
            this.GroupMain.Controls.Add(this.TmBh);
            this.GroupMain.Controls.Add(this.myColorPanel2);
            this.GroupMain.Controls.Add(this.ThOther);
            this.GroupMain.Controls.Add(this.HfYq);
            this.GroupMain.Controls.Add(this.ShfTel);
            this.GroupMain.Controls.Add(this.FhfTel);
            this.GroupMain.Controls.Add(this.ThCl);
            this.GroupMain.Controls.Add(this.FhrTel);
            this.GroupMain.Controls.Add(this.ShfName);
            this.GroupMain.Controls.Add(this.ShdAddress);
            this.GroupMain.Controls.Add(this.FhfAddress);
            this.GroupMain.Controls.Add(this.FhfName);
            this.GroupMain.Controls.Add(this.ByYq);
            this.GroupMain.Controls.Add(this.Fhr);
            this.GroupMain.Controls.Add(this.Fhdw);
            this.GroupMain.Controls.Add(this.ThAddress);
            this.GroupMain.Controls.Add(this.ThJc);
            this.GroupMain.Controls.Add(this.myLabel31);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel26);
            this.GroupMain.Controls.Add(this.myLabel28);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel29);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel18);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Controls.Add(this.myLabel25);
            this.GroupMain.Controls.Add(this.myLabel24);
            this.GroupMain.Controls.Add(this.myLabel23);
            this.GroupMain.Controls.Add(this.付货方名称);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.myLabel8);
            this.GroupMain.Controls.Add(this.myLabel7);
            this.GroupMain.Location = new System.Drawing.Point(14, 12);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(741, 276);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // 
            // TmBh
            // 
            this.TmBh.DisplayField = "显示";
            this.TmBh.DisplayMember = "Text";
            this.TmBh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TmBh.Dt = null;
            this.TmBh.FormattingEnabled = true;
            this.TmBh.IsExists = true;
            this.TmBh.ItemHeight = 15;
            this.TmBh.Location = new System.Drawing.Point(420, 161);
            this.TmBh.Name = "TmBh";
            this.TmBh.PopAutosize = true;
            this.TmBh.SetColName = "子公司名称";
            this.TmBh.SetFilterCol = "响应码";
            this.TmBh.Size = new System.Drawing.Size(308, 21);
            this.TmBh.TabIndex = 200;
            // 
            // myColorPanel2
            // 
            this.myColorPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel2.Controls.Add(this.TruckList);
            this.myColorPanel2.Location = new System.Drawing.Point(6, 20);
            this.myColorPanel2.Name = "myColorPanel2";
            this.myColorPanel2.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel2.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel2.Radius = 1;
            this.myColorPanel2.Size = new System.Drawing.Size(291, 241);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TruckList.ColumnHeadersHeight = 22;
            this.TruckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TruckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvThJc,
            this.dgvTmBh});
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.TruckList.Size = new System.Drawing.Size(288, 239);
            this.TruckList.TabIndex = 331;
            this.TruckList.TabStop = false;
            // 
            // ThOther
            // 
            this.ThOther.Border.Class = "TextBoxBorder";
            this.ThOther.DisplayField = "显示";
            this.ThOther.Dt = null;
            this.ThOther.IsExists = false;
            this.ThOther.Location = new System.Drawing.Point(420, 141);
            this.ThOther.Name = "ThOther";
            this.ThOther.PopAutosize = true;
            this.ThOther.SetColName = "子公司名称";
            this.ThOther.SetFilterCol = "响应码";
            this.ThOther.Size = new System.Drawing.Size(308, 21);
            this.ThOther.TabIndex = 120;
            // 
            // HfYq
            // 
            this.HfYq.Border.Class = "TextBoxBorder";
            this.HfYq.DisplayField = "显示";
            this.HfYq.Dt = null;
            this.HfYq.IsExists = false;
            this.HfYq.Location = new System.Drawing.Point(420, 101);
            this.HfYq.Name = "HfYq";
            this.HfYq.PopAutosize = true;
            this.HfYq.SetColName = "子公司名称";
            this.HfYq.SetFilterCol = "响应码";
            this.HfYq.Size = new System.Drawing.Size(308, 21);
            this.HfYq.TabIndex = 90;
            // 
            // ShfTel
            // 
            this.ShfTel.Border.Class = "TextBoxBorder";
            this.ShfTel.DisplayField = "显示";
            this.ShfTel.Dt = null;
            this.ShfTel.IsExists = false;
            this.ShfTel.Location = new System.Drawing.Point(615, 221);
            this.ShfTel.Name = "ShfTel";
            this.ShfTel.PopAutosize = true;
            this.ShfTel.SetColName = "子公司名称";
            this.ShfTel.SetFilterCol = "响应码";
            this.ShfTel.Size = new System.Drawing.Size(113, 21);
            this.ShfTel.TabIndex = 240;
            // 
            // FhfTel
            // 
            this.FhfTel.Border.Class = "TextBoxBorder";
            this.FhfTel.DisplayField = "显示";
            this.FhfTel.Dt = null;
            this.FhfTel.IsExists = false;
            this.FhfTel.Location = new System.Drawing.Point(615, 181);
            this.FhfTel.Name = "FhfTel";
            this.FhfTel.PopAutosize = true;
            this.FhfTel.SetColName = "子公司名称";
            this.FhfTel.SetFilterCol = "响应码";
            this.FhfTel.Size = new System.Drawing.Size(113, 21);
            this.FhfTel.TabIndex = 212;
            // 
            // ThCl
            // 
            this.ThCl.Border.Class = "TextBoxBorder";
            this.ThCl.DisplayField = "显示";
            this.ThCl.Dt = null;
            this.ThCl.IsExists = false;
            this.ThCl.Location = new System.Drawing.Point(615, 121);
            this.ThCl.Name = "ThCl";
            this.ThCl.PopAutosize = true;
            this.ThCl.SetColName = "子公司名称";
            this.ThCl.SetFilterCol = "响应码";
            this.ThCl.Size = new System.Drawing.Size(113, 21);
            this.ThCl.TabIndex = 110;
            // 
            // FhrTel
            // 
            this.FhrTel.Border.Class = "TextBoxBorder";
            this.FhrTel.DisplayField = "显示";
            this.FhrTel.Dt = null;
            this.FhrTel.IsExists = false;
            this.FhrTel.Location = new System.Drawing.Point(615, 81);
            this.FhrTel.Name = "FhrTel";
            this.FhrTel.PopAutosize = true;
            this.FhrTel.SetColName = "子公司名称";
            this.FhrTel.SetFilterCol = "响应码";
            this.FhrTel.Size = new System.Drawing.Size(113, 21);
            this.FhrTel.TabIndex = 80;
            // 
            // ShfName
            // 
            this.ShfName.Border.Class = "TextBoxBorder";
            this.ShfName.DisplayField = "显示";
            this.ShfName.Dt = null;
            this.ShfName.IsExists = false;
            this.ShfName.Location = new System.Drawing.Point(420, 221);
            this.ShfName.Name = "ShfName";
            this.ShfName.PopAutosize = true;
            this.ShfName.SetColName = "子公司名称";
            this.ShfName.SetFilterCol = "响应码";
            this.ShfName.Size = new System.Drawing.Size(113, 21);
            this.ShfName.TabIndex = 230;
            // 
            // ShdAddress
            // 
            this.ShdAddress.Border.Class = "TextBoxBorder";
            this.ShdAddress.DisplayField = "显示";
            this.ShdAddress.Dt = null;
            this.ShdAddress.IsExists = false;
            this.ShdAddress.Location = new System.Drawing.Point(420, 241);
            this.ShdAddress.Name = "ShdAddress";
            this.ShdAddress.PopAutosize = true;
            this.ShdAddress.SetColName = "子公司名称";
            this.ShdAddress.SetFilterCol = "响应码";
            this.ShdAddress.Size = new System.Drawing.Size(308, 21);
            this.ShdAddress.TabIndex = 250;
            // 
            // FhfAddress
            // 
            this.FhfAddress.Border.Class = "TextBoxBorder";
            this.FhfAddress.DisplayField = "显示";
            this.FhfAddress.Dt = null;
            this.FhfAddress.IsExists = false;
            this.FhfAddress.Location = new System.Drawing.Point(420, 201);
            this.FhfAddress.Name = "FhfAddress";
            this.FhfAddress.PopAutosize = true;
            this.FhfAddress.SetColName = "子公司名称";
            this.FhfAddress.SetFilterCol = "响应码";
            this.FhfAddress.Size = new System.Drawing.Size(308, 21);
            this.FhfAddress.TabIndex = 220;
            // 
            // FhfName
            // 
            this.FhfName.Border.Class = "TextBoxBorder";
            this.FhfName.DisplayField = "显示";
            this.FhfName.Dt = null;
            this.FhfName.IsExists = false;
            this.FhfName.Location = new System.Drawing.Point(420, 181);
            this.FhfName.Name = "FhfName";
            this.FhfName.PopAutosize = true;
            this.FhfName.SetColName = "子公司名称";
            this.FhfName.SetFilterCol = "响应码";
            this.FhfName.Size = new System.Drawing.Size(113, 21);
            this.FhfName.TabIndex = 211;
            // 
            // ByYq
            // 
            this.ByYq.Border.Class = "TextBoxBorder";
            this.ByYq.DisplayField = "显示";
            this.ByYq.Dt = null;
            this.ByYq.IsExists = false;
            this.ByYq.Location = new System.Drawing.Point(420, 121);
            this.ByYq.Name = "ByYq";
            this.ByYq.PopAutosize = true;
            this.ByYq.SetColName = "子公司名称";
            this.ByYq.SetFilterCol = "响应码";
            this.ByYq.Size = new System.Drawing.Size(113, 21);
            this.ByYq.TabIndex = 100;
            // 
            // Fhr
            // 
            this.Fhr.Border.Class = "TextBoxBorder";
            this.Fhr.DisplayField = "显示";
            this.Fhr.Dt = null;
            this.Fhr.IsExists = false;
            this.Fhr.Location = new System.Drawing.Point(420, 81);
            this.Fhr.Name = "Fhr";
            this.Fhr.PopAutosize = true;
            this.Fhr.SetColName = "子公司名称";
            this.Fhr.SetFilterCol = "响应码";
            this.Fhr.Size = new System.Drawing.Size(113, 21);
            this.Fhr.TabIndex = 70;
            // 
            // ThAddress
            // 
            this.ThAddress.Border.Class = "TextBoxBorder";
            this.ThAddress.DisplayField = "显示";
            this.ThAddress.Dt = null;
            this.ThAddress.IsExists = false;
            this.ThAddress.Location = new System.Drawing.Point(420, 41);
            this.ThAddress.Name = "ThAddress";
            this.ThAddress.PopAutosize = true;
            this.ThAddress.SetColName = "子公司名称";
            this.ThAddress.SetFilterCol = "响应码";
            this.ThAddress.Size = new System.Drawing.Size(308, 21);
            this.ThAddress.TabIndex = 60;
            // 
            // ThJc
            // 
            this.ThJc.Border.Class = "TextBoxBorder";
            this.ThJc.DisplayField = "显示";
            this.ThJc.Dt = null;
            this.ThJc.IsExists = false;
            this.ThJc.Location = new System.Drawing.Point(420, 21);
            this.ThJc.Name = "ThJc";
            this.ThJc.PopAutosize = true;
            this.ThJc.SetColName = "子公司名称";
            this.ThJc.SetFilterCol = "响应码";
            this.ThJc.Size = new System.Drawing.Size(308, 21);
            this.ThJc.TabIndex = 50;
            // 
            // myLabel31
            // 
            this.myLabel31.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel31.ForeColor = System.Drawing.Color.Blue;
            this.myLabel31.Location = new System.Drawing.Point(310, 159);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = true;
            this.myLabel31.Size = new System.Drawing.Size(23, 103);
            this.myLabel31.TabIndex = 7;
            this.myLabel31.Tag = "";
            this.myLabel31.Text = "发货\r\n信息";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(332, 21);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = true;
            this.myLabel4.Size = new System.Drawing.Size(89, 21);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Tag = "";
            this.myLabel4.Text = "公司简称";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel26
            // 
            this.myLabel26.BackColor = System.Drawing.Color.Gainsboro;
            this.myLabel26.ForeColor = System.Drawing.Color.Blue;
            this.myLabel26.Location = new System.Drawing.Point(310, 21);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = true;
            this.myLabel26.Size = new System.Drawing.Size(23, 142);
            this.myLabel26.TabIndex = 7;
            this.myLabel26.Tag = "";
            this.myLabel26.Text = "提货\r\n信息";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.Location = new System.Drawing.Point(532, 221);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = true;
            this.myLabel28.Size = new System.Drawing.Size(84, 21);
            this.myLabel28.TabIndex = 7;
            this.myLabel28.Tag = "";
            this.myLabel28.Text = "收货方名称";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel29
            // 
            this.myLabel29.BackColor = System.Drawing.Color.Transparent;
            this.myLabel29.Location = new System.Drawing.Point(532, 181);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowBordColor = true;
            this.myLabel29.Size = new System.Drawing.Size(84, 21);
            this.myLabel29.TabIndex = 7;
            this.myLabel29.Tag = "";
            this.myLabel29.Text = "付货方电话";
            this.myLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel10
            // 
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(332, 41);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = true;
            this.myLabel10.Size = new System.Drawing.Size(89, 21);
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Tag = "";
            this.myLabel10.Text = "提货\r\n信息";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel18
            // 
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.Location = new System.Drawing.Point(332, 161);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = true;
            this.myLabel18.Size = new System.Drawing.Size(89, 21);
            this.myLabel18.TabIndex = 7;
            this.myLabel18.Tag = "";
            this.myLabel18.Text = "条码编码";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(532, 121);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = true;
            this.myLabel3.Size = new System.Drawing.Size(84, 21);
            this.myLabel3.TabIndex = 7;
            this.myLabel3.Tag = "";
            this.myLabel3.Text = "传来单据";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(532, 81);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = true;
            this.myLabel1.Size = new System.Drawing.Size(84, 21);
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Tag = "";
            this.myLabel1.Text = "联系电话";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel25
            // 
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.Location = new System.Drawing.Point(332, 221);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = true;
            this.myLabel25.Size = new System.Drawing.Size(89, 21);
            this.myLabel25.TabIndex = 7;
            this.myLabel25.Tag = "";
            this.myLabel25.Text = "收 货 人";
            this.myLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.Location = new System.Drawing.Point(332, 241);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = true;
            this.myLabel24.Size = new System.Drawing.Size(89, 21);
            this.myLabel24.TabIndex = 7;
            this.myLabel24.Tag = "";
            this.myLabel24.Text = "收货地址";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel23
            // 
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.Location = new System.Drawing.Point(332, 201);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = true;
            this.myLabel23.Size = new System.Drawing.Size(89, 21);
            this.myLabel23.TabIndex = 7;
            this.myLabel23.Tag = "";
            this.myLabel23.Text = "付货地址";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 付货方名称
            // 
            this.付货方名称.BackColor = System.Drawing.Color.Transparent;
            this.付货方名称.Location = new System.Drawing.Point(332, 181);
            this.付货方名称.Name = "付货方名称";
            this.付货方名称.ShowBordColor = true;
            this.付货方名称.Size = new System.Drawing.Size(89, 21);
            this.付货方名称.TabIndex = 7;
            this.付货方名称.Tag = "";
            this.付货方名称.Text = "付货方名称";
            this.付货方名称.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel5
            // 
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(332, 141);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = true;
            this.myLabel5.Size = new System.Drawing.Size(89, 21);
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Tag = "";
            this.myLabel5.Text = "其     他";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(332, 121);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = true;
            this.myLabel2.Size = new System.Drawing.Size(89, 21);
            this.myLabel2.TabIndex = 7;
            this.myLabel2.Tag = "";
            this.myLabel2.Text = "传来官单";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel8
            // 
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(332, 101);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = true;
            this.myLabel8.Size = new System.Drawing.Size(89, 21);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Tag = "";
            this.myLabel8.Text = "回 复 码";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel7
            // 
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(332, 81);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = true;
            this.myLabel7.Size = new System.Drawing.Size(89, 21);
            this.myLabel7.TabIndex = 7;
            this.myLabel7.Tag = "";
            this.myLabel7.Text = "提   货   人";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(586, 306);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 25);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "确定(&O)";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(667, 306);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭(&Q)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(332, 61);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = true;
            this.myLabel6.Size = new System.Drawing.Size(89, 21);
            this.myLabel6.TabIndex = 7;
            this.myLabel6.Tag = "";
            this.myLabel6.Text = "付 货 单 位";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fhdw
            // 
            this.Fhdw.Border.Class = "TextBoxBorder";
            this.Fhdw.DisplayField = "显示";
            this.Fhdw.Dt = null;
            this.Fhdw.IsExists = false;
            this.Fhdw.Location = new System.Drawing.Point(420, 61);
            this.Fhdw.Name = "Fhdw";
            this.Fhdw.PopAutosize = true;
            this.Fhdw.SetColName = "子公司名称";
            this.Fhdw.SetFilterCol = "响应码";
            this.Fhdw.Size = new System.Drawing.Size(308, 21);
            this.Fhdw.TabIndex = 60;
            // 
            // dgvThJc
            // 
            this.dgvThJc.DataPropertyName = "ThJc";
            this.dgvThJc.FillWeight = 50F;
            this.dgvThJc.HeaderText = "公司简称";
            this.dgvThJc.Name = "dgvThJc";
            this.dgvThJc.ReadOnly = true;
            this.dgvThJc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvTmBh
            // 
            this.dgvTmBh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvTmBh.DataPropertyName = "TmBh";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "0.00#";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvTmBh.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTmBh.FillWeight = 30F;
            this.dgvTmBh.HeaderText = "条码编码";
            this.dgvTmBh.Name = "dgvTmBh";
            this.dgvTmBh.ReadOnly = true;
            this.dgvTmBh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvTmBh.Width = 59;
            // 
            // FrmDeliveryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(779, 372);
            this.Name = "FrmDeliveryDetail";
            this.Text = "发运条码明细";
            this.Load += new System.EventHandler(this.FrmDeliveryDetail_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.myColorPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 成员变量[内部变量]
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GroupMain;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyLabel myLabel26;
        private MyControls.MyComTextBox ThAddress;
        private MyControls.MyComTextBox Fhr;
        private MyControls.MyComTextBox HfYq;
        /// <summary>
        /// This holds the set that Logic returns. The fields and the grid all read from its
        /// Tables[0].
        /// </summary>
        private System.Data.DataSet MySet;        
        /// <summary>
        /// This is the binding manager for Tables[0]. Its Position decides which row every bound
        /// field shows.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase AddressXBinding;
        private MyControls.MyColorPanel myColorPanel2;
        /// <summary>
        /// Unlike the other controls, this grid is public, so code outside the form can reach it.
        /// </summary>
        public MyControls.MyDataGridView TruckList;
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
        private MyControls.MyComTextBox FhfTel;
        private MyControls.MyComTextBox FhfName;
        private MyControls.MyLabel myLabel29;
        private MyControls.MyLabel 付货方名称;
        /// <summary>
        /// This is a combo box rather than a text box, but it is bound on Text in the same way as
        /// the text fields.
        /// </summary>
        private MyControls.MyComBox TmBh;
        private MyControls.MyLabel myLabel31;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyComTextBox Fhdw;
        private MyControls.MyLabel myLabel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvThJc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTmBh;

        #endregion

        #region 构造方法 [内部方法]
        /// <summary>
        /// 构造方法 [内部方法]
        /// </summary>
        /// <param name="arg_csid">唯一标识</param>
        /// <param name="arg_ThJc">公司简称</param>
        public FrmDeliveryDetail(string arg_csid,string arg_ThJc)
        {
            // The controls must exist before RetrieveRow binds to them, so this call comes first.
            InitializeComponent();
            // Both keys are stored before RetrieveRow runs. If RetrieveRow ran first, it would
            // query with the empty defaults.
            _csid = arg_csid;
            _ThJc = arg_ThJc;
            RetrieveRow();
        }
        #endregion   

        #region 视图重绘[内部方法]
        /// <summary>
        /// (检索)RetrieveRow()
        /// </summary>
        private void RetrieveRow()
        {
            // The set is loaded once, when the window is built, and nothing in this window reloads
            // it.
            MySet = Logic.RetrieveRow(_csid, _ThJc);
            // The field bindings are built before the grid gets its DataSource.
            DataBinds();
            // The grid is bound to the same table object as the fields. It therefore uses the same
            // binding manager, and selecting a row moves every field to that row. The call needs
            // at least one table in the set, or it throws.
            TruckList.DataSource = MySet.Tables[0];    
        }
        #region (绑定)DataBinds()
        /// <summary>
        /// (绑定)DataBinds()
        /// </summary>
        private void DataBinds()
        {
            // Each field is cleared before it is bound because Windows Forms throws if a second
            // binding is added to a property that is already bound. Every field binds to the same
            // table, so they share one position and show the same row. Each named column must
            // exist in the table.
            ThJc.DataBindings.Clear();
            // This binds the Text property to the ThJc column of the current row. For example, if
            // the grid's selection moves to the third row, this field shows that row's ThJc value.
            ThJc.DataBindings.Add("Text", MySet.Tables[0], "ThJc");

            ThAddress.DataBindings.Clear();
            ThAddress.DataBindings.Add("Text", MySet.Tables[0], "ThAddress");

            Fhdw.DataBindings.Clear();
            Fhdw.DataBindings.Add("Text", MySet.Tables[0], "Fhdw");

            Fhr.DataBindings.Clear();
            Fhr.DataBindings.Add("Text", MySet.Tables[0], "Fhr");

            FhrTel.DataBindings.Clear();
            FhrTel.DataBindings.Add("Text", MySet.Tables[0], "FhrTel");

            HfYq.DataBindings.Clear();
            HfYq.DataBindings.Add("Text", MySet.Tables[0], "HfYq");

            ByYq.DataBindings.Clear();
            ByYq.DataBindings.Add("Text", MySet.Tables[0], "ByYq");

            ThCl.DataBindings.Clear();
            ThCl.DataBindings.Add("Text", MySet.Tables[0], "ThCl");

            ThOther.DataBindings.Clear();
            ThOther.DataBindings.Add("Text", MySet.Tables[0], "ThOther");

            TmBh.DataBindings.Clear();
            TmBh.DataBindings.Add("Text", MySet.Tables[0], "TmBh");

            FhfAddress.DataBindings.Clear();
            FhfAddress.DataBindings.Add("Text", MySet.Tables[0], "FhfAddress");

            ShfName.DataBindings.Clear();
            ShfName.DataBindings.Add("Text", MySet.Tables[0], "ShfName");

            ShfTel.DataBindings.Clear();
            ShfTel.DataBindings.Add("Text", MySet.Tables[0], "ShfTel");

            ShdAddress.DataBindings.Clear();
            ShdAddress.DataBindings.Add("Text", MySet.Tables[0], "ShdAddress");

            FhfName.DataBindings.Clear();
            FhfName.DataBindings.Add("Text", MySet.Tables[0], "FhfName");

            FhfTel.DataBindings.Clear();
            FhfTel.DataBindings.Add("Text", MySet.Tables[0], "FhfTel");

            // For the same table, the indexer returns the manager that the bindings above already
            // use. For example, setting AddressXBinding.Position to 1 would move every field to
            // the second row.
            AddressXBinding = this.BindingContext[MySet.Tables[0]];        
        }
        #endregion
        private void FrmDeliveryDetail_Load(object sender, EventArgs e)
        {
            // This runs on Load, after the constructor has already bound and filled the fields.
            // Disabling every control inside the group except the grid's read-only panel keeps the
            // window read-only while rows can still be selected.
            foreach (Control wifg in GroupMain.Controls)
            {
                // Only myColorPanel2 stays enabled. Disabling a container also disables its
                // children, and TruckList sits inside that panel, so the grid can still be used.
                // The buttons are in PanrentPanel, not GroupMain, so this loop leaves them
                // enabled.
                wifg.Enabled = wifg == myColorPanel2;
            }
        }

        /// <summary>
        /// Both the OK and the Close buttons are wired to this handler. The window saves nothing,
        /// so both of them only close it.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // If the window was opened with ShowDialog, Close hides it and the caller gets
            // DialogResult.Cancel, because neither button sets any other result.
            this.Close();
        }
        #endregion
    }
}
