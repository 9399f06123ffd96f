/*
 * Edits one header record and its list of 13-character codes in a Windows Forms window. The logic
 * object supplies a two-table DataSet. Tables[0] holds the single header row, which is bound to
 * the text boxes, and Tables[1] holds the detail rows shown in MainList. After Load, a column
 * change in either table sets a shared flag, and the closing handler checks that flag before
 * asking whether to save. Saving checks the frame name and each code, draws a header number if the
 * field is blank, persists through the logic object and then copies the rows into the caller's
 * table when one was passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;
namespace GalteZo.Master.UI
{
    /// <summary>
    /// The handlers read and write MySet through row 0 of Tables[0] (the header) or through
    /// Tables[1] (the detail), so both constructors must fill MySet before Load runs.
    /// </summary>
    public class FrmSixNo : FrmBase
    {
        //数据集
        private DataSet MySet;
        //是否数据发生改变
        private bool BoolDataChanged;
        //数据绑定
        private BindingManagerBase MyBinding;
        //传入窗体进行查询
        private DataTable TableList; 
        /// <summary>
        /// Holds the ToolTip created in InitializeComponent, so Dispose releases it along with the
        /// form.
        /// </summary>
        private IContainer components = null;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyTextBox SixNono;
        protected MyControls.MyLabel myLabel1;
        private MyControls.MyButton Btn_Save;
        protected MyControls.MyLabel myLabel4;
        /// <summary>
        /// Created before InitializeComponent in both constructors; it supplies the DataSet, the
        /// existence check for codes and the plate list.
        /// </summary>
        private OparateSixNo Logic;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected MyControls.MyLabel myLabel14;
        private MyControls.MyButton Btn_New;
        private ToolTip MyToolTip;
        private MyControls.MyTextBox remark;
        protected MyControls.MyLabel myLabel6;
        private MyControls.MyComBox deptname;
        protected MyControls.MyLabel myLabel12;
        private System.Windows.Forms.GroupBox GrpPdList;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyTextBox csname;
        protected MyControls.MyLabel myLabel3;
        private MyControls.MyDateTimePaicker billdate;
        private MyControls.MyFlatButton Btn_Findowno;
        private MyControls.MyTextBox updater;
        protected MyControls.MyLabel myLabel2;
        private MyControls.MyComBox carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        

		/// <summary>
		/// Opens the form on a new blank record; TableList, if not null, receives the saved rows.
		/// </summary>
		public FrmSixNo(DataTable arg_table)
		{
            Logic = new OparateSixNo();
            // Builds the controls; InsertRow binds to them, so this call must come before it.
            InitializeComponent();
            TableList = arg_table;
            InsertRow();
		}
        /// <summary>
        /// Opens the form on the existing record arg_csid for editing.
        /// </summary>
        public FrmSixNo(DataTable arg_table,long arg_csid)
        {
            Logic = new OparateSixNo();
            InitializeComponent();
            TableList = arg_table;
            RetrieveRow(arg_csid);
        }
        private void InsertRow()
        {
            // Logic returns a fresh DataSet, which replaces any previous one; the bindings and the
            // grid source are then pointed at its tables.
            MySet = Logic.InsertRow();
            DataBinds();
            MainList.DataSource = MySet.Tables[1];
        }
        private void RetrieveRow(long arg_SixNoid)
        {
                MySet = Logic.RetrieveRow(arg_SixNoid);
                // The detail table is bound to the grid before the header fields; the header
                // bindings and MyBinding are set up by DataBinds, so nothing in between may touch
                // MyBinding.
                MainList.DataSource = MySet.Tables[1]; 
                DataBinds();
        }
        //绑定数据源
        private void DataBinds()
        {
            // Each control's bindings are cleared before adding, because WinForms throws when a
            // second binding targets the same "Text" property, which would happen if DataBinds ran
            // again on a new DataSet.
            billdate.DataBindings.Clear();
            billdate.DataBindings.Add("Text", MySet.Tables[0], "billdate");
            remark.DataBindings.Clear();
            remark.DataBindings.Add("Text", MySet.Tables[0], "memo");
            SixNono.DataBindings.Clear();
            SixNono.DataBindings.Add("Text", MySet.Tables[0], "SixNono");
            deptname.DataBindings.Clear();
            deptname.DataBindings.Add("Text", MySet.Tables[0], "deptname");
            carno.DataBindings.Clear();
            carno.DataBindings.Add("Text", MySet.Tables[0], "carno");
            csname.DataBindings.Clear();
            csname.DataBindings.Add("Text", MySet.Tables[0], "csname");
            updater.DataBindings.Clear();
            updater.DataBindings.Add("Text", MySet.Tables[0], "updater");
            // The currency manager for Tables[0]; calling EndCurrentEdit on it pushes pending
            // control text into the header row, so the close, save and frame-selection paths rely
            // on this field being set here.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }

        private void FrmSixNo_Load(object sender, EventArgs e)
        {
            
            // Fills the department drop-down before the user can reach it.
            IniDDW();
            this.ActiveControl = csname;
            // Subscribing here, after the constructor has filled MySet, means loading or creating
            // the record does not count as a change.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself while setting the flag and reattaches afterwards, so the
            // table has at most this one subscription per call.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            // Set by any column change in either table after Load; only a successful save clears
            // it.
            BoolDataChanged = true;
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the current edit first so a change still in a focused text box reaches the
            // table and sets BoolDataChanged before the check.
            this.MyBinding.EndCurrentEdit();
            // With no recorded change the form closes without a prompt.
            if (this.BoolDataChanged)
            {
                DialogResult ret;
                ret = BaseOp.Msg("数据已经被修改， 是否保存数据？", MessageBoxButtons.YesNoCancel);
                if (ret == DialogResult.Yes)
                {
                    // A failed save shows its message and leaves BoolDataChanged set, so closing
                    // is cancelled and the edits stay on the form.
                    Btn_Save_Click(sender, e);
                    if (this.BoolDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // A No answer matches neither test, so the form closes and the edits are dropped.
                if (ret == DialogResult.Cancel)
                {
                    //取消关闭窗体事件
                    e.Cancel = true;
                }
            }

        }
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // csname is read-only, so only the frame picker (Btn_Findowno) can fill it; the save
            // stops and focuses it when it is blank.
            if (csname.Text.Trim()=="")
            {
                BaseOp.Msg("请选择车架！"); 
                this.ActiveControl = csname;
                return;
            }

            // Detail rows are checked in grid order, and the first bad row stops the save and gets
            // the focus; for example, "123" fails the length test and "123456789012A" fails IsNum.
            if (MainList.Rows.Count > 0)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)//在此检查明细子表， 
                {
                    // A DBNull cell is treated as an empty code.
                    string sixno = (MainList["billno", i].Value == DBNull.Value ? "" : MainList["billno", i].Value.ToString());
                    if (sixno == "")
                    {
                         BaseOp.Msg("6位编码不能为空！");
                         MainList.CurrentCell = MainList["billno", i];
                         MainList.Focus();
                         return;
                     }
                    // Length is checked before IsNum so the message fires for both short codes and
                    // non-numeric ones; both paths show the same 13-digit message.
                    if (sixno.Length!=13)
                    {
                        BaseOp.Msg("6位编码为13位数！");
                        MainList.CurrentCell = MainList["billno", i];
                        MainList.Focus();
                        return;
                    }
                     if (IsNum(sixno) == false)
                     {
                         BaseOp.Msg("6位编码为13位数！");
                         MainList.CurrentCell = MainList["billno", i];
                         MainList.Focus();
                         return;
                   }
                }
            }
              //判断6位编码生成


                if (SixNono.Text == "")
                {
                    // A header number is drawn from the "PRD_SIXNO" sequence only when the field
                    // is empty, so re-saving an existing record keeps its number.
                    MySet.Tables[0].Rows[0]["SixNono"] = BaseOp.GetBillNo("PRD_SIXNO");
                }

            
            ///保存前结束
              MyBinding.EndCurrentEdit();

              // Only a result of -1 counts as failure; any other return value is treated as a
              // successful save.
              if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存数据失败！");
                return;
            }
            // Cleared only after a successful save, so a failed save still triggers the
            // unsaved-changes prompt on close.
            BoolDataChanged = false;
            if (TableList != null)
            {
                // Rows are copied to the caller's table keyed on "sixid"; with a null TableList
                // (no caller list) nothing is shared.
                BaseOp.ShareData(TableList, MySet.Tables[1], "sixid");//将记载编号信息传入CTable表中
                BaseOp.ShareData(TableList, MySet.Tables[0], "");//将记载编号信息传入CTable表中
            }
 
            
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-changes prompt also applies to this button.
            this.Close();
        }
        private void IniDDW()
        {
            // The department list comes from GetBaseData.UserDept; display, filter and column name
            // all use "deptname", and Dt is assigned after they are set.
            DataTable DT = null;
            DT = GetBaseData.UserDept;
            deptname.DisplayField = "deptname";
            deptname.SetFilterCol = "deptname";
            deptname.SetColName = "deptname";
            deptname.Dt = DT;
        }

        //插入新的行

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Assumes Tables[0] has one header row with a numeric csid; Parse throws if it is
            // empty or DBNull.
            Int64 csid = Int64.Parse(MySet.Tables[0].Rows[0]["csid"].ToString());
            // New detail rows carry the header's csid and start with the not-yet-enabled status.
            DataRow dr = BaseOp.AddRow(MainList, MySet.Tables[1], "cpid", "cpid");
            dr["csid"] = csid;
            dr["isUse"] = "未启用";
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Which row is removed and how the table is updated are left to BaseOp.DeleteRow.
            BaseOp.DeleteRow(MainList);
        }

        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to billno are validated; the other columns are accepted as typed.
            string colName = MainList.Columns[e.ColumnIndex].Name;
            if (colName == "billno")
            {
                // A duplicate in another grid row blanks the cell, and a code already on file is
                // blanked with a message; setting "" here raises this handler again, which the
                // length test stops.
                string sixno = MainList["billno", e.RowIndex].Value.ToString();
                if (sixno.Length > 0)
                {

                    // The value is compared with the other rows' billno cells; a repeat is blanked
                    // here without a message of its own.
                    if (BaseOp.Repetion(MainList, "billno", e.RowIndex, sixno))
                    {
                        MainList["billno", e.RowIndex].Value = "";
                    }
                    else //判断编码是否已存在
                    {
                        // A count above zero means the code is already stored; the cell is blanked
                        // and focus returns to it so a new code can be typed.
                        if ( Logic.IsExistSixNono(sixno) >0)
                        {
                            BaseOp.Msg("sixno" + "已经存在！");
                            MainList["billno", e.RowIndex].Value = "";
                            MainList.CurrentCell = MainList["billno", e.RowIndex];
                        }
                    }
                }
            }
        }

        private void Btn_Findowno_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; a null result leaves the header unchanged.
            DataRow[] DR = BaseOp.SelectUseCs("");
            // A null result means nothing was chosen, and the header stays as it was.
            if (DR != null)
            {
                // cscode is written straight into the row because no control is bound to it, while
                // csname is bound and is set through its text box.
                MySet.Tables[0].Rows[0]["cscode"] = DR[0]["cscode"];
                csname.Text = DR[0]["csname"].ToString();
                // Moving focus to carno raises its Enter handler, which reloads the plate list for
                // the csname just set.
                this.ActiveControl = carno;
                // csname is read-only, so the text is set in code and committed to the binding
                // here.
                MyBinding.EndCurrentEdit();
            }
        }

        /// <summary>
        /// The plate list is reloaded on each entry so it reflects the frame currently chosen in
        /// csname.
        /// </summary>
        private void carno_Enter(object sender, EventArgs e)
        {
            // The plate list is filtered by the csname text, so it changes whenever a different
            // frame is picked.
            DataTable DT = Logic.GetCarno(csname.Text);
          carno.DisplayField = "carno";
          carno.SetColName="carno";
          carno.SetFilterCol = "carno";
          carno.Dt = DT;
        }

        #region  判断6位编码是否是数字
        /// <summary>
        /// Any text decimal.Parse accepts counts as numeric, so a 13-character value with a sign,
        /// decimal point or spaces passes; the length check alone does not make it 13 digits.
        /// </summary>
        private bool IsNum(string str)
        {
            try
            {
                // decimal.Parse throws on text it cannot read or on a value too large for decimal,
                // and the catch turns either case into false; for example, "12345 7890123" fails
                // because of the inner space.
                decimal d = decimal.Parse(str);
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion


        #region 自动生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so disposing it here also
            // disposes the ToolTip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSixNo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn_Close = new MyControls.MyButton();
            this.SixNono = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Save = new MyControls.MyButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Findowno = new MyControls.MyFlatButton();
            this.billdate = new MyControls.MyDateTimePaicker();
            this.remark = new MyControls.MyTextBox();
            this.updater = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.carno = new MyControls.MyComBox();
            this.deptname = new MyControls.MyComBox();
            this.csname = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.Btn_New = new MyControls.MyButton();
            this.MyToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GrpPdList = new System.Windows.Forms.GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.Btn_Del = new MyControls.MyButton();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).BeginInit();
            this.GrpPdList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.GrpPdList);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new System.Drawing.Size(857, 478);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(772, 439);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 173;
            this.Btn_Close.Text = "关闭[&X]";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // SixNono
            // 
            this.SixNono.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.SixNono.Border.Class = "TextBoxBorder";
            this.SixNono.Location = new System.Drawing.Point(86, 14);
            this.SixNono.Name = "SixNono";
            this.SixNono.Number = false;
            this.SixNono.Size = new System.Drawing.Size(184, 21);
            this.SixNono.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(9, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(71, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "6位码编号：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(690, 439);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(78, 25);
            this.Btn_Save.TabIndex = 80;
            this.Btn_Save.Text = "保存[&S]";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(288, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "开单日期：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.Btn_Findowno);
            this.groupBox1.Controls.Add(this.billdate);
            this.groupBox1.Controls.Add(this.remark);
            this.groupBox1.Controls.Add(this.updater);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.myLabel12);
            this.groupBox1.Controls.Add(this.carno);
            this.groupBox1.Controls.Add(this.deptname);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.myLabel14);
            this.groupBox1.Controls.Add(this.SixNono);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(843, 105);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Findowno
            // 
            this.Btn_Findowno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Findowno.AlwaysShowBorder = true;
            this.Btn_Findowno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Findowno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Findowno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Findowno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_Findowno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Findowno.Image")));
            this.Btn_Findowno.ImageHeight = 16;
            this.Btn_Findowno.ImageWidth = 16;
            this.Btn_Findowno.Location = new System.Drawing.Point(249, 46);
            this.Btn_Findowno.Name = "Btn_Findowno";
            this.Btn_Findowno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Findowno.Size = new System.Drawing.Size(21, 21);
            this.Btn_Findowno.TabIndex = 408;
            this.Btn_Findowno.TabStop = false;
            this.Btn_Findowno.UseVisualStyleBackColor = false;
            this.Btn_Findowno.Click += new System.EventHandler(this.Btn_Findowno_Click);
            // 
            // billdate
            // 
            // 
            // 
            // 
            this.billdate.AutoAdvance = true;
            this.billdate.BackColor = System.Drawing.Color.White;
            this.billdate.BackgroundStyle.Class = "DateTimeInputBackground";
            // 
            // 
            // 
            this.billdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDownArrow;
            this.billdate.ButtonDropDown.Visible = true;
            this.billdate.CustomFormat = "yyyy年MM月dd日";
            this.billdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.billdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.billdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.PrevNext;
            this.billdate.ForeColor = System.Drawing.Color.Blue;
            this.billdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate.Location = new System.Drawing.Point(350, 14);
            // 
            // 
            // 
            this.billdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.billdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.billdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate.MonthCalendar.TodayButtonVisible = true;
            this.billdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.billdate.Name = "billdate";
            this.billdate.Size = new System.Drawing.Size(201, 21);
            this.billdate.TabIndex = 10;
            // 
            // remark
            // 
            // 
            // 
            // 
            this.remark.Border.Class = "TextBoxBorder";
            this.remark.Location = new System.Drawing.Point(86, 76);
            this.remark.Name = "remark";
            this.remark.Number = false;
            this.remark.Size = new System.Drawing.Size(751, 21);
            this.remark.TabIndex = 50;
            // 
            // updater
            // 
            // 
            // 
            // 
            this.updater.Border.Class = "TextBoxBorder";
            this.updater.Location = new System.Drawing.Point(632, 14);
            this.updater.Name = "updater";
            this.updater.Number = false;
            this.updater.ReadOnly = true;
            this.updater.Size = new System.Drawing.Size(201, 21);
            this.updater.TabIndex = 30;
            this.updater.TabStop = false;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(570, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "填 制 人：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(288, 50);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "部    门：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(570, 53);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Tag = "";
            this.myLabel12.Text = "车牌号码：";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carno
            // 
            this.carno.DisplayField = null;
            this.carno.DisplayMember = "Text";
            this.carno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.carno.Dt = null;
            this.carno.FormattingEnabled = true;
            this.carno.IsExists = false;
            this.carno.ItemHeight = 15;
            this.carno.Location = new System.Drawing.Point(350, 46);
            this.carno.Name = "carno";
            this.carno.PopAutosize = true;
            this.carno.SetColName = "csname";
            this.carno.SetFilterCol = "PdName";
            this.carno.Size = new System.Drawing.Size(201, 21);
            this.carno.TabIndex = 40;
            this.carno.Enter += new System.EventHandler(this.carno_Enter);
            // 
            // deptname
            // 
            this.deptname.DisplayField = null;
            this.deptname.DisplayMember = "Text";
            this.deptname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.deptname.Dt = null;
            this.deptname.FormattingEnabled = true;
            this.deptname.IsExists = false;
            this.deptname.ItemHeight = 15;
            this.deptname.Location = new System.Drawing.Point(632, 49);
            this.deptname.Name = "deptname";
            this.deptname.PopAutosize = true;
            this.deptname.SetColName = "csname";
            this.deptname.SetFilterCol = "PdName";
            this.deptname.Size = new System.Drawing.Size(201, 21);
            this.deptname.TabIndex = 40;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(86, 46);
            this.csname.MaxLength = 18;
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(164, 21);
            this.csname.TabIndex = 20;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(21, 50);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "车架编号：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(21, 80);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(59, 12);
            this.myLabel14.TabIndex = 0;
            this.myLabel14.Text = "备    注：";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_New
            // 
            this.Btn_New.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(526, 439);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(78, 25);
            this.Btn_New.TabIndex = 90;
            this.Btn_New.Text = "增行[&A]";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // GrpPdList
            // 
            this.GrpPdList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GrpPdList.Controls.Add(this.MainList);
            this.GrpPdList.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.GrpPdList.Location = new System.Drawing.Point(6, 109);
            this.GrpPdList.Name = "GrpPdList";
            this.GrpPdList.Size = new System.Drawing.Size(843, 321);
            this.GrpPdList.TabIndex = 302;
            this.GrpPdList.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billno,
            this.isUse,
            this.UserName,
            this.Usetime,
            this.memo});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(840, 311);
            this.MainList.TabIndex = 330;
            this.MainList.TabStop = false;
            this.MainList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellValueChanged);
            // 
            // Btn_Del
            // 
            this.Btn_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(608, 439);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(78, 25);
            this.Btn_Del.TabIndex = 90;
            this.Btn_Del.Text = "删行(&E)";
            this.Btn_Del.UseVisualStyleBackColor = false;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // billno
            // 
            this.billno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.billno.DataPropertyName = "billno";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.billno.DefaultCellStyle = dataGridViewCellStyle4;
            this.billno.FillWeight = 88F;
            this.billno.HeaderText = "13位编码";
            this.billno.Name = "billno";
            this.billno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billno.Width = 120;
            // 
            // isUse
            // 
            this.isUse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isUse.DataPropertyName = "isUse";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.isUse.DefaultCellStyle = dataGridViewCellStyle5;
            this.isUse.FillWeight = 88F;
            this.isUse.HeaderText = "已启用";
            this.isUse.Name = "isUse";
            this.isUse.ReadOnly = true;
            this.isUse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isUse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.isUse.Width = 88;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UserName.DataPropertyName = "UserName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.UserName.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserName.HeaderText = "启用人";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 88;
            // 
            // Usetime
            // 
            this.Usetime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Usetime.DataPropertyName = "Usetime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.Usetime.DefaultCellStyle = dataGridViewCellStyle7;
            this.Usetime.FillWeight = 60F;
            this.Usetime.HeaderText = "启用时间";
            this.Usetime.Name = "Usetime";
            this.Usetime.ReadOnly = true;
            this.Usetime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Usetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Usetime.Width = 110;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            // 
            // FrmSixNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(863, 507);
            this.Name = "FrmSixNo";
            this.Text = "六位码登记";
            this.Load += new System.EventHandler(this.FrmSixNo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).EndInit();
            this.GrpPdList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
