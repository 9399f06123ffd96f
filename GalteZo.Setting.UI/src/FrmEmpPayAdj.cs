/*
 * Provides the edit window for one salary adjustment record. Logic (OparateEmpPayAdj) supplies a
 * one-row DataSet, either a blank row or the record for a user ID, and DataBinds ties the text
 * boxes to its columns. Edits set isDataChanged through the ColumnChanged handler attached in
 * Frm_Load, and closing asks whether to save. Saving checks the required fields, commits the bound
 * edits, stores the row through Logic, and copies the row into the caller's list table when one is
 * given.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using System.Data;

namespace GalteZo.Setting.UI
{
    public class FrmEmpPayAdj :FrmBase
    {
        /// <summary>
        /// MySet always holds a single row in Tables[0], which every handler reads as Rows[0].
        /// </summary>
        OparateEmpPayAdj Logic;
        private DataSet MySet;
        /// <summary>
        /// MyBinding is the currency manager for MySet.Tables[0]; it is set in DataBinds.
        /// </summary>
        BindingManagerBase MyBinding;
        private DataTable TableList;
        /// <summary>
        /// isDataChanged is set by Frm_ColumnChanged and cleared only after a successful save.
        /// </summary>
        private bool isDataChanged;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GroupMain;
        private MyControls.MyButton Btn_save;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserName;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyTextBox Bdept;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyTextBox memo;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyComBox dept;
        private MyControls.MyDateTimePaicker PayAdjday;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Bduty;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyFlatButton Btn_Sh;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyTextBox amt;
        private MyControls.MyTextBox Checkman;
        private MyControls.MyTextBox Reason;
        private MyControls.MyTextBox Bamt;
        private MyControls.MyLabel myLabel3;
        /// <summary>
        /// This is the constructor for a new record, which starts from a blank row. The arg_table
        /// parameter may be null; in that case saving does not update a parent list.
        /// </summary>
        public FrmEmpPayAdj(DataTable arg_table)
        {
            Logic = new OparateEmpPayAdj();            
            InitializeComponent();
            // Insertrow must run after InitializeComponent, because DataBinds attaches bindings to
            // the controls that InitializeComponent creates.
            this.Insertrow();
            this.TableList = arg_table;//保存父记录集，用于前台记录集更新
        }
        /// <summary>
        /// Opens an existing record for the given user ID. This constructor does not call
        /// Insertrow, so no blank row is created.
        /// </summary>
        public FrmEmpPayAdj(long Arg_Userid, DataTable arg_table)
        {  
            Logic = new OparateEmpPayAdj();           
            InitializeComponent();
            // The row loaded here replaces any set; Rows[0] is read just below.
            MySet = Logic.RetrieveRow(Arg_Userid);
            this.DataBinds();
            TableList = arg_table;   
            // Rows[0] must exist. RetrieveRow is expected to return the record for Arg_Userid, and
            // an empty result throws here.
            string get_chk = MySet.Tables[0].Rows[0]["chk"].ToString();
            // An approved record is shown read-only. Disabling GroupMain locks every input and the
            // employee picker, and disabling Btn_save blocks the save button.
            if (get_chk == Common.TableOper.ChkYes)//审核通过，不能修改
            {
                GroupMain.Enabled = false;
                Btn_save.Enabled = false;
            }
        }
        /// <summary>
        /// 插入一行
        /// </summary>
        private void Insertrow()
        {
            // Each call replaces MySet with a new set, so the bindings must be rebuilt right
            // after, which DataBinds does.
            MySet = Logic.InsertRow();
            this.DataBinds();
        }
        private void DataBinds()
        {            
            // Each control's bindings are cleared before adding, because a second binding on the
            // same Text property would throw.
            this.UserNO.DataBindings.Clear();
            this.UserNO.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "UserNO"));
            this.UserName.DataBindings.Clear();
            this.UserName.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "UserName"));
            this.dept.DataBindings.Clear();
            this.dept.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "dept"));
            this.Checkman.DataBindings.Clear();
            this.Checkman.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Checkman"));
            this.Reason.DataBindings.Clear();
            this.Reason.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Reason"));
            this.memo.DataBindings.Clear();
            this.memo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "memo"));
            this.PayAdjday.DataBindings.Clear();
            // The date picker is bound through its Text property, like the text boxes.
            this.PayAdjday.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PayAdjday"));
            this.Bduty.DataBindings.Clear();
            this.Bduty.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Bduty"));
            this.Bdept.DataBindings.Clear();
            this.Bdept.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Bdept"));
            this.amt.DataBindings.Clear();
            this.amt.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "amt"));
            this.Bamt.DataBindings.Clear();
            this.Bamt.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Bamt"));
            // MyBinding is taken after the bindings are attached, so that EndCurrentEdit commits
            // the edits of this table's row.
            MyBinding = this.BindingContext[this.MySet.Tables[0]];
        }

        private void Frm_Load(object sender, EventArgs e)
        {   
            // UserNO gets focus, although it is read-only and filled only through Btn_Sh.
            ActiveControl = this.UserNO;
            //监听数据对象集的更改
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.Frm_ColumnChanged);
            //绑定部门下拉列表
            DataTable dt = GetBaseData.UserDept;
            // All three settings name the same dept column of the department table.
            dept.DisplayField = "dept";
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";

            // Dt is assigned last, after the column settings it depends on.
            dept.Dt = dt;            
        }
        /// <summary>
        /// Any change to any column marks the form dirty, including the employee fields filled in
        /// by Btn_Sh_Click. The handler is detached and reattached around its body.
        /// </summary>
        private void Frm_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            //先解除对象集的监听
            MySet.Tables[0].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.Frm_ColumnChanged);
            this.isDataChanged = true;
            //重新监听
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.Frm_ColumnChanged);
        }
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Checks run in field order and stop at the first empty field, moving focus to it. The
            // new department, checker and memo may be left empty.
            if (this.UserNO.Text.Trim() == "")
            {
                BaseOp.Msg("职工编号不能为空！！！");
                ActiveControl = this.UserNO;
                return;
            }
            if (this.Reason.Text.Trim() == "")
            {
                BaseOp.Msg("调薪原因不能为空！！！");
                ActiveControl = this.Reason;
                return;
            }
            if (this.PayAdjday.Text.Trim() == "")
            {
                BaseOp.Msg("调薪日期不能为空！！！");
                ActiveControl = this.PayAdjday;
                return;
            }
            if (this.amt.Text.Trim() == "")
            {
                BaseOp.Msg("调后薪资不能为空！！！");
                ActiveControl = this.amt;
                return;
            }
            // Push pending edits from the bound controls into the row before saving. Without this,
            // the value in the control that still has focus may not yet be in MySet, and it would
            // not be saved.
            this.MyBinding.EndCurrentEdit();//更新记录集
            // A return of -1 means the save failed. In that case the parent list and the dirty
            // flag are left untouched, so closing will still prompt.
            if (Logic.SaveData(MySet) == -1)         //往后台数据库存储数据
            {
                BaseOp.Msg("保存记录出错");
                return;               
            }
            if (TableList != null)
            {
                // Copy the saved row into the parent table, matched by ID, so the list reflects
                // the change without a reload.
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ID");
            }
            this.isDataChanged = false;
        }
        void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No closes the window without saving.
            if (isDataChanged)
            {
                DialogResult Res = BaseOp.Msg("数据已改动，是否存储？", BaseOp.MsgType.YesNoCancel);
                if (Res == DialogResult.Yes)
                {
                    // The save runs; if validation or the save fails, the data stays marked as
                    // changed and closing is cancelled so the edits are kept.
                    this.Btn_Save_Click(sender, e);                 
                    // isDataChanged is still true when a required field was empty or SaveData
                    // returned -1.
                    if (isDataChanged)
                    {
                        e.Cancel = true;//存储未成功，取消退出
                    }
                }
                if (Res == DialogResult.Cancel)
                {
                    e.Cancel = true;//取消退出
                }
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Sh_Click(object sender, EventArgs e)
        {
            // Rows 0 of both tables are used: this form always edits a single row, and only the
            // first selected user is taken. A null result means the pick was cancelled and the row
            // is left as it was.
            DataRow[] result = BaseOp.SelectUser("select", "Checkman is not null");            
            if (result != null)
            {
                // Writing these columns raises ColumnChanged, so the form becomes dirty even
                // before the user types anything.
                MySet.Tables[0].Rows[0]["Userid"] = result[0]["Userid"];
                MySet.Tables[0].Rows[0]["UserNO"] = result[0]["UserNO"];
                MySet.Tables[0].Rows[0]["UserName"] = result[0]["UserName"];
                // Values taken from the user record are the current (before-adjustment)
                // department, duty and payroll. They go into the B-prefixed columns, which are
                // bound to read-only boxes.
                MySet.Tables[0].Rows[0]["Bdept"] = result[0]["dept"];
                MySet.Tables[0].Rows[0]["Bduty"] = result[0]["duty"];
                MySet.Tables[0].Rows[0]["Bamt"] = result[0]["Payroll"];
                // Focus moves to Reason, the first required field after the employee.
                ActiveControl = this.Reason;
                this.MyBinding.EndCurrentEdit();//更新记录集
            }
        }

        /// <summary>
        /// components is never assigned in this class, so only the base disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. UserNO, UserName, Bdept, Bduty and Bamt are read-only, so
        /// only Btn_Sh changes the employee fields. amt is a numeric box. Load and FormClosing are
        /// hooked up at the end, and the controls sit in GroupMain inside PanrentPanel from the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpPayAdj));
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.amt = new MyControls.MyTextBox();
            this.Checkman = new MyControls.MyTextBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.Btn_Sh = new MyControls.MyFlatButton();
            this.myLabel9 = new MyControls.MyLabel();
            this.Reason = new MyControls.MyTextBox();
            this.dept = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.Bamt = new MyControls.MyTextBox();
            this.Bduty = new MyControls.MyTextBox();
            this.PayAdjday = new MyControls.MyDateTimePaicker();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.Bdept = new MyControls.MyTextBox();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayAdjday)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_save);
            this.PanrentPanel.Size = new System.Drawing.Size(515, 251);
            // 
            // GroupMain
            // 
            this.GroupMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupMain.Controls.Add(this.amt);
            this.GroupMain.Controls.Add(this.Checkman);
            this.GroupMain.Controls.Add(this.myLabel12);
            this.GroupMain.Controls.Add(this.Btn_Sh);
            this.GroupMain.Controls.Add(this.myLabel9);
            this.GroupMain.Controls.Add(this.Reason);
            this.GroupMain.Controls.Add(this.dept);
            this.GroupMain.Controls.Add(this.myLabel13);
            this.GroupMain.Controls.Add(this.Bamt);
            this.GroupMain.Controls.Add(this.Bduty);
            this.GroupMain.Controls.Add(this.PayAdjday);
            this.GroupMain.Controls.Add(this.UserName);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.memo);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.myLabel15);
            this.GroupMain.Controls.Add(this.myLabel11);
            this.GroupMain.Controls.Add(this.Bdept);
            this.GroupMain.Controls.Add(this.UserNO);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Location = new System.Drawing.Point(9, 3);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(497, 211);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // 
            // amt
            // 
            this.amt.Border.Class = "TextBoxBorder";
            this.amt.ForeColor = System.Drawing.Color.Blue;
            this.amt.Location = new System.Drawing.Point(74, 100);
            this.amt.Name = "amt";
            this.amt.Number = true;
            this.amt.Size = new System.Drawing.Size(177, 21);
            this.amt.TabIndex = 60;
            // 
            // Checkman
            // 
            this.Checkman.Border.Class = "TextBoxBorder";
            this.Checkman.Location = new System.Drawing.Point(317, 128);
            this.Checkman.Name = "Checkman";
            this.Checkman.Number = false;
            this.Checkman.Size = new System.Drawing.Size(167, 21);
            this.Checkman.TabIndex = 90;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(258, 130);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Sh
            // 
            this.Btn_Sh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Sh.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_Sh.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Sh.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Sh.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_Sh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Sh.Image")));
            this.Btn_Sh.ImageHeight = 14;
            this.Btn_Sh.ImageWidth = 14;
            this.Btn_Sh.Location = new System.Drawing.Point(234, 20);
            this.Btn_Sh.Name = "Btn_Sh";
            this.Btn_Sh.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Sh.Size = new System.Drawing.Size(15, 15);
            this.Btn_Sh.TabIndex = 603;
            this.Btn_Sh.TabStop = false;
            this.Btn_Sh.Tag = "";
            this.Btn_Sh.UseVisualStyleBackColor = false;
            this.Btn_Sh.Click += new System.EventHandler(this.Btn_Sh_Click);
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.Black;
            this.myLabel9.Location = new System.Drawing.Point(12, 134);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Reason
            // 
            this.Reason.Border.Class = "TextBoxBorder";
            this.Reason.ForeColor = System.Drawing.Color.Blue;
            this.Reason.Location = new System.Drawing.Point(73, 72);
            this.Reason.Name = "Reason";
            this.Reason.Number = false;
            this.Reason.Size = new System.Drawing.Size(179, 21);
            this.Reason.TabIndex = 70;
            // 
            // dept
            // 
            this.dept.DisplayField = "";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.ForeColor = System.Drawing.Color.Black;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(73, 128);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "";
            this.dept.SetFilterCol = "";
            this.dept.Size = new System.Drawing.Size(177, 21);
            this.dept.TabIndex = 80;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.ForeColor = System.Drawing.Color.Blue;
            this.myLabel13.Location = new System.Drawing.Point(12, 74);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Bamt
            // 
            this.Bamt.Border.Class = "TextBoxBorder";
            this.Bamt.ForeColor = System.Drawing.Color.Black;
            this.Bamt.Location = new System.Drawing.Point(317, 101);
            this.Bamt.Name = "Bamt";
            this.Bamt.Number = false;
            this.Bamt.ReadOnly = true;
            this.Bamt.Size = new System.Drawing.Size(167, 21);
            this.Bamt.TabIndex = 30;
            this.Bamt.TabStop = false;
            // 
            // Bduty
            // 
            this.Bduty.Border.Class = "TextBoxBorder";
            this.Bduty.ForeColor = System.Drawing.Color.Black;
            this.Bduty.Location = new System.Drawing.Point(318, 44);
            this.Bduty.Name = "Bduty";
            this.Bduty.Number = false;
            this.Bduty.ReadOnly = true;
            this.Bduty.Size = new System.Drawing.Size(167, 21);
            this.Bduty.TabIndex = 30;
            // 
            // PayAdjday
            // 
            this.PayAdjday.AutoAdvance = true;
            this.PayAdjday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.PayAdjday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.PayAdjday.ButtonDropDown.Visible = true;
            this.PayAdjday.CustomFormat = "";
            this.PayAdjday.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.PayAdjday.DisabledForeColor = System.Drawing.Color.Black;
            this.PayAdjday.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.PayAdjday.ForeColor = System.Drawing.Color.Blue;
            this.PayAdjday.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.PayAdjday.Location = new System.Drawing.Point(318, 72);
            this.PayAdjday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.PayAdjday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.PayAdjday.MonthCalendar.ClearButtonVisible = true;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PayAdjday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.PayAdjday.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.PayAdjday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.PayAdjday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.PayAdjday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PayAdjday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.PayAdjday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PayAdjday.MonthCalendar.TodayButtonVisible = true;
            this.PayAdjday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.PayAdjday.Name = "PayAdjday";
            this.PayAdjday.Size = new System.Drawing.Size(167, 21);
            this.PayAdjday.TabIndex = 50;
            // 
            // UserName
            // 
            this.UserName.Border.Class = "TextBoxBorder";
            this.UserName.ForeColor = System.Drawing.Color.Black;
            this.UserName.Location = new System.Drawing.Point(318, 16);
            this.UserName.Name = "UserName";
            this.UserName.Number = false;
            this.UserName.ReadOnly = true;
            this.UserName.Size = new System.Drawing.Size(167, 21);
            this.UserName.TabIndex = 10;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Blue;
            this.myLabel4.Location = new System.Drawing.Point(258, 74);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.ForeColor = System.Drawing.Color.Black;
            this.myLabel10.Location = new System.Drawing.Point(12, 47);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(258, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(12, 104);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo
            // 
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(74, 158);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(411, 45);
            this.memo.TabIndex = 100;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Black;
            this.myLabel3.Location = new System.Drawing.Point(258, 103);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(12, 160);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.TabIndex = 0;
            this.myLabel15.Text = "";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.ForeColor = System.Drawing.Color.Black;
            this.myLabel11.Location = new System.Drawing.Point(258, 46);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Bdept
            // 
            this.Bdept.AcceptsReturn = true;
            this.Bdept.Border.Class = "TextBoxBorder";
            this.Bdept.ForeColor = System.Drawing.Color.Black;
            this.Bdept.Location = new System.Drawing.Point(74, 44);
            this.Bdept.Name = "Bdept";
            this.Bdept.Number = false;
            this.Bdept.ReadOnly = true;
            this.Bdept.Size = new System.Drawing.Size(177, 21);
            this.Bdept.TabIndex = 20;
            this.Bdept.TabStop = false;
            // 
            // UserNO
            // 
            this.UserNO.Border.Class = "TextBoxBorder";
            this.UserNO.ForeColor = System.Drawing.Color.Black;
            this.UserNO.Location = new System.Drawing.Point(74, 16);
            this.UserNO.Name = "UserNO";
            this.UserNO.Number = false;
            this.UserNO.ReadOnly = true;
            this.UserNO.Size = new System.Drawing.Size(177, 21);
            this.UserNO.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(12, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_save
            // 
            this.Btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_save.Location = new System.Drawing.Point(370, 219);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(58, 25);
            this.Btn_save.TabIndex = 18;
            this.Btn_save.Text = "";
            this.Btn_save.UseVisualStyleBackColor = false;
            this.Btn_save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(433, 219);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 22;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmEmpPayAdj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 278);
            this.Name = "FrmEmpPayAdj";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayAdjday)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
