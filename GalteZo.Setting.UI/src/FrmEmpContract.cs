/*
 * Loads one employee's live contracts from Vic_EmpContract into a DataTable. The table feeds a
 * read-only grid and an editor panel bound to the same table, so changes are made through the
 * editors. Save checks each row for start date, end date and salary, writes the table back with
 * BaseOp.SaveData, then copies dates from the last grid row into Vic_Emp. Approve and revoke write
 * EmpStatus straight to the database for the current contract, then for every live contract of the
 * employee, and mirror the value into the grid cell. RowEnter locks or unlocks the editors by that
 * status. Empid is set in the constructor and scopes the queries; Mytable and MyBinding are set in
 * Load, so the buttons need Load to have run first.
 */
namespace GalteZo.Setting.UI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using MyControls;
    using GalteZo.Common.Client;

    /// <summary>
    /// Edits the labour contracts of one employee. The grid and the editor panel share one binding
    /// position, so the editors always show the grid's current row.
    /// </summary>
    public class FrmEmpContract : FrmAutoSizeBase
    {
        /// <summary>
        /// Kept as text and passed through SqlNumber before it goes into SQL, so a value that is
        /// not an integer makes the queries match no rows.
        /// </summary>
        private string Empid = "-2";
        private MyFlatButton Btn_Close;
        private MyFlatButton Btn_Files;
        private MyFlatButton Btn_NotApprove;
        private MyFlatButton Btn_Save;
        private MyFlatButton Btn_TruckAdd;
        private MyFlatButton Btn_TruckDel;
        private MyDateTimePaicker bgdate;
        /// <summary>
        /// Currency manager for Mytable, taken from the form's BindingContext in Load; Save calls
        /// EndCurrentEdit on it.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// Holds the employee's contract rows. The grid and the editors bind to it, and SaveData
        /// writes it back.
        /// </summary>
        private DataTable Mytable;
        private IContainer components = null;
        private DataGridViewTextBoxColumn Dgvbgdate;
        private DataGridViewTextBoxColumn Dgveddate;
        private DataGridViewTextBoxColumn DgvisTry;
        private DataGridViewTextBoxColumn Dgvsalary;
        private DataGridViewTextBoxColumn DgvTryDay;
        private DataGridViewTextBoxColumn DgvTrysalary;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private MyColorPanel MainPanel;
        public MyDataGridView MainList;
        private MyPanel MyPanel;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyLabel myLabel7;
        private MyColorPanel Panel_Main;
        private MyDateTimePaicker eddate;
        private DataGridViewTextBoxColumn EmpContractID;
        private DataGridViewTextBoxColumn EmpStatus;
        private MyComBox isTry;
        private DataGridViewTextBoxColumn empdid;
        private MyTextBox memo;
        private MyTextBox salary;
        private MyColorPanel myColorPanel3;
        private MyFlatButton Btn_Approve;
        private MyTextBox Trysalary;
        private MyTextBox Trydays;

        /// <summary>
        /// Text set here replaces the title that InitializeComponent set, because it runs
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmEmpContract(DataRow arg_row)
        {
            InitializeComponent();
            // The row must have "EmpID" and "Name" columns. Until this runs, Empid is "-2".
            Empid = arg_row["EmpID"].ToString();
            Text = arg_row["Name"].ToString() + "-->线性管理";
        }

        /// <summary>
        /// Anything that is not a plain integer becomes the SQL keyword NULL. "EmpID = NULL" then
        /// matches no rows, so a bad id updates nothing. For example, " 42" gives "42" and "4a"
        /// gives "NULL".
        /// </summary>
        private static string SqlNumber(string value)
        {
            // NumberStyles.Integer accepts surrounding spaces and a leading sign, and the
            // invariant round trip normalises the value: "+007" gives "7" and "-2" gives "-2". A
            // value outside the range of long fails TryParse and gives "NULL".
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal. For example, O'Neil
        /// becomes O''Neil. Null becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // Only quotes are escaped; the caller adds the surrounding quotes, as the '{0}'
            // placeholders in UpdateEmp show.
            return value == null ? "" : value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmEmpContract_Load(object sender, EventArgs e)
        {
            SetSize(this);
            // Rows come newest start date first, so the last grid row has the earliest BgDate.
            Mytable = BaseOp.GetDt("SELECT * From Vic_EmpContract where EmpID = " + SqlNumber(Empid) + "  and DeleteFlag =1 order by BgDate desc");
            // Grid columns are matched to table columns by their DataPropertyName.
            MainList.DataSource = Mytable;

            #region 自动绑定
            // The form's Click event also runs this method. Without Clear, the second Add on the
            // same property would throw.
            bgdate.DataBindings.Clear();
            // formattingEnabled is false, so values pass between the control and the column
            // without format conversion.
            bgdate.DataBindings.Add(new Binding("Value", Mytable, "BgDate", false));

            eddate.DataBindings.Clear();
            eddate.DataBindings.Add(new Binding("Value", Mytable, "EdDate", false));

            salary.DataBindings.Clear();
            salary.DataBindings.Add(new Binding("Text", Mytable, "salary", false));
            isTry.DataBindings.Clear();
            isTry.DataBindings.Add(new Binding("Text", Mytable, "isTry", false));

            Trydays.DataBindings.Clear();
            Trydays.DataBindings.Add(new Binding("Text", Mytable, "Trydays", false));

            Trysalary.DataBindings.Clear();
            Trysalary.DataBindings.Add(new Binding("Text", Mytable, "Trysalary", false));

            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", Mytable, "memo", false));

            #endregion

            // Fetched again on every load, because a reload through the form's Click builds a new
            // Mytable and the old manager would point at the discarded table.
            MyBinding = BindingContext[Mytable];
            // An employee with no contracts gets a blank row, so the editors have something to
            // bind to.
            if (MainList.Rows.Count == 0)
            {
                // The handler ignores sender and e, so passing nulls is enough to reuse it.
                Btn_TruckAdd_Click(null, null);
            }

            // Items come from the BasicYesNo code view. InitializeComponent sets CodeChi as the
            // shown field and the filter CodeEng='Boolean'.
            isTry.Dt = BaseOp.CodeView("BasicYesNo").ToTable();

            // Load only unlocks the trial fields; they start read-only. isTry_AfterSelector
            // handles locking them again.
            if (isTry.Text == "是")
            {
                Trydays.ReadOnly = false;
                Trysalary.ReadOnly = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_TruckAdd_Click(object sender, EventArgs e)
        {
            // The returned row is filled in below with the employee id and starting values.
            DataRow row = BaseOp.AddRow(MainList, Mytable, "Vic_EmpContract", "EmpContractID");
            // New rows start unapproved (-1, red in the grid) and not on trial, so the trial
            // fields stay locked.
            row["empdid"] = Empid;
            row["EmpStatus"] = "-1";
            row["isTry"] = "否";
            // Moves focus to the start-date editor, which is first in the panel's tab order
            // (TabIndex 10).
            ActiveControl = bgdate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Pushes values still held in the editors into the DataTable; without this the last
            // edit is neither checked nor saved.
            MyBinding.EndCurrentEdit();

            #region 验证

            #region 验证表格
            // Rows are checked in grid order. A DBNull cell gives "" from ToString, so a missing
            // date or salary fails its check.
            var i = 0;
            // Stops at the first row with an empty field. It makes that row current so the bound
            // editor shows it, then focuses that editor.
            while (i < MainList.Rows.Count)
            {
                var BgDate = MainList["Dgvbgdate", i].Value.ToString();
                if (BgDate == "")
                {
                    BaseOp.Msg("合同开始日期不能为空");
                    MainList.CurrentCell = MainList["Dgvbgdate", i];
                    bgdate.Focus();
                    return;
                }

                var EdDate = MainList["Dgveddate", i].Value.ToString();
                if (EdDate == "")
                {
                    BaseOp.Msg("合同结束日期不能为空");
                    MainList.CurrentCell = MainList["Dgveddate", i];
                    eddate.Focus();
                    return;
                }

                var salary = MainList["Dgvsalary", i].Value.ToString();
                if (salary == "")
                {
                    BaseOp.Msg("合同工资不能为空");
                    MainList.CurrentCell = MainList["Dgvsalary", i];
                    // this. is needed because the local variable salary hides the field.
                    this.salary.Focus();
                    return;
                }

                i++;
            }
            #endregion

            #endregion

            // Reached only when every row has passed. The returned count is tested below, where
            // only a negative value counts as failure.
            var num = BaseOp.SaveData(Mytable, "Vic_EmpContract", "EmpContractID");

            // Zero counts as success.
            if (num >= 0)
            {

                #region 更新Emp表的合同信息

                // Runs only after a successful save, so Vic_Emp is updated from rows that have
                // just been written.
                UpdateEmp();

                #endregion

                BaseOp.OpenSaved();
                // Returning here skips the failure message below.
                return;
            }
            BaseOp.Msg("保存失败，请重试或联系工程师");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_TruckDel_Click(object sender, EventArgs e)
        {
            // RowEnter disables this button while an approved row (status 1) is current.
            BaseOp.DeleteRow(MainList);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateEmp()
        {
            // Copies values from the last grid row. With no rows, both dates are cleared.
            if (MainList.Rows.Count > 0)
            {
                // Both dates come from this one row, so EndWorkDate is that row's end date, not
                // the latest end date among the contracts.
                var bdate = MainList["Dgvbgdate", MainList.Rows.Count - 1].Value.ToString();
                var edate = MainList["Dgveddate", MainList.Rows.Count - 1].Value.ToString();
                var salaryValue = MainList["Dgvsalary", MainList.Rows.Count - 1].Value.ToString();

                var strSql =
                    "update Vic_Emp set BeginWorkDate = '{0}', EndWorkDate = '{1}'" +
                    " where DeleteFlag =1 and EmpID = " + SqlNumber(Empid);

                // Value is the raw cell value, so a DateTime goes in as its ToString text in the
                // current culture, not the grid's yyyy-MM-dd display format.
                strSql = string.Format(strSql, SqlText(bdate), SqlText(edate));

                BaseOp.ExcStr(strSql);
            }
            else
            {
                var strSql =
                    "update Vic_Emp set BeginWorkDate = Null, EndWorkDate = Null" +
                    " where DeleteFlag =1 and EmpID = " + SqlNumber(Empid);
                BaseOp.ExcStr(strSql);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GuiDang(string arg_EmpStatus)
        {
            // With no rows in the grid nothing is written. Callers in this form pass only "1" or
            // "0".
            if (MainList.Rows.Count > 0)
            {
                // Applies to every live contract of the employee, not just the selected one.
                // arg_EmpStatus is placed unquoted, so it must be a numeric literal.
                var strSql = "update Vic_EmpContract set EmpStatus = {0}, ApproveOtherMan = '{1}' where  DeleteFlag =1 and EmpID = " + SqlNumber(Empid);
                // ApproveOtherMan records the current BaseOp.Username, escaped by SqlText.
                strSql = string.Format(strSql, arg_EmpStatus, SqlText(BaseOp.Username));
                BaseOp.ExcStr(strSql);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void isTry_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // Only the text "是" unlocks the trial fields; any other text, including an empty one,
            // locks them.
            if (isTry.Text == "是")
            {
                Trydays.ReadOnly = false;
                Trysalary.ReadOnly = false;
            }
            else
            {
                Trydays.ReadOnly = true;
                Trysalary.ReadOnly = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Columns are matched by name, so reordering columns does not affect this.
                if (MainList.Columns[e.ColumnIndex].Name == "EmpStatus")
                {
                    // Other status values keep the default colours. A null value throws, and the
                    // catch leaves that cell unstyled.
                    if (e.Value.ToString() == "-1")
                    {
                        // The selection colour is set to match so the status colour stays visible
                        // on the highlighted row.
                        e.CellStyle.ForeColor = Color.Red;
                        e.CellStyle.SelectionForeColor = Color.Red;
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.SelectionForeColor = Color.Black;
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.CellStyle.ForeColor = Color.Green;
                        e.CellStyle.SelectionForeColor = Color.Green;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定审批通过该合同记录吗?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    // The grid's source is a DataTable, so each bound item is a DataRowView.
                    var dr = ((DataRowView) MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // The update below goes by the stored id. A new or edited row would not match
                    // what is in the database.
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        BaseOp.Msg("请先把当前修改保存掉");
                        return;
                    }
                    // The key comes from the hidden EmpContractID column of the current row.
                    var id = MainList["EmpContractID", MainList.CurrentRow.Index].Value.ToString();
                    // ExcStr returns the number of affected rows; 0 means no live contract had
                    // this id.
                    var num = BaseOp.ExcStr("update Vic_EmpContract set EmpStatus = 1 where  DeleteFlag =1 and EmpContractID = " + SqlNumber(id));
                    // The grid cell is changed only when the database accepted the update.
                    if (num > 0)
                    {
                        // GuiDang then sets status 1 and the approver on every live contract of
                        // the employee, but only the current grid row shows the new value until a
                        // reload.
                        GuiDang("1");
                        MainList["EmpStatus", MainList.CurrentRow.Index].Value = "1";
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // e.RowIndex is the row being entered. If the status is null, ToString throws and
                // the catch keeps the previous lock state.
                var status = MainList["EmpStatus", e.RowIndex].Value.ToString();
                // Approved contracts are locked for editing and deleting; only they can be
                // revoked.
                if (status == "1")
                {
                    MainPanel.Enabled = false;
                    Btn_TruckDel.Enabled = false;
                    Btn_NotApprove.Enabled = true;
                }
                else
                {
                    MainPanel.Enabled = true;
                    Btn_TruckDel.Enabled = true;
                    Btn_NotApprove.Enabled = false;
                }
                // Repaints the form so the enabled and disabled controls are redrawn at once.
                Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handling the event, even with no code, stops the grid's default error dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_NotApprove_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定撤销该合同记录吗?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    // The id is read from the hidden EmpContractID column of the current row.
                    var id = MainList["EmpContractID", MainList.CurrentRow.Index].Value.ToString();
                    // Revoking also clears FinanceOtherMan.
                    var num = BaseOp.ExcStr("update Vic_EmpContract set FinanceOtherMan = null,EmpStatus = 0 where  DeleteFlag =1 and EmpContractID = " + SqlNumber(id));
                    if (num > 0)
                    {
                        // Sets status 0 and the current user as approver on every live contract of
                        // the employee.
                        GuiDang("0");
                        MainList["EmpStatus", MainList.CurrentRow.Index].Value = "0";
                        // RowEnter does not fire again for the row that is already current, so the
                        // unlocked state is applied here.
                        MainPanel.Enabled = true;
                        Btn_TruckDel.Enabled = true;
                        Btn_NotApprove.Enabled = false;
                        Refresh();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // As in Approve, attachments are opened only for a row whose stored id matches the
                // database.
                var dr = ((DataRowView) MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                if (dr.RowState != DataRowState.Unchanged)
                {
                    BaseOp.Msg("请先把当前修改保存掉");
                    return;
                }
                // Throws if the id is not numeric.
                var id = long.Parse(MainList["EmpContractID", MainList.CurrentRow.Index].Value.ToString());
                // The attachment form receives the table name, key column and contract id to find
                // its files.
                using (var frmUploadFiles = new FrmEnclosure("Vic_EmpContract", "EmpContractID", id)
                {
                    Owner = this
                })
                {
                    // The attachment window is modal and owned by this form. It is disposed when
                    // it closes.
                    frmUploadFiles.ShowDialog();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing the form skips any unsaved changes in Mytable; nothing here saves them.
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three stacked panels: the button strip Panel_Main, the editor panel MainPanel,
        /// and myColorPanel3, which holds the grid. Every grid column is read-only and bound by
        /// DataPropertyName, with EmpContractID and empdid hidden. It also attaches both Load and
        /// the form's Click to the load handler, and attaches isTry's AfterSelector and the grid's
        /// RowEnter, CellFormatting and DataError to their handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            var rowsStyle = new DataGridViewCellStyle();
            var bgdateCellStyle = new DataGridViewCellStyle();
            var eddateCellStyle = new DataGridViewCellStyle();
            var salaryCellStyle = new DataGridViewCellStyle();
            var isTryCellStyle = new DataGridViewCellStyle();
            var trySalaryCellStyle = new DataGridViewCellStyle();
            var memoCellStyle = new DataGridViewCellStyle();
            MyPanel = new MyPanel();
            MainPanel = new MyColorPanel();
            isTry = new MyComBox();
            myLabel2 = new MyControls.MyLabel();
            myLabel5 = new MyControls.MyLabel();
            myLabel4 = new MyControls.MyLabel();
            myLabel7 = new MyControls.MyLabel();
            myLabel3 = new MyControls.MyLabel();
            Trysalary = new MyTextBox();
            Trydays = new MyTextBox();
            memo = new MyTextBox();
            salary = new MyTextBox();
            eddate = new MyDateTimePaicker();
            myLabel1 = new MyControls.MyLabel();
            bgdate = new MyDateTimePaicker();
            myLabel6 = new MyControls.MyLabel();
            myColorPanel3 = new MyColorPanel();
            MainList = new MyDataGridView();
            EmpStatus = new DataGridViewTextBoxColumn();
            Dgvbgdate = new DataGridViewTextBoxColumn();
            Dgveddate = new DataGridViewTextBoxColumn();
            Dgvsalary = new DataGridViewTextBoxColumn();
            DgvisTry = new DataGridViewTextBoxColumn();
            DgvTryDay = new DataGridViewTextBoxColumn();
            DgvTrysalary = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            empdid = new DataGridViewTextBoxColumn();
            EmpContractID = new DataGridViewTextBoxColumn();
            Panel_Main = new MyColorPanel();
            Btn_TruckDel = new MyFlatButton();
            Btn_TruckAdd = new MyFlatButton();
            Btn_Files = new MyFlatButton();
            Btn_NotApprove = new MyFlatButton();
            Btn_Approve = new MyFlatButton();
            Btn_Save = new MyFlatButton();
            Btn_Close = new MyFlatButton();
            MyPanel.SuspendLayout();
            MainPanel.SuspendLayout();
            eddate.BeginInit();
            bgdate.BeginInit();
            myColorPanel3.SuspendLayout();
            MainList.BeginInit();
            Panel_Main.SuspendLayout();
            SuspendLayout();
            base.PanrentPanel.Size = new Size(916, 494);
            MyPanel.BackColor = Color.WhiteSmoke;
            MyPanel.Controls.Add(MainPanel);
            MyPanel.Controls.Add(myColorPanel3);
            MyPanel.Controls.Add(Panel_Main);
            MyPanel.Dock = DockStyle.Fill;
            MyPanel.ForeColor = Color.Black;
            MyPanel.Location = new Point(1, 26);
            MyPanel.Name = "MyPanel";
            MyPanel.ShowBorder = true;
            MyPanel.Size = new Size(916, 494);
            MyPanel.TabIndex = 2;
            MainPanel.Controls.Add(isTry);
            MainPanel.Controls.Add(myLabel2);
            MainPanel.Controls.Add(myLabel5);
            MainPanel.Controls.Add(myLabel4);
            MainPanel.Controls.Add(myLabel7);
            MainPanel.Controls.Add(myLabel3);
            MainPanel.Controls.Add(Trysalary);
            MainPanel.Controls.Add(Trydays);
            MainPanel.Controls.Add(memo);
            MainPanel.Controls.Add(salary);
            MainPanel.Controls.Add(eddate);
            MainPanel.Controls.Add(myLabel1);
            MainPanel.Controls.Add(bgdate);
            MainPanel.Controls.Add(myLabel6);
            MainPanel.Location = new Point(7, 30);
            MainPanel.Name = "MainPanel";
            MainPanel.Pathcolor = Color.Empty;
            MainPanel.Pencolor = Color.Silver;
            MainPanel.Radius = 1;
            MainPanel.Size = new Size(902, 60);
            MainPanel.TabIndex = 123;
            isTry.DisplayField = "CodeChi";
            isTry.DisplayMember = "Text";
            isTry.DrawMode = DrawMode.OwnerDrawFixed;
            isTry.Dt = null;
            isTry.FormattingEnabled = true;
            isTry.IsExists = true;
            isTry.ItemHeight = 15;
            isTry.Location = new Point(746, 5);
            isTry.Name = "isTry";
            isTry.PopAutosize = true;
            isTry.SetColName = "CodeEng";
            isTry.SetFilterCol = "CodeEng='Boolean'";
            isTry.Size = new Size(149, 21);
            isTry.TabIndex = 40;
            isTry.AfterSelector += isTry_AfterSelector;
            myLabel2.AutoSize = true;
            myLabel2.BackColor = Color.Transparent;
            myLabel2.Location = new Point(687, 9);
            myLabel2.Name = "myLabel2";
            myLabel2.ShowBordColor = false;
            myLabel2.Size = new Size(53, 12);
            myLabel2.TabIndex = 131;
            myLabel2.Text = "是否试用";
            myLabel2.TextAlign = ContentAlignment.MiddleRight;
            myLabel5.AutoSize = true;
            myLabel5.BackColor = Color.Transparent;
            myLabel5.Location = new Point(235, 36);
            myLabel5.Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            myLabel5.Size = new Size(53, 12);
            myLabel5.TabIndex = 131;
            myLabel5.Text = "试用工资";
            myLabel5.TextAlign = ContentAlignment.MiddleRight;
            myLabel4.AutoSize = true;
            myLabel4.BackColor = Color.Transparent;
            myLabel4.Location = new Point(9, 36);
            myLabel4.Name = "myLabel4";
            myLabel4.ShowBordColor = false;
            myLabel4.Size = new Size(53, 12);
            myLabel4.TabIndex = 131;
            myLabel4.Text = "试用天数";
            myLabel4.TextAlign = ContentAlignment.MiddleRight;
            myLabel7.AutoSize = true;
            myLabel7.BackColor = Color.Transparent;
            myLabel7.Location = new Point(459, 36);
            myLabel7.Name = "myLabel7";
            myLabel7.ShowBordColor = false;
            myLabel7.Size = new Size(53, 12);
            myLabel7.TabIndex = 131;
            myLabel7.Text = "备        注";
            myLabel7.TextAlign = ContentAlignment.MiddleRight;
            myLabel3.AutoSize = true;
            myLabel3.BackColor = Color.Transparent;
            myLabel3.Location = new Point(459, 9);
            myLabel3.Name = "myLabel3";
            myLabel3.ShowBordColor = false;
            myLabel3.Size = new Size(53, 12);
            myLabel3.TabIndex = 131;
            myLabel3.Text = "合同工资";
            myLabel3.TextAlign = ContentAlignment.MiddleRight;
            Trysalary.AcceptsReturn = true;
            this.Trysalary.Border.Class = "TextBoxBorder";
            Trysalary.Location = new Point(293, 32);
            Trysalary.Name = "Trysalary";
            Trysalary.Number = true;
            Trysalary.ReadOnly = true;
            Trysalary.Size = new Size(159, 21);
            Trysalary.TabIndex = 60;
            Trydays.AcceptsReturn = true;
            this.Trydays.Border.Class = "TextBoxBorder";
            Trydays.Location = new Point(70, 32);
            Trydays.Name = "Trydays";
            Trydays.Number = true;
            Trydays.ReadOnly = true;
            Trydays.Size = new Size(159, 21);
            Trydays.TabIndex = 50;
            memo.AcceptsReturn = true;
            this.memo.Border.Class = "TextBoxBorder";
            memo.Location = new Point(519, 32);
            memo.Name = "memo";
            memo.Number = false;
            memo.Size = new Size(376, 21);
            memo.TabIndex = 70;
            salary.AcceptsReturn = true;
            this.salary.Border.Class = "TextBoxBorder";
            salary.Location = new Point(519, 5);
            salary.Name = "salary";
            salary.Number = true;
            salary.Size = new Size(156, 21);
            salary.TabIndex = 30;
            eddate.AutoAdvance = true;
            eddate.BackColor = SystemColors.ButtonFace;
            this.eddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.eddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.eddate.ButtonDropDown.Visible = true;
            this.eddate.CustomFormat = "yyyy-MM-dd";
            this.eddate.DisabledBackColor = SystemColors.ButtonFace;
            this.eddate.DisabledForeColor = Color.Black;
            this.eddate.FieldNavigation = (DevComponents.Editors.eInputFieldNavigation)2;
            this.eddate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            eddate.Location = new Point(293, 5);
            this.eddate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.eddate.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.eddate.MonthCalendar.ClearButtonVisible = true;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.eddate.MonthCalendar.DisplayMonth = new DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.eddate.MonthCalendar.MarkedDates = new DateTime[0];
            this.eddate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.eddate.MonthCalendar.TodayButtonVisible = true;
            this.eddate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            eddate.Name = "EdDate";
            eddate.Size = new Size(159, 21);
            eddate.TabIndex = 20;
            myLabel1.AutoSize = true;
            myLabel1.BackColor = Color.Transparent;
            myLabel1.Location = new Point(235, 9);
            myLabel1.Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            myLabel1.Size = new Size(53, 12);
            myLabel1.TabIndex = 121;
            myLabel1.Text = "结束日期";
            myLabel1.TextAlign = ContentAlignment.MiddleRight;
            bgdate.AutoAdvance = true;
            bgdate.BackColor = SystemColors.ButtonFace;
            this.bgdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bgdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.bgdate.ButtonDropDown.Visible = true;
            this.bgdate.CustomFormat = "yyyy-MM-dd";
            this.bgdate.DisabledBackColor = SystemColors.ButtonFace;
            this.bgdate.DisabledForeColor = Color.Black;
            this.bgdate.FieldNavigation = (DevComponents.Editors.eInputFieldNavigation)2;
            this.bgdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            bgdate.Location = new Point(70, 5);
            this.bgdate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.bgdate.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.bgdate.MonthCalendar.ClearButtonVisible = true;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.bgdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.bgdate.MonthCalendar.DisplayMonth = new DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.bgdate.MonthCalendar.MarkedDates = new DateTime[0];
            this.bgdate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.bgdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.bgdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.bgdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bgdate.MonthCalendar.TodayButtonVisible = true;
            this.bgdate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            bgdate.Name = "BgDate";
            bgdate.Size = new Size(159, 21);
            bgdate.TabIndex = 10;
            myLabel6.AutoSize = true;
            myLabel6.BackColor = Color.Transparent;
            myLabel6.Location = new Point(9, 9);
            myLabel6.Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            myLabel6.Size = new Size(53, 12);
            myLabel6.TabIndex = 121;
            myLabel6.Text = "开始日期";
            myLabel6.TextAlign = ContentAlignment.MiddleRight;
            myColorPanel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            myColorPanel3.Controls.Add(MainList);
            myColorPanel3.Location = new Point(7, 89);
            myColorPanel3.Name = "myColorPanel3";
            myColorPanel3.Pathcolor = Color.Empty;
            myColorPanel3.Pencolor = Color.Silver;
            myColorPanel3.Radius = 1;
            myColorPanel3.Size = new Size(902, 398);
            myColorPanel3.TabIndex = 123;
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(237, 244, 249);
            headerStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[]
            {
                EmpStatus,Dgvbgdate, Dgveddate,Dgvsalary,  DgvisTry, DgvTryDay, DgvTrysalary,  dataGridViewTextBoxColumn27, empdid, EmpContractID
            });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = defaultCellStyle;
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.Silver;
            MainList.HighlightSelectedColumnHeaders = false;
            MainList.Location = new Point(3, 2);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.PaintEnhancedSelection = false;
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowHeaderStyle.SelectionForeColor = Color.DodgerBlue;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            MainList.RowHeadersWidth = 40;
            MainList.Roworder = true;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = rowsStyle;
            MainList.RowTemplate.Height = 23;
            MainList.SelectColName = "";
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(894, 391);
            MainList.TabIndex = 13;
            MainList.RowEnter += MainList_RowEnter;
            MainList.CellFormatting += MainList_CellFormatting;
            MainList.DataError += MainList_DataError;
            EmpStatus.DataPropertyName = "EmpStatus";
            EmpStatus.HeaderText = "状态";
            EmpStatus.Name = "EmpStatus";
            EmpStatus.ReadOnly = true;
            EmpStatus.Width = 45;
            Dgvbgdate.DataPropertyName = "BgDate";
            bgdateCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            bgdateCellStyle.BackColor = Color.White;
            bgdateCellStyle.Format = "yyyy-MM-dd";
            bgdateCellStyle.SelectionBackColor = Color.White;
            Dgvbgdate.DefaultCellStyle = bgdateCellStyle;
            Dgvbgdate.FillWeight = 80f;
            Dgvbgdate.HeaderText = "开始日期";
            Dgvbgdate.Name = "Dgvbgdate";
            Dgvbgdate.ReadOnly = true;
            Dgvbgdate.Resizable = DataGridViewTriState.True;
            Dgvbgdate.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgveddate.DataPropertyName = "EdDate";
            eddateCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            eddateCellStyle.Format = "yyyy-MM-dd";
            Dgveddate.DefaultCellStyle = eddateCellStyle;
            Dgveddate.FillWeight = 40f;
            Dgveddate.HeaderText = "结束日期";
            Dgveddate.Name = "Dgveddate";
            Dgveddate.ReadOnly = true;
            Dgveddate.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvsalary.DataPropertyName = "salary";
            salaryCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            salaryCellStyle.Format = "N2";
            salaryCellStyle.NullValue = null;
            Dgvsalary.DefaultCellStyle = salaryCellStyle;
            Dgvsalary.FillWeight = 50f;
            Dgvsalary.HeaderText = "合同工资";
            Dgvsalary.Name = "Dgvsalary";
            Dgvsalary.ReadOnly = true;
            Dgvsalary.SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvisTry.DataPropertyName = "isTry";
            isTryCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvisTry.DefaultCellStyle = isTryCellStyle;
            DgvisTry.FillWeight = 30f;
            DgvisTry.HeaderText = "是否试用";
            DgvisTry.Name = "DgvisTry";
            DgvisTry.ReadOnly = true;
            DgvisTry.Resizable = DataGridViewTriState.True;
            DgvisTry.SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvisTry.Width = 68;
            DgvTryDay.DataPropertyName = "TryDays";
            DgvTryDay.HeaderText = "试用天数";
            DgvTryDay.Name = "DgvTryDay";
            DgvTryDay.ReadOnly = true;
            DgvTryDay.SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvTrysalary.DataPropertyName = "Trysalary";
            trySalaryCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            trySalaryCellStyle.BackColor = Color.White;
            trySalaryCellStyle.Format = "N2";
            trySalaryCellStyle.NullValue = null;
            trySalaryCellStyle.SelectionBackColor = Color.White;
            DgvTrysalary.DefaultCellStyle = trySalaryCellStyle;
            DgvTrysalary.FillWeight = 50f;
            DgvTrysalary.HeaderText = "试用工资";
            DgvTrysalary.Name = "DgvTrysalary";
            DgvTrysalary.ReadOnly = true;
            DgvTrysalary.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn27.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn27.DataPropertyName = "memo";
            memoCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewTextBoxColumn27.DefaultCellStyle = memoCellStyle;
            dataGridViewTextBoxColumn27.HeaderText = "备注";
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.ReadOnly = true;
            dataGridViewTextBoxColumn27.SortMode = DataGridViewColumnSortMode.NotSortable;
            empdid.DataPropertyName = "empdid";
            empdid.HeaderText = "员工";
            empdid.Name = "empdid";
            empdid.ReadOnly = true;
            empdid.Visible = false;
            EmpContractID.DataPropertyName = "EmpContractID";
            EmpContractID.HeaderText = "EmpContractID";
            EmpContractID.Name = "EmpContractID";
            EmpContractID.ReadOnly = true;
            EmpContractID.Visible = false;
            Panel_Main.Controls.Add(Btn_Close);
            Panel_Main.Controls.Add(Btn_TruckDel);
            Panel_Main.Controls.Add(Btn_TruckAdd);
            Panel_Main.Controls.Add(Btn_Files);
            Panel_Main.Controls.Add(Btn_NotApprove);
            Panel_Main.Controls.Add(Btn_Approve);
            Panel_Main.Controls.Add(Btn_Save);
            Panel_Main.Location = new Point(7, 8);
            Panel_Main.Name = "Panel_Main";
            Panel_Main.Pathcolor = Color.Empty;
            Panel_Main.Pencolor = Color.Silver;
            Panel_Main.Radius = 1;
            Panel_Main.Size = new Size(902, 23);
            Panel_Main.TabIndex = 123;
            Btn_TruckDel.AlwaysShowBorder = true;
            Btn_TruckDel.ArrowColor = Color.Silver;
            Btn_TruckDel.BackColor = Color.Transparent;
            Btn_TruckDel.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_TruckDel.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_TruckDel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_TruckDel.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_TruckDel.Location = new Point(608, 3);
            Btn_TruckDel.Name = "Btn_TruckDel";
            Btn_TruckDel.Size = new Size(45, 17);
            Btn_TruckDel.TabIndex = 0;
            Btn_TruckDel.Text = "删除";
            Btn_TruckDel.UseVisualStyleBackColor = true;
            Btn_TruckDel.Click += Btn_TruckDel_Click;
            Btn_TruckAdd.AlwaysShowBorder = true;
            Btn_TruckAdd.ArrowColor = Color.Silver;
            Btn_TruckAdd.BackColor = Color.Transparent;
            Btn_TruckAdd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_TruckAdd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_TruckAdd.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_TruckAdd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_TruckAdd.Location = new Point(559, 3);
            Btn_TruckAdd.Name = "Btn_TruckAdd";
            Btn_TruckAdd.Size = new Size(45, 17);
            Btn_TruckAdd.TabIndex = 0;
            Btn_TruckAdd.Text = "新增";
            Btn_TruckAdd.UseVisualStyleBackColor = true;
            Btn_TruckAdd.Click += Btn_TruckAdd_Click;
            Btn_Files.AlwaysShowBorder = true;
            Btn_Files.ArrowColor = Color.Silver;
            Btn_Files.BackColor = Color.Transparent;
            Btn_Files.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_Files.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_Files.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_Files.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_Files.Location = new Point(804, 3);
            Btn_Files.Name = "Btn_Files";
            Btn_Files.Size = new Size(45, 17);
            Btn_Files.TabIndex = 0;
            Btn_Files.Text = "附件";
            Btn_Files.UseVisualStyleBackColor = true;
            Btn_Files.Click += Btn_Files_Click;
            Btn_NotApprove.AlwaysShowBorder = true;
            Btn_NotApprove.ArrowColor = Color.Silver;
            Btn_NotApprove.BackColor = Color.Transparent;
            Btn_NotApprove.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_NotApprove.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_NotApprove.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_NotApprove.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_NotApprove.Location = new Point(755, 3);
            Btn_NotApprove.Name = "Btn_NotApprove";
            Btn_NotApprove.Size = new Size(45, 17);
            Btn_NotApprove.TabIndex = 0;
            Btn_NotApprove.Text = "撤销";
            Btn_NotApprove.UseVisualStyleBackColor = true;
            Btn_NotApprove.Click += Btn_NotApprove_Click;
            Btn_Approve.AlwaysShowBorder = true;
            Btn_Approve.ArrowColor = Color.Silver;
            Btn_Approve.BackColor = Color.Transparent;
            Btn_Approve.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_Approve.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_Approve.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_Approve.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_Approve.Location = new Point(706, 3);
            Btn_Approve.Name = "Btn_Approve";
            Btn_Approve.Size = new Size(45, 17);
            Btn_Approve.TabIndex = 0;
            Btn_Approve.Text = "确认";
            Btn_Approve.UseVisualStyleBackColor = true;
            Btn_Approve.Click += Btn_Approve_Click;
            Btn_Save.AlwaysShowBorder = true;
            Btn_Save.ArrowColor = Color.Silver;
            Btn_Save.BackColor = Color.Transparent;
            Btn_Save.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_Save.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_Save.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_Save.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_Save.Location = new Point(657, 3);
            Btn_Save.Name = "Btn_Save";
            Btn_Save.Size = new Size(45, 17);
            Btn_Save.TabIndex = 0;
            Btn_Save.Text = "保存";
            Btn_Save.UseVisualStyleBackColor = true;
            Btn_Save.Click += Btn_Save_Click;
            Btn_Close.AlwaysShowBorder = true;
            Btn_Close.ArrowColor = Color.Silver;
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_Close.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_Close.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_Close.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_Close.Location = new Point(853, 3);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(45, 17);
            Btn_Close.TabIndex = 1;
            Btn_Close.Text = "关闭";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += Btn_Close_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(918, 521);
            Controls.Add(MyPanel);
            IbAutoSize = true;
            Name = "FrmWorkHoursNight";
            Text = "员工合同管理";
            Load += FrmEmpContract_Load;
            Click += FrmEmpContract_Load;
            Controls.SetChildIndex(base.PanrentPanel, 0);
            Controls.SetChildIndex(MyPanel, 0);
            MyPanel.ResumeLayout(false);
            MainPanel.ResumeLayout(false);
            MainPanel.PerformLayout();
            eddate.EndInit();
            bgdate.EndInit();
            myColorPanel3.ResumeLayout(false);
            MainList.EndInit();
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
