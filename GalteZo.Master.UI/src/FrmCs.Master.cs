/*
 * Edits one customer record in a WinForms form: the constructor loads a DataSet through
 * OparateClient, binds the header table to the controls and the detail tables to the grids, and
 * may turn the loaded data into a copy under a new id. Load then fills the dropdown sources and
 * starts tracking header edits. Any edit sets BoolDataChanged. Save validates the header, derives
 * the number and contact fields, writes the whole set in one call, and pushes the row into the
 * caller's list. Closing asks to save while BoolDataChanged is still true, so MySet and that flag
 * are the state every handler shares.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 往来客户 (FrmCs): the part of the class that neither FrmCs.cs (handlers) nor FrmCs.Designer.cs
    /// (designer layout) holds - the controls, the data set and its loading, editing and saving,
    /// written like FrmExternalsupplier. Tables of MySet by position (OparateClient): 0 customer,
    /// 1 contacts (MainList), 2 banks (CsbankList), 3 currencies (CurList), 4 suppliers (CsSupply).
    /// </summary>
    public partial class FrmCs
    {
        /// <summary>
        /// Container that InitializeComponent fills with the form's components; the fields down to
        /// Btn_Files are the controls it creates.
        /// </summary>
        private IContainer components = null;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyComBox cstyper;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyLabel myLabel4;
        private System.Windows.Forms.GroupBox MainGroup;
        private MyControls.MyDateTimePaicker ValidDate;
        private MyControls.MyTextBox TcsAccountno;
        private MyControls.MyTextBox financefax;
        private MyControls.MyTextBox financetel;
        private MyControls.MyTextBox Tcsbank;
        private MyControls.MyTextBox CiqCode;
        private MyControls.MyTextBox Tradeno;
        private MyControls.MyLabel myLabel24;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyTextBox memo;
        private MyControls.MyTextBox Website;
        private MyControls.MyTextBox taxno;
        private MyControls.MyTextBox updatetime;
        private MyControls.MyTextBox updater;
        private MyControls.MyTextBox createtime;
        private MyControls.MyTextBox creater;
        private MyControls.MyTextBox csname;
        private MyControls.MyComBox cslevel;
        private MyControls.MyComBox taxpayer;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private MyControls.MyComBox dept;
        private MyControls.MyComBox UnitType;
        private MyControls.MyComBox saleman;
        private MyControls.MyComBox currency;
        private MyControls.MyTextBox address;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyLabel myLabel18;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox fullname;
        private MyControls.MyLabel myLabel23;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel21;
        private MyControls.MyLabel myLabel22;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyLabel myLabel20;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyLabel myLabel25;
        private MyControls.MyLabel myLabel14;
        private MyControls.MyTextBox csno;
        private MyControls.MyButton Btn_New;
        private System.Windows.Forms.ToolTip MyToolTip;
        private System.Windows.Forms.GroupBox GrpPdList;
        private MyControls.MyDataGridView MainList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvlink;
        private MyControls.DataGridViewDataWindowColumn duty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvtel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvhandtel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvemail;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailyt;
        private System.Windows.Forms.DataGridViewImageColumn Btn_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvfax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isdef;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfina;
        private System.Windows.Forms.DataGridViewTextBoxColumn isuse;
        private System.Windows.Forms.DataGridViewImageColumn Btn_LinkStop;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyTab MyTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyDataGridView CsbankList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cslinker;
        private MyControls.DataGridViewDataWindowColumn csbank;
        private System.Windows.Forms.DataGridViewTextBoxColumn csAccountno;
        private MyControls.DataGridViewDataWindowColumn cur;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvisuse;
        private System.Windows.Forms.DataGridViewImageColumn Btn_BankStop;
        private System.Windows.Forms.TabPage tabPage4;
        private MyControls.MyDataGridView CurList;
        private System.Windows.Forms.DataGridViewTextBoxColumn curcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn curname;
        private System.Windows.Forms.DataGridViewTextBoxColumn curchinesname;
        private System.Windows.Forms.DataGridViewTextBoxColumn exchangerate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bupdatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreExchangerate;
        private System.Windows.Forms.DataGridViewTextBoxColumn supdatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouseid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.TabPage tabPage3;
        private MyControls.MyDataGridView CsSupply;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplyno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplyname;
        private System.Windows.Forms.DataGridViewImageColumn Btn_SelectCs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PromiseItme0;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PromiseItme1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PromiseItme2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn payment;
        private System.Windows.Forms.DataGridViewCheckBoxColumn scottare;
        private System.Windows.Forms.DataGridViewCheckBoxColumn taxrefund;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplyid;
        private MyControls.MyButton Btn_Files;

        /// <summary>
        /// Loaded once by RetrieveRow and never replaced. Every binding, grid and handler reads
        /// this same instance, and Tables[0].Rows[0] is always taken as the customer row.
        /// </summary>
        private DataSet MySet;
        /// <summary>
        /// Currency manager of the header table, kept so closing can push a control's pending text
        /// into the row before the dirty check.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// True after any header column change or a copy, and false again only after a successful
        /// save; closing uses it to decide whether to prompt and whether to stay open.
        /// </summary>
        private bool BoolDataChanged = false;
        /// <summary>
        /// List table from the opening window. It may be null, in which case the saved row is not
        /// shared back.
        /// </summary>
        private DataTable TableList;
        /// <summary>
        /// Customer type from the caller, used to scope the duplicate-name checks in
        /// Btn_Save_Click.
        /// </summary>
        private string Cstype = "";
        private OparateClient Logic = new OparateClient();

        /// <summary>打开已有客户 (列表传入用于刷新)</summary>
        public FrmCs(long arg_csid, string arg_cstype, DataTable arg_table)
        {
            // Controls must exist before RetrieveRow binds them.
            InitializeComponent();
            // Loads and binds before Cstype and TableList are set, which is harmless because
            // neither is read until Save.
            RetrieveRow(arg_csid);
            Cstype = arg_cstype;
            TableList = arg_table;
        }

        /// <summary>打开已有客户; arg_copy 为 true 时复制为新客户</summary>
        public FrmCs(long arg_csid, string arg_cstype, DataTable arg_table, bool arg_copy)
            : this(arg_csid, arg_cstype, arg_table)
        {
            // The chained constructor has already loaded and bound the source customer, so the
            // copy works on those same rows.
            if (arg_copy)
            {
                CopyData();
            }
        }

        /// <summary>
        /// Binds the header first, then points each grid at its detail table. The grids edit the
        /// DataSet rows directly, so no extra copy step is needed when saving.
        /// </summary>
        private void RetrieveRow(long arg_csid)
        {
            MySet = Logic.RetrieveCs(arg_csid);
            DataBinds();
            MainList.DataSource = MySet.Tables[1];
            CsbankList.DataSource = MySet.Tables[2];
            CurList.DataSource = MySet.Tables[3];
            CsSupply.DataSource = MySet.Tables[4];
        }

        private void CopyData()
        {
            // Id reserved for the copy; it is written into the header and into every detail row's
            // csid so the saved set hangs together.
            long newid = BaseOp.GetTableId("client");
            // Marks the form dirty even if the user changes nothing, so closing a fresh copy still
            // prompts.
            BoolDataChanged = true;
            // The loaded rows become new rows under a new csid; names and number are cleared so
            // the copy does not collide with its source.
            // Bound controls may already have written their text back into the loaded rows;
            // SetAdded needs them unchanged.
            MySet.AcceptChanges();
            DataRow head = MySet.Tables[0].Rows[0];
            head.SetAdded();
            head["csid"] = newid;
            head["csname"] = "";
            head["fullname"] = "";
            head["csno"] = "";
            head["orgid"] = BaseOp.Orgid;
            head["Auditing"] = "草";
            head["creater"] = BaseOp.Username;
            head["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Starts at 1 so the header, already handled above, is skipped; every detail table is
            // walked, whatever its count.
            for (int t = 1; t < MySet.Tables.Count; t++)
            {
                DataTable table = MySet.Tables[t];
                foreach (DataRow row in table.Rows)
                {
                    row.SetAdded();
                    // Clears the key so the server assigns a new one. Example: a table whose
                    // primary key is LINKERID gets that column set to DBNull; a table without a
                    // primary key gets its first column cleared instead.
                    row[table.PrimaryKey.Length > 0 ? table.PrimaryKey[0].ColumnName : table.Columns[0].ColumnName] = DBNull.Value;
                    row["csid"] = newid;
                }
            }
            ActiveControl = csname;
        }

        /// <summary>
        /// Each header column is bound to its control's Text through Bind; ValidDate is the only
        /// one bound with formatting to its Value.
        /// </summary>
        private void DataBinds()
        {
            Bind(cstyper, "cstype");
            Bind(csno, "csno");
            Bind(csname, "csname");
            Bind(fullname, "fullname");
            Bind(cslevel, "cslevel");
            Bind(taxpayer, "taxpayer");
            Bind(taxno, "taxno");
            Bind(dept, "dept");
            Bind(UnitType, "UnitType");
            Bind(saleman, "saleman");
            Bind(currency, "currency");
            Bind(address, "address");
            Bind(Website, "Website");
            Bind(memo, "memo");
            Bind(Tradeno, "Tradeno");
            Bind(CiqCode, "CiqCode");
            Bind(Tcsbank, "Tcsbank");
            Bind(TcsAccountno, "TcsAccountno");
            Bind(financetel, "financetel");
            Bind(financefax, "financefax");
            Bind(creater, "creater");
            Bind(createtime, "createtime");
            Bind(updater, "updater");
            Bind(updatetime, "updatetime");
            ValidDate.DataBindings.Clear();
            // Formatting on and DBNull shown as DateTime.Today, so an empty ValidDate displays
            // today's date; the value reaches the row only when the picker validates.
            ValidDate.DataBindings.Add(new Binding("Value", MySet.Tables[0], "ValidDate", true, DataSourceUpdateMode.OnValidation, DateTime.Today));
            MyBinding = BindingContext[MySet.Tables[0]];
        }

        /// <summary>
        /// Binds a control's Text to one header column without formatting, so the column's value is
        /// shown as its string form.
        /// </summary>
        private void Bind(Control arg_ctl, string arg_col)
        {
            // Clearing first keeps a second call from adding a second binding to the same Text
            // property, which WinForms rejects with an ArgumentException.
            arg_ctl.DataBindings.Clear();
            arg_ctl.DataBindings.Add("Text", MySet.Tables[0], arg_col, false);
        }

        /// <summary>
        /// Runs after either constructor, so the dropdown sources are set only once the data is
        /// already loaded and bound.
        /// </summary>
        private void FrmCs_Load(object sender, EventArgs e)
        {
            IniDDW();
            ActiveControl = csname;
            // Subscribed here, after the constructors, so the defaults they write do not count as
            // user edits (CopyData marks itself dirty).
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        /// <summary>
        /// Gives each combo and grid dropdown column its source table. Most come from code lists by
        /// category name, currency and department from shared lookup tables.
        /// </summary>
        private void IniDDW()
        {
            cstyper.Dt = BaseOp.CodeView("客户类型").ToTable();
            cslevel.Dt = BaseOp.CodeView("客户等级").ToTable();
            UnitType.Dt = BaseOp.CodeView("单位类型").ToTable();
            duty.Dt = BaseOp.CodeView("职位类型").ToTable();
            csbank.Dt = BaseOp.CodeView("银行").ToTable();
            // Currency and department sources are set only when those lookups are non-null;
            // otherwise the combo and the grid column keep the source they already had.
            if (BaseOp.CurrencyTable != null)
            {
                currency.Dt = BaseOp.CurrencyTable;
                cur.Dt = BaseOp.CurrencyTable;
            }
            if (GetBaseData.UserDept != null)
            {
                dept.Dt = GetBaseData.UserDept;
            }
        }

        /// <summary>
        /// Runs on every header column change, including changes pushed from bound controls.
        /// Example: typing a new address and leaving the box sets BoolDataChanged and stamps
        /// updater and updatetime with the current user and time.
        /// </summary>
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself while it stamps who changed the row, or those writes
            // would raise it again.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            BoolDataChanged = true;
            MySet.Tables[0].Rows[0]["updater"] = BaseOp.Username;
            MySet.Tables[0].Rows[0]["updatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        /// <summary>
        /// Pushes the current header edit first, so text typed but not yet validated still counts
        /// as a change.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyBinding.EndCurrentEdit();
            if (BoolDataChanged)
            {
                DialogResult dl = BaseOp.Msg("客户资料已做更改，要保存吗？", MessageBoxButtons.YesNoCancel);
                // Yes saves through the same handler as the button. A failed validation or a
                // SaveData result of -1 leaves BoolDataChanged true, and the close is then
                // cancelled so the user can correct it.
                if (dl == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    if (BoolDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // No closes without saving; Cancel keeps the form open.
                if (dl == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates in a fixed order and returns at the first failure with focus on the offending
        /// field. Names are checked from the controls' text, while the number, contacts and
        /// duplicate tests read the header row.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // the header and the line being edited in each page's grid (a tick on a saved line stays pending until its row is left)
            foreach (DataTable table in MySet.Tables)
            {
                BindingContext[table].EndCurrentEdit();
            }
            DataRow head = MySet.Tables[0].Rows[0];
            if (csname.Text.Trim() == "")
            {
                BaseOp.Msg("客户简称不能为空!");
                ActiveControl = csname;
                return;
            }
            // The name is checked for duplicates only when IsDataChanged reports the column
            // changed, so resaving an unchanged customer does not match itself. The check is
            // limited to the same Cstype.
            if (PublicClass.IsDataChanged(head, "csname") && Logic.IsExistcsname(csname.Text.Trim(), Cstype) > 0)
            {
                BaseOp.Msg("客户简称在系统中已经存在,请检查!");
                ActiveControl = csname;
                return;
            }
            if (fullname.Text.Trim() == "")
            {
                BaseOp.Msg("全称不能为空!");
                ActiveControl = fullname;
                return;
            }
            if (PublicClass.IsDataChanged(head, "fullname") && Logic.IsExistfullname(fullname.Text.Trim(), Cstype) > 0)
            {
                BaseOp.Msg("客户全称在系统中已经存在,请检查!");
                ActiveControl = fullname;
                return;
            }
            // A number is generated only when csno is empty, which is always true for a copy.
            if (head["csno"].ToString() == "")
            {
                // Same numbering as FrmExternalsupplier: two first letters of the short name and
                // the csid in seven digits.
                string shortname = BaseOp.GetFirstLetter(csname.Text.Trim());
                if (shortname.Length >= 2)
                {
                    shortname = shortname.Substring(0, 2);
                }
                // Example: if GetFirstLetter returns "ABC" and csid is 42, csno becomes
                // "AB0000042"; a one-letter result is kept whole, giving "A0000042". long.Parse
                // throws if csid is not numeric.
                head["csno"] = shortname + long.Parse(head["csid"].ToString()).ToString("D7");
            }
            if (PublicClass.IsDataChanged(head, "csno") && Logic.IsExistcsno(head["csno"].ToString()) > 0)
            {
                BaseOp.Msg("客户编号在系统中已经存在,请检查!");
                ActiveControl = csno;
                return;
            }
            // Rows with isdef set to 1 mark the default contact. Having no contacts at all is
            // allowed, but contacts without a default are rejected and the contact page is shown.
            DataRow[] def = MySet.Tables[1].Select("isdef=1");
            if (MySet.Tables[1].Rows.Count > 0 && def.Length == 0)
            {
                BaseOp.Msg("请先指定一个联系人的默认属性!");
                MyTab.SelectedIndex = 0;
                return;
            }
            // The first default contact's link name, phone, email and fax are copied into the
            // header columns.
            if (def.Length > 0)
            {
                head["linkman"] = def[0]["LINKER"];
                head["tel"] = def[0]["tel"];
                head["email"] = def[0]["email"];
                head["fax"] = def[0]["fax"];
            }
            // shortname is derived from the full name, while csno above is derived from the short
            // name.
            head["shortname"] = BaseOp.GetFirstLetter(fullname.Text.Trim());
            // The whole DataSet, header and all detail tables, is written in one call; -1 means
            // failure, and then the dirty flag stays set.
            if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            BoolDataChanged = false;
            if (TableList != null)
            {
                // Updates or adds the saved header in the caller's list, matched on csid.
                ListShare.Share(TableList, head, "csid");
            }
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>当前页的表格与数据表</summary>
        private DataGridView CurrentGrid(out DataTable arg_table)
        {
            switch (MyTab.SelectedIndex)
            {
                case 1:
                    arg_table = MySet.Tables[2];
                    return CsbankList;
                case 2:
                    arg_table = MySet.Tables[3];
                    return CurList;
                case 3:
                    arg_table = MySet.Tables[4];
                    return CsSupply;
                default:
                    arg_table = MySet.Tables[1];
                    return MainList;
            }
        }

        /// <summary>
        /// Adds a row to whichever page is shown, linked to the current customer through csid.
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            DataTable table;
            DataGridView grid = CurrentGrid(out table);
            // The detail keys are given by the server when the row is inserted.
            DataRow row = table.NewRow();
            row["csid"] = MySet.Tables[0].Rows[0]["csid"];
            table.Rows.Add(row);
            grid.Focus();
            // Moves the cursor to the first visible column of the grid's last row so the user can
            // type into the new line straight away.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, grid.Rows.Count - 1];
        }

        /// <summary>
        /// Removes the current row of the grid on the selected page.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            DataTable table;
            BaseOp.DeleteRow(CurrentGrid(out table));
        }

        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the stop button column and ignores header clicks, whose indices are
            // negative.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && MainList.Columns[e.ColumnIndex].Name == "Btn_LinkStop")
            {
                // Marks the contact stopped; the grid shows it in the isuse column.
                MainList["isuse", e.RowIndex].Value = "X";
            }
        }

        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            string col = MainList.Columns[e.ColumnIndex].Name;
            // Example: ticking isdef on row 2 of four rows sets rows 0, 1 and 3 to false and row 2
            // to true. The clicked row is always set true, so clicking a ticked box does not clear
            // it.
            if (col == "isdef" || col == "isfina")
            {
                // At most one default contact and one finance contact.
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList[col, i].Value = i == e.RowIndex;
                }
            }
        }

        private void MyTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no page is selected, and then New and Delete are disabled.
            bool b = MyTab.SelectedIndex >= 0;
            Btn_New.Enabled = b;
            Btn_Del.Enabled = b;
        }

        /// <summary>
        /// The grid reuses its editing controls, so the handler is removed before it is added
        /// again. This keeps exactly one CsbankAfterSelector attached however often a cell enters
        /// edit mode.
        /// </summary>
        private void CsbankList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataWindow)
            {
                (e.Control as DataWindow).AfterSelector -= new DataWindow.AfterSelectorEventHandler(CsbankAfterSelector);
                (e.Control as DataWindow).AfterSelector += new DataWindow.AfterSelectorEventHandler(CsbankAfterSelector);
            }
        }

        /// <summary>
        /// Acts only when the selection was made in the csbank column, copying the chosen row's
        /// csname into the same grid row's bankno cell.
        /// </summary>
        private void CsbankAfterSelector(object sender, DataWindow.AfterSelectorEventArgs e)
        {
            if (CsbankList.Columns[CsbankList.CurrentCell.ColumnIndex].Name.ToLower() == "csbank")
            {
                CsbankList["bankno", CsbankList.CurrentRow.Index].Value = e.Row["csname"].ToString();
            }
        }
    }
}
