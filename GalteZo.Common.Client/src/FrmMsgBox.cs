/*
 * Shows a confirmation dialog for a bill action, either approval or edit, with the bill's audit
 * history and a remark box. The constructor stores the mode, the bill keys and the message, and
 * picks the title and label. Load then either shrinks the form to a plain notice or fills the grid
 * from the audit table, filtered by ParentID and Billtype. Yes checks the remark, stores the
 * cleaned text in strRemark and closes with DialogResult.Yes. No closes with DialogResult.No, and
 * the caller reads both values after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// 消息框
    /// </summary>
    public class FrmMsgBox : FrmBase
    {
        /// <summary>
        /// Set only when the user confirms with Yes; otherwise it stays "".
        /// </summary>
        public string strRemark = "";
        /// <summary>
        /// Used only to filter the audit query in Load, after passing through SqlText.
        /// </summary>
        private string ParentID = "";
        private string Billtype = "";
        /// <summary>
        /// The constructor overwrites this default. It is compared again in Btn_Yes_Click, so the
        /// constructor and the click handler must agree on the exact strings.
        /// </summary>
        private string Stype = "审核";
        /// <summary>
        /// Load compares this only to 取消 and 通知. Any other value, including "", shows the history
        /// grid and the remark box.
        /// </summary>
        private string Auditing = "";  //是否取消显示单据审核信息，单据功能设定时用
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Lbl_Show;
        private MyControls.MyButton Btn_Yes;
        private MyControls.MyButton Btn_No;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyColorPanel PanelMemo;
        private RichTextBox Remark;
        private MyControls.MyLabel Lbl_List;
        private MyControls.MyColorPanel PanelList;
        private MyControls.MyLabel Lbl_Memo;
        /// <summary>
        /// Each column binds by DataPropertyName to an alias in Load's query; for example, this one
        /// binds to auditer and auditsult binds to b.auditname. Renaming an alias in the SQL leaves
        /// the matching column empty.
        /// </summary>
        private DataGridViewTextBoxColumn auditer;
        private DataGridViewTextBoxColumn approvetime;
        private DataGridViewTextBoxColumn auditsult;
        private DataGridViewTextBoxColumn isAgent;
        private DataGridViewTextBoxColumn auditmemo;
        /// <summary>
        /// This column is hidden, so its value is loaded into the row but never shown.
        /// </summary>
        private DataGridViewTextBoxColumn customsid;
        private PictureBox Pic_Mgs;
        #endregion
        /// <summary>
        /// 消息框
        /// </summary>
        public FrmMsgBox(string arg_stype, string arg_parentid, string arg_billtype, string msg, string arg_Auditing)
        {
            // Must run first, because the lines below write to Lbl_Show and Lbl_Memo, which it
            // creates.
            InitializeComponent();
            Stype = arg_stype;
            ParentID = arg_parentid;
            Billtype = arg_billtype;
            // The message replaces the designer's default warning text.
            this.Lbl_Show.Text = msg;
            Auditing = arg_Auditing;
            // Any Stype other than 审核 gets the edit title and label.
            if (Stype == "审核")
            {
                this.Text = "单证审批";
                Lbl_Memo.Text = "审批意见:";
            }
            else
            {
                this.Text = "单证修改";
                Lbl_Memo.Text = "修改备注:";
            }
        }

        private void Btn_Yes_Click(object sender, System.EventArgs e)
        {
            // Only an Stype of exactly 单证修改 blocks an empty remark. Other non-审核 values get the
            // edit title but no check, and whitespace-only text passes.
            if (Remark.Text == "" && Stype == "单证修改")
            {
                BaseOp.Msg("修改备注不允许为空！");
                // The form stays open and DialogResult is left unset, so the user can type a
                // remark and press Yes again.
                this.ActiveControl = Remark;
                return;
            }
            // strRemark never holds an ASCII apostrophe. Each one becomes a full-width quote, so
            // "it's" is returned as "it‘s".
            strRemark = Remark.Text.Replace("'", "‘");
            // strRemark is set before the result, so a caller that sees Yes also has the remark.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void Btn_No_Click(object sender, System.EventArgs e)
        {
            // strRemark is not touched here, so it keeps "" or whatever an earlier Yes stored.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void FrmMsgBox_Load(object sender, System.EventArgs e)
        {
            // 取消 or 通知 turns the form into a plain notice box. No history is loaded, and the
            // layout is repositioned by hand.
            if (Auditing == "取消" || Auditing == "通知")
            {
                Lbl_List.Visible = false; Lbl_Memo.Visible = false;
                // Hiding both panels also hides Remark, so the form keeps only the message, the
                // icon and the two buttons.
                PanelList.Visible = false; PanelMemo.Visible = false; this.Size = new Size(360, 146);
                Lbl_Show.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                Lbl_Show.ForeColor = Color.Black; Lbl_Show.TextAlign = ContentAlignment.MiddleCenter;
                Lbl_Show.Location = new Point(20, 31); Pic_Mgs.Location = new Point(10, 20);
                Pic_Mgs.Visible = true;
                Btn_Yes.Location = new Point(119, 83); Btn_No.Location = new Point(182, 83);
            }
            else
            {
                // Focus starts in the remark box so the user can type at once.
                this.ActiveControl = Remark;
                //读取单据审批表	
                string sql = "SELECT a.auditer,a.approvetime,b.auditname auditsult,a.isAgent,auditmemo,customsid FROM T_BH_Attr_BillAudit a left join t_bh_sys_billauditresult b on a.auditsult = b.auditresult WHERE a.ParentID='" + SqlText(ParentID) + "' AND a.billtype='" + SqlText(Billtype) + "' ORDER BY id desc";
                // Steps are listed newest first (id desc). The left join keeps a step with no
                // matching result name, with an empty 备注 cell.
                DataTable dt = BaseOp.GetDt(sql);
                // The grid is read-only, so this table is for display only and is not written
                // back.
                MainList.DataSource = dt;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal. For example, "O'K"
        /// becomes "O''K". Null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The column is matched by Name, not by index, because users may reorder columns.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Agent steps marked 是 stay red even when the row is selected.
            if (MainList.Columns[e.ColumnIndex].Name == "isAgent" && e.Value.ToString() == "是")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMsgBox));
            this.Lbl_Show = new System.Windows.Forms.Label();
            this.Btn_Yes = new MyControls.MyButton();
            this.Btn_No = new MyControls.MyButton();
            this.MainList = new MyControls.MyDataGridView();
            this.auditer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.approvetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditsult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditmemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelMemo = new MyControls.MyColorPanel();
            this.Remark = new System.Windows.Forms.RichTextBox();
            this.PanelList = new MyControls.MyColorPanel();
            this.Lbl_List = new MyControls.MyLabel();
            this.Lbl_Memo = new MyControls.MyLabel();
            this.Pic_Mgs = new System.Windows.Forms.PictureBox();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanelMemo.SuspendLayout();
            this.PanelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Mgs)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Yes);
            this.PanrentPanel.Controls.Add(this.Btn_No);
            this.PanrentPanel.Controls.Add(this.Pic_Mgs);
            this.PanrentPanel.Controls.Add(this.PanelMemo);
            this.PanrentPanel.Controls.Add(this.Lbl_Memo);
            this.PanrentPanel.Controls.Add(this.Lbl_List);
            this.PanrentPanel.Controls.Add(this.PanelList);
            this.PanrentPanel.Controls.Add(this.Lbl_Show);
            this.PanrentPanel.Size = new System.Drawing.Size(631, 330);
            // 
            // Lbl_Show
            // 
            this.Lbl_Show.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Show.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Show.ForeColor = System.Drawing.Color.Red;
            this.Lbl_Show.Location = new System.Drawing.Point(15, 293);
            this.Lbl_Show.Name = "Lbl_Show";
            this.Lbl_Show.Size = new System.Drawing.Size(319, 21);
            this.Lbl_Show.TabIndex = 9;
            this.Lbl_Show.Text = "注意：审批同意后，该单证将不可修改！";
            this.Lbl_Show.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Yes
            // 
            this.Btn_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Yes.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Yes.Location = new System.Drawing.Point(490, 294);
            this.Btn_Yes.Name = "Btn_Yes";
            this.Btn_Yes.Size = new System.Drawing.Size(58, 24);
            this.Btn_Yes.TabIndex = 10;
            this.Btn_Yes.Text = "确定";
            this.Btn_Yes.UseVisualStyleBackColor = true;
            this.Btn_Yes.Click += new System.EventHandler(this.Btn_Yes_Click);
            // 
            // Btn_No
            // 
            this.Btn_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_No.BackColor = System.Drawing.Color.Transparent;
            this.Btn_No.Location = new System.Drawing.Point(553, 294);
            this.Btn_No.Name = "Btn_No";
            this.Btn_No.Size = new System.Drawing.Size(58, 24);
            this.Btn_No.TabIndex = 10;
            this.Btn_No.Text = "取消";
            this.Btn_No.UseVisualStyleBackColor = true;
            this.Btn_No.Click += new System.EventHandler(this.Btn_No_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AllowUserToResizeRows = false;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.auditer,
            this.approvetime,
            this.auditsult,
            this.isAgent,
            this.auditmemo,
            this.customsid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(600, 147);
            this.MainList.TabIndex = 2;
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            // 
            // auditer
            // 
            this.auditer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.auditer.DataPropertyName = "auditer";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.auditer.DefaultCellStyle = dataGridViewCellStyle5;
            this.auditer.FillWeight = 80F;
            this.auditer.HeaderText = "操作人";
            this.auditer.Name = "auditer";
            this.auditer.ReadOnly = true;
            this.auditer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.auditer.Width = 108;
            // 
            // approvetime
            // 
            this.approvetime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.approvetime.DataPropertyName = "approvetime";
            dataGridViewCellStyle6.Format = "yyyy/MM/dd HH:mm";
            this.approvetime.DefaultCellStyle = dataGridViewCellStyle6;
            this.approvetime.FillWeight = 80F;
            this.approvetime.HeaderText = "操作时间";
            this.approvetime.Name = "approvetime";
            this.approvetime.ReadOnly = true;
            this.approvetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.approvetime.Width = 128;
            // 
            // auditsult
            // 
            this.auditsult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.auditsult.DataPropertyName = "auditsult";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditsult.DefaultCellStyle = dataGridViewCellStyle7;
            this.auditsult.FillWeight = 40F;
            this.auditsult.HeaderText = "备注";
            this.auditsult.Name = "auditsult";
            this.auditsult.ReadOnly = true;
            this.auditsult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.auditsult.Width = 58;
            // 
            // isAgent
            // 
            this.isAgent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isAgent.DataPropertyName = "isAgent";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isAgent.DefaultCellStyle = dataGridViewCellStyle8;
            this.isAgent.HeaderText = "状态";
            this.isAgent.MinimumWidth = 35;
            this.isAgent.Name = "isAgent";
            this.isAgent.ReadOnly = true;
            this.isAgent.Width = 35;
            // 
            // auditmemo
            // 
            this.auditmemo.DataPropertyName = "auditmemo";
            this.auditmemo.FillWeight = 90F;
            this.auditmemo.HeaderText = "操作备注";
            this.auditmemo.Name = "auditmemo";
            this.auditmemo.ReadOnly = true;
            this.auditmemo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.ReadOnly = true;
            this.customsid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.customsid.Visible = false;
            // 
            // PanelMemo
            // 
            this.PanelMemo.Controls.Add(this.Remark);
            this.PanelMemo.Location = new System.Drawing.Point(13, 199);
            this.PanelMemo.Name = "PanelMemo";
            this.PanelMemo.Padding = new System.Windows.Forms.Padding(1);
            this.PanelMemo.Pathcolor = System.Drawing.Color.Empty;
            this.PanelMemo.Pencolor = System.Drawing.Color.LightSteelBlue;
            this.PanelMemo.Radius = 2;
            this.PanelMemo.Size = new System.Drawing.Size(602, 82);
            this.PanelMemo.TabIndex = 11;
            // 
            // Remark
            // 
            this.Remark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Remark.Location = new System.Drawing.Point(1, 1);
            this.Remark.MaxLength = 200;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(600, 80);
            this.Remark.TabIndex = 0;
            this.Remark.Text = "";
            // 
            // PanelList
            // 
            this.PanelList.Controls.Add(this.MainList);
            this.PanelList.Location = new System.Drawing.Point(13, 24);
            this.PanelList.Name = "PanelList";
            this.PanelList.Padding = new System.Windows.Forms.Padding(1);
            this.PanelList.Pathcolor = System.Drawing.Color.Empty;
            this.PanelList.Pencolor = System.Drawing.Color.LightSteelBlue;
            this.PanelList.Radius = 2;
            this.PanelList.Size = new System.Drawing.Size(602, 149);
            this.PanelList.TabIndex = 11;
            // 
            // Lbl_List
            // 
            this.Lbl_List.AutoSize = true;
            this.Lbl_List.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_List.Location = new System.Drawing.Point(14, 5);
            this.Lbl_List.Name = "Lbl_List";
            this.Lbl_List.ShowBordColor = false;
            this.Lbl_List.Size = new System.Drawing.Size(53, 12);
            this.Lbl_List.TabIndex = 13;
            this.Lbl_List.Text = "流转记录:";
            this.Lbl_List.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Memo
            // 
            this.Lbl_Memo.AutoSize = true;
            this.Lbl_Memo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Memo.Location = new System.Drawing.Point(14, 180);
            this.Lbl_Memo.Name = "Lbl_Memo";
            this.Lbl_Memo.ShowBordColor = false;
            this.Lbl_Memo.Size = new System.Drawing.Size(53, 12);
            this.Lbl_Memo.TabIndex = 13;
            this.Lbl_Memo.Text = "审批意见:";
            this.Lbl_Memo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Pic_Mgs
            // 
            this.Pic_Mgs.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Mgs.Image")));
            this.Pic_Mgs.Location = new System.Drawing.Point(372, 286);
            this.Pic_Mgs.Name = "Pic_Mgs";
            this.Pic_Mgs.Size = new System.Drawing.Size(38, 38);
            this.Pic_Mgs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Mgs.TabIndex = 15;
            this.Pic_Mgs.TabStop = false;
            this.Pic_Mgs.Visible = false;
            // 
            // FrmMsgBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(633, 357);
            this.MinimizeBox = false;
            this.Name = "FrmMsgBox";
            this.Text = "审核";
            this.Load += new System.EventHandler(this.FrmMsgBox_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanelMemo.ResumeLayout(false);
            this.PanelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Mgs)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
