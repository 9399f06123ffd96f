/*
 * A picker dialog that lists warehouse stock rows in a grid with a check column and hands the
 * checked rows back through SelectRow with DialogResult OK. In query mode (first constructor) the
 * grid starts empty: Btn_Qry or Btn_SelfQry builds a where-string, BeginWork passes it to the
 * background worker, DoWork runs the stored procedure and RunWorkerCompleted binds the result. In
 * filter mode (second constructor) a ready table is shown, and each key release in txt_pdno
 * narrows its DefaultView on the column QryType picks. Mytable and SelectPdBinManage must be
 * replaced together whenever the table changes, because key navigation moves the grid through that
 * manager.
 */
using System.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// 库房查询
    /// </summary>
    public class FrmSelectStorage : FrmAutoSizeBase
    {
        /// <summary>
        /// Progress window created anew by each BeginWork and closed by RunWorkerCompleted on
        /// success or error.
        /// </summary>
        private FrmMessage FrmMessage;

        /// <summary>
        /// Filled only by Btn_Ok_Click; it stays null if the dialog is closed any other way.
        /// </summary>
        public DataRow[] SelectRow;

        //查询类型
        bool IsQry;

        /// <summary>
        /// Becomes the first clause of every Btn_Qry where-string, with quotes doubled.
        /// </summary>
        string whsname = "";


        /// <summary>
        /// Table behind the grid. It is null after the first constructor until a query completes,
        /// which is why the key, select-all and count handlers test it.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Picks the label text and the column the KeyUp filter matches; "入库单号" filters on lotno
        /// but its label falls to the 订单号 default.
        /// </summary>
        string QryType = "";//选择类型
        /// <summary>
        /// Up/Down in the query boxes move this manager so the grid row follows while typing; it
        /// must be re-read after Mytable is replaced.
        /// </summary>
        BindingManagerBase SelectPdBinManage;

        /// <summary>
        /// 是否查询库存
        /// </summary>
        /// <param name="arg_qry">是否查询库存</param>
        public FrmSelectStorage(string arg_whsname, bool arg_qry)
        {
            // IsQry true turns on query mode: Enter runs Btn_Qry, Load makes Btn_Qry the accept
            // button, and KeyUp filtering is off.
            InitializeComponent();
            IsQry = arg_qry;
            whsname = arg_whsname;

        }

        /// <summary>
        /// IsQry stays false here, so Load hides the extra query fields and Enter confirms instead
        /// of querying.
        /// </summary>
        public FrmSelectStorage(DataTable Arg_table, string arg_stype, string arg_pdno)
        {
            InitializeComponent();

            Mytable = Arg_table;
            MainList.DataSource = Mytable;
            txt_pdno.Text = arg_pdno;
            this.ActiveControl = MainList;
            SelectPdBinManage = BindingContext[Mytable];
            // Focus ends on txt_pdno; the value 100 puts the caret after any preset text of up to
            // 100 characters so typing extends it.
            this.ActiveControl = txt_pdno;
            txt_pdno.SelectionStart = 100;
            QryType = arg_stype;
            if (QryType == "物资代码")
            {
                Lbl_pdno.Text = "物资代码";
            }
            else if (QryType == "厂商代码")
            {
                Lbl_pdno.Text = "厂商代码";
            }
            else if (QryType == "次批号")
            {
                Lbl_pdno.Text = "次批号";
            }
            else
            {
                Lbl_pdno.Text = "订单号";
            }
        }

        private void FrmSelectWhsPd_Load(object sender, EventArgs e)
        {
            SetSize(this);
            if (IsQry == false)
            {
                Btn_SelfQry.Visible = false;
                Lbl_cspdno.Visible = false;
                txt_cspdno.Visible = false;
                Lbl_lotno.Visible = false;
                txt_lotno.Visible = false;
                Btn_Qry.Visible = false;
                Lbl_orderno.Visible = false;
                txt_orderno.Visible = false;
                LblSumqty.Visible = false;
                // Widens the single remaining search box across the row freed by the hidden
                // fields.
                txt_pdno.Size = new Size(885, 21);
            }
            else
            {
                this.AcceptButton = Btn_Qry;
            }
        }

        /// <summary>
        /// 双击确定关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            Btn_Ok_Click(sender, e);
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Empty grid: the dialog stays open and SelectRow keeps its old value.
            if (MainList.Rows.Count == 0)
            {
                return;
            }
            // Commits a checkbox still in edit so the Select below sees it.
            this.BindingContext[Mytable].EndCurrentEdit();

            // Select runs on the whole table, not the filtered view, so checked rows hidden by the
            // current filter are returned too.
            SelectRow = Mytable.Select("selec=1");

            // Nothing checked: the current row is checked and committed, so OK returns at least
            // that row.
            if (SelectRow.Length == 0)
            {
                MainList["selec", MainList.CurrentRow.Index].Value = 1;
                this.BindingContext[Mytable].EndCurrentEdit();
                SelectRow = Mytable.Select("selec=1");
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all five query text boxes, as wired in InitializeComponent.
        /// </summary>
        private void txt_pdno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Mytable != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        if (SelectPdBinManage.Position <= SelectPdBinManage.Count)
                        {
                            SelectPdBinManage.Position = SelectPdBinManage.Position + 1;
                        }
                        break;
                    case Keys.Enter:
                        if (IsQry == true)
                        {
                            Btn_Qry_Click(sender, e);
                        }
                        else
                        {
                            Btn_Ok_Click(sender, e);
                        }
                        break;
                    case Keys.Up:
                        if (SelectPdBinManage.Position >= 0)
                        {
                            SelectPdBinManage.Position = SelectPdBinManage.Position - 1;
                        }
                        break;
                }
            }
        }

        private void txt_pdno_KeyUp(object sender, KeyEventArgs e)
        {

            // In query mode rows come from the server, so local filtering is skipped.
            if (IsQry == true) { return; }

            // Runs on every key release; typing A'1 gives " pdno like '%A''1%'", the doubled quote
            // keeping the expression valid.
            if (QryType == "物资代码")
            {
                Mytable.DefaultView.RowFilter = " pdno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
            else if (QryType == "厂商代码")
            {
                Mytable.DefaultView.RowFilter = " cspdno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
            else if (QryType == "次批号" || QryType == "入库单号")
            {
                Mytable.DefaultView.RowFilter = " lotno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
            else
            {
                Mytable.DefaultView.RowFilter = " orderno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Each non-empty box adds a clause; enterno alone matches exactly. For whsname W1 and
            // pdno P the result is " whsname = 'W1' and pdno like '%P%'".
            string ls_sql = " whsname = '" + whsname.Replace("'", "''") + "'";

            if (txt_pdno.Text != "")
            {
                ls_sql += " and pdno like '%" + txt_pdno.Text.Replace("'", "''") + "%'";
            }
            if (txt_cspdno.Text != "")
            {
                ls_sql += " and cspdno like '%" + txt_cspdno.Text.Replace("'", "''") + "%'";

            }
            if (txt_lotno.Text != "")
            {
                ls_sql += " and lotno like '%" + txt_lotno.Text.Replace("'", "''") + "%'";

            }
            if (txt_orderno.Text != "")
            {
                ls_sql += " and orderno like '%" + txt_orderno.Text.Replace("'", "''") + "%'";

            }
            if (txt_enterno.Text != "")
            {
                ls_sql += " and enterno = '" + txt_enterno.Text.Replace("'", "''") + "'";

            }

            // DoWork quotes this whole string again, so a quote typed in a box ends up doubled
            // twice.
            BeginWork(ls_sql);
        }


        private void BeginWork(string Arg_where)
        {
            // A click while the worker is busy is ignored, not queued.
            if (MyWork.IsBusy == false)
            {
                this.FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread; it only loads Mytable, and the grid is bound later on the UI
        /// thread in RunWorkerCompleted.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // For where " whsname = 'W1'" this becomes exec p_sel_orgwhsst_by_cond ' whsname =
            // ''W1''', followed by Orgid and '11'.
            string ls_sql = "exec p_sel_orgwhsst_by_cond '" +
                            e.Argument.ToString().Replace("'", "''") + "'," + BaseOp.Orgid.ToString() + ",'11'";

            this.Mytable = BaseOp.GetDt(ls_sql);
            // Expression columns join two fields with five spaces; the result must contain pdname,
            // pdemo, spec, type, qty and unitname or Add throws, and the error reaches
            // RunWorkerCompleted.
            this.Mytable.Columns.Add("pdname_pdemo", typeof(string), "pdname+'     '+pdemo");
            this.Mytable.Columns.Add("spec_type", typeof(string), "spec+'     '+type");
            this.Mytable.Columns.Add("quty_unitname", typeof(string), "qty+'     '+unitname");

        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source and the error text is shown.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = this.Mytable;
            // Re-read because Mytable is a new table and key navigation uses this manager.
            this.SelectPdBinManage = this.BindingContext[Mytable];
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }

            this.MainList.Focus();
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked) SelecRow(1);
            else SelecRow(0);
        }

        /// <summary>
        /// Writes every table row, including those hidden by the filter; DoEvents on each row lets
        /// the progress bar repaint during long loops.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            if (Mytable == null) return;
            int count = 0;
            Progress.Progressbar(Mytable.Rows.Count, true);
            Application.DoEvents();

            foreach (DataRow dr in Mytable.Rows)
            {
                count++;
                Progress.Position(count);
                Application.DoEvents();
                dr["selec"] = arg_select;
            }

            Progress.Progressbar(0, false);
            // Refreshes the total after the bulk change.
            SelectCount();
        }

        /// <summary>
        /// Sums qty over grid rows only, so checked rows hidden by the filter are left out, unlike
        /// the Select in Btn_Ok_Click.
        /// </summary>
        private void SelectCount()
        {
            if (Mytable != null)
            {
                double rows = 0;
                double temp = 0;

                for (int i = 0; i < this.MainList.Rows.Count; i++)
                {
                    // Compared as text because the check column uses "1" and "0" as its values.
                    string ss_chk = this.MainList["selec", i].Value.ToString();
                    if (ss_chk == "1")
                    {
                        string ss_qty = Convert.ToString(this.MainList["qty", i].Value);
                        // A blank or DBNull qty counts as 0; checked rows with 2.5 and blank show
                        // "合计数量:2.50". Parsing follows the current culture.
                        temp = ss_qty == "" ? 0 : double.Parse(ss_qty);
                        rows += temp;
                    }
                }
                LblSumqty.Text = "合计数量:" + rows.ToString("F2");
            }
        }

        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string colName = this.MainList.Columns[e.ColumnIndex].Name;
            // Commits the clicked checkbox first so SelectCount reads its new value.
            this.MainList.EndEdit();
            if (colName == "selec")
            {
                this.SelectCount();
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty result from ReturnWhere means no query is started.
            string ls_where = MainList.ReturnWhere();
            if (ls_where != "")
            {
                BeginWork(ls_where);
            }
        }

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
        /// 查询页面
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupQry = new System.Windows.Forms.GroupBox();
            this.Btn_SelfQry = new MyControls.MyButton();
            this.txt_pdno = new MyControls.MyTextBox();
            this.txt_orderno = new MyControls.MyTextBox();
            this.txt_lotno = new MyControls.MyTextBox();
            this.Lbl_orderno = new MyControls.MyLabel();
            this.txt_cspdno = new MyControls.MyTextBox();
            this.Lbl_lotno = new MyControls.MyLabel();
            this.Lbl_cspdno = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.Lbl_pdno = new MyControls.MyLabel();
            this.LblSumqty = new MyControls.MyLabel();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.GroupList = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.MainList = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cspdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instoreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shoppingmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.myLabel1 = new MyControls.MyLabel();
            this.txt_enterno = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.GroupQry.SuspendLayout();
            this.GroupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.GroupList);
            this.PanrentPanel.Controls.Add(this.GroupQry);
            this.PanrentPanel.Size = new System.Drawing.Size(1190, 637);
            // 
            // GroupQry
            // 
            this.GroupQry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupQry.Controls.Add(this.Btn_SelfQry);
            this.GroupQry.Controls.Add(this.txt_pdno);
            this.GroupQry.Controls.Add(this.txt_orderno);
            this.GroupQry.Controls.Add(this.txt_enterno);
            this.GroupQry.Controls.Add(this.txt_lotno);
            this.GroupQry.Controls.Add(this.Lbl_orderno);
            this.GroupQry.Controls.Add(this.myLabel1);
            this.GroupQry.Controls.Add(this.txt_cspdno);
            this.GroupQry.Controls.Add(this.Lbl_lotno);
            this.GroupQry.Controls.Add(this.Lbl_cspdno);
            this.GroupQry.Controls.Add(this.Btn_Qry);
            this.GroupQry.Controls.Add(this.Btn_Ok);
            this.GroupQry.Controls.Add(this.Btn_Close);
            this.GroupQry.Controls.Add(this.Lbl_pdno);
            this.GroupQry.Location = new System.Drawing.Point(6, -2);
            this.GroupQry.Name = "GroupQry";
            this.GroupQry.Size = new System.Drawing.Size(1178, 42);
            this.GroupQry.TabIndex = 15;
            this.GroupQry.TabStop = false;
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelfQry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelfQry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SelfQry.Location = new System.Drawing.Point(945, 9);
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(96, 25);
            this.Btn_SelfQry.TabIndex = 17;
            this.Btn_SelfQry.Text = "自定义查询";
            this.Btn_SelfQry.UseVisualStyleBackColor = false;
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // txt_pdno
            // 
            this.txt_pdno.Border.Class = "TextBoxBorder";
            this.txt_pdno.Location = new System.Drawing.Point(79, 13);
            this.txt_pdno.Name = "txt_pdno";
            this.txt_pdno.Number = false;
            this.txt_pdno.Size = new System.Drawing.Size(106, 21);
            this.txt_pdno.TabIndex = 1;
            this.txt_pdno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            this.txt_pdno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyUp);
            // 
            // txt_orderno
            // 
            this.txt_orderno.Border.Class = "TextBoxBorder";
            this.txt_orderno.Location = new System.Drawing.Point(755, 13);
            this.txt_orderno.Name = "txt_orderno";
            this.txt_orderno.Number = false;
            this.txt_orderno.Size = new System.Drawing.Size(106, 21);
            this.txt_orderno.TabIndex = 4;
            this.txt_orderno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            // 
            // txt_lotno
            // 
            this.txt_lotno.Border.Class = "TextBoxBorder";
            this.txt_lotno.Location = new System.Drawing.Point(393, 13);
            this.txt_lotno.Name = "txt_lotno";
            this.txt_lotno.Number = false;
            this.txt_lotno.Size = new System.Drawing.Size(106, 21);
            this.txt_lotno.TabIndex = 3;
            this.txt_lotno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            // 
            // Lbl_orderno
            // 
            this.Lbl_orderno.AutoSize = true;
            this.Lbl_orderno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_orderno.Location = new System.Drawing.Point(695, 13);
            this.Lbl_orderno.Name = "Lbl_orderno";
            this.Lbl_orderno.ShowBordColor = false;
            this.Lbl_orderno.Size = new System.Drawing.Size(59, 12);
            this.Lbl_orderno.TabIndex = 15;
            this.Lbl_orderno.Text = "订单单号";
            this.Lbl_orderno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_cspdno
            // 
            this.txt_cspdno.Border.Class = "TextBoxBorder";
            this.txt_cspdno.Location = new System.Drawing.Point(241, 13);
            this.txt_cspdno.Name = "txt_cspdno";
            this.txt_cspdno.Number = false;
            this.txt_cspdno.Size = new System.Drawing.Size(106, 21);
            this.txt_cspdno.TabIndex = 2;
            this.txt_cspdno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            // 
            // Lbl_lotno
            // 
            this.Lbl_lotno.AutoSize = true;
            this.Lbl_lotno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_lotno.Location = new System.Drawing.Point(356, 13);
            this.Lbl_lotno.Name = "Lbl_lotno";
            this.Lbl_lotno.ShowBordColor = false;
            this.Lbl_lotno.Size = new System.Drawing.Size(35, 12);
            this.Lbl_lotno.TabIndex = 15;
            this.Lbl_lotno.Text = "次批号";
            this.Lbl_lotno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_cspdno
            // 
            this.Lbl_cspdno.AutoSize = true;
            this.Lbl_cspdno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_cspdno.Location = new System.Drawing.Point(191, 13);
            this.Lbl_cspdno.Name = "Lbl_cspdno";
            this.Lbl_cspdno.ShowBordColor = false;
            this.Lbl_cspdno.Size = new System.Drawing.Size(47, 12);
            this.Lbl_cspdno.TabIndex = 16;
            this.Lbl_cspdno.Text = "厂商代码";
            this.Lbl_cspdno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(880, 10);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(62, 24);
            this.Btn_Qry.TabIndex = 14;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Ok.Location = new System.Drawing.Point(1044, 10);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(62, 24);
            this.Btn_Ok.TabIndex = 13;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(1109, 10);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(62, 24);
            this.Btn_Close.TabIndex = 13;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Lbl_pdno
            // 
            this.Lbl_pdno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_pdno.Location = new System.Drawing.Point(5, 13);
            this.Lbl_pdno.Name = "Lbl_pdno";
            this.Lbl_pdno.ShowBordColor = false;
            this.Lbl_pdno.Size = new System.Drawing.Size(74, 17);
            this.Lbl_pdno.TabIndex = 0;
            this.Lbl_pdno.Text = "物资代码";
            this.Lbl_pdno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblSumqty
            // 
            this.LblSumqty.BackColor = System.Drawing.Color.Transparent;
            this.LblSumqty.ForeColor = System.Drawing.Color.White;
            this.LblSumqty.Location = new System.Drawing.Point(98, 4);
            this.LblSumqty.Name = "LblSumqty";
            this.LblSumqty.ShowBordColor = false;
            this.LblSumqty.Size = new System.Drawing.Size(214, 16);
            this.LblSumqty.TabIndex = 15;
            this.LblSumqty.Text = "合计数量:";
            this.LblSumqty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // GroupList
            // 
            this.GroupList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.GroupList.Controls.Add(this.Btn_Select);
            this.GroupList.Controls.Add(this.MainList);
            this.GroupList.Location = new System.Drawing.Point(6, 41);
            this.GroupList.Name = "GroupList";
            this.GroupList.Size = new System.Drawing.Size(1178, 590);
            this.GroupList.TabIndex = 18;
            this.GroupList.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.Btn_Select.Location = new System.Drawing.Point(45, 10);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 16;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.cspdno,
            this.lotno,
            this.csname,
            this.orderno,
            this.enterno,
            this.instoreno,
            this.pdno,
            this.pdname,
            this.spec,
            this.placeno,
            this.kcqty,
            this.qty,
            this.packtype,
            this.indate,
            this.shoppingmark,
            this.carno,
            this.truckno,
            this.inmark,
            this.pdid,
            this.isdel});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle9;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "selec";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1172, 580);
            this.MainList.TabIndex = 15;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // cspdno
            // 
            this.cspdno.DataPropertyName = "cspdno";
            this.cspdno.FillWeight = 35F;
            this.cspdno.HeaderText = "厂商代码";
            this.cspdno.Name = "cspdno";
            this.cspdno.ReadOnly = true;
            this.cspdno.Width = 80;
            // 
            // lotno
            // 
            this.lotno.DataPropertyName = "lotno";
            this.lotno.FillWeight = 46.42325F;
            this.lotno.HeaderText = "次批号";
            this.lotno.Name = "lotno";
            this.lotno.ReadOnly = true;
            this.lotno.Width = 80;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.FillWeight = 27.85395F;
            this.csname.HeaderText = "厂商名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 59;
            // 
            // orderno
            // 
            this.orderno.DataPropertyName = "orderno";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.orderno.DefaultCellStyle = dataGridViewCellStyle4;
            this.orderno.FillWeight = 41.78092F;
            this.orderno.HeaderText = "订单单号";
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            this.orderno.Width = 120;
            // 
            // enterno
            // 
            this.enterno.DataPropertyName = "enterno";
            this.enterno.HeaderText = "进账单号";
            this.enterno.Name = "enterno";
            this.enterno.ReadOnly = true;
            this.enterno.Width = 68;
            // 
            // instoreno
            // 
            this.instoreno.DataPropertyName = "instoreno";
            this.instoreno.HeaderText = "入库单号";
            this.instoreno.Name = "instoreno";
            this.instoreno.ReadOnly = true;
            this.instoreno.Width = 88;
            // 
            // pdno
            // 
            this.pdno.DataPropertyName = "pdno";
            this.pdno.FillWeight = 46.42325F;
            this.pdno.HeaderText = "物资代码";
            this.pdno.Name = "pdno";
            this.pdno.ReadOnly = true;
            this.pdno.Width = 90;
            // 
            // pdname
            // 
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pdname.DefaultCellStyle = dataGridViewCellStyle5;
            this.pdname.FillWeight = 46.42325F;
            this.pdname.HeaderText = "物资描述";
            this.pdname.Name = "pdname";
            this.pdname.ReadOnly = true;
            this.pdname.Width = 90;
            // 
            // spec
            // 
            this.spec.DataPropertyName = "spec";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.NullValue = "0";
            this.spec.DefaultCellStyle = dataGridViewCellStyle6;
            this.spec.FillWeight = 41F;
            this.spec.HeaderText = "规 格";
            this.spec.Name = "spec";
            this.spec.ReadOnly = true;
            // 
            // placeno
            // 
            this.placeno.DataPropertyName = "placeno";
            this.placeno.FillWeight = 41.78092F;
            this.placeno.HeaderText = "货位";
            this.placeno.Name = "placeno";
            this.placeno.ReadOnly = true;
            this.placeno.Width = 60;
            // 
            // kcqty
            // 
            this.kcqty.DataPropertyName = "kcqty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.kcqty.DefaultCellStyle = dataGridViewCellStyle7;
            this.kcqty.FillWeight = 35F;
            this.kcqty.HeaderText = "库存数量";
            this.kcqty.Name = "kcqty";
            this.kcqty.ReadOnly = true;
            this.kcqty.Width = 70;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.qty.FillWeight = 35F;
            this.qty.HeaderText = "入库数量";
            this.qty.Name = "qty";
            this.qty.Width = 70;
            // 
            // packtype
            // 
            this.packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.packtype.DefaultCellStyle = dataGridViewCellStyle11;
            this.packtype.FillWeight = 33.42474F;
            this.packtype.HeaderText = "件 数";
            this.packtype.Name = "packtype";
            this.packtype.ReadOnly = true;
            this.packtype.Width = 50;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle14.Format = "yyyy-MM-dd";
            dataGridViewCellStyle14.NullValue = null;
            this.indate.DefaultCellStyle = dataGridViewCellStyle14;
            this.indate.FillWeight = 40F;
            this.indate.HeaderText = "入库日期";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            this.indate.Width = 70;
            // 
            // shoppingmark
            // 
            this.shoppingmark.DataPropertyName = "shoppingmark";
            this.shoppingmark.HeaderText = "送货人员";
            this.shoppingmark.Name = "shoppingmark";
            this.shoppingmark.ReadOnly = true;
            this.shoppingmark.Width = 90;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "carno";
            this.carno.HeaderText = "车 号";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            this.carno.Width = 80;
            // 
            // truckno
            // 
            this.truckno.DataPropertyName = "truckno";
            this.truckno.HeaderText = "铁路车号";
            this.truckno.Name = "truckno";
            this.truckno.ReadOnly = true;
            // 
            // inmark
            // 
            this.inmark.DataPropertyName = "inmark";
            this.inmark.HeaderText = "入账标识";
            this.inmark.Name = "inmark";
            this.inmark.ReadOnly = true;
            // 
            // pdid
            // 
            this.pdid.DataPropertyName = "pdid";
            this.pdid.HeaderText = "pdid";
            this.pdid.Name = "pdid";
            this.pdid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "库存查询";
            this.tabItem2.Text = "库存查询";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "物资";
            this.tabItem1.Text = "物资";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(512, 13);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 15;
            this.myLabel1.Text = "进账单号";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_enterno
            // 
            this.txt_enterno.Border.Class = "TextBoxBorder";
            this.txt_enterno.Location = new System.Drawing.Point(572, 13);
            this.txt_enterno.Name = "txt_enterno";
            this.txt_enterno.Number = false;
            this.txt_enterno.Size = new System.Drawing.Size(106, 21);
            this.txt_enterno.TabIndex = 3;
            this.txt_enterno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pdno_KeyDown);
            // 
            // FrmSelectStorage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1192, 664);
            this.Controls.Add(this.LblSumqty);
            this.IbAutoSize = true;
            this.Name = "FrmSelectStorage";
            this.Text = "请选择物资";
            this.Load += new System.EventHandler(this.FrmSelectWhsPd_Load);
            this.Controls.SetChildIndex(this.PanrentPanel, 0);
            this.Controls.SetChildIndex(this.LblSumqty, 0);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupQry.ResumeLayout(false);
            this.GroupQry.PerformLayout();
            this.GroupList.ResumeLayout(false);
            this.GroupList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #region 控件及变量

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GroupQry;
        private MyControls.MyTextBox txt_pdno;
        private MyControls.MyLabel Lbl_pdno;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are wired in InitializeComponent.
        /// </summary>
        protected BackgroundWorker MyWork;
        private System.Windows.Forms.GroupBox GroupList;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyTextBox txt_lotno;
        private MyControls.MyTextBox txt_cspdno;
        private MyControls.MyLabel Lbl_lotno;
        private MyControls.MyLabel Lbl_cspdno;
        private MyControls.MyTextBox txt_orderno;
        private MyControls.MyLabel Lbl_orderno;
        private MyControls.MyCheckBox Btn_Select;
        private MyControls.MyLabel LblSumqty;
        private MyControls.MyButton Btn_SelfQry;
        /// <summary>
        /// TrueValue "1" and FalseValue "0" make the stored values match the "selec=1" Select and
        /// the "1" test in SelectCount.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn cspdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotno;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn enterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn instoreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn placeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn shoppingmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn inmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private MyControls.MyTextBox txt_enterno;
        private MyControls.MyLabel myLabel1;

        #endregion

    }
}
