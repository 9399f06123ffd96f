using System;
using System.Data;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

using FastReport;

using MyControls;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public class FrmReportXmlList : FrmBaseList
    {
        private OparateReportXml Logic;

        private FrmMessage FrmMessage;

        public DataTable Mytable;

        private System.ComponentModel.IContainer components;
        public MyControls.MyDataGridView MainList;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Modify;
        protected System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyToolStripButton Btn_Add;
        private MyControls.MyToolStripButton Btn_Del;
        private MyControls.MyToolStripButton Btn_Default;
        private System.Windows.Forms.DataGridViewTextBoxColumn CopCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnterpriseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn InterfaceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Certificate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MyEnterpriseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn MyCopCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MyCopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn def;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportXmlid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;

        public FrmReportXmlList()
        {
            this.Logic = new OparateReportXml();

            InitializeComponent();
        }
        //---检查权限
        private void FrmReportXmlList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            //权限
            BaseOp.ButtonRole(this);
            //异步开始获取数据
            BeginWork(SQLDefine.W_READY);
        }

        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        //当异步工作开始（耗时工作）
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = this.Logic.InXmlList(e.Argument.ToString());


        }

        //当后台工作完成
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = Mytable;

            string CopCode = BaseOp.ReadIniData("上报", "CopCode", "");

            for (int i = 0; i < this.MainList.Rows.Count; i++)
            {

                string _CopCode = this.MainList["CopCode", i].Value == DBNull.Value ? "" : this.MainList["CopCode", i].Value.ToString();

                if (_CopCode == CopCode)
                {

                    this.MainList["def", i].Value = "*";
                }

            }

            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }

        }
        //---添加配置
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmReportXml frm = new FrmReportXml(Mytable);
            frm.Owner = this;
            frm.Show();
        }
        //--修改配置
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (!this.Btn_Modify.Visible || this.MainList.Rows.Count == 0)
            {
                return;
            }

            long id = long.Parse(this.MainList.Rows[this.MainList.CurrentRow.Index].Cells["ReportXmlid"].Value.ToString());

            FrmReportXml frm = new FrmReportXml(this.Mytable, id);
            frm.Owner = this;
            frm.Show();
        }
        //--删除配置
        private void Btn_Del_Click(object sender, EventArgs e)
        {

            if (this.MainList.RowCount > 0)
            {

                if (BaseOp.Msg("确定要删除选中的配置信息吗?", ConstMsgType.MsgType_Question) == System.Windows.Forms.DialogResult.Yes)
                {

                    long sid = long.Parse(this.MainList.Rows[this.MainList.CurrentRow.Index].Cells["ReportXmlid"].Value.ToString());

                    BaseOp.DeleteRow(this.MainList, "sys_ReportXml", "ReportXmlid", sid);
                }
            }
        }
        //导出
        private void Btn_Out_Click(object sender, EventArgs e)
        {

            BaseOp.ExportToExcel(this.MainList);
        }
        //关闭当前窗口
        private void Btn_Close_Click(object sender, EventArgs e)
        {

            this.Close();

        }
        //编号查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {

                if (this.TxtSearch.Text == "")
                {
                    this.BeginWork(SQLDefine.W_READY);

                }
                else
                {
                    string key = this.TxtSearch.Text.Replace("'", "''");
                    string where = "(CopName like '%" + key + "%' or CopCode like '%" + key + "%')";
                    this.BeginWork(where);


                }
                this.TxtSearch._textBox.SelectAll();
            }

        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;

        }

        private void Btn_Default_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                string _CopCode = this.MainList["CopCode", this.MainList.CurrentRow.Index].Value == DBNull.Value ? "" : this.MainList["CopCode", this.MainList.CurrentRow.Index].Value.ToString();
                string _MyEnterpriseCode = this.MainList["MyEnterpriseCode", this.MainList.CurrentRow.Index].Value == DBNull.Value ? "" : this.MainList["MyEnterpriseCode", this.MainList.CurrentRow.Index].Value.ToString();
                string _WebAddress = this.MainList["WebAddress", this.MainList.CurrentRow.Index].Value == DBNull.Value ? "" : this.MainList["WebAddress", this.MainList.CurrentRow.Index].Value.ToString();
                string _MyCopCode = this.MainList["MyCopCode", this.MainList.CurrentRow.Index].Value == DBNull.Value ? "" : this.MainList["MyCopCode", this.MainList.CurrentRow.Index].Value.ToString();
                BaseOp.WriteIniData("上报", "CopCode", _CopCode);
                BaseOp.WriteIniData("上报", "MyEnterpriseCode", _MyEnterpriseCode);
                BaseOp.WriteIniData("上报", "WebAddress", _WebAddress);
                BaseOp.WriteIniData("上报", "MyCopCode", _MyCopCode);

                for (int i = 0; i < this.MainList.Rows.Count; i++)
                {

                    this.MainList["def", i].Value = "";
                }

                this.MainList["def", this.MainList.CurrentRow.Index].Value = "*";
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportXmlList));
            this.MainList = new MyControls.MyDataGridView();
            this.CopCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnterpriseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InterfaceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ICCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Certificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyEnterpriseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyCopCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyCopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.def = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportXmlid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Default = new MyControls.MyToolStripButton();
            this.Btn_Del = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_Add = new MyControls.MyToolStripButton();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 499);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(922, 501);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CopCode,
            this.CopName,
            this.EnterpriseCode,
            this.RegistrationCode,
            this.InterfaceID,
            this.ICCode,
            this.OperName,
            this.Certificate,
            this.MyEnterpriseCode,
            this.WebAddress,
            this.MyCopCode,
            this.MyCopName,
            this.def,
            this.Column1,
            this.ReportXmlid,
            this.isdel});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(919, 491);
            this.MainList.TabIndex = 7;
            this.MainList.DoubleClick += new System.EventHandler(this.Btn_Modify_Click);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            // 
            // CopCode
            // 
            this.CopCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CopCode.DataPropertyName = "CopCode";
            this.CopCode.HeaderText = "单位编码";
            this.CopCode.Name = "CopCode";
            this.CopCode.ReadOnly = true;
            // 
            // CopName
            // 
            this.CopName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CopName.DataPropertyName = "CopName";
            this.CopName.HeaderText = "单位名称";
            this.CopName.Name = "CopName";
            this.CopName.ReadOnly = true;
            this.CopName.Width = 130;
            // 
            // EnterpriseCode
            // 
            this.EnterpriseCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EnterpriseCode.DataPropertyName = "EnterpriseCode";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.EnterpriseCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.EnterpriseCode.HeaderText = "企业编码";
            this.EnterpriseCode.Name = "EnterpriseCode";
            this.EnterpriseCode.ReadOnly = true;
            // 
            // RegistrationCode
            // 
            this.RegistrationCode.DataPropertyName = "RegistrationCode";
            this.RegistrationCode.HeaderText = "注册编码";
            this.RegistrationCode.Name = "RegistrationCode";
            this.RegistrationCode.ReadOnly = true;
            // 
            // InterfaceID
            // 
            this.InterfaceID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InterfaceID.DataPropertyName = "InterfaceID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InterfaceID.DefaultCellStyle = dataGridViewCellStyle6;
            this.InterfaceID.FillWeight = 150F;
            this.InterfaceID.HeaderText = "接口ID";
            this.InterfaceID.Name = "InterfaceID";
            this.InterfaceID.ReadOnly = true;
            // 
            // ICCode
            // 
            this.ICCode.DataPropertyName = "ICCode";
            this.ICCode.HeaderText = "IC卡号";
            this.ICCode.Name = "ICCode";
            this.ICCode.ReadOnly = true;
            // 
            // OperName
            // 
            this.OperName.DataPropertyName = "OperName";
            this.OperName.HeaderText = "操作员";
            this.OperName.Name = "OperName";
            this.OperName.ReadOnly = true;
            this.OperName.Width = 80;
            // 
            // Certificate
            // 
            this.Certificate.DataPropertyName = "Certificate";
            this.Certificate.HeaderText = "证书";
            this.Certificate.Name = "Certificate";
            this.Certificate.ReadOnly = true;
            // 
            // MyEnterpriseCode
            // 
            this.MyEnterpriseCode.DataPropertyName = "MyEnterpriseCode";
            this.MyEnterpriseCode.HeaderText = "本企业编码";
            this.MyEnterpriseCode.Name = "MyEnterpriseCode";
            this.MyEnterpriseCode.ReadOnly = true;
            // 
            // WebAddress
            // 
            this.WebAddress.DataPropertyName = "WebAddress";
            this.WebAddress.HeaderText = "网址";
            this.WebAddress.Name = "WebAddress";
            this.WebAddress.ReadOnly = true;
            // 
            // MyCopCode
            // 
            this.MyCopCode.DataPropertyName = "MyCopCode";
            this.MyCopCode.HeaderText = "本单位编码";
            this.MyCopCode.Name = "MyCopCode";
            this.MyCopCode.ReadOnly = true;
            this.MyCopCode.Width = 120;
            // 
            // MyCopName
            // 
            this.MyCopName.DataPropertyName = "MyCopName";
            this.MyCopName.HeaderText = "本单位名称";
            this.MyCopName.Name = "MyCopName";
            this.MyCopName.ReadOnly = true;
            this.MyCopName.Width = 130;
            // 
            // def
            // 
            this.def.HeaderText = "*";
            this.def.Name = "def";
            this.def.ReadOnly = true;
            this.def.Width = 58;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ReportXmlid
            // 
            this.ReportXmlid.DataPropertyName = "OprID";
            this.ReportXmlid.HeaderText = "ReportXmlid";
            this.ReportXmlid.Name = "ReportXmlid";
            this.ReportXmlid.ReadOnly = true;
            this.ReportXmlid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入配置名称或代码查询";
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(265, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Default,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_Add});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(921, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Default
            // 
            this.Btn_Default.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Default.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Default.Image")));
            this.Btn_Default.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Default.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Default.Name = "Btn_Default";
            this.Btn_Default.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Default.Size = new System.Drawing.Size(92, 24);
            this.Btn_Default.Text = "设为默认";
            this.Btn_Default.Click += new System.EventHandler(this.Btn_Default_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new System.Drawing.Size(68, 24);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(68, 24);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Add.Size = new System.Drawing.Size(68, 24);
            this.Btn_Add.Text = "添加";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // FrmReportXmlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmReportXmlList";
            this.Text = "上报配置";
            this.Load += new System.EventHandler(this.FrmReportXmlList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
