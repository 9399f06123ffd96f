/*
 * Shows, in a read-only grid, the list of bills that the stored procedure SP_FEE_STA returns for
 * one fee id, and lets the user open each bill in its own edit form. The constructor builds the
 * controls first and then loads the rows, so MainList exists before its DataSource is set. The
 * hidden TableID, stype and is_exp columns carry each row's key and kind. MainList_CellClick reads
 * these columns to choose and open an owned editor form. The buttons export the grid to Excel or
 * close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public class FrmFeeSta : FrmAutoSizeBase
    {
        #region 初始化
        /// <summary>
        /// Passed to FrmBillEdit when a row whose stype is "fee" is opened.
        /// </summary>
        private string feetype = "fee";
        private IContainer components;
        public MyControls.MyDataGridView MainList;
        private GroupBox groupBox1;
        private MyControls.MyButton Btn_Zd;
        private MyControls.MyButton Btn_Close;
        private DataGridViewTextBoxColumn billtype;
        private DataGridViewLinkColumn billno;
        private DataGridViewTextBoxColumn accdate;
        private DataGridViewTextBoxColumn creater;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column that holds the row's numeric key; the click handlers parse it as a long.
        /// </summary>
        private DataGridViewTextBoxColumn TableID;
        private DataGridViewTextBoxColumn is_exp;
        /// <summary>
        /// Hidden column whose value picks the editor form in MainList_CellClick.
        /// </summary>
        private DataGridViewTextBoxColumn stype;

        public FrmFeeSta(string arg_fee_did)
        {
            // Must run before Getdata, because Getdata assigns to MainList, which is created here.
            InitializeComponent();
            Getdata(arg_fee_did);
        }

        private void FrmFeeSta_Load(object sender, EventArgs e)
        {
            // Called on Load rather than in the constructor, so the sizing runs on the fully built
            // form.
            SetSize(this);
        }
        #endregion
        /// <summary>获取数据</summary>
        private void Getdata(string arg_fee_did)
        {
            string strSql = "SP_FEE_STA 'FEE','{0}'";
            // Null becomes an empty string, and each single quote is doubled so the id stays
            // inside the SQL literal; for example, A'B is sent as 'A''B'.
            strSql = string.Format(strSql, (arg_fee_did ?? string.Empty).Replace("'", "''"));
            // The grid columns bind by DataPropertyName, so the result must include billtype,
            // billno, accdate, creater, TableID, is_exp and stype.
            this.MainList.DataSource = (BaseOp.GetDt(strSql));
        }
        /// <summary>退出</summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>修改对账单据金额</summary>
        private void Btn_Adiust_Click(object sender, EventArgs e)
        {
            try
            {
                long arg_tableid = 0;
                // With no rows there is no current row to read, so nothing opens.
                if (this.MainList.Rows.Count > 0)
                {
                    arg_tableid = long.Parse(this.MainList["TableID", this.MainList.CurrentRow.Index].Value.ToString());
                    // Opens the adjustment form for the current row as a modeless owned window.
                    FrmFeeAdjust frm = new FrmFeeAdjust(arg_tableid, "fee", null, 0);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>处理点击单据事件</summary>
        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report an index of -1, and those clicks are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string strColName = this.MainList.Columns[e.ColumnIndex].Name;
            // Only clicks on the bill-number link column open a form.
            if (strColName == "billno")
            {
                Form frm = null;
                long arg_tableid = long.Parse(this.MainList["TableID", this.MainList.CurrentRow.Index].Value.ToString());
                string arg_type = this.MainList["stype", this.MainList.CurrentRow.Index].Value.ToString();
                string arg_isexp = this.MainList["is_exp", this.MainList.CurrentRow.Index].Value.ToString();
                switch (arg_type)
                {
                    case "fee":
                        frm = new FrmBillEdit(arg_tableid, this.feetype, null);
                        frm.Owner = this;
                        frm.Show();
                        break;
                    case "sk":
                        frm = new FrmFinanciaEdit(arg_tableid, "fee", null, 0);
                        frm.Owner = this;
                        frm.Show();
                        break;
                    case "fk":
                        // For example, stype "fk" with is_exp "是" opens FrmExpenseEdit, and any
                        // other is_exp value opens FrmPaymentEdit; both get "exp".
                        if (arg_isexp == "是")
                        {
                            frm = new FrmExpenseEdit(arg_tableid, "exp", null, 0);
                            frm.Owner = this;
                            frm.Show();
                        }
                        else
                        {
                            frm = new FrmPaymentEdit(arg_tableid, "exp", null, 0);
                            frm.Owner = this;
                            frm.Show();
                        }
                        break;
                    case "adjust":
                        frm = new FrmFeeAdjust(arg_tableid, "fee", null, 0);
                        frm.Owner = this;
                        frm.Show();
                        break;
                    case "beat":
                        frm = new FrmFeeStrike(arg_tableid, "var", null, 0);
                        frm.Owner = this;
                        frm.Show();
                        break;
                    // An unrecognised stype opens nothing.
                    default:

                        break;
                }
            }
        }
        /// <summary>导出Excel</summary>
        private void Btn_Zd_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, with the window title passed along.
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.billtype = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewLinkColumn();
            this.accdate = new DataGridViewTextBoxColumn();
            this.creater = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.TableID = new DataGridViewTextBoxColumn();
            this.is_exp = new DataGridViewTextBoxColumn();
            this.stype = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.Btn_Zd = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Zd);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new Size(1031, 563);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.billtype,
            this.billno,
            this.accdate,
            this.creater,
            this.Column1,
            this.TableID,
            this.is_exp,
            this.stype});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(1011, 505);
            this.MainList.TabIndex = 31;
            this.MainList.CellClick += new DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // billtype
            // 
            this.billtype.DataPropertyName = "billtype";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billtype.DefaultCellStyle = dataGridViewCellStyle5;
            this.billtype.HeaderText = "类型";
            this.billtype.Name = "billtype";
            this.billtype.ReadOnly = true;
            this.billtype.Width = 52;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.billno.DefaultCellStyle = dataGridViewCellStyle6;
            this.billno.FillWeight = 70F;
            this.billno.HeaderText = "单据号";
            this.billno.MinimumWidth = 100;
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Resizable = DataGridViewTriState.True;
            this.billno.SortMode = DataGridViewColumnSortMode.Automatic;
            this.billno.Width = 120;
            // 
            // accdate
            // 
            this.accdate.DataPropertyName = "accdate";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.accdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.accdate.HeaderText = "日期";
            this.accdate.Name = "accdate";
            this.accdate.ReadOnly = true;
            this.accdate.Width = 88;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.creater.DefaultCellStyle = dataGridViewCellStyle8;
            this.creater.HeaderText = "制单人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // TableID
            // 
            this.TableID.DataPropertyName = "TableID";
            this.TableID.HeaderText = "TableID";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // is_exp
            // 
            this.is_exp.DataPropertyName = "is_exp";
            this.is_exp.HeaderText = "is_exp";
            this.is_exp.Name = "is_exp";
            this.is_exp.ReadOnly = true;
            this.is_exp.Visible = false;
            // 
            // stype
            // 
            this.stype.DataPropertyName = "stype";
            this.stype.HeaderText = "stype";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Location = new Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1016, 518);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Zd
            // 
            this.Btn_Zd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Zd.BackColor = Color.Transparent;
            this.Btn_Zd.Location = new Point(866, 528);
            this.Btn_Zd.Name = "Btn_Zd";
            this.Btn_Zd.Size = new Size(74, 25);
            this.Btn_Zd.TabIndex = 36;
            this.Btn_Zd.Text = "导出";
            this.Btn_Zd.UseVisualStyleBackColor = true;
            this.Btn_Zd.Click += new EventHandler(this.Btn_Zd_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(943, 528);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(74, 25);
            this.Btn_Close.TabIndex = 36;
            this.Btn_Close.Text = "退出";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // FrmFeeSta
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1033, 590);
            this.Name = "FrmFeeSta";
            this.Text = "费用单据明细";
            this.Load += new EventHandler(this.FrmFeeSta_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
