/*
 * A Windows Forms dialog that edits one member transfer record. The constructor that takes only a
 * list builds its dataset through Logic.InsertRow, and the constructor that takes an id loads one
 * through Logic.RetrieveRow. Both then bind the eleven input controls to the first table through
 * DataBinds. Frm_Load starts change tracking and fills the two drop-down sources. Saving checks
 * the required fields, commits the bindings, calls SaveData and copies the row into the caller's
 * list. The isDataChanged flag connects saving to the prompt shown on closing, and the picker
 * button fills the member fields straight into the row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using MyControls;
using System.Runtime.CompilerServices;
namespace GalteZo.Setting.UI
{
    /// <summary>
    /// Edits one transfer row held in MySet.Tables[0]. Every bound control and every direct row
    /// write targets that row at index 0.
    /// </summary>
    public class FrmEmpRandp : FrmBase
    {
        /// <summary>
        /// The data-access object behind the form; both constructors get the dataset from it and
        /// Btn_Save_Click writes back through it, so it is created before anything else.
        /// </summary>
        private GalteZo.Setting.Logic.OparateEmpRandp Logic;
        /// <summary>
        /// The dataset whose first table's first row is the record being edited; only the
        /// constructors assign it.
        /// </summary>
        private DataSet MySet;
        /// <summary>
        /// Set at the end of DataBinds. Btn_Save_Click and Btn_Sh_Click both call EndCurrentEdit on
        /// it, so DataBinds must have run before either button can work.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// The caller's list, which may be null; it is read only after a successful save.
        /// </summary>
        private DataTable TableList;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private MyControls.MyDateTimePaicker Randpday;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Bduty;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyFlatButton Btn_Sh;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyTextBox amt;
        private MyControls.MyTextBox Checkman;
        private MyControls.MyTextBox Reason;
        private MyControls.MyComBox Stype;
        private MyControls.MyLabel myLabel6;

        #region 数据改变处理
        /// <summary>
        /// Set by Frm_ColumnChanged, cleared only by a successful save, and read by Frm_FormClosing
        /// to decide whether to prompt.
        /// </summary>
        private bool isDataChanged = false;

        /// <summary>
        /// Any column change on the table marks the form dirty, including the values Btn_Sh_Click
        /// writes directly to the row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detaching the handler while the flag is set keeps this method from re-entering
            // itself if the table raises ColumnChanged again during the update, and re-attaching
            // it afterwards keeps tracking every later edit.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            isDataChanged = true;
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }
        #endregion
        /// <summary>
        /// Opens a new record; no SheetFlag check happens here, so a new record always opens
        /// editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public FrmEmpRandp(DataTable arg_table)
        {
            Logic = new OparateEmpRandp();
            // The controls must exist before Insertrow binds them, so InitializeComponent runs
            // first.
            InitializeComponent();
            // Insertrow builds MySet, which Frm_Load depends on when it attaches the change
            // handler. It must therefore run before the form loads.
            Insertrow();
            // The list is stored after binding, but nothing reads it until a save.
            TableList = arg_table;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public FrmEmpRandp(long Arg_Userid, DataTable arg_table)
        {
            Logic = new OparateEmpRandp();
            // As in the other constructor, the controls must exist before DataBinds binds them.
            InitializeComponent();
            MySet = Logic.RetrieveRow(Arg_Userid);
            DataBinds();
            TableList = arg_table;

            // Rows[0] has to exist, so RetrieveRow must return at least one row for Arg_Userid. A
            // SheetFlag of "Y" marks an approved record, which is shown read-only by disabling the
            // whole field group and the save button.
            string sheetflag = MySet.Tables[0].Rows[0]["SheetFlag"].ToString();
            if (sheetflag == "Y")
            {
                GroupMain.Enabled = false;
                Btn_save.Enabled = false;
            }
        }


        #region 数据绑定
        /// <summary>
        /// Replaces MySet with the dataset from Logic.InsertRow and rebinds every control to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Insertrow()
        {
            MySet = Logic.InsertRow();
            DataBinds();
        }
        /// <summary>
        /// Each control's bindings are cleared before the new one is added. This lets the method
        /// run again on the same controls without binding one property twice, which Windows Forms
        /// rejects. Every binding uses the table object itself as its source, so all of them share
        /// the one currency manager fetched at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataBinds()
        {
            //会员编号
            this.UserNO.DataBindings.Clear();
            this.UserNO.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "userno", false));
            //会员姓名
            this.UserName.DataBindings.Clear();
            this.UserName.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "username", false));
            //转入部门
            this.dept.DataBindings.Clear();
            this.dept.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "dept", false));
            //审核人
            this.Checkman.DataBindings.Clear();
            this.Checkman.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Checkman", false));
            //转档原因
            this.Reason.DataBindings.Clear();
            this.Reason.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "reason", false));
            //备注
            this.memo.DataBindings.Clear();
            this.memo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "memo", false));
            //转档日期
            this.Randpday.DataBindings.Clear();
            this.Randpday.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Randpday", false));
            //转入职务
            this.Bduty.DataBindings.Clear();
            this.Bduty.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Bduty", false));
            //转出部门
            this.Bdept.DataBindings.Clear();
            this.Bdept.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Bdept", false));
            //转档类别
            this.Stype.DataBindings.Clear();
            this.Stype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "Stype", false));
            //转档金额
            this.amt.DataBindings.Clear();
            this.amt.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "amt", false));
            // MyBinding is the currency manager for the same table the controls bind to, and
            // EndCurrentEdit on it commits any pending control edits.
            this.MyBinding = this.BindingContext[MySet.Tables[0]];
        }
        #endregion
        /// <summary>
        /// Runs once, when the form is first shown, after a constructor has already set MySet and
        /// the bindings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Frm_Load(object sender, EventArgs e)
        {

            #region ComBox设置
            // Initial focus goes to the member number, the first field in tab order.
            this.ActiveControl = this.UserNO;
            // The handler is attached only after the initial binding, so loading the existing or
            // new row does not count as a change. Only edits made afterwards mark the data as
            // modified.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);

            #region 转入部门
            // The incoming department choices come from shared base data. The combo displays,
            // filters on and writes back the "dept" column of that table.
            DataTable dtable = GalteZo.Common.Client.GetBaseData.UserDept;
            this.dept.DisplayField = "dept";
            this.dept.SetFilterCol = "dept";
            this.dept.SetColName = "dept";
            // The table is assigned after the column settings, so the combo already knows which
            // columns to use when it receives its data.
            this.dept.Dt = dtable;
            #endregion

            #region 转档类别
            // The transfer type accepts exactly two fixed values, transfer in and transfer out,
            // built locally rather than loaded from base data.
            DataTable dtt = new DataTable();
            dtt.Columns.Add("stype");
            dtt.Rows.Add("转入");
            dtt.Rows.Add("转出");
            this.Stype.DisplayField = "stype";
            this.Stype.SetFilterCol = "stype";
            this.Stype.SetColName = "stype";
            this.Stype.Dt = dtt;
            #endregion
            #endregion
        }


        #region LocalMethod
        /// <summary>
        /// Also called from Frm_FormClosing, and the only way that caller learns the outcome is
        /// whether isDataChanged is still set afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Btn_Save_Click(object sender, EventArgs e)
        {
            #region 检查必要字段
            // The checks run in tab order and stop at the first empty field, which then gets
            // focus. Both memo and the approver may stay empty.
            if (this.UserNO.Text.Trim() == "")
            {
                BaseOp.Msg("标识号码不可以为空");
                this.ActiveControl = this.UserNO;
                return;
            }
            if (this.Stype.Text.Trim() == "")
            {
                BaseOp.Msg("类型不可以为空");
                this.ActiveControl = this.Stype;
                return;
            }
            // Only the date control's text is checked here; its content is not parsed at this
            // point.
            if (this.Randpday.Text.Trim() == "")
            {
                BaseOp.Msg("转档日期不可以为空");
                this.ActiveControl = this.Randpday;
                return;
            }
           

            if (this.Reason.Text.Trim() == "")
            {
                BaseOp.Msg("转档原因不可以为空");
                this.ActiveControl = this.Reason;
                return;
            }

            if (this.amt.Text.Trim() == "")
            {
                BaseOp.Msg("转档金额不可以为空");
                this.ActiveControl = this.amt;
                return;
            }
            #endregion


            // Any value still sitting in a bound control has to be pushed into the DataRow before
            // SaveData reads MySet, or the last edited field would be saved with its old value.
            this.MyBinding.EndCurrentEdit();   //结束编辑 
            // A return value of -1 is the only failure signal checked here. On failure the method
            // returns before isDataChanged is cleared, so closing the window will still prompt
            // about unsaved changes.
            if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存数据失败");
                return;
            }

            // TableList is null when no list is passed in. In that case there is no caller list to
            // refresh, and the save itself still goes through.
            if (TableList != null)
            {
                // Rows[0] is passed after SaveData, so the caller's list gets the row as it stands
                // after the save.
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "f_userinfo");    //共享窗体数据修改
            }

            // This is cleared only after a successful save, so the close prompt reflects whether
            // changes were actually stored.
            isDataChanged = false;

        }

        /// <summary>
        /// Runs for every close, whether through Btn_Close or the window frame. Only Yes and Cancel
        /// change the outcome, so the form closes whenever neither branch sets e.Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDataChanged)
            {
                DialogResult dr;
                // Offers three choices: Yes saves, No closes without saving, and Cancel keeps the
                // form open.
                dr = BaseOp.Msg("数据已经修改,是否保存？", BaseOp.MsgType.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // Btn_Save_Click returns early when a required field is empty or the save
                    // fails, leaving isDataChanged set, and the form then stays open so the
                    // edits can be corrected.
                    this.Btn_Save_Click(sender, e);  //保存数据
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // Cancel keeps the form open. No closes without saving.
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Close raises FormClosing, so the unsaved-changes prompt also applies to this button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the person picker. A null result means nothing was chosen, and the form is left
        /// unchanged. A non-null result is used from its first element on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Btn_Sh_Click(object sender, EventArgs e)
        {
            DataRow[] drSelected = BaseOp.SelectUser("审批人", "Y");
            if (drSelected != null)
            {
                // The row the picker returns fills the member's number and name, and the outgoing
                // department and duty all together, so these fields always describe the same person;
                // the approver (Checkman) is typed in its own box and left as it is. Only the first
                // selected row is used.
                MySet.Tables[0].Rows[0]["userno"] = drSelected[0]["userno"];
                MySet.Tables[0].Rows[0]["username"] = drSelected[0]["username"]; ;
                MySet.Tables[0].Rows[0]["Bdept"] = drSelected[0]["Dept"];  //部门             
                MySet.Tables[0].Rows[0]["Bduty"] = drSelected[0]["Duty"];  //职务   
                // Focus then moves to the transfer type, the first field the user still has to
                // fill after picking.
                this.ActiveControl = this.Stype;

                // Pushes the values just written to the row through the binding so the read-only
                // controls show them at once.
                this.MyBinding.EndCurrentEdit();
            }
        }
        #endregion

        /// <summary>
        /// The designer's component container is released only on an explicit dispose; the base
        /// form handles the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Builds the layout. Tab indices step by ten in field order from the member number to the
        /// memo. The member number, name, outgoing department and duty are read-only, so they are
        /// filled only by the picker. The amount box is set as numeric. The save and close buttons,
        /// the picker button and the form's Load and FormClosing events are wired to the handlers
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpRandp));
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.amt = new MyControls.MyTextBox();
            this.Checkman = new MyControls.MyTextBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.Btn_Sh = new MyControls.MyFlatButton();
            this.myLabel9 = new MyControls.MyLabel();
            this.Reason = new MyControls.MyTextBox();
            this.dept = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.Bduty = new MyControls.MyTextBox();
            this.Stype = new MyControls.MyComBox();
            this.Randpday = new MyControls.MyDateTimePaicker();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.Bdept = new MyControls.MyTextBox();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday)).BeginInit();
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
            this.GroupMain.Controls.Add(this.Bduty);
            this.GroupMain.Controls.Add(this.Stype);
            this.GroupMain.Controls.Add(this.Randpday);
            this.GroupMain.Controls.Add(this.UserName);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.memo);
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
            this.myLabel12.Text = "审核人";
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
            this.myLabel9.Text = "转入部门";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Reason
            // 
            this.Reason.Border.Class = "TextBoxBorder";
            this.Reason.ForeColor = System.Drawing.Color.Blue;
            this.Reason.Location = new System.Drawing.Point(317, 100);
            this.Reason.Name = "Reason";
            this.Reason.Number = false;
            this.Reason.Size = new System.Drawing.Size(168, 21);
            this.Reason.TabIndex = 70;
            // 
            // dept
            // 
            this.dept.DisplayField = "Name";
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
            this.dept.SetColName = "ColName";
            this.dept.SetFilterCol = "FilterCol";
            this.dept.Size = new System.Drawing.Size(177, 21);
            this.dept.TabIndex = 80;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.ForeColor = System.Drawing.Color.Blue;
            this.myLabel13.Location = new System.Drawing.Point(258, 102);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "转档原因";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // Stype
            // 
            this.Stype.DisplayField = "Name";
            this.Stype.DisplayMember = "Text";
            this.Stype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Stype.Dt = null;
            this.Stype.ForeColor = System.Drawing.Color.Blue;
            this.Stype.FormattingEnabled = true;
            this.Stype.IsExists = false;
            this.Stype.ItemHeight = 15;
            this.Stype.Location = new System.Drawing.Point(74, 72);
            this.Stype.Name = "Stype";
            this.Stype.PopAutosize = true;
            this.Stype.SetColName = "ColName";
            this.Stype.SetFilterCol = "FilterCol";
            this.Stype.Size = new System.Drawing.Size(177, 21);
            this.Stype.TabIndex = 40;
            // 
            // Randpday
            // 
            this.Randpday.AutoAdvance = true;
            this.Randpday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Randpday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Randpday.ButtonDropDown.Visible = true;
            this.Randpday.CustomFormat = "yyyy-MM-dd";
            this.Randpday.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.Randpday.DisabledForeColor = System.Drawing.Color.Black;
            this.Randpday.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.Randpday.ForeColor = System.Drawing.Color.Blue;
            this.Randpday.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.Randpday.Location = new System.Drawing.Point(318, 72);
            this.Randpday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Randpday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Randpday.MonthCalendar.ClearButtonVisible = true;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Randpday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Randpday.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.Randpday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Randpday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Randpday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Randpday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Randpday.MonthCalendar.TodayButtonVisible = true;
            this.Randpday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Randpday.Name = "Randpday";
            this.Randpday.Size = new System.Drawing.Size(167, 21);
            this.Randpday.TabIndex = 50;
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
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(13, 76);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "转档类别";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.myLabel4.Text = "转档日期";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.ForeColor = System.Drawing.Color.Black;
            this.myLabel10.Location = new System.Drawing.Point(13, 47);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "转出部门";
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
            this.myLabel2.Text = "会员姓名";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(13, 104);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "转档金额";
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
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(13, 160);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.TabIndex = 0;
            this.myLabel15.Text = "备注";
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
            this.myLabel11.Text = "职务";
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
            this.myLabel1.Location = new System.Drawing.Point(13, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "会员编号";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_save
            // 
            this.Btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_save.Location = new System.Drawing.Point(371, 219);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(58, 25);
            this.Btn_save.TabIndex = 18;
            this.Btn_save.Text = "保存";
            this.Btn_save.UseVisualStyleBackColor = false;
            this.Btn_save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(434, 219);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 22;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmEmpRandp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 278);
            this.Name = "FrmEmpRandp";
            this.Text = "人员转档";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
