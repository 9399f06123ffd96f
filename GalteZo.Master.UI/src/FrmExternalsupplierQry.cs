/*
 * Supplier search dialog that turns the fields a user fills in into one filter string for its
 * caller. The constructor builds the controls and fills cstype from a code list. The Load handler
 * then fills Country, isuse and Auditing. Pressing the query button runs Btn_Qry_Click, which
 * appends one escaped fragment per non-empty field to the public StrWhere and sets DialogResult to
 * OK, after which the caller reads StrWhere. The cancel button closes the form without touching
 * StrWhere, so it stays as the constructor left it.
 */
#pragma warning disable 1591

namespace GalteZo.Master.UI {
    
    
    /// <summary>
    /// FrmExternalsupplierQry
    /// </summary>
    public class FrmExternalsupplierQry : GalteZo.Common.Client.FrmBase {
        
        /// <summary>
        /// StrWhere
        /// </summary>
        public string StrWhere;

#region HardCode
        /// <summary>
        /// FrmExternalsupplierQry
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmExternalsupplierQry() {
            // Starts empty so the confirm handler can append to it; if every field is left blank,
            // the caller receives an empty string.
            this.StrWhere = "";
            // InitializeComponent must run before IniDDW, because IniDDW fills cstype and cstype
            // is only created there.
            this.InitializeComponent();
            // IniDDW runs once per form instance, inside the constructor and so before Load. This
            // means cstype already has its items before the form is first shown.
            IniDDW();
        }
        
        /// <summary>
        /// IniDDW
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IniDDW() {
            // dt is assigned on the next line; if CodeView or ToTable throws, the exception leaves
            // the constructor and the form is never created.
            System.Data.DataTable dt = null;
            // The looked-up key selects which code list CodeView returns, and ToTable turns that
            // result into a DataTable whose rows are read below; Load uses a different key for
            // Country.
            dt = GalteZo.Common.Client.BaseOp.CodeView(StringTable.StringLookup.D75ygOBQH(21502)).ToTable();
            // Items are added in the table's row order, and repeated values in that column show up
            // as repeated entries; with no rows, cstype simply has no choices.
            foreach (System.Data.DataRow dr in dt.Rows) {
                // cstype gets plain values taken from one column of the code list, whereas Country
                // in the Load handler is given the whole table through Dt.
                this.cstype.Items.Add(dr[StringTable.StringLookup.D75ygOBQH(2944)]);
            }
        }
        
