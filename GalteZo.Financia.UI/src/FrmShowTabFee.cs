/*
 * Shows the fee documents of one expense and the fee lines of the selected document, and lets the
 * user delete, print, mail or inspect the status of a document. OparateFee.TabRetrieveRow fills
 * the DataSet in MySet, which every handler then shares. Its table 0 feeds the upper grid and
 * table 1 the lower grid. The two grids stay in step only through table 1's DefaultView.RowFilter,
 * which RowEnter rewrites and the delete path clears. Each action reads the hidden fee_mid cell of
 * the current upper row and passes it to OparateFee or to another form. Sum recomputes the total
 * label from the upper grid after the load and after each deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using GalteZo.Report.Logic;
using GalteZo.SendMail;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// Lists the fee documents of one expense in the upper grid and the fee lines of the selected
    /// document in the lower grid, with a total of the documents' amounts.
    /// </summary>
    public class FrmShowTabFee : FrmAutoSizeBase
    {
        /// <summary>
        /// Stays null until Retrieve runs in the constructor, so any handler that touches MySet
        /// earlier would fail.
        /// </summary>
        DataSet MySet = null;
        /// <summary>
        /// Starts as an empty string and is then overwritten by the constructor argument; Retrieve
        /// is its only reader.
        /// </summary>
        private string ExpenseID;
        /// <summary>
        /// A single OparateFee instance serves every call: loading, the delete check, the delete,
        /// printing and mailing.
        /// </summary>
        private OparateFee Logic;
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Upper grid. Handlers find its cells by column Name, so renaming a column would break
        /// those lookups.
        /// </summary>
        public MyControls.MyDataGridView Fee_M_List;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Del;
        /// <summary>
        /// Lower grid. It is bound to table 1, so what it shows depends only on that table's
        /// RowFilter.
        /// </summary>
        public MyControls.MyDataGridView MainList;
        private FlowLayoutPanel flowLayoutPanel1;
        private MyControls.MyButton Btn_Print;
        private MyControls.MyButton Btn_SendMail;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel Lbl_sumamt;
        /// <summary>
        /// Bound to the Auditing field. Btn_Del_Click and CellFormatting both look it up by the
        /// name "Auditing".
        /// </summary>
        private DataGridViewTextBoxColumn Auditing;
        private DataGridViewTextBoxColumn tabno;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn feedate;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn sumamt;
        private DataGridViewTextBoxColumn Ftruckno;
        private DataGridViewTextBoxColumn creater;
        /// <summary>
        /// Image column with no data binding; a click on it opens FrmFeeSta.
        /// </summary>
        private DataGridViewImageColumn Btn_Status;
        /// <summary>
        /// The field is Fee_MID, but its Name is "fee_mid", and every Cells["fee_mid"] lookup
        /// depends on that Name.
        /// </summary>
        private DataGridViewTextBoxColumn Fee_MID;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn ifGen;
        private DataGridViewTextBoxColumn GenFee_MID;
        /// <summary>
        /// Hidden upper-grid column bound to isdel.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn feename;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn timelong;
        private DataGridViewTextBoxColumn timelongunit;
        private DataGridViewTextBoxColumn prc;
        private DataGridViewTextBoxColumn amt;
        private DataGridViewTextBoxColumn isvalid;
        private DataGridViewTextBoxColumn remark;
        /// <summary>
        /// The Name is "fee_did", matching the column DeletRow filters on.
        /// </summary>
        private DataGridViewTextBoxColumn Fee_DID;
        private DataGridViewTextBoxColumn isdel;

        public FrmShowTabFee(string arg_ExpenseID)
        {
            this.ExpenseID = "";
            this.Logic = new OparateFee();
            this.InitializeComponent();
            this.ExpenseID = arg_ExpenseID;
            // Runs after InitializeComponent because Retrieve binds both grids and reads the total
            // from Fee_M_List, so the controls must already exist.
            this.Retrieve();
        }

        private void FrmShowTabFee_Load(object sender, EventArgs e)
        {
            base.SetSize(this);
        }

        private void Retrieve()
        {
            // Table 0 holds the fee documents and table 1 their fee lines; the lower grid shows
            // table 1 through its DefaultView, which RowEnter filters.
            this.MySet = this.Logic.TabRetrieveRow(this.ExpenseID);
            this.Fee_M_List.DataSource = this.MySet.Tables[0];
            this.MainList.DataSource = this.MySet.Tables[1];
            this.Sum();
        }

        /// <summary>
        /// Removes at most the first row of table 1 whose fee_did matches. For 42 the filter is
        /// "fee_did=42"; if nothing matches, nothing changes.
        /// </summary>
        private void DeletRow(long arg_fee_did)
        {
            DataRow[] selectedRow = MySet.Tables[1].Select("fee_did=" + arg_fee_did.ToString());
            if (selectedRow.Length > 0)
            {
                this.MySet.Tables[1].Rows.Remove(selectedRow[0]);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Stay 0 unless the user confirms the delete.
            long selected_fee_mid = 0;
            int CURRENT_ROW = 0;
            try
            {
                // The audit check runs before the confirmation prompt, so an audited document is
                // refused without asking. With no current row this throws, and the catch below
                // handles it.
                string isAudited = Fee_M_List[Fee_M_List.Columns["Auditing"].Index, Fee_M_List.CurrentRow.Index].Value.ToString();
                if (isAudited == "Y")
                {
                    BaseOp.Msg("此单据已审核过，请先联系管理反审核，然后再删除相关明细.");
                    return;
                }
                // Both conditions must hold: the grid has rows and the user answers Yes.
                if (this.Fee_M_List.RowCount > 0 && BaseOp.Msg("确定要删除?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    CURRENT_ROW = this.Fee_M_List.CurrentRow.Index;
                    // The fee_mid of the selected document is the value passed to CanIfDele and
                    // DeleFeeRowList.
                    selected_fee_mid = long.Parse(this.Fee_M_List.Rows[CURRENT_ROW].Cells["fee_mid"].Value.ToString());
                    string Message = this.Logic.CanIfDele(selected_fee_mid);
                    // A document that already has a tax certificate is never deleted; only the
                    // "isGenFee" answer blocks it.
                    if (Message == "isGenFee")
                    {
                        BaseOp.Msg("因为生成过完税证，所以不能删除.");
                        return;
                    }

                    // The server delete runs before the grid row is removed. If it throws, the
                    // catch only clears the lower grid and the document stays listed.
                    this.Logic.DeleFeeRowList(selected_fee_mid);
                    // The document number is read before the grid row is removed, because after
                    // RemoveAt the current row is a different document. A null number is logged as
                    // an empty string.
                    string DEMO = Fee_M_List[Fee_M_List.Columns["tabno"].Index, this.Fee_M_List.CurrentRow.Index].Value == System.DBNull.Value ? "" : Fee_M_List[Fee_M_List.Columns["tabno"].Index, this.Fee_M_List.CurrentRow.Index].Value.ToString();
                    BaseOp.InsertLog("删除" + this.Text + "费用" + " 单据编号:" + DEMO);
                    // Removing a row from a bound grid also removes it from the bound view. The
                    // grid then picks a new current row, if any rows remain.
                    Fee_M_List.Rows.RemoveAt(this.Fee_M_List.CurrentRow.Index);
                    this.Fee_M_List.Focus();
                    // After the removal the grid moves the current row to a neighbouring document,
                    // and this reselects it. With no rows left the lower grid is emptied instead.
                    if (this.Fee_M_List.CurrentRow != null)
                    {
                        this.Fee_M_List.Rows[this.Fee_M_List.CurrentRow.Index].Selected = true;
                    }
                    else
                    {
                        MySet.Tables[1].DefaultView.RowFilter = "1=2";
                    }
                    // The total is recomputed from the grid's remaining rows, not reloaded, so it
                    // drops by the deleted document's amount.
                    Sum();

                }
            }
            catch (Exception)
            {
                // On any failure the filter "1=2" matches no row, so the lower grid is emptied
                // rather than left showing lines of a document that may be gone.
                MySet.Tables[1].DefaultView.RowFilter = "1=2";
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Dispose then also releases components through the override below.
            base.Close();
        }

        private void Fee_M_List_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards the lookup below. With no document rows, the lower grid is emptied instead.
            if (this.Fee_M_List.Rows.Count > 0)
            {
                // Uses the entered row's index, not CurrentRow, because the current row may not
                // have moved yet while RowEnter runs. For fee_mid 1001 the filter becomes
                // "fee_mid=1001 and isdel<>'Y' ".
                long selectedFe_mid = long.Parse(this.Fee_M_List.Rows[e.RowIndex].Cells["fee_mid"].Value.ToString());
                // Shows only the lines of the entered document that are not marked deleted; "1=2"
                // below empties the lower grid when there are no documents.
                this.MySet.Tables[1].DefaultView.RowFilter = "fee_mid=" + selectedFe_mid.ToString() + " and isdel<>'Y' ";
            }
            else
            {
                this.MySet.Tables[1].DefaultView.RowFilter = "1=2";
            }
        }

        private void Fee_M_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the Auditing column is restyled; all other cells keep the styles set in
            // InitializeComponent.
            if (this.Fee_M_List.Columns[e.ColumnIndex].Name == "Auditing")
            {
                // Audited documents ("Y") are shown in red, also when selected; every other value
                // is black.
                if (e.Value.ToString() == "Y")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {

            // RowCount counts only data rows because AllowUserToAddRows is false, so a count above
            // 0 means a document row exists.
            if (Fee_M_List.RowCount > 0)
            {
                int CURRENT_ROW = Fee_M_List.CurrentRow.Index;
                string nowFeeMID = Fee_M_List.Rows[CURRENT_ROW].Cells["fee_mid"].Value.ToString();
                // The id is passed as a string, unlike the delete path, which parses it to a long.
                this.Logic.FeePrint(nowFeeMID);
            }

        }

        private void Btn_SendMail_Click(object sender, EventArgs e)
        {
            if (Fee_M_List.RowCount > 0)
            {
                int CURRENT_ROW = Fee_M_List.CurrentRow.Index;
                string nowFeeMID = Fee_M_List.Rows[CURRENT_ROW].Cells["fee_mid"].Value.ToString();
                // The returned path is handed to the mail dialog. The empty check below decides
                // whether that dialog opens.
                string nowPath = this.Logic.FeeSendEmail(nowFeeMID);
                // An empty path means there is nothing to mail, and no dialog is opened.
                if (nowPath != "")
                {
                    // Passed to the dialog as empty strings, together with the path.
                    string ReceivablesMID = "";

                    string CurClientName = "";
                    // The using block disposes the mail dialog once ShowDialog returns.
                    using (FrmBillSendEmail Frm = new FrmBillSendEmail("3", nowPath, ReceivablesMID, CurClientName, ""))
                    {
                        Frm.Owner = this;
                        // Modal, so this form waits until the dialog closes. Setting Owner keeps
                        // the dialog above this form.
                        Frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the sumamt of every row in the grid and treats null as 0. For example, 12.5, null
        /// and 7.456 give 19.956, shown as "19.96".
        /// </summary>
        private void Sum()
        {
            double sum = 0; double thiscount = 0;
            for (int i = 0; i < Fee_M_List.Rows.Count; i++)
            {
                // Reads the grid's bound cells, so the sum covers exactly the rows the grid holds.
                // A value that cannot be converted to double throws.
                thiscount = Fee_M_List[Fee_M_List.Columns["sumamt"].Index, i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(Fee_M_List[Fee_M_List.Columns["sumamt"].Index, i].Value);
                sum += thiscount;
            }
            // "F2" matches the Format of the sumamt column, so the total and the row amounts show
            // the same precision.
            Lbl_sumamt.Text = sum.ToString("F2");
        }

        private void Fee_M_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers report -1 as the index and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            string SelectColName = this.Fee_M_List.Columns[e.ColumnIndex].Name;
            // Other columns do nothing on click.
            if (SelectColName == "Btn_Status")//根据列名修改数据
            {
                // Reads fee_mid from CurrentRow rather than from e.RowIndex.
                string selectedRowFee_mid = Fee_M_List["fee_mid", this.Fee_M_List.CurrentRow.Index].Value.ToString();
                // The status view opens modeless, so several can be open at once, each owned by
                // this form.
                FrmFeeSta frmF = new FrmFeeSta(selectedRowFee_mid);
                frmF.Owner = this;
                frmF.Show();
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so this check matters only if disposal
            // happens before that runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids and binds their columns to the DataSet fields through
        /// DataPropertyName. Both grids are read only with no new-row line. It also wires Load,
        /// RowEnter, CellFormatting, CellClick and the four button Click events to the handlers
        /// above. Without this wiring, none of those handlers run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowTabFee));
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.Lbl_sumamt = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_Print = new MyControls.MyButton();
            this.Btn_SendMail = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.Fee_M_List = new MyControls.MyDataGridView();
            this.Auditing = new DataGridViewTextBoxColumn();
            this.tabno = new DataGridViewTextBoxColumn();
            this.csname = new DataGridViewTextBoxColumn();
            this.feedate = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.sumamt = new DataGridViewTextBoxColumn();
            this.Ftruckno = new DataGridViewTextBoxColumn();
            this.creater = new DataGridViewTextBoxColumn();
            this.Btn_Status = new DataGridViewImageColumn();
            this.Fee_MID = new DataGridViewTextBoxColumn();
            this.csid = new DataGridViewTextBoxColumn();
            this.ifGen = new DataGridViewTextBoxColumn();
            this.GenFee_MID = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.feename = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.unit = new DataGridViewTextBoxColumn();
            this.timelong = new DataGridViewTextBoxColumn();
            this.timelongunit = new DataGridViewTextBoxColumn();
            this.prc = new DataGridViewTextBoxColumn();
            this.amt = new DataGridViewTextBoxColumn();
            this.isvalid = new DataGridViewTextBoxColumn();
            this.remark = new DataGridViewTextBoxColumn();
            this.Fee_DID = new DataGridViewTextBoxColumn();
            this.isdel = new DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fee_M_List)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Size = new Size(1031, 563);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Lbl_sumamt);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Controls.Add(this.Fee_M_List);
            this.groupBox1.Location = new Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1017, 236);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Lbl_sumamt
            // 
            this.Lbl_sumamt.BackColor = Color.Transparent;
            this.Lbl_sumamt.Location = new Point(634, 218);
            this.Lbl_sumamt.Name = "Lbl_sumamt";
            this.Lbl_sumamt.ShowBordColor = false;
            this.Lbl_sumamt.Size = new Size(205, 12);
            this.Lbl_sumamt.TabIndex = 15;
            this.Lbl_sumamt.Text = "0.00";
            this.Lbl_sumamt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.Location = new Point(8, 217);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new Size(35, 12);
            this.myLabel1.TabIndex = 15;
            this.myLabel1.Text = "合计:";
            this.myLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.Btn_Del);
            this.flowLayoutPanel1.Controls.Add(this.Btn_Print);
            this.flowLayoutPanel1.Controls.Add(this.Btn_SendMail);
            this.flowLayoutPanel1.Controls.Add(this.Btn_Close);
            this.flowLayoutPanel1.Location = new Point(932, 7);
            this.flowLayoutPanel1.Margin = new Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(83, 223);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // Btn_Del
            // 
            this.Btn_Del.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Del.BackColor = Color.FromArgb(237, 244, 249);
            this.Btn_Del.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Del.Location = new Point(2, 2);
            this.Btn_Del.Margin = new Padding(2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new Size(77, 24);
            this.Btn_Del.TabIndex = 13;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = false;
            this.Btn_Del.Click += new EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Print.BackColor = Color.FromArgb(237, 244, 249);
            this.Btn_Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Print.Location = new Point(2, 30);
            this.Btn_Print.Margin = new Padding(2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new Size(77, 24);
            this.Btn_Print.TabIndex = 13;
            this.Btn_Print.Text = "打印";
            this.Btn_Print.UseVisualStyleBackColor = false;
            this.Btn_Print.Click += new EventHandler(this.Btn_Print_Click);
            // 
            // Btn_SendMail
            // 
            this.Btn_SendMail.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_SendMail.BackColor = Color.FromArgb(237, 244, 249);
            this.Btn_SendMail.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_SendMail.Location = new Point(2, 58);
            this.Btn_SendMail.Margin = new Padding(2);
            this.Btn_SendMail.Name = "Btn_SendMail";
            this.Btn_SendMail.Size = new Size(77, 24);
            this.Btn_SendMail.TabIndex = 13;
            this.Btn_SendMail.Text = "发送邮件";
            this.Btn_SendMail.UseVisualStyleBackColor = false;
            this.Btn_SendMail.Click += new EventHandler(this.Btn_SendMail_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.FromArgb(237, 244, 249);
            this.Btn_Close.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Close.Location = new Point(2, 86);
            this.Btn_Close.Margin = new Padding(2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(77, 24);
            this.Btn_Close.TabIndex = 13;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // Fee_M_List
            // 
            this.Fee_M_List.AllowUserToAddRows = false;
            this.Fee_M_List.AllowUserToOrderColumns = true;
            this.Fee_M_List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Fee_M_List.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Fee_M_List.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.Fee_M_List.BackgroundColor = Color.White;
            this.Fee_M_List.BorderStyle = BorderStyle.None;
            this.Fee_M_List.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Fee_M_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Fee_M_List.ColumnHeadersHeight = 27;
            this.Fee_M_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Fee_M_List.Columns.AddRange(new DataGridViewColumn[] {
            this.Auditing,
            this.tabno,
            this.csname,
            this.feedate,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.sumamt,
            this.Ftruckno,
            this.creater,
            this.Btn_Status,
            this.Fee_MID,
            this.csid,
            this.ifGen,
            this.GenFee_MID,
            this.dataGridViewTextBoxColumn8});
            this.Fee_M_List.GridColor = Color.Silver;
            this.Fee_M_List.HighlightSelectedColumnHeaders = false;
            this.Fee_M_List.Location = new Point(1, 6);
            this.Fee_M_List.MultiSelect = false;
            this.Fee_M_List.Name = "Fee_M_List";
            this.Fee_M_List.PaintEnhancedSelection = false;
            this.Fee_M_List.ReadOnly = true;
            this.Fee_M_List.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle2.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Fee_M_List.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Fee_M_List.RowHeadersWidth = 40;
            this.Fee_M_List.Roworder = true;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.Fee_M_List.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Fee_M_List.RowTemplate.Height = 23;
            this.Fee_M_List.SelectColName = "";
            this.Fee_M_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Fee_M_List.Size = new Size(927, 206);
            this.Fee_M_List.TabIndex = 12;
            this.Fee_M_List.RowEnter += new DataGridViewCellEventHandler(this.Fee_M_List_RowEnter);
            this.Fee_M_List.CellFormatting += new DataGridViewCellFormattingEventHandler(this.Fee_M_List_CellFormatting);
            this.Fee_M_List.CellClick += new DataGridViewCellEventHandler(this.Fee_M_List_CellClick);
            // 
            // Auditing
            // 
            this.Auditing.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Auditing.DataPropertyName = "Auditing";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Auditing.DefaultCellStyle = dataGridViewCellStyle4;
            this.Auditing.FillWeight = 40F;
            this.Auditing.HeaderText = "审核";
            this.Auditing.Name = "Auditing";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 45;
            // 
            // tabno
            // 
            this.tabno.DataPropertyName = "tabno";
            this.tabno.FillWeight = 64.10475F;
            this.tabno.HeaderText = "单据编号";
            this.tabno.Name = "tabno";
            this.tabno.ReadOnly = true;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = dataGridViewCellStyle5;
            this.csname.FillWeight = 82.42039F;
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.feedate.DefaultCellStyle = dataGridViewCellStyle6;
            this.feedate.FillWeight = 64.10475F;
            this.feedate.HeaderText = "费用日期";
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "currency";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn4.FillWeight = 36.63129F;
            this.dataGridViewTextBoxColumn4.HeaderText = "币别";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "exrate";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn5.FillWeight = 36.63129F;
            this.dataGridViewTextBoxColumn5.HeaderText = "汇率";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // sumamt
            // 
            this.sumamt.DataPropertyName = "sumamt";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "F2";
            dataGridViewCellStyle9.NullValue = null;
            this.sumamt.DefaultCellStyle = dataGridViewCellStyle9;
            this.sumamt.FillWeight = 64.10475F;
            this.sumamt.HeaderText = "合计金额";
            this.sumamt.Name = "sumamt";
            this.sumamt.ReadOnly = true;
            // 
            // Ftruckno
            // 
            this.Ftruckno.DataPropertyName = "Ftruckno";
            this.Ftruckno.FillWeight = 40F;
            this.Ftruckno.HeaderText = "车号";
            this.Ftruckno.Name = "Ftruckno";
            this.Ftruckno.ReadOnly = true;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.FillWeight = 45F;
            this.creater.HeaderText = "制单人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            // 
            // Btn_Status
            // 
            this.Btn_Status.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Btn_Status.HeaderText = "状态";
            this.Btn_Status.Image = ((Image)(resources.GetObject("Btn_Status.Image")));
            this.Btn_Status.Name = "Btn_Status";
            this.Btn_Status.ReadOnly = true;
            this.Btn_Status.Resizable = DataGridViewTriState.True;
            this.Btn_Status.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Btn_Status.Width = 35;
            // 
            // Fee_MID
            // 
            this.Fee_MID.DataPropertyName = "fee_mid";
            this.Fee_MID.HeaderText = "fee_mid";
            this.Fee_MID.Name = "fee_mid";
            this.Fee_MID.ReadOnly = true;
            this.Fee_MID.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // ifGen
            // 
            this.ifGen.DataPropertyName = "ifGen";
            this.ifGen.HeaderText = "ifGen";
            this.ifGen.Name = "ifGen";
            this.ifGen.ReadOnly = true;
            this.ifGen.Visible = false;
            // 
            // GenFee_MID
            // 
            this.GenFee_MID.DataPropertyName = "GenFee_MID";
            this.GenFee_MID.HeaderText = "GenFee_MID";
            this.GenFee_MID.Name = "GenFee_MID";
            this.GenFee_MID.ReadOnly = true;
            this.GenFee_MID.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "isdel";
            this.dataGridViewTextBoxColumn8.HeaderText = "isdel";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox2.Controls.Add(this.MainList);
            this.groupBox2.Location = new Point(7, 238);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1017, 318);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.feename,
            this.qty,
            this.unit,
            this.timelong,
            this.timelongunit,
            this.prc,
            this.amt,
            this.isvalid,
            this.remark,
            this.Fee_DID,
            this.isdel});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle11.ForeColor = Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle11;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.White;
            dataGridViewCellStyle12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle12.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle13.ForeColor = Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle13.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(1014, 305);
            this.MainList.TabIndex = 13;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            dataGridViewCellStyle14.BackColor = Color.White;
            dataGridViewCellStyle14.SelectionBackColor = Color.White;
            this.feename.DefaultCellStyle = dataGridViewCellStyle14;
            this.feename.FillWeight = 57.02538F;
            this.feename.HeaderText = "费用名称";
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            this.feename.Resizable = DataGridViewTriState.True;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.qty.DefaultCellStyle = dataGridViewCellStyle15;
            this.qty.FillWeight = 40F;
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.unit.DefaultCellStyle = dataGridViewCellStyle16;
            this.unit.FillWeight = 30F;
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Resizable = DataGridViewTriState.True;
            // 
            // timelong
            // 
            this.timelong.DataPropertyName = "timelong";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = SystemColors.Info;
            this.timelong.DefaultCellStyle = dataGridViewCellStyle17;
            this.timelong.FillWeight = 50F;
            this.timelong.HeaderText = "时长";
            this.timelong.Name = "timelong";
            this.timelong.ReadOnly = true;
            // 
            // timelongunit
            // 
            this.timelongunit.DataPropertyName = "timelongunit";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Info;
            dataGridViewCellStyle18.NullValue = null;
            this.timelongunit.DefaultCellStyle = dataGridViewCellStyle18;
            this.timelongunit.FillWeight = 35F;
            this.timelongunit.HeaderText = "时长单位";
            this.timelongunit.Name = "timelongunit";
            this.timelongunit.ReadOnly = true;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "F2";
            dataGridViewCellStyle19.NullValue = null;
            this.prc.DefaultCellStyle = dataGridViewCellStyle19;
            this.prc.FillWeight = 50F;
            this.prc.HeaderText = "单价";
            this.prc.Name = "prc";
            this.prc.ReadOnly = true;
            // 
            // amt
            // 
            this.amt.DataPropertyName = "amt";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = Color.White;
            dataGridViewCellStyle20.Format = "F2";
            dataGridViewCellStyle20.NullValue = null;
            dataGridViewCellStyle20.SelectionBackColor = Color.White;
            this.amt.DefaultCellStyle = dataGridViewCellStyle20;
            this.amt.FillWeight = 50F;
            this.amt.HeaderText = "金额";
            this.amt.Name = "amt";
            this.amt.ReadOnly = true;
            // 
            // isvalid
            // 
            this.isvalid.DataPropertyName = "isvalid";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.isvalid.DefaultCellStyle = dataGridViewCellStyle21;
            this.isvalid.FillWeight = 30F;
            this.isvalid.HeaderText = "状态";
            this.isvalid.Name = "isvalid";
            this.isvalid.ReadOnly = true;
            this.isvalid.Resizable = DataGridViewTriState.True;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.remark.DefaultCellStyle = dataGridViewCellStyle22;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // Fee_DID
            // 
            this.Fee_DID.DataPropertyName = "fee_did";
            this.Fee_DID.HeaderText = "Fee_DID";
            this.Fee_DID.Name = "fee_did";
            this.Fee_DID.ReadOnly = true;
            this.Fee_DID.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // FrmShowTabFee
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1033, 590);
            this.IbAutoSize = true;
            this.Name = "FrmShowTabFee";
            this.Text = "费用明细";
            this.Load += new EventHandler(this.FrmShowTabFee_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Fee_M_List)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
