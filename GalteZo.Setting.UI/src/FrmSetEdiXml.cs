/*
 * Edits one settings row that OparateReportXml returns in a DataSet, either a newly inserted row
 * or one retrieved by ID. On load, DataBinds binds twelve text boxes to columns of Tables[0] and
 * keeps that table's binding manager. Saving checks the MyGroup boxes for blanks, commits the
 * pending edit and saves through Logic. On success it copies the row into the caller's list and
 * puts the saved table into GetBaseData.ReportXml. Closing also commits edits, and if the DataSet
 * has changes and the user agrees, it runs the same save path and keeps the form open when that
 * save does not complete.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Setting.Logic;
using GalteZo.Common.Client;
using System.Data;
using MyControls;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// Edits one settings row. MySet always holds it as Tables[0] row 0, and the load, save and
    /// close paths all read it from there.
    /// </summary>
    public class FrmSetEdiXml : GalteZo.Common.Client.FrmBase
    {
        /// <summary>
        /// Created in each constructor before InitializeComponent. It supplies MySet and performs
        /// the save.
        /// </summary>
        OparateReportXml Logic;
        DataSet MySet;
        /// <summary>
        /// Set only in DataBinds, so Btn_Save_Click and the FormClosing handler depend on Load
        /// having run before they call EndCurrentEdit.
        /// </summary>
        private BindingManagerBase MyBinding;
        private System.Data.DataTable TableList;
        /// <summary>
        /// Reset to false at the start of every save attempt and set true only at its last step.
        /// The FormClosing handler reads it to decide whether to cancel the close.
        /// </summary>
        private bool SaveOk;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetEdiXml(System.Data.DataTable arg_table)
        {
            Logic = new OparateReportXml();
            InitializeComponent();
            this.TableList = arg_table;
            // Opens on a newly inserted row. MySet must be set before Load runs, because DataBinds
            // reads Tables[0].
            Insertrow();
        }

        /// <summary>
        /// The ID is passed straight to Logic.EdiXmlRetrieveRow. arg_table may be null, which
        /// Btn_Save_Click checks for.
        /// </summary>
        public FrmSetEdiXml(System.Data.DataTable arg_table, long Arg_ReportXmlID)
        {
            Logic = new OparateReportXml();
            InitializeComponent();
            // Loads an existing row by its ID instead. After each save, the caller's TableList
            // receives the saved row.
            MySet = Logic.EdiXmlRetrieveRow(Arg_ReportXmlID);

            this.TableList = arg_table;
        }

        /// <summary>
        /// Replaces MySet with the DataSet Logic returns. Only the first constructor calls it.
        /// </summary>
        private void Insertrow()
        {
            MySet = Logic.EdiXmlInsertRow();
        }

        /// <summary>
        /// 页面加载调用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetEdiXml_Load(object sender, EventArgs e)
        {
            DataBinds();
            // CopCode has the lowest TabIndex (20) of the boxes in MyGroup, so focus starts at the
            // first field of the form.
            this.ActiveControl = this.CopCode;
        }

        private void DataBinds()
        {
            // Each box's bindings are cleared first, because adding a second Text binding to the
            // same control throws.
            this.ICCode.DataBindings.Clear();
            // The last argument, false, turns off formatting, so the column value and the box Text
            // pass through without format conversion.
            this.ICCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "ICCode", false));
            this.CopCode.DataBindings.Clear();
            this.CopCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CopCode", false));
            this.EnterpriseCode.DataBindings.Clear();
            this.EnterpriseCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EnterpriseCode", false));
            this.CopName.DataBindings.Clear();
            this.CopName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CopName", false));
            this.InterfaceID.DataBindings.Clear();
            this.InterfaceID.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InterfaceID", false));
            this.RegistrationCode.DataBindings.Clear();
            this.RegistrationCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RegistrationCode", false));
            this.OperName.DataBindings.Clear();
            this.OperName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "OperName", false));
            this.Certificate.DataBindings.Clear();
            this.Certificate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Certificate", false));
            this.MyEnterpriseCode.DataBindings.Clear();
            this.MyEnterpriseCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "MyEnterpriseCode", false));
            this.WebAddress.DataBindings.Clear();
            this.WebAddress.DataBindings.Add(new Binding("Text", MySet.Tables[0], "WebAddress", false));
            this.MyCopCode.DataBindings.Clear();
            this.MyCopCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "MyCopCode", false));
            this.MyCopName.DataBindings.Clear();
            this.MyCopName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "MyCopName", false));
            // This manager must come from the same table object the boxes are bound to. Otherwise
            // EndCurrentEdit would not commit their edits.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }



        /// <summary>
        /// 保存按钮调用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Empty boxes are checked in the order they were added to MyGroup, not in tab order.
            // Boxes in groupBox1 are not checked here. The check reads the box Text, before the
            // edits are committed to the row.
            SaveOk = false;
            // Controls holds only the group's direct children, so controls inside groupBox1 never
            // appear here. Only controls that are TextBox instances are tested, so labels are
            // skipped.
            foreach (Control ctl in MyGroup.Controls)
            {
                if (ctl is TextBox)
                {
                    TextBox tmp = (TextBox)ctl;
                    // Only an exactly empty string stops the save. A box holding just spaces
                    // passes.
                    if (tmp.Text == "")
                    {
                        BaseOp.Msg("请输入数据！");
                        // Focus moves to the first empty box found. The return means one message
                        // is shown per attempt and SaveOk stays false.
                        this.ActiveControl = tmp;
                        return;
                    }
                }
            }
            // 保存当前数据
            MyBinding.EndCurrentEdit();

            // A result of -1 means the save failed. The list and the shared cache are then left as
            // they were.
            if (Logic.EdiXmlSave(MySet) == -1)
            {
                BaseOp.Msg("保存失败！");
                return;
            }
            // TableList is null when the caller passed no list. The saved row is shared into it
            // using the ReportXmlID column.
            if (this.TableList != null)
            {
                BaseOp.ShareData(this.TableList, MySet.Tables[0].Rows[0],"ReportXmlID");
            }
            // Runs whether or not TableList was null, so the shared cache is updated on both the
            // insert path and the edit path.
            GetBaseData.ReportXml = MySet.Tables[0];
            // Reached only after the checks, the commit and a save result other than -1 have all
            // passed.
            SaveOk = true;

        }
        private void IniDDW()
        {
        }


        /// <summary>
        /// 关闭按钮调用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-change prompt also runs when this button is
            // used.
            this.Close();
        }

        /// <summary>
        /// 窗口关闭前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmClientEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits text still in the boxes first, otherwise HasChanges would miss the last
            // edit.
            MyBinding.EndCurrentEdit();
            // Answering No discards the edits. Yes reuses the Save button's checks and messages.
            if (MySet.HasChanges() && BaseOp.Msg("数据已经改变，要保存当前数据吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Btn_Save_Click can return early on an empty box or a failed save, and then
                // leaves SaveOk false.
                this.Btn_Save_Click(sender, e);
                // A failed or blocked save keeps the form open so the user can correct it. When
                // there are no changes or the user answers No, Cancel stays false and the form
                // closes.
                e.Cancel = !SaveOk;
            }
        }
        
        #region 设计器自动生成部分
        
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的变量

        protected MyTextBox CopCode;
        protected MyLabel myLabel2;
        protected MyTextBox EnterpriseCode;
        protected MyTextBox CopName;
        protected MyLabel myLabel13;
        protected MyLabel myLabel1;
        protected MyLabel myLabel12;
        private MyButton Btn_Close;
        /// <summary>
        /// The only group whose text boxes the save check tests for emptiness.
        /// </summary>
        private GroupBox MyGroup;
        protected MyTextBox InterfaceID;
        private MyButton Btn_Save;
        protected MyTextBox OperName;
        protected MyLabel myLabel4;
        protected MyTextBox RegistrationCode;
        protected MyLabel myLabel10;
        protected MyTextBox ICCode;
        protected MyLabel myLabel6;
        protected MyTextBox Certificate;
        protected MyLabel myLabel3;
        protected MyTextBox MyEnterpriseCode;
        protected MyLabel myLabel5;
        protected MyTextBox WebAddress;
        protected MyLabel myLabel7;
        /// <summary>
        /// Its boxes are bound like the others but are never checked for blanks, so they may be
        /// saved empty.
        /// </summary>
        private GroupBox groupBox1;
        protected MyTextBox MyCopCode;
        protected MyLabel myLabel8;
        protected MyTextBox MyCopName;
        protected MyLabel myLabel9;
        #endregion


        /// <summary>
        /// 设计器自动生成部分
        /// </summary>
        private void InitializeComponent()
        {
            this.CopCode = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.EnterpriseCode = new MyControls.MyTextBox();
            this.CopName = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyButton();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.InterfaceID = new MyControls.MyTextBox();
            this.myLabel10 = new MyControls.MyLabel();
            this.RegistrationCode = new MyControls.MyTextBox();
            this.OperName = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.Certificate = new MyControls.MyTextBox();
            this.ICCode = new MyControls.MyTextBox();
            this.Btn_Save = new MyControls.MyButton();
            this.myLabel5 = new MyControls.MyLabel();
            this.MyEnterpriseCode = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.WebAddress = new MyControls.MyTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MyCopCode = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.MyCopName = new MyControls.MyTextBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new System.Drawing.Size(613, 291);
            // 
            // CopCode
            // 
            this.CopCode.Border.Class = "TextBoxBorder";
            this.CopCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopCode.Location = new System.Drawing.Point(95, 20);
            this.CopCode.Name = "CopCode";
            this.CopCode.Number = false;
            this.CopCode.Size = new System.Drawing.Size(176, 21);
            this.CopCode.TabIndex = 20;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(11, 23);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(83, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "企业编码(分配)";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EnterpriseCode
            // 
            this.EnterpriseCode.Border.Class = "TextBoxBorder";
            this.EnterpriseCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EnterpriseCode.Location = new System.Drawing.Point(95, 53);
            this.EnterpriseCode.MaxLength = 9;
            this.EnterpriseCode.Name = "EnterpriseCode";
            this.EnterpriseCode.Number = false;
            this.EnterpriseCode.Size = new System.Drawing.Size(176, 21);
            this.EnterpriseCode.TabIndex = 40;
            // 
            // CopName
            // 
            this.CopName.Border.Class = "TextBoxBorder";
            this.CopName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopName.Location = new System.Drawing.Point(374, 20);
            this.CopName.Name = "CopName";
            this.CopName.Number = false;
            this.CopName.Size = new System.Drawing.Size(193, 21);
            this.CopName.TabIndex = 30;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(11, 90);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(71, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "操作员代码";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(11, 56);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(83, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "企业编码(备案)";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(287, 23);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(83, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "企业名称(分配)";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(506, 253);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 108;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyGroup
            // 
            this.MyGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyGroup.Controls.Add(this.CopCode);
            this.MyGroup.Controls.Add(this.myLabel6);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Controls.Add(this.InterfaceID);
            this.MyGroup.Controls.Add(this.myLabel10);
            this.MyGroup.Controls.Add(this.RegistrationCode);
            this.MyGroup.Controls.Add(this.myLabel2);
            this.MyGroup.Controls.Add(this.myLabel13);
            this.MyGroup.Controls.Add(this.OperName);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Controls.Add(this.CopName);
            this.MyGroup.Controls.Add(this.Certificate);
            this.MyGroup.Controls.Add(this.EnterpriseCode);
            this.MyGroup.Controls.Add(this.myLabel1);
            this.MyGroup.Controls.Add(this.myLabel12);
            this.MyGroup.Controls.Add(this.ICCode);
            this.MyGroup.Location = new System.Drawing.Point(14, 9);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(584, 156);
            this.MyGroup.TabIndex = 104;
            this.MyGroup.TabStop = false;
            this.MyGroup.Text = "电子口岸 - 电子申报通用码";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(287, 90);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "企业IC卡号";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(11, 128);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(47, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "报关证";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InterfaceID
            // 
            this.InterfaceID.Border.Class = "TextBoxBorder";
            this.InterfaceID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.InterfaceID.Location = new System.Drawing.Point(95, 87);
            this.InterfaceID.MaxLength = 10;
            this.InterfaceID.Name = "InterfaceID";
            this.InterfaceID.Number = false;
            this.InterfaceID.Size = new System.Drawing.Size(176, 21);
            this.InterfaceID.TabIndex = 60;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(287, 56);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(83, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "企业注册代码";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegistrationCode
            // 
            this.RegistrationCode.Border.Class = "TextBoxBorder";
            this.RegistrationCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.RegistrationCode.Location = new System.Drawing.Point(374, 53);
            this.RegistrationCode.MaxLength = 8;
            this.RegistrationCode.Name = "RegistrationCode";
            this.RegistrationCode.Number = false;
            this.RegistrationCode.Size = new System.Drawing.Size(193, 21);
            this.RegistrationCode.TabIndex = 50;
            // 
            // OperName
            // 
            this.OperName.Border.Class = "TextBoxBorder";
            this.OperName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.OperName.Location = new System.Drawing.Point(374, 125);
            this.OperName.Name = "OperName";
            this.OperName.Number = false;
            this.OperName.Size = new System.Drawing.Size(193, 21);
            this.OperName.TabIndex = 90;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(287, 128);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "报关员姓名";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Certificate
            // 
            this.Certificate.Border.Class = "TextBoxBorder";
            this.Certificate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Certificate.Location = new System.Drawing.Point(95, 125);
            this.Certificate.Name = "Certificate";
            this.Certificate.Number = false;
            this.Certificate.Size = new System.Drawing.Size(176, 21);
            this.Certificate.TabIndex = 100;
            // 
            // ICCode
            // 
            this.ICCode.Border.Class = "TextBoxBorder";
            this.ICCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ICCode.Location = new System.Drawing.Point(374, 87);
            this.ICCode.Name = "ICCode";
            this.ICCode.Number = false;
            this.ICCode.Size = new System.Drawing.Size(193, 21);
            this.ICCode.TabIndex = 70;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(424, 253);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_Save.TabIndex = 105;
            this.Btn_Save.Text = "保存(&S)";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(8, 20);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(83, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "企业编码(备案)";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyEnterpriseCode
            // 
            this.MyEnterpriseCode.Border.Class = "TextBoxBorder";
            this.MyEnterpriseCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyEnterpriseCode.Location = new System.Drawing.Point(95, 17);
            this.MyEnterpriseCode.MaxLength = 9;
            this.MyEnterpriseCode.Name = "MyEnterpriseCode";
            this.MyEnterpriseCode.Number = false;
            this.MyEnterpriseCode.Size = new System.Drawing.Size(176, 21);
            this.MyEnterpriseCode.TabIndex = 40;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(287, 20);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "企业网址";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WebAddress
            // 
            this.WebAddress.Border.Class = "TextBoxBorder";
            this.WebAddress.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WebAddress.Location = new System.Drawing.Point(374, 17);
            this.WebAddress.Name = "WebAddress";
            this.WebAddress.Number = false;
            this.WebAddress.Size = new System.Drawing.Size(193, 21);
            this.WebAddress.TabIndex = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WebAddress);
            this.groupBox1.Controls.Add(this.MyCopCode);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.MyEnterpriseCode);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.MyCopName);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(14, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 74);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单一窗口 - 口岸通用企业码";
            // 
            // MyCopCode
            // 
            this.MyCopCode.Border.Class = "TextBoxBorder";
            this.MyCopCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyCopCode.Location = new System.Drawing.Point(95, 44);
            this.MyCopCode.MaxLength = 9;
            this.MyCopCode.Name = "MyCopCode";
            this.MyCopCode.Number = false;
            this.MyCopCode.Size = new System.Drawing.Size(176, 21);
            this.MyCopCode.TabIndex = 40;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(8, 47);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(83, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "企业编码(分配)";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyCopName
            // 
            this.MyCopName.Border.Class = "TextBoxBorder";
            this.MyCopName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyCopName.Location = new System.Drawing.Point(374, 44);
            this.MyCopName.Name = "MyCopName";
            this.MyCopName.Number = false;
            this.MyCopName.Size = new System.Drawing.Size(193, 21);
            this.MyCopName.TabIndex = 30;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(287, 47);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(83, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "企业名称(分配)";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSetEdiXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 320);
            this.Name = "FrmSetEdiXml";
            this.Text = "电子口岸通用码";
            this.Load += new System.EventHandler(this.FrmSetEdiXml_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmClientEdit_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