        /// <summary>
        /// Btn_Qry_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_Qry_Click(object sender, System.EventArgs e) {
            // Each non-empty field appends one fragment, in this fixed order, and blank fields add
            // nothing. Every value goes through EscapeSql before being spliced between the fixed
            // pieces, so a quote typed by the user does not end the literal early.
            if ((this.csno.Text != "")) {
                // StrWhere is set to empty only in the constructor, and this handler appends to
                // whatever it already holds. For example, csno holding A'B appends the opening
                // piece, then A''B, then the closing piece.
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(44998) + (EscapeSql(this.csno.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // Every fragment ends with the same closing piece, D75ygOBQH(8060), and differs only
            // in its opening piece. Adding another field therefore means one more block of this
            // shape with its own opening key, placed where its fragment should fall in the order.
            if ((this.sjm.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(45036) + (EscapeSql(this.sjm.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            if ((this.csname.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(43632) + (EscapeSql(this.csname.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // cstype.Text is whatever the box currently shows, so a choice from the list filled by
            // IniDDW is sent as that item's text.
            if ((this.cstype.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(45072) + (EscapeSql(this.cstype.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            if ((this.fullname.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(45114) + (EscapeSql(this.fullname.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // Country is filled through Dt rather than Items, but only its displayed Text is read
            // here, the same as for the other boxes.
            if ((this.Country.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(45160) + (EscapeSql(this.Country.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // Auditing has no default Text, so it contributes a fragment only when a choice has
            // been made.
            if ((this.Auditing.Text != "")) {
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(45204) + (EscapeSql(this.Auditing.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // isuse is the last field checked, so its fragment, when present, always ends
            // StrWhere.
            if ((this.isuse.Text != "")) {
                // isuse is given a default Text in InitializeComponent, so this fragment is
                // appended unless the user clears that box.
                this.StrWhere = (this.StrWhere + (StringTable.StringLookup.D75ygOBQH(18792) + (EscapeSql(this.isuse.Text) + StringTable.StringLookup.D75ygOBQH(8060))));
            }
            // For a modal dialog this closes the form and reports OK, which tells the caller to
            // read StrWhere. The cancel button only calls Close, which a modal dialog reports as
            // Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        
        /// <summary>
        /// EscapeSql
        /// </summary>
        /// <param name="value">value</param>
        private static string EscapeSql(string value) {
            // Doubles each single quote, so O'Brien becomes O''Brien. A null value is returned
            // unchanged, and every other character passes through as typed.
            return (value == null) ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// myButton1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void myButton1_Click(object sender, System.EventArgs e) {
            // StrWhere is not touched here, so after a cancel it still holds the value the
            // constructor set.
            this.Close();
        }
        
        /// <summary>
        /// FrmExternalsupplierQry_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmExternalsupplierQry_Load(object sender, System.EventArgs e) {
            // Focus starts on sjm rather than on the first control by tab order.
            this.ActiveControl = this.sjm;
            // Load runs after the constructor, so these lists are filled once per form, just
            // before it first appears.
            System.Data.DataTable dt = GalteZo.Common.Client.BaseOp.CodeView(StringTable.StringLookup.D75ygOBQH(21668)).ToTable();
            // Country takes the whole table through Dt, and its DisplayField, SetColName and
            // SetFilterCol were set in InitializeComponent; which columns it shows is decided
            // inside MyComBox.
            this.Country.Dt = dt;
            // The choices for isuse and Auditing are added here and not in the designer, so they
            // exist only once the form has loaded.
            this.isuse.Items.AddRange(new object[] {
                        StringTable.StringLookup.D75ygOBQH(298),
                        StringTable.StringLookup.D75ygOBQH(1802)});
            // Auditing gets two fixed choices, and its Text starts blank, unlike isuse, which
            // InitializeComponent gave a default.
            this.Auditing.Items.AddRange(new object[] {
                        StringTable.StringLookup.D75ygOBQH(4304),
                        StringTable.StringLookup.D75ygOBQH(4056)});
        }
#endregion
        
        #region Dispose
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // components may still be null when the designer added no container-owned components,
            // so it is checked before disposing.
            if (disposing && (components != null)) {
                // Disposing components releases whatever the designer registered in that
                // container; the child controls are released by the base form's own Dispose.
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false, so the base form always gets
            // its own cleanup.
            base.Dispose(disposing);
        }
        #endregion
        
        #region InitializeComponent
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Country = new MyControls.MyComBox();
            this.cstype = new MyControls.MyComBox();
            this.fullname = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.sjm = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.csno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.isuse = new MyControls.MyComBox();
            this.Auditing = new MyControls.MyComBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(517, 209);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.isuse);
            this.groupBox2.Controls.Add(this.Auditing);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel8);
            this.groupBox2.Controls.Add(this.Country);
            this.groupBox2.Controls.Add(this.cstype);
            this.groupBox2.Controls.Add(this.fullname);
            this.groupBox2.Controls.Add(this.myLabel7);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.sjm);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.csname);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.csno);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(495, 157);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // Country
            // 
            this.Country.DisplayField = "CodeName";
            this.Country.DisplayMember = "name";
            this.Country.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Country.Dt = null;
            this.Country.FormattingEnabled = true;
            this.Country.IsExists = true;
            this.Country.ItemHeight = 15;
            this.Country.Location = new System.Drawing.Point(318, 87);
            this.Country.Name = "Country";
            this.Country.PopAutosize = true;
            this.Country.SetColName = "name";
            this.Country.SetFilterCol = "CodeTypeId";
            this.Country.Size = new System.Drawing.Size(171, 21);
            this.Country.TabIndex = 5;
            // 
            // cstype
            // 
            this.cstype.DisplayField = "CodeName";
            this.cstype.DisplayMember = "name";
            this.cstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cstype.Dt = null;
            this.cstype.FormattingEnabled = true;
            this.cstype.IsExists = true;
            this.cstype.ItemHeight = 15;
            this.cstype.Location = new System.Drawing.Point(71, 87);
            this.cstype.Name = "cstype";
            this.cstype.PopAutosize = true;
            this.cstype.SetColName = "name";
            this.cstype.SetFilterCol = "CodeTypeId";
            this.cstype.Size = new System.Drawing.Size(171, 21);
            this.cstype.TabIndex = 5;
            // 
            // fullname
            // 
            this.fullname.Border.Class = "TextBoxBorder";
            this.fullname.Location = new System.Drawing.Point(317, 52);
            this.fullname.Name = "fullname";
            this.fullname.Number = false;
            this.fullname.Size = new System.Drawing.Size(169, 21);
            this.fullname.TabIndex = 6;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(255, 89);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 19;
            this.myLabel7.Text = "供应商国家:";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(254, 56);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 20;
            this.myLabel5.Text = "供应商全称:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(8, 89);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 19;
            this.myLabel4.Text = "供应商类型:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sjm
            // 
            this.sjm.Border.Class = "TextBoxBorder";
            this.sjm.Location = new System.Drawing.Point(71, 16);
            this.sjm.Name = "sjm";
            this.sjm.Number = false;
            this.sjm.Size = new System.Drawing.Size(171, 21);
            this.sjm.TabIndex = 0;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(8, 19);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "供应商代码:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(71, 52);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(171, 21);
            this.csname.TabIndex = 3;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(8, 55);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 18;
            this.myLabel2.Text = "供应商简称:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csno
            // 
            this.csno.Border.Class = "TextBoxBorder";
            this.csno.Location = new System.Drawing.Point(317, 17);
            this.csno.Name = "csno";
            this.csno.Number = false;
            this.csno.Size = new System.Drawing.Size(169, 21);
            this.csno.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(252, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 17;
            this.myLabel1.Text = "参考供应商:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(347, 169);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 13;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(425, 169);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.Text = "取消";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // isuse
            // 
            this.isuse.DisplayField = "CodeName";
            this.isuse.DisplayMember = "name";
            this.isuse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.isuse.Dt = null;
            this.isuse.FormattingEnabled = true;
            this.isuse.IsExists = true;
            this.isuse.ItemHeight = 15;
            this.isuse.Location = new System.Drawing.Point(318, 122);
            this.isuse.Name = "isuse";
            this.isuse.PopAutosize = true;
            this.isuse.SetColName = "name";
            this.isuse.SetFilterCol = "CodeTypeId";
            this.isuse.Size = new System.Drawing.Size(171, 21);
            this.isuse.TabIndex = 23;
            this.isuse.Text = "启用";
            // 
            // Auditing
            // 
            this.Auditing.DisplayField = "CodeName";
            this.Auditing.DisplayMember = "name";
            this.Auditing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Auditing.Dt = null;
            this.Auditing.FormattingEnabled = true;
            this.Auditing.IsExists = true;
            this.Auditing.ItemHeight = 15;
            this.Auditing.Location = new System.Drawing.Point(71, 122);
            this.Auditing.Name = "Auditing";
            this.Auditing.PopAutosize = true;
            this.Auditing.SetColName = "name";
            this.Auditing.SetFilterCol = "CodeTypeId";
            this.Auditing.Size = new System.Drawing.Size(171, 21);
            this.Auditing.TabIndex = 24;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(9, 125);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 21;
            this.myLabel3.Text = "是否已审核:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(255, 125);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 22;
            this.myLabel8.Text = "启用类型:";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmExternalsupplierQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(523, 238);
            this.Name = "FrmExternalsupplierQry";
            this.Text = "外协供应商查询";
            this.Load += new System.EventHandler(this.FrmExternalsupplierQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
#endregion
        /// <summary>
        /// components
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// groupBox2
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        
        /// <summary>
        /// Btn_Qry
        /// </summary>
        private MyControls.MyButton Btn_Qry;
        
        /// <summary>
        /// myButton1
        /// </summary>
        private MyControls.MyButton myButton1;
        
        /// <summary>
        /// cstype
        /// </summary>
        private MyControls.MyComBox cstype;
        
        /// <summary>
        /// fullname
        /// </summary>
        private MyControls.MyTextBox fullname;
        
        /// <summary>
        /// myLabel5
        /// </summary>
        private MyControls.MyLabel myLabel5;
        
        /// <summary>
        /// myLabel4
        /// </summary>
        private MyControls.MyLabel myLabel4;
        
        /// <summary>
        /// sjm
        /// </summary>
        private MyControls.MyTextBox sjm;
        
        /// <summary>
        /// myLabel6
        /// </summary>
        private MyControls.MyLabel myLabel6;
        
        /// <summary>
        /// csname
        /// </summary>
        private MyControls.MyTextBox csname;
        
        /// <summary>
        /// myLabel2
        /// </summary>
        private MyControls.MyLabel myLabel2;
        
        /// <summary>
        /// csno
        /// </summary>
        private MyControls.MyTextBox csno;
        
        /// <summary>
        /// myLabel1
        /// </summary>
        private MyControls.MyLabel myLabel1;
        
        /// <summary>
        /// Country
        /// </summary>
        private MyControls.MyComBox Country;
        
        /// <summary>
        /// myLabel7
        /// </summary>
        private MyControls.MyLabel myLabel7;
        
        /// <summary>
        /// isuse
        /// </summary>
        private MyControls.MyComBox isuse;
        
        /// <summary>
        /// Auditing
        /// </summary>
        private MyControls.MyComBox Auditing;
        
        /// <summary>
        /// myLabel3
        /// </summary>
        private MyControls.MyLabel myLabel3;
        
        /// <summary>
        /// myLabel8
        /// </summary>
        private MyControls.MyLabel myLabel8;
    }
}

#pragma warning restore 1591
