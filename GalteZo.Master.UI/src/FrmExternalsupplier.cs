/*
 * Edits one foreign-supplier record, held as a DataSet from OparateClient: table 0 is the header
 * row bound to the text boxes, and tables 1, 2 and 5 are the contacts, bank accounts and agents,
 * each shown in a grid on its own tab. A constructor creates the set with InsertCs, loads it with
 * RetrieveCs, or loads it and turns it into a copy. Load then fills the drop-downs, starts change
 * tracking on the header and locks completed records. Saving validates, generates csno, copies the
 * default contact into the header, calls SaveData and passes the header row back to the caller's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Common;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    #region 国外供应商
    public class FrmExternalsupplier : GalteZo.Common.Client.FrmAutoSizeBase
    {
        /// <summary>
        /// Holds the record for the form's lifetime. Every method treats row 0 of table 0 as the
        /// single header row.
        /// </summary>
        private DataSet MySet;
        private bool BoolDataChanged = false;  //记录数据是否被修改过
        /// <summary>
        /// Currency manager of the header table, set in DataBinds. Its EndCurrentEdit pushes text
        /// still pending in a bound control into the row.
        /// </summary>
        private BindingManagerBase MyBinding;
        private DataTable TableList;  //是否新增,若新增即得填入列表中的数据源表,用于刷新
        private string Cstype = "";
        /// <summary>
        /// StopLink and StopBank only decide in Load whether the stop columns of the contact and
        /// bank grids are visible. Only the five-argument constructor sets them, so they are false
        /// otherwise.
        /// </summary>
        private bool StopLink = false;
        private bool StopBank = false;
        private CallFileManageService Op = new CallFileManageService();
        private OparateClient Logic = new OparateClient();
        #region 外勤端口类方法
        /// <summary>
        /// Opens a blank, new supplier.
        /// </summary>
        public FrmExternalsupplier(string arg_cstype, DataTable arg_table)
        {
            InitializeComponent();
            // InsertRow receives the type as an argument because Cstype is not assigned until
            // after it runs.
            this.InsertRow(arg_cstype);
            Cstype = arg_cstype;
            TableList = arg_table;
        }
        /// <summary>
        /// Opens an existing record by csid, with the stop columns hidden.
        /// </summary>
        public FrmExternalsupplier(long arg_csid, string arg_cstype, DataTable arg_table)
        {
            InitializeComponent();
            this.RetrieveRow(arg_csid);
            Cstype = arg_cstype;
            TableList = arg_table;
        }
        /// <summary>
        /// Loads the source record, then CopyData turns it into a new, unsaved one.
        /// </summary>
        public FrmExternalsupplier(long arg_csid, string arg_cstype, DataTable arg_table, bool arg_copy)
        {
            InitializeComponent();
            this.RetrieveRow(arg_csid);
            Cstype = arg_cstype;
            TableList = arg_table;
            // CopyData needs the data set that RetrieveRow just loaded, so it has to come after
            // it.
            this.CopyData();
        }
        /// <summary>
        /// Same as loading by csid, plus the two flags that show the stop columns.
        /// </summary>
        public FrmExternalsupplier(long arg_csid, string arg_cstype, DataTable arg_table, bool arg_stopLink, bool arg_stopBank)
        {
            InitializeComponent();
            this.RetrieveRow(arg_csid);
            Cstype = arg_cstype;
            TableList = arg_table;
            StopLink = arg_stopLink;
            StopBank = arg_stopBank;
        }
        private void CopyData()
        {
            long DelID = BaseOp.GetTableId("Client");
            BoolDataChanged = true;
            // SetAdded makes the save insert a new record rather than update the one that was
            // loaded. The new csid and cleared names and number keep it from colliding with the
            // source.
            MySet.Tables[0].Rows[0].SetAdded();
            MySet.Tables[0].Rows[0]["csname"] = "";
            MySet.Tables[0].Rows[0]["fullname"] = "";
            MySet.Tables[0].Rows[0]["csid"] = DelID;
            MySet.Tables[0].Rows[0]["csno"] = "";
            // The copy also takes the current orgid and cstype "1", and DataBinds then binds the
            // controls again to the altered row.
            MySet.Tables[0].Rows[0]["orgid"] = BaseOp.Orgid;
            MySet.Tables[0].Rows[0]["cstype"] = "1";
            this.DataBinds();
            // Only contact rows are re-keyed to the new csid with fresh ids. Their default flag is
            // cleared, so a default contact must be picked again before saving.
            foreach (DataRow drw in MySet.Tables[1].Rows)
            {
                long linkmasterID = BaseOp.GetTableId("Cslink");
                drw.SetAdded();
                drw["LinkmasterID"] = linkmasterID;
                drw["csid"] = DelID;
                drw["isdef"] = "0";
            }
            this.ActiveControl = csname;
        }
        /// <summary>
        /// InsertCs supplies the blank set. The type passed in is overwritten with cstype 1 right
        /// after, and iscompeted gets a value other than "1", so Load does not lock a new record.
        /// </summary>
        private void InsertRow(string arg_cstype)
        {
            MySet = this.Logic.InsertCs(arg_cstype);
            MySet.Tables[0].Rows[0]["fullname"] = "国外供应商";
            MySet.Tables[0].Rows[0]["iscompeted"] = "中国";
            MySet.Tables[0].Rows[0]["cstype"] = 1;
            this.DataBinds();
            // The grids bind straight to the data set's tables, so edits made in them land in the
            // tables that SaveData stores.
            this.MainList.DataSource = MySet.Tables[1];
            this.CsbankList.DataSource = MySet.Tables[2];
            this.CsList.DataSource = MySet.Tables[5];
        }
        /// <summary>
        /// The grid bindings match InsertRow's, so a loaded record and a new one are shown the same
        /// way.
        /// </summary>
        private void RetrieveRow(long arg_csid)
        {
            MySet = this.Logic.RetrieveCs(arg_csid);
            this.DataBinds();
            this.MainList.DataSource = MySet.Tables[1];
            this.CsbankList.DataSource = MySet.Tables[2];
            this.CsList.DataSource = MySet.Tables[5];
        }
        #endregion
        /// <summary>
        /// Each binding is cleared before it is added, because CopyData calls this a second time. A
        /// second binding to the same Text property would throw.
        /// </summary>
        private void DataBinds()
        {
            this.CounterFeetype.DataBindings.Clear();
            this.CounterFeetype.DataBindings.Add("Text", MySet.Tables[0], "paycode", false);
            this.memo.DataBindings.Clear();
            this.memo.DataBindings.Add("Text", MySet.Tables[0], "remark", false);
            this.cstyper.DataBindings.Clear();
            this.cstyper.DataBindings.Add("Text", MySet.Tables[0], "cstype", false);
            this.address.DataBindings.Clear();
            this.address.DataBindings.Add("Text", MySet.Tables[0], "address", false);
            this.csno.DataBindings.Clear();
            this.csno.DataBindings.Add("Text", MySet.Tables[0], "csno", false);
            this.csname.DataBindings.Clear();
            this.csname.DataBindings.Add("Text", MySet.Tables[0], "csname", false);
            this.fullname.DataBindings.Clear();
            this.fullname.DataBindings.Add("Text", MySet.Tables[0], "fullname", false);
            this.Country.DataBindings.Clear();
            this.Country.DataBindings.Add("Text", MySet.Tables[0], "country", false);
            this.Website.DataBindings.Clear();
            this.Website.DataBindings.Add("Text", MySet.Tables[0], "web", false);
            this.Postcode.DataBindings.Clear();
            this.Postcode.DataBindings.Add("Text", MySet.Tables[0], "postcode", false);
            this.financefax.DataBindings.Clear();
            this.financefax.DataBindings.Add("Text", MySet.Tables[0], "financefax", false);
            this.financetel.DataBindings.Clear();
            this.financetel.DataBindings.Add("Text", MySet.Tables[0], "financetel", false);
            // MyBinding comes from the same header table the controls bind to, so its
            // EndCurrentEdit commits their pending text.
            this.MyBinding = this.BindingContext[MySet.Tables[0]];
        }

        private void FrmExternalsupplier_Load(object sender, EventArgs e)
        {
            base.SetSize(this);
            // The drop-down sources are filled here, after the constructor has bound the data.
            IniDDW();
            this.ActiveControl = csname;
            // Subscribed here in Load and not in the constructors, so defaults written by
            // InsertRow and CopyData do not stamp a modifier. CopyData sets BoolDataChanged itself
            // for that reason.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
            // The lock flag is read once here. MyTab_SelectedIndexChanged reads it again on every
            // tab change.
            string iscompeted = MySet.Tables[0].Rows[0]["iscompeted"].ToString();
            // A record with iscompeted "1" has its header locked and every grid row made
            // read-only. The second argument of SetAllEnabled is the ReadOnly value.
            if (iscompeted == "1")
            {
                this.MainGroup.Enabled = false;
                this.SetAllEnabled(MainList, true);
                this.SetAllEnabled(CsbankList, true);
                this.SetAllEnabled(CsList, true);
                this.Btn_Del.Enable(false);
            }
            // The stop-button columns are shown only when the caller asked for them.
            if (StopBank)
            {
                Btn_BankStop.Visible = true;
            }
            else
            {
                Btn_BankStop.Visible = false;
            }
            if (StopLink)
            {
                Btn_LinkStop.Visible = true;
            }
            else
            {
                Btn_LinkStop.Visible = false;
            }
        }
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Every edit of the header row marks the form dirty and stamps who changed it and
            // when. The time is stored as text with milliseconds, e.g. "2024-01-05 09:30:12.345".
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            BoolDataChanged = true;
            MySet.Tables[0].Rows[0]["modifyman"] = BaseOp.Username;
            // Writing these two columns raises ColumnChanged again, so the handler detaches itself
            // first; without that it would call itself for every write it makes.
            MySet.Tables[0].Rows[0]["modifytime"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes any text still pending in a bound control into the row, so the dirty check
            // and the save see it.
            MyBinding.EndCurrentEdit();
            // No closes without saving. Yes saves and keeps the form open if validation or
            // SaveData left BoolDataChanged set. Cancel keeps the form open.
            if (BoolDataChanged)
            {
                DialogResult dl = BaseOp.Msg("主单据资料已做更改，要保存吗？", MessageBoxButtons.YesNoCancel);
                if (dl == DialogResult.Yes)
                {
                    this.Btn_Save_Click(sender, e);
                    if (BoolDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                if (dl == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks run in this order: type, short name, its uniqueness, full name, its uniqueness,
        /// number, its uniqueness, default contact. The first failure shows a message, focuses the
        /// field and returns without saving, so the dirty flag stays set.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            string shortname = "";
            long id = 0;
            if (cstyper.Text.Trim() == "")
            {
                BaseOp.Msg("客户类型不能为空!");
                this.ActiveControl = cstyper;
                return;
            }
            if (csname.Text.Trim() == "")
            {
                BaseOp.Msg("客户简称不能为空!");
                this.ActiveControl = csname;
                return;
            }
            // The duplicate checks run only when the value differs from the loaded one, so an
            // existing record is not reported as a duplicate of itself.
            if (PublicClass.IsDataChanged(MySet.Tables[0].Rows[0], "csname"))
            {
                // The same type text is passed to the full-name check below.
                if (this.Logic.IsExistcsname(csname.Text, "国外供应商") > 0)
                {
                    BaseOp.Msg("客户简称在系统中已经存在,请检查!");
                    this.ActiveControl = csname;
                    return;
                }
            }
            if (fullname.Text.Trim() == "")
            {
                BaseOp.Msg("全称不能为空!");
                this.ActiveControl = fullname;
                return;
            }
            if (PublicClass.IsDataChanged(MySet.Tables[0].Rows[0], "fullname"))
            {
                if (this.Logic.IsExistfullname(fullname.Text, "国外供应商") > 0)
                {
                    BaseOp.Msg("客户全称在系统中已经存在,请检查!");
                    this.ActiveControl = fullname;
                    return;
                }
            }
            // csno is read-only in the form, so it is empty only when no number has been assigned
            // yet. That is the case for a new record or a copy, since CopyData clears it.
            if (csno.Text == "")
            {
                // long.Parse throws if csid does not hold numeric text.
                id = long.Parse(MySet.Tables[0].Rows[0]["csid"].ToString());
                //按快捷码定
                shortname = BaseOp.GetFirstLetter(csname.Text.Trim());
                if (shortname.Length >= 2)
                {
                    shortname = shortname.Substring(0, 2);
                }
                // The generated number is the first letters GetFirstLetter returns for the short
                // name, cut to two characters, followed by csid padded to seven digits. For
                // example, letters "AB" and csid 1234 give "AB0001234". If there are fewer than
                // two letters, they are used as they are.
                MySet.Tables[0].Rows[0]["csno"] = shortname + id.ToString("D7");
            }
            // This runs after generation, so a freshly generated number is also checked for
            // duplicates.
            if (PublicClass.IsDataChanged(MySet.Tables[0].Rows[0], "csno"))
            {
                if (this.Logic.IsExistcsno(csno.Text) > 0)
                {
                    BaseOp.Msg("客户编号在系统中已经存在,请检查!");
                    this.ActiveControl = csno;
                    return;
                }
            }
            //判断是否指定默认联系人，如果没有指定报错
            if (!GetDefaultLink())
            {
                BaseOp.Msg("请先指定一个联系人的默认属性,默认属性为亮灯操作!");
                MainList.Focus();
                // At least one row exists here, because GetDefaultLink returns true when the grid
                // is empty.
                MainList.CurrentCell = MainList["isdef", 0];
                return;
            }

            // The help code is rebuilt from the full name on every save.
            MySet.Tables[0].Rows[0]["shortname"] = BaseOp.GetFirstLetter(fullname.Text.Trim());
            //保存数据
            MyBinding.EndCurrentEdit();
            // Only -1 is treated as a failed save here.
            int issuccess = this.Logic.SaveData(MySet);
            // BoolDataChanged is cleared only after a successful save, so a failed save still
            // triggers the prompt when closing.
            if (issuccess == -1)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            //保存成功
            BoolDataChanged = false;
            // TableList is null when the caller has no list to refresh. Otherwise the saved header
            // row is passed to it, matched by csid.
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "csid");
            }
        }
        //关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each lookup column or combo gets its own table. cstyper, CounterFeetype and Country keep
        /// the code and helpcode columns set in the designer.
        /// </summary>
        private void IniDDW()
        {
            DataTable dt = null;
            dt = GalteZo.Common.Client.BaseOp.CurrencyTable;
            // Currency choices are filtered by the country column and display billtype.
            this.cur.DisplayField = "billtype";
            this.cur.SetColName = "currency";
            this.cur.SetFilterCol = "country";
            this.cur.Dt = dt;
            dt = GalteZo.Common.Client.BaseOp.CodeView("合作类型").ToTable();
            this.cstyper.Dt = dt;
            dt = GalteZo.Common.Client.BaseOp.CodeView("付款方式").ToTable();
            this.CounterFeetype.Dt = dt;
            dt = GalteZo.Common.Client.BaseOp.CodeView("职位类型").ToTable();
            this.duty.Dt = dt;
            dt = GalteZo.Common.Client.BaseOp.CodeView("国外供应商银行").ToTable();
            this.csbank.Dt = dt;
            dt = GalteZo.Common.Client.BaseOp.CodeView("国家").ToTable();
            this.Country.Dt = dt;
        }

        /// <summary>
        /// Adds a row to the grid of the selected tab and ties it to this record's csid. Contact
        /// and bank rows also get issys "0", which the stop handlers later overwrite with "X".
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            DataRow dRow = null;
            // For a copy, this csid is already the new id set by CopyData.
            long id = long.Parse(MySet.Tables[0].Rows[0]["csid"].ToString());
            int index = MyTab.SelectedIndex;
            switch (index)
            {
                #region add
                case 0:
                    dRow = BaseOp.AddRow(MainList, MySet.Tables[1], "Cslink", "csid");
                    dRow["csid"] = id;
                    dRow["issys"] = "0";
                    // Passing false makes the newly added last row editable.
                    SetOneEnabled(MainList, MainList.Rows.Count - 1, false);
                    break;
                #region 银行资料
                case 1:
                    dRow = BaseOp.AddRow(CsbankList, MySet.Tables[2], "csbank", "csid");
                    dRow["csid"] = id;
                    dRow["issys"] = "0";
                    SetOneEnabled(CsbankList, CsbankList.Rows.Count - 1, false);
                    break;
                #endregion
                #region 代理人
                case 2:
                    dRow = BaseOp.AddRow(CsList, MySet.Tables[5], "csid1", "csid");
                    dRow["csid"] = id;
                    SetOneEnabled(CsList, CsList.Rows.Count - 1, false);
                    break;
                #endregion
                default:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Deletes from the grid of the selected tab. Any index other than 0, 1 or 2 does nothing.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            int index = MyTab.SelectedIndex;
            switch (index)
            {
                #region index
                case 0:
                    BaseOp.DeleteRow(MainList);
                    break;
                #region 银行资料
                case 1:
                    BaseOp.DeleteRow(CsbankList);
                    break;
                #endregion
                #region 代理人
                case 2:
                    BaseOp.DeleteRow(CsList);
                    break;
                #endregion

                default:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// This handler is wired to both CellContentClick and CellContentDoubleClick, so a double
        /// click runs it twice. Setting the same default twice gives the same result.
        /// </summary>
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column names are lowercased before they are compared.
            string col = MainList.Columns[e.ColumnIndex].Name.ToLower();
            if (col == "isdef")
            {
                this.SetDefalutLink(e.RowIndex);
            }
            // The stop image column's name also lowers to "btn_linkstop". The identity check
            // therefore picks out only the hidden finance check box isfina, whose name is exactly
            // that.
            if (col == "btn_linkstop" && MainList.Columns[e.ColumnIndex] == isfina)
            {
                this.SetDefalutFina(e.RowIndex);
            }
        }
        /// <summary>
        /// Clears the flag on every row before setting it on one, so at most one contact is the
        /// default.
        /// </summary>
        private void SetDefalutLink(int arg_index)
        {
            #region 设置默认联系人
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["isdef", i].Value = 0;
            }
            #endregion
            // arg_index is the clicked row, so the grid holds at least that row.
            MainList["isdef", arg_index].Value = 1;
        }
        //设置默认财务联系人
        private void SetDefalutFina(int arg_index)
        {
            #region 设置默认联系人
            // The same single-choice rule as SetDefalutLink, applied to the finance flag column.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["btn_linkstop", i].Value = 0;
            }
            #endregion
            MainList["btn_linkstop", arg_index].Value = 1;
        }
        //判断是否指定默认联系人
        private bool GetDefaultLink()
        {
            // With no contacts at all, no default is required and saving may go on.
            if (MainList.Rows.Count == 0)
            {
                return true;
            }
            DataRow[] daw = MySet.Tables[1].Select("isdef=1");
            // Only the first row flagged as default is copied into the header's contact fields.
            if (daw.Length == 0) return false;
            //联系人
            MySet.Tables[0].Rows[0]["linkman"] = daw[0]["linkman"];
            MySet.Tables[0].Rows[0]["mobile"] = daw[0]["mobile"];
            MySet.Tables[0].Rows[0]["email"] = daw[0]["email"];
            MySet.Tables[0].Rows[0]["fax"] = daw[0]["fax"];
            // The finance contact is copied only when a default contact exists, since a missing
            // default returns false above.
            GetDefaultFina();
            return true;
        }
        //判断是否指定财务联系人
        private void GetDefaultFina()
        {
            // A finance contact is optional. When none is flagged, the header's finance fields
            // keep their current values.
            DataRow[] daw = MySet.Tables[1].Select("btn_linkstop=1");
            if (daw.Length > 0)
            {
                // The finance phone comes from the contact's mobile column and overwrites whatever
                // is in the bound financetel box.
                MySet.Tables[0].Rows[0]["financelinkman"] = daw[0]["linkman"];
                MySet.Tables[0].Rows[0]["financetel"] = daw[0]["mobile"];
                MySet.Tables[0].Rows[0]["financefax"] = daw[0]["fax"];
            }
        }


        /// <summary>
        /// Tab 0 is contacts, 1 is banks and 2 is agents. Btn_New_Click and Btn_Del_Click use the
        /// same indexes.
        /// </summary>
        private void MyTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = MyTab.SelectedIndex;
            string iscompeted = MySet.Tables[0].Rows[0]["iscompeted"].ToString();
            switch (index)
            {
                #region 设置MyTab序号
                case 0:
                    Btn_New.Text = "添加记录";
                    Btn_Del.Text = "删除选中记录";
                    break;
                case 1:
                    Btn_New.Text = "添加收款银行";
                    Btn_Del.Text = "删除收款银行";
                    break;
                case 2:
                    Btn_New.Text = "添加亲友联系人";
                    Btn_Del.Text = "删除亲友";
                    break;
            }
            #endregion
            // The read-only state is applied again on each tab change, so rows on every tab stay
            // locked.
            if (iscompeted == "1")
            {
                SetAllEnabled(MainList, true);
                SetAllEnabled(CsbankList, true);
                SetAllEnabled(CsList, true);
                Btn_Del.Enabled = false;
            }
        }

        /// <summary>
        /// The editing control is reused across cells, so the handler is removed before it is added
        /// to keep exactly one subscription.
        /// </summary>
        private void CsbankList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataWindow)
            {
                (e.Control as DataWindow).AfterSelector -= new DataWindow.AfterSelectorEventHandler(AfterSelector);
                (e.Control as DataWindow).AfterSelector += new DataWindow.AfterSelectorEventHandler(AfterSelector);
            }
        }


        private void AfterSelector(object sender, DataWindow.AfterSelectorEventArgs e)
        {
            // Only a pick in the csbank column fills bankno. Picks in other lookup columns, such
            // as cur, are ignored here.
            string strcol = CsbankList.Columns[CsbankList.CurrentCell.ColumnIndex].Name.ToString().ToLower();
            if (strcol == "csbank")
            {
                DataRowView drv = e.Row;
                int Index = CsbankList.CurrentRow.Index;
                // The csname of the chosen bank entry is written into this row's bank code.
                CsbankList["bankno", Index].Value = drv["csname"].ToString();
            }
        }
        //查找客户编号
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] dt = BaseOp.SelectUseCs("国内客户");
            // A null result means nothing was picked, and the row is left unchanged. Otherwise
            // only the first selected row is used.
            if (dt != null)
            {
                // The handler is detached so that writing belongcs does not stamp the modifier.
                // The dirty flag is set by hand instead.
                MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
                MySet.Tables[0].Rows[0]["belongcs"] = dt[0]["csname"].ToString();
                this.BoolDataChanged = true;
                MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
            }
        }
        private void CsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the row header has column index -1 and is ignored.
            if (e.ColumnIndex < 0) return;
            string Field = CsList.Columns[e.ColumnIndex].Name;
            // The column name is compared as written, without lowering.
            if (Field == "Btn_Selectcs")
            {
                DataRow[] dt = BaseOp.SelectUseCs("国外供应商");
                if (dt != null)
                {
                    // csid is stored in the grid cell as text.
                    string f_agentid = dt[0]["csid"].ToString();
                    string f_agentno = dt[0]["csname"].ToString();
                    // Stores the chosen supplier's csid and short name in the agent row, both
                    // taken from the first row returned.
                    this.CsList["cs_id", e.RowIndex].Value = f_agentid;
                    this.CsList["cs_name", e.RowIndex].Value = f_agentno;
                }
            }
        }

        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            string col = MainList.Columns[e.ColumnIndex].Name;
            if (col == "Btn_LinkStop")
            {
                // Marks the current contact as stopped with "X". MainList_CellFormatting then
                // draws that cell in red.
                MainList["issys", MainList.CurrentRow.Index].Value = "X";
            }
        }
        private void CsbankList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            string col = CsbankList.Columns[e.ColumnIndex].Name;
            if (col == "Btn_BankStop")
            {
                // The column named "btn_bankstop" is bound to issys, so this marks the bank row
                // stopped. CsbankList_CellFormatting paints it red.
                this.CsbankList["btn_bankstop", CsbankList.CurrentRow.Index].Value = "X";
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // In this grid the column named "issys" is the status column isuse, which is bound to
            // issys.
            if (MainList.Columns[e.ColumnIndex].Name == "issys" && e.Value.ToString() == "X")
            {
                // Both normal and selected text turn red, so the mark stays visible on the
                // selected row.
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void CsbankList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (CsbankList.Columns[e.ColumnIndex].Name == "btn_bankstop" && e.Value.ToString() == "X")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }
        #region 公用

        /// <summary>
        /// arg_bool is assigned to ReadOnly, so true locks the row. The row-count check skips empty
        /// grids.
        /// </summary>
        private void SetOneEnabled(DataGridView arg_dgv, int arg_row, bool arg_bool)
        {
            if (arg_dgv.Rows.Count > 0)
            {
                for (int i = 0; i < arg_dgv.Columns.Count; i++)
                {
                    arg_dgv[i, arg_row].ReadOnly = arg_bool;
                }
            }
        }
        /// <summary>
        /// Sets ReadOnly to arg_bool on every cell of every row. Load and
        /// MyTab_SelectedIndexChanged pass true to lock a completed record.
        /// </summary>
        private void SetAllEnabled(DataGridView arg_dgv, bool arg_bool)
        {
            if (arg_dgv.Rows.Count > 0)
            {
                for (int j = 0; j < arg_dgv.RowCount; j++)
                {
                    for (int i = 0; i < arg_dgv.Columns.Count; i++)
                    {
                        arg_dgv[i, j].ReadOnly = arg_bool;
                    }
                }
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container's components, then the base form's resources.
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
        /// Several grid column names differ from their field names, and handlers look columns up by
        /// name. isuse is named "issys", Dgvisuse is named "btn_bankstop" and bound to issys,
        /// isfina is named "btn_linkstop" and hidden, and the memo text box is named "remark".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExternalsupplier));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel2 = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.cstyper = new MyControls.MyComBox();
            this.Btn_Save = new MyControls.MyButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.MainGroup = new System.Windows.Forms.GroupBox();
            this.financefax = new MyControls.MyTextBox();
            this.financetel = new MyControls.MyTextBox();
            this.myLabel24 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.Website = new MyControls.MyTextBox();
            this.Postcode = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.Country = new MyControls.MyComBox();
            this.address = new MyControls.MyTextBox();
            this.CounterFeetype = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.fullname = new MyControls.MyTextBox();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.csno = new MyControls.MyTextBox();
            this.Btn_New = new MyControls.MyButton();
            this.MyToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GrpPdList = new System.Windows.Forms.GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.Dgvlink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duty = new MyControls.DataGridViewDataWindowColumn();
            this.Dgvtel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvhandtel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvemail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvfax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdef = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isuse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_LinkStop = new System.Windows.Forms.DataGridViewImageColumn();
            this.isfina = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Btn_Del = new MyControls.MyButton();
            this.MyTab = new MyControls.MyTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CsbankList = new MyControls.MyDataGridView();
            this.csbank = new MyControls.DataGridViewDataWindowColumn();
            this.csbankaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cur = new MyControls.DataGridViewDataWindowColumn();
            this.csAccountno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transitbank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvisuse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_BankStop = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CsList = new MyControls.MyDataGridView();
            this.cs_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Selectcs = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cs_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetFeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.MainGroup.SuspendLayout();
            this.GrpPdList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsbankList)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyTab);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.MainGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new System.Drawing.Size(955, 538);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Blue;
            this.myLabel2.Location = new System.Drawing.Point(219, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "客户简称";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(869, 499);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 26);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(467, 48);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(59, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "地址";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Blue;
            this.myLabel1.Location = new System.Drawing.Point(12, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "客户编号";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Blue;
            this.myLabel3.Location = new System.Drawing.Point(467, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Tag = "";
            this.myLabel3.Text = "合作类型";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cstyper
            // 
            this.cstyper.DisabledBackColor = System.Drawing.SystemColors.Info;
            this.cstyper.DisabledForeColor = System.Drawing.Color.Black;
            this.cstyper.DisplayField = "name";
            this.cstyper.DisplayMember = "Text";
            this.cstyper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cstyper.Dt = null;
            this.cstyper.ForeColor = System.Drawing.Color.Blue;
            this.cstyper.FormattingEnabled = true;
            this.cstyper.IsExists = false;
            this.cstyper.ItemHeight = 15;
            this.cstyper.Location = new System.Drawing.Point(541, 15);
            this.cstyper.Name = "cstyper";
            this.cstyper.PopAutosize = true;
            this.cstyper.SetColName = "code";
            this.cstyper.SetFilterCol = "helpcode";
            this.cstyper.Size = new System.Drawing.Size(132, 21);
            this.cstyper.TabIndex = 20;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(786, 499);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(78, 26);
            this.Btn_Save.TabIndex = 0;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Blue;
            this.myLabel4.Location = new System.Drawing.Point(12, 47);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "全称";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainGroup
            // 
            this.MainGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainGroup.Controls.Add(this.financefax);
            this.MainGroup.Controls.Add(this.financetel);
            this.MainGroup.Controls.Add(this.myLabel24);
            this.MainGroup.Controls.Add(this.myLabel12);
            this.MainGroup.Controls.Add(this.memo);
            this.MainGroup.Controls.Add(this.Website);
            this.MainGroup.Controls.Add(this.Postcode);
            this.MainGroup.Controls.Add(this.csname);
            this.MainGroup.Controls.Add(this.Country);
            this.MainGroup.Controls.Add(this.address);
            this.MainGroup.Controls.Add(this.CounterFeetype);
            this.MainGroup.Controls.Add(this.cstyper);
            this.MainGroup.Controls.Add(this.myLabel8);
            this.MainGroup.Controls.Add(this.myLabel6);
            this.MainGroup.Controls.Add(this.fullname);
            this.MainGroup.Controls.Add(this.myLabel10);
            this.MainGroup.Controls.Add(this.myLabel11);
            this.MainGroup.Controls.Add(this.myLabel4);
            this.MainGroup.Controls.Add(this.myLabel3);
            this.MainGroup.Controls.Add(this.myLabel2);
            this.MainGroup.Controls.Add(this.myLabel14);
            this.MainGroup.Controls.Add(this.myLabel9);
            this.MainGroup.Controls.Add(this.csno);
            this.MainGroup.Controls.Add(this.myLabel1);
            this.MainGroup.Location = new System.Drawing.Point(11, 3);
            this.MainGroup.Name = "MainGroup";
            this.MainGroup.Size = new System.Drawing.Size(933, 138);
            this.MainGroup.TabIndex = 5;
            this.MainGroup.TabStop = false;
            // 
            // financefax
            // 
            this.financefax.Border.Class = "TextBoxBorder";
            this.financefax.Location = new System.Drawing.Point(282, 77);
            this.financefax.Name = "financefax";
            this.financefax.Number = false;
            this.financefax.Size = new System.Drawing.Size(177, 21);
            this.financefax.TabIndex = 70;
            // 
            // financetel
            // 
            this.financetel.Border.Class = "TextBoxBorder";
            this.financetel.Location = new System.Drawing.Point(79, 77);
            this.financetel.Name = "financetel";
            this.financetel.Number = false;
            this.financetel.Size = new System.Drawing.Size(135, 21);
            this.financetel.TabIndex = 60;
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.Location = new System.Drawing.Point(219, 80);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = false;
            this.myLabel24.Size = new System.Drawing.Size(59, 12);
            this.myLabel24.TabIndex = 146;
            this.myLabel24.Text = "财务传真";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(12, 80);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 145;
            this.myLabel12.Text = "财务电话";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memo
            // 
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(541, 109);
            this.memo.Name = "remark";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(383, 21);
            this.memo.TabIndex = 110;
            // 
            // Website
            // 
            this.Website.Border.Class = "TextBoxBorder";
            this.Website.Location = new System.Drawing.Point(79, 109);
            this.Website.Name = "web";
            this.Website.Number = false;
            this.Website.Size = new System.Drawing.Size(380, 21);
            this.Website.TabIndex = 100;
            // 
            // Postcode
            // 
            this.Postcode.Border.Class = "TextBoxBorder";
            this.Postcode.Location = new System.Drawing.Point(764, 77);
            this.Postcode.Name = "postcode";
            this.Postcode.Number = false;
            this.Postcode.Size = new System.Drawing.Size(160, 21);
            this.Postcode.TabIndex = 90;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = System.Drawing.Color.Blue;
            this.csname.Location = new System.Drawing.Point(282, 15);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(177, 21);
            this.csname.TabIndex = 10;
            // 
            // Country
            // 
            this.Country.DisplayField = "name";
            this.Country.DisplayMember = "Text";
            this.Country.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Country.Dt = null;
            this.Country.FormattingEnabled = true;
            this.Country.IsExists = false;
            this.Country.ItemHeight = 15;
            this.Country.Location = new System.Drawing.Point(764, 15);
            this.Country.Name = "country";
            this.Country.PopAutosize = true;
            this.Country.SetColName = "code";
            this.Country.SetFilterCol = "helpcode";
            this.Country.Size = new System.Drawing.Size(160, 21);
            this.Country.TabIndex = 80;
            // 
            // address
            // 
            this.address.Border.Class = "TextBoxBorder";
            this.address.Location = new System.Drawing.Point(541, 45);
            this.address.Name = "address";
            this.address.Number = false;
            this.address.Size = new System.Drawing.Size(383, 21);
            this.address.TabIndex = 50;
            // 
            // CounterFeetype
            // 
            this.CounterFeetype.DisabledBackColor = System.Drawing.SystemColors.Info;
            this.CounterFeetype.DisabledForeColor = System.Drawing.Color.Black;
            this.CounterFeetype.DisplayField = "name";
            this.CounterFeetype.DisplayMember = "Text";
            this.CounterFeetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CounterFeetype.Dt = null;
            this.CounterFeetype.ForeColor = System.Drawing.Color.Black;
            this.CounterFeetype.FormattingEnabled = true;
            this.CounterFeetype.IsExists = false;
            this.CounterFeetype.ItemHeight = 15;
            this.CounterFeetype.Location = new System.Drawing.Point(541, 77);
            this.CounterFeetype.Name = "paycode";
            this.CounterFeetype.PopAutosize = true;
            this.CounterFeetype.SetColName = "code";
            this.CounterFeetype.SetFilterCol = "helpcode";
            this.CounterFeetype.Size = new System.Drawing.Size(132, 21);
            this.CounterFeetype.TabIndex = 80;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(694, 19);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Tag = "";
            this.myLabel8.Text = "国家";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(467, 80);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "付款方式";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fullname
            // 
            this.fullname.Border.Class = "TextBoxBorder";
            this.fullname.ForeColor = System.Drawing.Color.Blue;
            this.fullname.Location = new System.Drawing.Point(79, 45);
            this.fullname.Name = "fullname";
            this.fullname.Number = false;
            this.fullname.Size = new System.Drawing.Size(380, 21);
            this.fullname.TabIndex = 40;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(12, 112);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(59, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "网址";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(694, 81);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(59, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "邮编";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(467, 112);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(59, 12);
            this.myLabel14.TabIndex = 0;
            this.myLabel14.Text = "备注";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // csno
            // 
            this.csno.BackColor = System.Drawing.SystemColors.Control;
            this.csno.Border.Class = "TextBoxBorder";
            this.csno.ForeColor = System.Drawing.Color.Blue;
            this.csno.Location = new System.Drawing.Point(79, 15);
            this.csno.Name = "csno";
            this.csno.Number = false;
            this.csno.ReadOnly = true;
            this.csno.Size = new System.Drawing.Size(135, 21);
            this.csno.TabIndex = 0;
            // 
            // Btn_New
            // 
            this.Btn_New.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(570, 499);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(103, 26);
            this.Btn_New.TabIndex = 1;
            this.Btn_New.Text = "添加联系人";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // GrpPdList
            // 
            this.GrpPdList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GrpPdList.Controls.Add(this.MainList);
            this.GrpPdList.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.GrpPdList.Location = new System.Drawing.Point(1, 0);
            this.GrpPdList.Name = "GrpPdList";
            this.GrpPdList.Size = new System.Drawing.Size(928, 317);
            this.GrpPdList.TabIndex = 301;
            this.GrpPdList.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvlink,
            this.duty,
            this.Dgvtel,
            this.Dgvhandtel,
            this.Dgvemail,
            this.Dgvfax,
            this.dgvAddress,
            this.remark,
            this.isdef,
            this.isuse,
            this.Btn_LinkStop,
            this.isfina});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(924, 304);
            this.MainList.TabIndex = 330;
            this.MainList.TabStop = false;
            this.MainList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // Dgvlink
            // 
            this.Dgvlink.DataPropertyName = "linkman";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvlink.DefaultCellStyle = dataGridViewCellStyle4;
            this.Dgvlink.FillWeight = 66F;
            this.Dgvlink.HeaderText = "联系人";
            this.Dgvlink.Name = "Dgvlink";
            this.Dgvlink.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvlink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvlink.Width = 88;
            // 
            // duty
            // 
            this.duty.DataPropertyName = "duty";
            this.duty.DisplayField = "";
            this.duty.Dt = null;
            this.duty.FillWeight = 56F;
            this.duty.HeaderText = "职位类型";
            this.duty.IsDateTime = false;
            this.duty.IsExists = true;
            this.duty.Name = "duty";
            this.duty.PopAutosize = false;
            this.duty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.duty.SetColName = "";
            this.duty.SetFilterCol = "";
            this.duty.Width = 68;
            // 
            // Dgvtel
            // 
            this.Dgvtel.DataPropertyName = "mobile";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.Dgvtel.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgvtel.FillWeight = 88F;
            this.Dgvtel.HeaderText = "手机";
            this.Dgvtel.Name = "Dgvtel";
            this.Dgvtel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvtel.Width = 88;
            // 
            // Dgvhandtel
            // 
            this.Dgvhandtel.DataPropertyName = "tel";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvhandtel.DefaultCellStyle = dataGridViewCellStyle6;
            this.Dgvhandtel.FillWeight = 88F;
            this.Dgvhandtel.HeaderText = "电话";
            this.Dgvhandtel.Name = "Dgvhandtel";
            this.Dgvhandtel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvhandtel.Width = 88;
            // 
            // Dgvemail
            // 
            this.Dgvemail.DataPropertyName = "email";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvemail.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvemail.FillWeight = 60F;
            this.Dgvemail.HeaderText = "邮箱";
            this.Dgvemail.Name = "Dgvemail";
            this.Dgvemail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvemail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvfax
            // 
            this.Dgvfax.DataPropertyName = "fax";
            this.Dgvfax.FillWeight = 40F;
            this.Dgvfax.HeaderText = "传真";
            this.Dgvfax.Name = "Dgvfax";
            this.Dgvfax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvfax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvfax.Width = 88;
            // 
            // dgvAddress
            // 
            this.dgvAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvAddress.DataPropertyName = "linkaddress";
            this.dgvAddress.FillWeight = 70F;
            this.dgvAddress.HeaderText = "地址";
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "memo";
            this.remark.HeaderText = "备注";
            this.remark.Name = "memo";
            // 
            // isdef
            // 
            this.isdef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isdef.DataPropertyName = "isdef";
            this.isdef.FalseValue = "0";
            this.isdef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.isdef.HeaderText = "默认";
            this.isdef.Name = "isdef";
            this.isdef.TrueValue = "1";
            this.isdef.Width = 35;
            // 
            // isuse
            // 
            this.isuse.DataPropertyName = "issys";
            this.isuse.HeaderText = "状态";
            this.isuse.Name = "issys";
            this.isuse.ReadOnly = true;
            this.isuse.Width = 45;
            // 
            // Btn_LinkStop
            // 
            this.Btn_LinkStop.HeaderText = "停用";
            this.Btn_LinkStop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_LinkStop.Image")));
            this.Btn_LinkStop.Name = "Btn_LinkStop";
            this.Btn_LinkStop.Width = 40;
            // 
            // isfina
            // 
            this.isfina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isfina.DataPropertyName = "btn_linkstop";
            this.isfina.FalseValue = "0";
            this.isfina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.isfina.HeaderText = "财务";
            this.isfina.Name = "btn_linkstop";
            this.isfina.TrueValue = "1";
            this.isfina.Visible = false;
            this.isfina.Width = 35;
            // 
            // Btn_Del
            // 
            this.Btn_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(678, 499);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(103, 26);
            this.Btn_Del.TabIndex = 3;
            this.Btn_Del.TabStop = false;
            this.Btn_Del.Text = "删除选中记录";
            this.Btn_Del.UseVisualStyleBackColor = false;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // MyTab
            // 
            this.MyTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyTab.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.MyTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyTab.BaseColor = System.Drawing.Color.Gainsboro;
            this.MyTab.BorderColor = System.Drawing.Color.Silver;
            this.MyTab.Controls.Add(this.tabPage1);
            this.MyTab.Controls.Add(this.tabPage2);
            this.MyTab.Controls.Add(this.tabPage5);
            this.MyTab.ItemSize = new System.Drawing.Size(72, 24);
            this.MyTab.Location = new System.Drawing.Point(11, 143);
            this.MyTab.Name = "MyTab";
            this.MyTab.SelectedIndex = 0;
            this.MyTab.Size = new System.Drawing.Size(937, 349);
            this.MyTab.TabIndex = 302;
            this.MyTab.SelectedIndexChanged += new System.EventHandler(this.MyTab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.GrpPdList);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(929, 317);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "联系人";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(929, 317);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "银行资料";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.CsbankList);
            this.groupBox2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox2.Location = new System.Drawing.Point(1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(927, 317);
            this.groupBox2.TabIndex = 302;
            this.groupBox2.TabStop = false;
            // 
            // CsbankList
            // 
            this.CsbankList.AllowUserToAddRows = false;
            this.CsbankList.AllowUserToOrderColumns = true;
            this.CsbankList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CsbankList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CsbankList.BackgroundColor = System.Drawing.Color.White;
            this.CsbankList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CsbankList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CsbankList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.CsbankList.ColumnHeadersHeight = 22;
            this.CsbankList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CsbankList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csbank,
            this.csbankaddress,
            this.cur,
            this.csAccountno,
            this.bankno,
            this.Transitbank,
            this.dataGridViewTextBoxColumn7,
            this.Dgvisuse,
            this.Btn_BankStop});
            this.CsbankList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CsbankList.GridColor = System.Drawing.Color.Silver;
            this.CsbankList.HighlightSelectedColumnHeaders = false;
            this.CsbankList.Location = new System.Drawing.Point(1, 7);
            this.CsbankList.MultiSelect = false;
            this.CsbankList.Name = "CsbankList";
            this.CsbankList.PaintEnhancedSelection = false;
            this.CsbankList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CsbankList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.CsbankList.RowHeadersWidth = 40;
            this.CsbankList.Roworder = true;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.CsbankList.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.CsbankList.RowTemplate.Height = 21;
            this.CsbankList.SelectColName = "";
            this.CsbankList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CsbankList.Size = new System.Drawing.Size(923, 304);
            this.CsbankList.TabIndex = 330;
            this.CsbankList.TabStop = false;
            this.CsbankList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CsbankList_CellFormatting);
            this.CsbankList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CsbankList_CellClick);
            this.CsbankList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.CsbankList_EditingControlShowing);
            // 
            // csbank
            // 
            this.csbank.DataPropertyName = "csbank";
            this.csbank.DisplayField = "";
            this.csbank.Dt = null;
            this.csbank.FillWeight = 56F;
            this.csbank.HeaderText = "国外供应商银行";
            this.csbank.IsDateTime = false;
            this.csbank.IsExists = true;
            this.csbank.Name = "csbank";
            this.csbank.PopAutosize = false;
            this.csbank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.csbank.SetColName = "";
            this.csbank.SetFilterCol = "";
            this.csbank.Width = 118;
            // 
            // csbankaddress
            // 
            this.csbankaddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.csbankaddress.DataPropertyName = "csbankaddress";
            this.csbankaddress.HeaderText = "银行地址";
            this.csbankaddress.Name = "csbankaddress";
            this.csbankaddress.Width = 178;
            // 
            // cur
            // 
            this.cur.DataPropertyName = "cur";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cur.DefaultCellStyle = dataGridViewCellStyle11;
            this.cur.DisplayField = "";
            this.cur.Dt = null;
            this.cur.FillWeight = 88F;
            this.cur.HeaderText = "币别";
            this.cur.IsDateTime = false;
            this.cur.IsExists = true;
            this.cur.Name = "cur";
            this.cur.PopAutosize = false;
            this.cur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cur.SetColName = "";
            this.cur.SetFilterCol = "";
            this.cur.Width = 38;
            // 
            // csAccountno
            // 
            this.csAccountno.DataPropertyName = "csAccountno";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Format = "G";
            dataGridViewCellStyle12.NullValue = null;
            this.csAccountno.DefaultCellStyle = dataGridViewCellStyle12;
            this.csAccountno.FillWeight = 88F;
            this.csAccountno.HeaderText = "账号";
            this.csAccountno.Name = "csAccountno";
            this.csAccountno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.csAccountno.Width = 158;
            // 
            // bankno
            // 
            this.bankno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.bankno.DataPropertyName = "bankno";
            this.bankno.HeaderText = "银行代码";
            this.bankno.Name = "bankno";
            this.bankno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bankno.Width = 68;
            // 
            // Transitbank
            // 
            this.Transitbank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Transitbank.DataPropertyName = "Transitbank";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Transitbank.DefaultCellStyle = dataGridViewCellStyle13;
            this.Transitbank.FillWeight = 66F;
            this.Transitbank.HeaderText = "中转银行";
            this.Transitbank.Name = "Transitbank";
            this.Transitbank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Transitbank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Transitbank.Width = 158;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "remark";
            this.dataGridViewTextBoxColumn7.HeaderText = "备注";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // Dgvisuse
            // 
            this.Dgvisuse.DataPropertyName = "issys";
            this.Dgvisuse.HeaderText = "状态";
            this.Dgvisuse.Name = "btn_bankstop";
            this.Dgvisuse.ReadOnly = true;
            this.Dgvisuse.Width = 45;
            // 
            // Btn_BankStop
            // 
            this.Btn_BankStop.HeaderText = "停用";
            this.Btn_BankStop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_BankStop.Image")));
            this.Btn_BankStop.Name = "Btn_BankStop";
            this.Btn_BankStop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Btn_BankStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Btn_BankStop.Width = 40;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.CsList);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(929, 317);
            this.tabPage5.TabIndex = 7;
            this.tabPage5.Text = "代理人";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // CsList
            // 
            this.CsList.AllowUserToAddRows = false;
            this.CsList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CsList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.CsList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CsList.BackgroundColor = System.Drawing.Color.White;
            this.CsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.CsList.ColumnHeadersHeight = 22;
            this.CsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cs_name,
            this.Btn_Selectcs,
            this.dataGridViewTextBoxColumn1,
            this.cs_id,
            this.SetFeeID,
            this.issys,
            this.isdel});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CsList.DefaultCellStyle = dataGridViewCellStyle16;
            this.CsList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CsList.GridColor = System.Drawing.Color.Silver;
            this.CsList.HighlightSelectedColumnHeaders = false;
            this.CsList.Location = new System.Drawing.Point(2, 0);
            this.CsList.MultiSelect = false;
            this.CsList.Name = "CsList";
            this.CsList.PaintEnhancedSelection = false;
            this.CsList.ReadOnly = true;
            this.CsList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CsList.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.CsList.RowHeadersWidth = 40;
            this.CsList.Roworder = true;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.CsList.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.CsList.RowTemplate.Height = 21;
            this.CsList.SelectColName = "";
            this.CsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CsList.Size = new System.Drawing.Size(927, 317);
            this.CsList.TabIndex = 18;
            this.CsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CsList_CellClick);
            // 
            // cs_name
            // 
            this.cs_name.DataPropertyName = "cs_name";
            this.cs_name.HeaderText = "代理人";
            this.cs_name.Name = "cs_name";
            this.cs_name.ReadOnly = true;
            this.cs_name.Width = 140;
            // 
            // Btn_Selectcs
            // 
            this.Btn_Selectcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Btn_Selectcs.HeaderText = "";
            this.Btn_Selectcs.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Selectcs.Image")));
            this.Btn_Selectcs.Name = "Btn_Selectcs";
            this.Btn_Selectcs.ReadOnly = true;
            this.Btn_Selectcs.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 90F;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // cs_id
            // 
            this.cs_id.DataPropertyName = "cs_id";
            this.cs_id.HeaderText = "csid";
            this.cs_id.Name = "cs_id";
            this.cs_id.ReadOnly = true;
            this.cs_id.Visible = false;
            // 
            // SetFeeID
            // 
            this.SetFeeID.DataPropertyName = "SetFeeID";
            this.SetFeeID.HeaderText = "SetFeeID";
            this.SetFeeID.Name = "SetFeeID";
            this.SetFeeID.ReadOnly = true;
            this.SetFeeID.Visible = false;
            // 
            // issys
            // 
            this.issys.DataPropertyName = "issys";
            this.issys.HeaderText = "issys";
            this.issys.Name = "issys";
            this.issys.ReadOnly = true;
            this.issys.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // FrmExternalsupplier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(957, 565);
            this.IbAutoSize = true;
            this.IsResize = true;
            this.Name = "FrmExternalsupplier";
            this.Text = "国外供应商资料";
            this.Load += new System.EventHandler(this.FrmExternalsupplier_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            this.GrpPdList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsbankList)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsList)).EndInit();
            this.ResumeLayout(false);
        }

        protected MyControls.MyLabel myLabel2;
        private MyControls.MyButton Btn_Close;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyLabel myLabel1;
        protected MyControls.MyLabel myLabel3;
        private MyControls.MyComBox cstyper;
        private MyControls.MyButton Btn_Save;
        protected MyControls.MyLabel myLabel4;
        protected System.Windows.Forms.GroupBox MainGroup;
        protected MyControls.MyLabel myLabel14;
        private MyControls.MyButton Btn_New;
        private System.Windows.Forms.ToolTip MyToolTip;
        private MyControls.MyTextBox address;
        private MyControls.MyTextBox fullname;
        private MyControls.MyTextBox csname;
        private MyControls.MyTextBox memo;
        private System.Windows.Forms.GroupBox GrpPdList;
        /// <summary>
        /// Public, like CsbankList and CsList, so code outside the form can reach the grids.
        /// </summary>
        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_Del;
        /// <summary>
        /// Read-only in the designer. Its value comes from the loaded record or from number
        /// generation in Btn_Save_Click.
        /// </summary>
        private MyControls.MyTextBox csno;
        protected MyControls.MyLabel myLabel6;
        private MyControls.MyComBox Country;
        protected MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox Website;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyTextBox Postcode;
        protected MyControls.MyLabel myLabel11;
        private MyControls.MyTab MyTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        public MyControls.MyDataGridView CsbankList;
        private MyControls.MyComBox CounterFeetype;
        private System.Windows.Forms.TabPage tabPage5;
        public MyControls.MyDataGridView CsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cs_name;
        private System.Windows.Forms.DataGridViewImageColumn Btn_Selectcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cs_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SetFeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn issys;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvlink;
        private MyControls.DataGridViewDataWindowColumn duty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvtel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvhandtel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvemail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvfax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isdef;
        /// <summary>
        /// Grid name "issys", header 状态. It is the column that MainList_CellClick marks with "X"
        /// and MainList_CellFormatting paints red.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn isuse;
        /// <summary>
        /// Visible only when StopLink is set. A click on it marks the current contact as stopped.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Btn_LinkStop;
        /// <summary>
        /// Hidden. Its name and binding "btn_linkstop" are what SetDefalutFina and GetDefaultFina
        /// use.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn isfina;
        private MyControls.DataGridViewDataWindowColumn csbank;
        private System.Windows.Forms.DataGridViewTextBoxColumn csbankaddress;
        private MyControls.DataGridViewDataWindowColumn cur;
        private System.Windows.Forms.DataGridViewTextBoxColumn csAccountno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transitbank;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        /// <summary>
        /// Grid name "btn_bankstop", bound to issys. CsbankList_CellClick writes its "X" into this
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvisuse;
        /// <summary>
        /// Visible only when StopBank is set.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Btn_BankStop;
        private MyControls.MyTextBox financefax;
        private MyControls.MyTextBox financetel;
        protected MyControls.MyLabel myLabel24;
        protected MyControls.MyLabel myLabel12;
    }
    #endregion
}
