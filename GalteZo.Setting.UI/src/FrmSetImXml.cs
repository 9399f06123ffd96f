/*
 * Edits one row of settings held in a DataSet from OparateReportXml: a new row or an existing one
 * found by its ID. The constructor loads the DataSet before the form's Load event binds twelve
 * text boxes to columns of its first table. Save checks for empty boxes, commits pending edits and
 * calls ImXmlSave. On success it pushes the row into the caller's list table and the shared
 * ReportXml cache. Closing with unsaved changes offers to run the same save path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Setting.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI {
    public class FrmSetImXml : FrmBase {
        /// <summary>
        /// Starts a new record from ImXmlInsertRow.
        /// </summary>
        public FrmSetImXml(DataTable arg_table) {
            // Logic must be assigned before Insertrow runs, because Insertrow calls it to build
            // MySet.
            Logic = new OparateReportXml();
            InitializeComponent();
            TableList = arg_table;
            // MySet must be filled here in the constructor, since DataBinds reads MySet.Tables[0]
            // when the Load event fires.
            Insertrow();
        }

        /// <summary>
        /// Loads the existing record with the given ReportXmlID.
        /// </summary>
        public FrmSetImXml(DataTable arg_table, long Arg_ReportXmlID) {
            Logic = new OparateReportXml();
            InitializeComponent();
            // Only the DataSet is loaded here; the row's ID is not kept in a field, so later saves
            // rely on what the DataSet itself holds.
            MySet = Logic.ImXmlRetrieveRow(Arg_ReportXmlID);
            TableList = arg_table;
        }

        /// <summary>
        ///     插入新行
        /// </summary>
        private void Insertrow() {
            MySet = Logic.ImXmlInsertRow();
        }

        /// <summary>
        ///     加载数据
        /// </summary>
        private void DataBinds() {
            // Each Clear is needed before Add, because binding Text twice on the same control
            // throws when DataBinds runs again.
            ICCode.DataBindings.Clear();
            // Each column name passed here must exist in MySet.Tables[0], because Add validates
            // the binding against that table.
            ICCode.DataBindings.Add("Text", MySet.Tables[0], "ICCode");
            CopCode.DataBindings.Clear();
            CopCode.DataBindings.Add("Text", MySet.Tables[0], "CopCode");
            EnterpriseCode.DataBindings.Clear();
            EnterpriseCode.DataBindings.Add("Text", MySet.Tables[0], "EnterpriseCode");
            CopName.DataBindings.Clear();
            CopName.DataBindings.Add("Text", MySet.Tables[0], "CopName");
            InterfaceID.DataBindings.Clear();
            InterfaceID.DataBindings.Add("Text", MySet.Tables[0], "InterfaceID");
            RegistrationCode.DataBindings.Clear();
            RegistrationCode.DataBindings.Add("Text", MySet.Tables[0], "RegistrationCode");
            OperName.DataBindings.Clear();
            OperName.DataBindings.Add("Text", MySet.Tables[0], "OperName");
            Certificate.DataBindings.Clear();
            Certificate.DataBindings.Add("Text", MySet.Tables[0], "Certificate");
            MyEnterpriseCode.DataBindings.Clear();
            MyEnterpriseCode.DataBindings.Add("Text", MySet.Tables[0], "MyEnterpriseCode");
            WebAddress.DataBindings.Clear();
            WebAddress.DataBindings.Add("Text", MySet.Tables[0], "WebAddress");
            MyCopCode.DataBindings.Clear();
            MyCopCode.DataBindings.Add("Text", MySet.Tables[0], "MyCopCode");
            MyCopName.DataBindings.Clear();
            MyCopName.DataBindings.Add("Text", MySet.Tables[0], "MyCopName");
            // MyBinding must come from the same table object the boxes are bound to, or
            // EndCurrentEdit would not commit their edits.
            MyBinding = BindingContext[MySet.Tables[0]];
        }

        private void FrmSetImXml_Load(object sender, EventArgs e) {
            // Binding waits for Load, so it works on the DataSet the constructor chose, and
            // MyBinding stays null until this point.
            DataBinds();
            // Focus starts on the first box of the upper group, which also has the lowest
            // TabIndex, 20.
            ActiveControl = CopCode;
        }

        /// <summary>
        ///     保存记录
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e) {
            // Only TextBox controls placed directly in MyGroup are visited, so the fields inside
            // groupBox1 are not checked here. Focus goes to the first empty box found.
            foreach (Control control in MyGroup.Controls)
                if (control is TextBox) {
                    var myTxt = (TextBox) control;
                    // Only an exactly empty string fails. A box holding just spaces passes the
                    // check.
                    if (myTxt.Text == "") {
                        BaseOp.Msg("数据不能为空");
                        ActiveControl = myTxt;
                        return;
                    }
                }
            // Commits the text still being edited into the bound row. Without this, the last typed
            // value may be missing from MySet when it is saved.
            MyBinding.EndCurrentEdit();
            // -1 is treated as failure. The form stays open and the list and cache are left
            // untouched.
            if (Logic.ImXmlSave(MySet) == -1) {
                // No retry is made. The user may edit and press Save again.
                BaseOp.Msg("保存失败");
                return;
            }
            // TableList is null when no calling list was passed. The first row of the saved table
            // is handed over with ReportXmlID as the key column.
            if (TableList != null)
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ReportXmlID");
            // The shared cache gets the saved table only after a successful save.
            GetBaseData.ReportXml = MySet.Tables[0];
        }

        private void IniDDW() {
        }

        private void Btn_Close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Also runs when Btn_Close calls Close. e.Cancel is never set, so the form closes whatever
        /// the save returns. Answering No discards the edits.
        /// </summary>
        private void FrmClientEdit_FormClosing(object sender, FormClosingEventArgs e) {
            // Pending edits must be committed first, or HasChanges would miss a value typed into
            // the focused box.
            MyBinding.EndCurrentEdit();
            if (MySet.HasChanges())
                if (BaseOp.Msg("数据改变了,确认要离开吗?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                    Btn_Save_Click(sender, e);
        }

        #region "变量"

        /// <summary>
        /// Created in each constructor and used for the insert, retrieve and save calls on the same
        /// DataSet.
        /// </summary>
        private OparateReportXml Logic;
        /// <summary>
        /// Holds the edited record in the first row of its first table. The bindings and the save
        /// both read that row.
        /// </summary>
        private DataSet MySet;
        /// <summary>
        /// Assigned only in DataBinds. Btn_Save_Click and FormClosing dereference it, so they need
        /// Load to have run first.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// The caller's list table that receives the saved row. It may be null.
        /// </summary>
        private DataTable TableList;

        #endregion

        #region "基本代码"

        /// <summary>
        ///     清除正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components is only disposed when it was created and the call comes from Dispose(),
            // not from a finalizer.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Which group box a text box is added to matters. The eight boxes in MyGroup are checked
        /// for empty text on save, and the four in groupBox1 are not. Several MaxLength limits are
        /// set here: 9, 10 or 8 characters.
        /// </summary>
        private void InitializeComponent() {
            CopCode = new MyControls.MyTextBox();
            myLabel2 = new MyControls.MyLabel();
            EnterpriseCode = new MyControls.MyTextBox();
            CopName = new MyControls.MyTextBox();
            myLabel13 = new MyControls.MyLabel();
            myLabel1 = new MyControls.MyLabel();
            myLabel12 = new MyControls.MyLabel();
            Btn_Close = new MyControls.MyButton();
            MyGroup = new GroupBox();
            myLabel6 = new MyControls.MyLabel();
            myLabel3 = new MyControls.MyLabel();
            InterfaceID = new MyControls.MyTextBox();
            myLabel10 = new MyControls.MyLabel();
            RegistrationCode = new MyControls.MyTextBox();
            OperName = new MyControls.MyTextBox();
            myLabel4 = new MyControls.MyLabel();
            Certificate = new MyControls.MyTextBox();
            ICCode = new MyControls.MyTextBox();
            Btn_Save = new MyControls.MyButton();
            myLabel5 = new MyControls.MyLabel();
            MyEnterpriseCode = new MyControls.MyTextBox();
            myLabel7 = new MyControls.MyLabel();
            WebAddress = new MyControls.MyTextBox();
            groupBox1 = new GroupBox();
            MyCopCode = new MyControls.MyTextBox();
            myLabel8 = new MyControls.MyLabel();
            MyCopName = new MyControls.MyTextBox();
            myLabel9 = new MyControls.MyLabel();
            PanrentPanel.SuspendLayout();
            MyGroup.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // PanrentPanel
            // 
            PanrentPanel.Controls.Add(groupBox1);
            PanrentPanel.Controls.Add(MyGroup);
            PanrentPanel.Controls.Add(Btn_Close);
            PanrentPanel.Controls.Add(Btn_Save);
            PanrentPanel.Size = new System.Drawing.Size(617, 293);
            // 
            // CopCode
            // 
            CopCode.Border.Class = "TextBoxBorder";
            CopCode.ImeMode = ImeMode.Off;
            CopCode.Location = new System.Drawing.Point(95, 20);
            CopCode.Name = "CopCode";
            CopCode.Number = false;
            CopCode.Size = new System.Drawing.Size(176, 21);
            CopCode.TabIndex = 20;
            // 
            // myLabel2
            // 
            myLabel2.AutoSize = true;
            myLabel2.BackColor = System.Drawing.Color.Transparent;
            myLabel2.Location = new System.Drawing.Point(11, 23);
            myLabel2.Name = "myLabel2";
            myLabel2.ShowBordColor = false;
            myLabel2.Size = new System.Drawing.Size(83, 12);
            myLabel2.TabIndex = 0;
            myLabel2.Text = "定点医疗机构";
            myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EnterpriseCode
            // 
            EnterpriseCode.Border.Class = "TextBoxBorder";
            EnterpriseCode.ImeMode = ImeMode.Off;
            EnterpriseCode.Location = new System.Drawing.Point(95, 53);
            EnterpriseCode.MaxLength = 9;
            EnterpriseCode.Name = "EnterpriseCode";
            EnterpriseCode.Number = false;
            EnterpriseCode.Size = new System.Drawing.Size(176, 21);
            EnterpriseCode.TabIndex = 40;
            // 
            // CopName
            // 
            CopName.Border.Class = "TextBoxBorder";
            CopName.ImeMode = ImeMode.Off;
            CopName.Location = new System.Drawing.Point(374, 20);
            CopName.Name = "CopName";
            CopName.Number = false;
            CopName.Size = new System.Drawing.Size(193, 21);
            CopName.TabIndex = 30;
            // 
            // myLabel13
            // 
            myLabel13.AutoSize = true;
            myLabel13.BackColor = System.Drawing.Color.Transparent;
            myLabel13.Location = new System.Drawing.Point(11, 90);
            myLabel13.Name = "myLabel13";
            myLabel13.ShowBordColor = false;
            myLabel13.Size = new System.Drawing.Size(71, 12);
            myLabel13.TabIndex = 0;
            myLabel13.Text = "接口标识号";
            myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            myLabel1.AutoSize = true;
            myLabel1.BackColor = System.Drawing.Color.Transparent;
            myLabel1.Location = new System.Drawing.Point(11, 56);
            myLabel1.Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            myLabel1.Size = new System.Drawing.Size(83, 12);
            myLabel1.TabIndex = 0;
            myLabel1.Text = "定点机构代码";
            myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            myLabel12.AutoSize = true;
            myLabel12.BackColor = System.Drawing.Color.Transparent;
            myLabel12.Location = new System.Drawing.Point(287, 23);
            myLabel12.Name = "myLabel12";
            myLabel12.ShowBordColor = false;
            myLabel12.Size = new System.Drawing.Size(83, 12);
            myLabel12.TabIndex = 0;
            myLabel12.Text = "定点机构名称";
            myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            Btn_Close.BackColor = System.Drawing.Color.Transparent;
            Btn_Close.BackgroundImageLayout = ImageLayout.Stretch;
            Btn_Close.Location = new System.Drawing.Point(523, 255);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new System.Drawing.Size(58, 25);
            Btn_Close.TabIndex = 108;
            Btn_Close.TabStop = false;
            Btn_Close.Text = "关闭";
            Btn_Close.UseVisualStyleBackColor = false;
            Btn_Close.Click += Btn_Close_Click;
            // 
            // MyGroup
            // 
            MyGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            MyGroup.Controls.Add(CopCode);
            MyGroup.Controls.Add(myLabel6);
            MyGroup.Controls.Add(myLabel3);
            MyGroup.Controls.Add(InterfaceID);
            MyGroup.Controls.Add(myLabel10);
            MyGroup.Controls.Add(RegistrationCode);
            MyGroup.Controls.Add(myLabel2);
            MyGroup.Controls.Add(myLabel13);
            MyGroup.Controls.Add(OperName);
            MyGroup.Controls.Add(myLabel4);
            MyGroup.Controls.Add(CopName);
            MyGroup.Controls.Add(Certificate);
            MyGroup.Controls.Add(EnterpriseCode);
            MyGroup.Controls.Add(myLabel1);
            MyGroup.Controls.Add(myLabel12);
            MyGroup.Controls.Add(ICCode);
            MyGroup.Location = new System.Drawing.Point(14, 9);
            MyGroup.Name = "MyGroup";
            MyGroup.Size = new System.Drawing.Size(584, 156);
            MyGroup.TabIndex = 104;
            MyGroup.TabStop = false;
            MyGroup.Text = "公共参数";
            // 
            // myLabel6
            // 
            myLabel6.AutoSize = true;
            myLabel6.BackColor = System.Drawing.Color.Transparent;
            myLabel6.Location = new System.Drawing.Point(287, 90);
            myLabel6.Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            myLabel6.Size = new System.Drawing.Size(71, 12);
            myLabel6.TabIndex = 0;
            myLabel6.Text = "IC卡识别码";
            myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            myLabel3.AutoSize = true;
            myLabel3.BackColor = System.Drawing.Color.Transparent;
            myLabel3.Location = new System.Drawing.Point(11, 128);
            myLabel3.Name = "myLabel3";
            myLabel3.ShowBordColor = false;
            myLabel3.Size = new System.Drawing.Size(47, 12);
            myLabel3.TabIndex = 0;
            myLabel3.Text = "数字证书";
            myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InterfaceID
            // 
            InterfaceID.Border.Class = "TextBoxBorder";
            InterfaceID.ImeMode = ImeMode.Off;
            InterfaceID.Location = new System.Drawing.Point(95, 87);
            InterfaceID.MaxLength = 10;
            InterfaceID.Name = "InterfaceID";
            InterfaceID.Number = false;
            InterfaceID.Size = new System.Drawing.Size(176, 21);
            InterfaceID.TabIndex = 60;
            // 
            // myLabel10
            // 
            myLabel10.AutoSize = true;
            myLabel10.BackColor = System.Drawing.Color.Transparent;
            myLabel10.Location = new System.Drawing.Point(287, 56);
            myLabel10.Name = "myLabel10";
            myLabel10.ShowBordColor = false;
            myLabel10.Size = new System.Drawing.Size(83, 12);
            myLabel10.TabIndex = 0;
            myLabel10.Text = "定点医疗登记证";
            myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegistrationCode
            // 
            RegistrationCode.Border.Class = "TextBoxBorder";
            RegistrationCode.ImeMode = ImeMode.Off;
            RegistrationCode.Location = new System.Drawing.Point(374, 53);
            RegistrationCode.MaxLength = 8;
            RegistrationCode.Name = "RegistrationCode";
            RegistrationCode.Number = false;
            RegistrationCode.Size = new System.Drawing.Size(193, 21);
            RegistrationCode.TabIndex = 50;
            // 
            // OperName
            // 
            OperName.Border.Class = "TextBoxBorder";
            OperName.ImeMode = ImeMode.Off;
            OperName.Location = new System.Drawing.Point(374, 125);
            OperName.Name = "OperName";
            OperName.Number = false;
            OperName.Size = new System.Drawing.Size(193, 21);
            OperName.TabIndex = 90;
            // 
            // myLabel4
            // 
            myLabel4.AutoSize = true;
            myLabel4.BackColor = System.Drawing.Color.Transparent;
            myLabel4.Location = new System.Drawing.Point(287, 128);
            myLabel4.Name = "myLabel4";
            myLabel4.ShowBordColor = false;
            myLabel4.Size = new System.Drawing.Size(71, 12);
            myLabel4.TabIndex = 0;
            myLabel4.Text = "开发人员姓名";
            myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Certificate
            // 
            Certificate.Border.Class = "TextBoxBorder";
            Certificate.ImeMode = ImeMode.Off;
            Certificate.Location = new System.Drawing.Point(95, 125);
            Certificate.Name = "Certificate";
            Certificate.Number = false;
            Certificate.Size = new System.Drawing.Size(176, 21);
            Certificate.TabIndex = 100;
            // 
            // ICCode
            // 
            ICCode.Border.Class = "TextBoxBorder";
            ICCode.ImeMode = ImeMode.Off;
            ICCode.Location = new System.Drawing.Point(374, 87);
            ICCode.Name = "ICCode";
            ICCode.Number = false;
            ICCode.Size = new System.Drawing.Size(193, 21);
            ICCode.TabIndex = 70;
            // 
            // Btn_Save
            // 
            Btn_Save.AccessibleRole = AccessibleRole.PushButton;
            Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            Btn_Save.BackgroundImageLayout = ImageLayout.Stretch;
            Btn_Save.Location = new System.Drawing.Point(458, 255);
            Btn_Save.Name = "Btn_Save";
            Btn_Save.Size = new System.Drawing.Size(58, 25);
            Btn_Save.TabIndex = 105;
            Btn_Save.Text = "保存";
            Btn_Save.UseVisualStyleBackColor = false;
            Btn_Save.Click += Btn_Save_Click;
            // 
            // myLabel5
            // 
            myLabel5.AutoSize = true;
            myLabel5.BackColor = System.Drawing.Color.Transparent;
            myLabel5.Location = new System.Drawing.Point(8, 20);
            myLabel5.Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            myLabel5.Size = new System.Drawing.Size(83, 12);
            myLabel5.TabIndex = 0;
            myLabel5.Text = "定点医疗机构";
            myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyEnterpriseCode
            // 
            MyEnterpriseCode.Border.Class = "TextBoxBorder";
            MyEnterpriseCode.ImeMode = ImeMode.Off;
            MyEnterpriseCode.Location = new System.Drawing.Point(95, 17);
            MyEnterpriseCode.MaxLength = 9;
            MyEnterpriseCode.Name = "MyEnterpriseCode";
            MyEnterpriseCode.Number = false;
            MyEnterpriseCode.Size = new System.Drawing.Size(176, 21);
            MyEnterpriseCode.TabIndex = 40;
            // 
            // myLabel7
            // 
            myLabel7.AutoSize = true;
            myLabel7.BackColor = System.Drawing.Color.Transparent;
            myLabel7.Location = new System.Drawing.Point(287, 20);
            myLabel7.Name = "myLabel7";
            myLabel7.ShowBordColor = false;
            myLabel7.Size = new System.Drawing.Size(59, 12);
            myLabel7.TabIndex = 0;
            myLabel7.Text = "接口网址";
            myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WebAddress
            // 
            WebAddress.Border.Class = "TextBoxBorder";
            WebAddress.ImeMode = ImeMode.Off;
            WebAddress.Location = new System.Drawing.Point(374, 17);
            WebAddress.Name = "WebAddress";
            WebAddress.Number = false;
            WebAddress.Size = new System.Drawing.Size(193, 21);
            WebAddress.TabIndex = 40;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(WebAddress);
            groupBox1.Controls.Add(MyCopCode);
            groupBox1.Controls.Add(myLabel8);
            groupBox1.Controls.Add(MyEnterpriseCode);
            groupBox1.Controls.Add(myLabel5);
            groupBox1.Controls.Add(myLabel7);
            groupBox1.Controls.Add(MyCopName);
            groupBox1.Controls.Add(myLabel9);
            groupBox1.ForeColor = System.Drawing.Color.Blue;
            groupBox1.Location = new System.Drawing.Point(14, 171);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(584, 74);
            groupBox1.TabIndex = 105;
            groupBox1.TabStop = false;
            groupBox1.Text = "门诊挂号";
            // 
            // MyCopCode
            // 
            MyCopCode.Border.Class = "TextBoxBorder";
            MyCopCode.ImeMode = ImeMode.Off;
            MyCopCode.Location = new System.Drawing.Point(95, 44);
            MyCopCode.MaxLength = 9;
            MyCopCode.Name = "MyCopCode";
            MyCopCode.Number = false;
            MyCopCode.Size = new System.Drawing.Size(176, 21);
            MyCopCode.TabIndex = 40;
            // 
            // myLabel8
            // 
            myLabel8.AutoSize = true;
            myLabel8.BackColor = System.Drawing.Color.Transparent;
            myLabel8.Location = new System.Drawing.Point(8, 47);
            myLabel8.Name = "myLabel8";
            myLabel8.ShowBordColor = false;
            myLabel8.Size = new System.Drawing.Size(83, 12);
            myLabel8.TabIndex = 0;
            myLabel8.Text = "定点医疗机构";
            myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyCopName
            // 
            MyCopName.Border.Class = "TextBoxBorder";
            MyCopName.ImeMode = ImeMode.Off;
            MyCopName.Location = new System.Drawing.Point(374, 44);
            MyCopName.Name = "MyCopName";
            MyCopName.Number = false;
            MyCopName.Size = new System.Drawing.Size(193, 21);
            MyCopName.TabIndex = 30;
            // 
            // myLabel9
            // 
            myLabel9.AutoSize = true;
            myLabel9.BackColor = System.Drawing.Color.Transparent;
            myLabel9.Location = new System.Drawing.Point(287, 47);
            myLabel9.Name = "myLabel9";
            myLabel9.ShowBordColor = false;
            myLabel9.Size = new System.Drawing.Size(83, 12);
            myLabel9.TabIndex = 0;
            myLabel9.Text = "定点机构名称";
            myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSetImXml
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(619, 320);
            Name = "FrmSetImXml";
            Text = "医保参数维护";
            FormClosing += FrmClientEdit_FormClosing;
            Load += FrmSetImXml_Load;
            PanrentPanel.ResumeLayout(false);
            MyGroup.ResumeLayout(false);
            MyGroup.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Declared protected, so derived forms can reach the text boxes and labels. The group
        /// boxes and buttons stay private.
        /// </summary>
        protected MyControls.MyTextBox CopCode;
        protected MyControls.MyLabel myLabel2;
        protected MyControls.MyTextBox EnterpriseCode;
        protected MyControls.MyTextBox CopName;
        protected MyControls.MyLabel myLabel13;
        protected MyControls.MyLabel myLabel1;
        protected MyControls.MyLabel myLabel12;
        private MyControls.MyButton Btn_Close;
        private GroupBox MyGroup;
        protected MyControls.MyTextBox InterfaceID;
        private MyControls.MyButton Btn_Save;
        protected MyControls.MyTextBox OperName;
        protected MyControls.MyLabel myLabel4;
        protected MyControls.MyTextBox RegistrationCode;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyTextBox ICCode;
        protected MyControls.MyLabel myLabel6;
        protected MyControls.MyTextBox Certificate;
        protected MyControls.MyLabel myLabel3;
        protected MyControls.MyTextBox MyEnterpriseCode;
        protected MyControls.MyLabel myLabel5;
        protected MyControls.MyTextBox WebAddress;
        protected MyControls.MyLabel myLabel7;
        private GroupBox groupBox1;
        protected MyControls.MyTextBox MyCopCode;
        protected MyControls.MyLabel myLabel8;
        protected MyControls.MyTextBox MyCopName;
        protected MyControls.MyLabel myLabel9;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
