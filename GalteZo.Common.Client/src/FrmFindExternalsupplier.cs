/*
 * A customer picker dialog. The code, name, contact and mnemonic boxes, the type chosen in the
 * tree, and the constructor's use and relation settings are joined into one where text, in which
 * each condition ends with AND. A BackgroundWorker passes that text, with the organisation id, to
 * CP_GET_CUSINFO, and the table it returns fills MainList. Rows are picked through their selec
 * check column. OK, a double-click or Enter puts the rows with selec=1 into SelectRow and closes
 * the dialog with DialogResult.OK. Mytable is shared by the worker, the grid and every selection
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    public class FrmFindExternalsupplier : FrmBase
    {
        /// <summary>
        /// 是否多选
        /// </summary>
        string isMulSelect = "false"; //是否支持多选
        /// <summary>
        /// 选中的行
        /// </summary>
        public DataRow[] SelectRow;
        /// <summary>
        /// 信息窗口
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Filled by the worker thread and bound to the grid only in the completion handler; the
        /// table constructor sets it directly instead.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Index of the row ticked last in single-select mode. It is 0 until a query completes and
        /// -1 after each query.
        /// </summary>
        int OldRow;
        string cstype = "";  //客户类型
        /// <summary>
        /// Put verbatim after "C.CSSUBTYPES", so it must carry its own operator and operand.
        /// </summary>
        string isUse = "";
        string isCs = "";    //单位级别
        /// <summary>
        /// Put verbatim after "M.CSSUBTYPES". BackRelationcs keeps the constructor's value so that
        /// Btn_NotRelate can restore it after clearing it.
        /// </summary>
        string Relationcs = "";  //关联客户
        string BackRelationcs = ""; //关联客户备份

        #region 构造函数
        public FrmFindExternalsupplier(string arg_isMulSelect)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
        }
        public FrmFindExternalsupplier(string arg_isMulSelect, int arg_isCs)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isCs = arg_isCs.ToString();
        }
        /// <summary>
        /// 客户类别
        /// </summary>
        public FrmFindExternalsupplier(string arg_isMulSelect, string arg_isUse)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
        }
        /// <summary>
        /// 是否关联业务
        /// </summary>
        public FrmFindExternalsupplier(string arg_isMulSelect, string arg_isUse, string arg_Relationcs, bool arg_bool)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
            Relationcs = arg_Relationcs;
            BackRelationcs = arg_Relationcs;
        }
        /// <summary>
        /// 客户编码对应客户
        /// </summary>
        public FrmFindExternalsupplier(string arg_isMulSelect, string arg_isUse, string arg_isCs)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
            isCs = arg_isCs;
        }
        /// <summary>
        /// Shows the caller's table without running a query, always in single-select mode, with the
        /// code box already filled in.
        /// </summary>
        public FrmFindExternalsupplier(DataTable Arg_table, string arg_csno)
        {
            InitializeComponent();
            Mytable = Arg_table;
            MainList.DataSource = Mytable;
            txt_csno.Text = arg_csno; //客户编码

            isMulSelect = "false";
            this.ActiveControl = this.MainList;
        }
        #endregion

        #region 查询客户资料
        /// <summary>
        /// Each text box becomes a LIKE '%text%' condition with its quotes doubled; for example,
        /// O'Neil becomes like '%O''Neil%'. Empty boxes add nothing, so with no filters the where
        /// text is empty.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            string Where = "";
            if (txt_csno.Text.Length > 0)
            {
                Where = Where + "w.wscsno like '%" + txt_csno.Text.Replace("'", "''") + "%' AND ";
            }
            if (txtsjm.Text.Length > 0)
            {
                Where = Where + " C.csnamesimple like '%" + txtsjm.Text.Replace("'", "''") + "%' AND ";
            }
            if (txt_csname.Text.Length > 0)
            {
                Where = Where + " c.csname like '%" + txt_csname.Text.Replace("'", "''") + "%' AND ";
            }
            if (txt_link.Text.Length > 0)
            {
                Where = Where + "c.cslinkman like '%" + txt_link.Text.Replace("'", "''") + "%' AND ";
            }
            if (cstype.Length > 0)
            {
                Where = Where + "C.CSTYPE like '%" + cstype.Replace("'", "''") + "%' AND ";

            }
            if (isUse.Length > 0)
            {
                // Rows whose subtype is null or empty also pass the use filter.
                Where = Where + "(C.CSSUBTYPES " + isUse + " OR   c.cssubtypes is null or C.CSSUBTYPES ='') AND";

            }
            if (Relationcs != "")
            {
                Where = Where + "(M.CSSUBTYPES " + Relationcs + ")  AND";

            }
            BeginWork(Where);

        }
        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="Arg_where"></param>
        private void BeginWork(string Arg_where)
        {
            // Only one query runs at a time, and a click while the worker is busy is ignored. The
            // wait window opened here is closed in MyWork_RunWorkerCompleted.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// Runs on the worker thread and touches no control.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            string where="";
            //是谁登录客户，查询客户
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                where ="m.csid="+BaseOp.Userid.ToString() +" AND ";
            }
            // The whole where text goes inside a quoted argument of the exec, so its quotes are
            // doubled again: like '%A%' AND becomes like ''%A%'' AND.
            Mytable = BaseOp.GetDt("exec CP_GET_CUSINFO " + BaseOp.Orgid.ToString() + ",'" + (where + e.Argument.ToString()).Replace("'", "''") + "','all'");



        }
        /// <summary>
        /// Runs on the UI thread. On an error it closes the wait window, shows the message and
        /// keeps the previous list bound.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            OldRow = -1;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        /// <summary>
        /// In single-select mode the select-all box is disabled. Each 客户类型 code is added under the
        /// root node with co_name as both the key and the text, so the key can serve as the type
        /// filter.
        /// </summary>
        private void FrmSelectcs_Load(object sender, EventArgs e)
        {
            if (isMulSelect == "false")
            {
                Btn_Select.Enabled = false;
            }
            //客户分类,树形列表显示  
            DataTable dt_CsType = BaseOp.CodeView("客户类型").ToTable();
            string csSubTypeName;
            foreach (DataRow dr in dt_CsType.Rows)
            {
                csSubTypeName = dr["co_name"].ToString();
                this.TVwList.Nodes[0].Nodes.Add(csSubTypeName, csSubTypeName, 1);
            }

            //默认赋值
            this.ActiveControl = txtsjm;
        }
        /// <summary>
        /// In single-select mode, ticking a row clears the box of the row ticked before. The check
        /// column itself toggles the clicked row.
        /// </summary>
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string MycellName = MainList.Columns[e.ColumnIndex].Name.ToLower();
            if (MycellName == "selec" && isMulSelect == "false")
            {
                if (OldRow >= 0)
                {
                    MainList["selec", OldRow].Value = "false";
                }
                OldRow = e.RowIndex;
            }
        }
        /// <summary>
        /// The current row is ticked only when no row is ticked yet; otherwise the rows already
        /// ticked are returned and the clicked row is not.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }
            int RowIndex = MainList.CurrentRow.Index;
            if (RowIndex < 0)
            {
                return;
            }
            DataRow[] dr = Mytable.Select("selec=1");  //判定是否已有行选择
            if (dr.Length == 0)
            {
                MainList.Rows[RowIndex].Cells["selec"].Value = 1;
            }
            Btn_Ok_Click(sender, e);
        }
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }
            // Commits a pending grid edit, so that the last check-box click reaches Mytable before
            // the Select.
            this.BindingContext[Mytable].EndCurrentEdit();
            // Rows are matched against selec=1; SelecRow and the double-click set ticked rows to
            // 1.
            SelectRow = Mytable.Select("selec=1");
            if (SelectRow.Length == 0)
            {
                BaseOp.Msg("请选择客户!");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter in the grid acts like a double-click on the current row.
        /// </summary>
        private void MainList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (MainList.CurrentRow == null)
                {
                    return;
                }
                int RowIndex = MainList.CurrentRow.Index;
                if (RowIndex < 0)
                {
                    return;
                }
                DataRow[] dr = Mytable.Select("selec=1");  //判定是否已有行选择
                if (dr.Length == 0)
                {
                    MainList.Rows[RowIndex].Cells["selec"].Value = 1;
                }
                Btn_Ok_Click(sender, e);
            }
        }

        /// <summary>
        /// Expands the whole tree on every repaint of the panel.
        /// </summary>
        private void PanrentPanel_Paint(object sender, PaintEventArgs e)
        {
            TVwList.ExpandAll();
        }

        //客户分类
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node clears the type filter, and any other node filters by its key; either
            // way the query runs again at once.
            if (e.Node.Name == "客户类型")
            {
                cstype = "";
            }
            else
            {
                cstype = e.Node.Name; //客户分类树形选择既可获取客户分类
            }
            Btn_Qry_Click(sender, e);//执行客户查询
        }
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }
        /// <summary>
        /// Sets selec on every row of Mytable to 1 or 0, and does nothing before the first table is
        /// bound.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            if (Mytable == null)
            {
                return;
            }
            foreach (DataRow dr in Mytable.Rows)
            {
                dr["selec"] = arg_select;
            }

        }
        /// <summary>
        /// Only changes the relation filter; the list changes when the next query runs. The box
        /// starts checked, so the constructor's relation filter applies by default.
        /// </summary>
        private void Btn_NotRelate_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_NotRelate.Checked)
            {
                Relationcs = BackRelationcs;
            }
            else
            {
                Relationcs = "";
            }
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("客户类型", 2, 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFindExternalsupplier));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_NotRelate = new MyControls.MyCheckBox();
            this.Btn_Qry = new MyControls.MyButton();
            this.txt_link = new MyControls.MyTextBox();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_Ok = new MyControls.MyButton();
            this.txt_csname = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.txtsjm = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.txt_csno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.MainList = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cssubtypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifcs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ifpv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TVwList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox3);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(1186, 635);
            this.PanrentPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PanrentPanel_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_NotRelate);
            this.groupBox1.Controls.Add(this.Btn_Qry);
            this.groupBox1.Controls.Add(this.txt_link);
            this.groupBox1.Controls.Add(this.Btn_Close);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.Btn_Ok);
            this.groupBox1.Controls.Add(this.txt_csname);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.txtsjm);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.txt_csno);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(192, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(983, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Btn_NotRelate
            // 
            this.Btn_NotRelate.AutoSize = true;
            this.Btn_NotRelate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.Btn_NotRelate.Checked = true;
            this.Btn_NotRelate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Btn_NotRelate.Location = new System.Drawing.Point(627, 19);
            this.Btn_NotRelate.Name = "Btn_NotRelate";
            this.Btn_NotRelate.Size = new System.Drawing.Size(120, 16);
            this.Btn_NotRelate.TabIndex = 5;
            this.Btn_NotRelate.Text = "只显示关联客户";
            this.Btn_NotRelate.UseVisualStyleBackColor = true;
            this.Btn_NotRelate.CheckedChanged += new System.EventHandler(this.Btn_NotRelate_CheckedChanged);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(766, 15);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(66, 25);
            this.Btn_Qry.TabIndex = 2;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // txt_link
            // 
            this.txt_link.Border.Class = "TextBoxBorder";
            this.txt_link.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_link.Location = new System.Drawing.Point(500, 18);
            this.txt_link.Name = "txt_link";
            this.txt_link.Number = false;
            this.txt_link.Size = new System.Drawing.Size(108, 21);
            this.txt_link.TabIndex = 1;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(906, 15);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(66, 25);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(447, 22);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "联系人:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Ok.Location = new System.Drawing.Point(836, 15);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(66, 25);
            this.Btn_Ok.TabIndex = 3;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // txt_csname
            // 
            this.txt_csname.Border.Class = "TextBoxBorder";
            this.txt_csname.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_csname.Location = new System.Drawing.Point(326, 18);
            this.txt_csname.Name = "txt_csname";
            this.txt_csname.Number = false;
            this.txt_csname.Size = new System.Drawing.Size(117, 21);
            this.txt_csname.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(289, 22);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(41, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "名称:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtsjm
            // 
            this.txtsjm.Border.Class = "TextBoxBorder";
            this.txtsjm.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtsjm.Location = new System.Drawing.Point(57, 18);
            this.txtsjm.Name = "txtsjm";
            this.txtsjm.Number = false;
            this.txtsjm.Size = new System.Drawing.Size(99, 21);
            this.txtsjm.TabIndex = 0;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(6, 22);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "助记码:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_csno
            // 
            this.txt_csno.Border.Class = "TextBoxBorder";
            this.txt_csno.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_csno.Location = new System.Drawing.Point(200, 18);
            this.txt_csno.Name = "txt_csno";
            this.txt_csno.Number = false;
            this.txt_csno.Size = new System.Drawing.Size(87, 21);
            this.txt_csno.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(160, 22);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "编码:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Select);
            this.groupBox2.Controls.Add(this.MainList);
            this.groupBox2.Location = new System.Drawing.Point(192, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(985, 576);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.Btn_Select.Location = new System.Drawing.Point(50, 10);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 17;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.dataGridViewTextBoxColumn1,
            this.csname,
            this.fullname,
            this.Link,
            this.cssubtypes,
            this.ifcs,
            this.ifpv});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(982, 565);
            this.MainList.StandardTab = true;
            this.MainList.TabIndex = 2;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainList_KeyDown);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FillWeight = 20F;
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selec.Width = 35;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "csno";
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "编码";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = dataGridViewCellStyle4;
            this.csname.FillWeight = 60F;
            this.csname.HeaderText = "简称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            // 
            // fullname
            // 
            this.fullname.DataPropertyName = "fullname";
            this.fullname.FillWeight = 110F;
            this.fullname.HeaderText = "全称";
            this.fullname.Name = "fullname";
            this.fullname.ReadOnly = true;
            // 
            // Link
            // 
            this.Link.DataPropertyName = "Link";
            this.Link.FillWeight = 60F;
            this.Link.HeaderText = "联系人";
            this.Link.Name = "Link";
            // 
            // cssubtypes
            // 
            this.cssubtypes.DataPropertyName = "cssubtypes";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cssubtypes.DefaultCellStyle = dataGridViewCellStyle5;
            this.cssubtypes.FillWeight = 35F;
            this.cssubtypes.HeaderText = "类型";
            this.cssubtypes.Name = "cssubtypes";
            this.cssubtypes.ReadOnly = true;
            // 
            // ifcs
            // 
            this.ifcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ifcs.DataPropertyName = "ifcs";
            this.ifcs.FalseValue = "false";
            this.ifcs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ifcs.HeaderText = "客户";
            this.ifcs.Name = "ifcs";
            this.ifcs.ReadOnly = true;
            this.ifcs.TrueValue = "true";
            this.ifcs.Visible = false;
            this.ifcs.Width = 35;
            // 
            // ifpv
            // 
            this.ifpv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ifpv.DataPropertyName = "ifpv";
            this.ifpv.FalseValue = "false";
            this.ifpv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ifpv.HeaderText = "供应商";
            this.ifpv.Name = "ifpv";
            this.ifpv.ReadOnly = true;
            this.ifpv.TrueValue = "true";
            this.ifpv.Visible = false;
            this.ifpv.Width = 50;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TVwList
            // 
            this.TVwList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TVwList.BackColor = System.Drawing.Color.White;
            this.TVwList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVwList.ImageIndex = 0;
            this.TVwList.ImageList = this.imageList1;
            this.TVwList.Location = new System.Drawing.Point(1, 8);
            this.TVwList.Name = "TVwList";
            treeNode1.BackColor = System.Drawing.Color.White;
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "客户类型";
            treeNode1.SelectedImageIndex = 2;
            treeNode1.Tag = "";
            treeNode1.Text = "客户类型";
            this.TVwList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.TVwList.SelectedImageIndex = 0;
            this.TVwList.Size = new System.Drawing.Size(178, 613);
            this.TVwList.TabIndex = 7;
            this.TVwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVwList_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TVwList);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(184, 625);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            // 
            // FrmFindExternalsupplier
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1192, 664);
            this.MinimizeBox = false;
            this.Name = "FrmFindExternalsupplier";
            this.Text = "查询";
            this.Load += new System.EventHandler(this.FrmSelectcs_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyLabel myLabel1;
        protected MyControls.MyTextBox txt_csname;
        private MyControls.MyLabel myLabel2;
        protected MyControls.MyTextBox txt_csno;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Qry;
        private System.Windows.Forms.GroupBox groupBox2;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_Ok;
        protected System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TreeView TVwList;
        protected MyControls.MyTextBox txt_link;
        private MyControls.MyLabel myLabel3;
        private System.Windows.Forms.ImageList imageList1;
        protected MyControls.MyTextBox txtsjm;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn cssubtypes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ifcs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ifpv;
        private MyControls.MyCheckBox Btn_NotRelate;
        #endregion
    }
}
