using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    public class FrmApproveStatus : FrmBase
    {
        public FrmApproveStatus() 
        {
         InitializeComponent();// 重要，请勿删除注释
         Billtype = "";
        }

        //I add this constructor esepcially for NotPayedBills.
        public FrmApproveStatus(long arg_tableID,string arg_billtype)
        {
            InitializeComponent();// 重要，请勿删除注释
            TableID = arg_tableID;
            Billtype = arg_billtype;
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView GridList;
        private MyControls.MyLabel lbl_show;
        private MyControls.MyLoading myloading;
        private MyControls.MyButton Btn_Out;
        private MyControls.MyButton Btn_Close;
        private System.Data.DataTable Mytable;
        private System.ComponentModel.BackgroundWorker BackWorkRetrieve;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditer;
        private System.Windows.Forms.DataGridViewTextBoxColumn approvetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditsult;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAgent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsr;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditmemo;

        //I add this field esepcially for NotPayedBills.
        private long TableID;

        //I add thisfield exclusively for NotPayedBills.//to store Billtype eg." 'PDO1'"
        private string Billtype;

        #region approval log retrieval
        private void BackWorkRetrieve_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Mytable = BaseOp.GetDt("select auditer, approvetime, auditsult, isAgent,"
             + " (case isNull(Ctime) or cast(Ctime as Date)='1900-01-01'"
             + " when true then null"
             + " when false then DATE_FORMAT(Ctime,'%Y-%m-%d %H:%i:%s') end) as Ctime, auditmemo from approvestatus_sys "
             + " where TableID=" + this.TableID.ToString() + " and Billtype=" + Billtype+ " order by Ctime asc");
        }


        private void BackWorkRetrieve_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.GridList.DataSource = this.Mytable;

            this.myloading.Active = false;
            this.lbl_show.Visible = false;
            this.myloading.Visible = false;
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }

        private void FrmApproveStatus_Load(object sender, EventArgs e)
        {
            BeginWork();
        }

        //start the data retrieving work.
        private void BeginWork()
        {
            if (!this.BackWorkRetrieve.IsBusy)
            {
                this.myloading.Active = true;
                this.lbl_show.Text = "请等待...";
                this.lbl_show.Visible = true;
                myloading.Visible = true;
                BackWorkRetrieve.RunWorkerAsync();
            }
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.GridList, this.Text,false);//不计算合计
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //用红颜色体现代理被代理的关系.
            if (GridList.Columns[e.ColumnIndex].Name == "isAgent")
            {
                if (e.Value.ToString() == "代理")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
        #endregion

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GridList = new MyControls.MyDataGridView();
            this.auditer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.approvetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditsult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditmemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_show = new MyControls.MyLabel();
            this.myloading = new MyControls.MyLoading();
            this.Btn_Out = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BackWorkRetrieve = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Out);
            this.PanrentPanel.Controls.Add(this.lbl_show);
            this.PanrentPanel.Controls.Add(this.myloading);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(954, 515);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.GridList);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(935, 464);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.GridList.ColumnHeadersHeight = 27;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.auditer,
            this.approvetime,
            this.auditsult,
            this.isAgent,
            this.dsr,
            this.auditmemo});
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.Location = new System.Drawing.Point(1, 6);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.ReadOnly = true;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Roworder = true;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.GridList.RowTemplate.Height = 23;
            this.GridList.SelectColName = "";
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(931, 452);
            this.GridList.TabIndex = 13;
            this.GridList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridList_CellFormatting);
            // 
            // auditer
            // 
            this.auditer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.auditer.DataPropertyName = "auditer";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.auditer.DefaultCellStyle = dataGridViewCellStyle10;
            this.auditer.FillWeight = 51.21616F;
            this.auditer.HeaderText = "审批人";
            this.auditer.Name = "auditer";
            this.auditer.ReadOnly = true;
            this.auditer.Width = 118;
            // 
            // approvetime
            // 
            this.approvetime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.approvetime.DataPropertyName = "approvetime";
            dataGridViewCellStyle11.Format = "yyyy-MM-dd HH:mm:ss";
            this.approvetime.DefaultCellStyle = dataGridViewCellStyle11;
            this.approvetime.HeaderText = "操作时间";
            this.approvetime.Name = "approvetime";
            this.approvetime.ReadOnly = true;
            this.approvetime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.approvetime.Width = 138;
            // 
            // auditsult
            // 
            this.auditsult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.auditsult.DataPropertyName = "auditsult";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.auditsult.DefaultCellStyle = dataGridViewCellStyle12;
            this.auditsult.FillWeight = 25F;
            this.auditsult.HeaderText = "结果";
            this.auditsult.Name = "auditsult";
            this.auditsult.ReadOnly = true;
            this.auditsult.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.auditsult.Width = 58;
            // 
            // isAgent
            // 
            this.isAgent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isAgent.DataPropertyName = "isAgent";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isAgent.DefaultCellStyle = dataGridViewCellStyle13;
            this.isAgent.HeaderText = "代理";
            this.isAgent.MinimumWidth = 35;
            this.isAgent.Name = "isAgent";
            this.isAgent.ReadOnly = true;
            this.isAgent.Width = 35;
            // 
            // dsr
            // 
            this.dsr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dsr.DataPropertyName = "dsr";
            this.dsr.HeaderText = "被代理人";
            this.dsr.MinimumWidth = 118;
            this.dsr.Name = "dsr";
            this.dsr.ReadOnly = true;
            this.dsr.Width = 118;
            // 
            // auditmemo
            // 
            this.auditmemo.DataPropertyName = "auditmemo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.auditmemo.DefaultCellStyle = dataGridViewCellStyle14;
            this.auditmemo.FillWeight = 133.162F;
            this.auditmemo.HeaderText = "意见";
            this.auditmemo.Name = "auditmemo";
            this.auditmemo.ReadOnly = true;
            // 
            // lbl_show
            // 
            this.lbl_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_show.AutoSize = true;
            this.lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show.ForeColor = System.Drawing.Color.Gray;
            this.lbl_show.Location = new System.Drawing.Point(47, 484);
            this.lbl_show.Name = "lbl_show";
            this.lbl_show.ShowBordColor = false;
            this.lbl_show.Size = new System.Drawing.Size(161, 12);
            this.lbl_show.TabIndex = 6;
            this.lbl_show.Text = "数据载入中，请稍候...........";
            this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show.Visible = false;
            // 
            // myloading
            // 
            this.myloading.Active = false;
            this.myloading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myloading.Color = System.Drawing.Color.Gray;
            this.myloading.InnerCircleRadius = 5;
            this.myloading.Location = new System.Drawing.Point(15, 478);
            this.myloading.Name = "myloading";
            this.myloading.NumberSpoke = 12;
            this.myloading.OuterCircleRadius = 11;
            this.myloading.RotationSpeed = 68;
            this.myloading.Size = new System.Drawing.Size(30, 23);
            this.myloading.SpokeThickness = 2;
            this.myloading.StylePreset = MyControls.MyLoading.StylePresets.MacOSX;
            this.myloading.TabIndex = 5;
            this.myloading.Text = "myLoad";
            this.myloading.Visible = false;
            // 
            // Btn_Out
            // 
            this.Btn_Out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Out.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Out.Location = new System.Drawing.Point(819, 477);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Size = new System.Drawing.Size(58, 25);
            this.Btn_Out.TabIndex = 7;
            this.Btn_Out.Text = "Excel";
            this.Btn_Out.UseVisualStyleBackColor = true;
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(881, 477);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BackWorkRetrieve
            // 
            this.BackWorkRetrieve.WorkerReportsProgress = true;
            this.BackWorkRetrieve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkRetrieve_DoWork);
            this.BackWorkRetrieve.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkRetrieve_RunWorkerCompleted);
            // 
            // FrmApproveStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(956, 542);
            this.MaximizeBox = true;
            this.Name = "FrmApproveStatus";
            this.Text = "FrmApproveStatus";
            this.Load += new System.EventHandler(this.FrmApproveStatus_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
