/*
 * Edits one header record in MySet.Tables[0] and its detail rows in MySet.Tables[2], taken from an
 * OparateAddress DataSet that is either newly created or loaded by header ID. DataBinds ties the
 * header boxes to Tables[0] and the detail editors to Tables[2]; the grid shows that same table,
 * so clicking a grid row moves every detail editor to that row. ColumnChanged handlers on both
 * tables set isDataChanged and disable Btn_New, and they are attached only after loading, so
 * filling the form does not count as an edit. Saving flushes pending edits, calls SaveData and
 * copies the results into the caller's TableList. A detail row whose isreadonly is "1" locks the
 * detail text boxes and TmBh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmPxdzEdit : FrmBase
    {
        DataSet MySet;
        /// <summary>
        /// Set by the ColumnChanged handlers and cleared only after a successful save; FormClosing
        /// reads it to decide whether to prompt.
        /// </summary>
        bool isDataChanged;
        BindingManagerBase AddressMBinding;
        BindingManagerBase AddressXBinding;
        OparateAddress Logic;
        /// <summary>
        /// Copied from the header row when the form loads and again after Btn_New, then stamped
        /// onto every detail row that is added or copied.
        /// </summary>
        Int64 AddressMID;
        /// <summary>
        /// The caller's list table that receives saved rows through BaseOp.ShareData; it may be
        /// null, in which case nothing is shared.
        /// </summary>
        DataTable TableList;

        #region 维护主表从表
        public FrmPxdzEdit(DataTable arg_table)
        {
            Logic = new OparateAddress();
            InitializeComponent();
            // InitializeComponent must run first, because InsertRow binds to the controls it
            // creates.
            InsertRow();
            TableList = arg_table;
        }
        public FrmPxdzEdit(System.Int64 arg_AddressMID, System.Data.DataTable arg_table,string AddressXid)
        {
            Logic = new OparateAddress();
            InitializeComponent();
            RetrieveRow(arg_AddressMID);
            TableList = arg_table;

            //行焦点，定位到选中行
            for (int i = 0; i < TruckList.Rows.Count; i++)
            {
                string mmAddressXI = TruckList["DgvAddressXid", i].Value.ToString();
                if (mmAddressXI == AddressXid)
                {
                    TruckList.CurrentCell = TruckList[0, i];
                }
            }
        }
        #endregion

        #region 插入，检索
        private void InsertRow()
        {
            MySet = Logic.AddRow();
            DataBinds();

            TruckList.DataSource = MySet.Tables[2];

            // The record is already new, so starting another new one is blocked until it is saved.
            Btn_New.Enabled = false;
        }

        private void RetrieveRow(System.Int64 arg_AddressMID)
        {
            MySet = Logic.RetrieveRow(arg_AddressMID);
            DataBinds();

            TruckList.DataSource = MySet.Tables[2];

            Btn_New.Enabled = true;
        }
        #endregion

        #region 绑定
        /// <summary>
        /// Every binding is cleared before it is added because Btn_New_Click runs this again on a
        /// new DataSet, and WinForms rejects a second binding to the same property.
        /// </summary>
        private void DataBinds()
        {
            billno.DataBindings.Clear();
            billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno", false));
            csname.DataBindings.Clear();
            csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo", false));

            // BindingContext returns one manager per data source, so AddressXBinding below is the
            // same manager the grid uses for Tables[2].
            this.AddressMBinding = this.BindingContext[MySet.Tables[0]];

            ThJc.DataBindings.Clear();
            ThJc.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ThJc", false));
            ThAddress.DataBindings.Clear();
            ThAddress.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ThAddress", false));
            Fhdw.DataBindings.Clear();
            Fhdw.DataBindings.Add(new Binding("Text", MySet.Tables[2], "Fhdw", false));
            Fhr.DataBindings.Clear();
            Fhr.DataBindings.Add(new Binding("Text", MySet.Tables[2], "Fhr", false));
            FhrTel.DataBindings.Clear();
            FhrTel.DataBindings.Add(new Binding("Text", MySet.Tables[2], "FhrTel", false));
            HfYq.DataBindings.Clear();
            HfYq.DataBindings.Add(new Binding("Text", MySet.Tables[2], "HfYq", false));
            ByYq.DataBindings.Clear();
            ByYq.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ByYq", false));
            ThCl.DataBindings.Clear();
            ThCl.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ThCl", false));
            ThOther.DataBindings.Clear();
            ThOther.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ThOther", false));
            TmBh.DataBindings.Clear();
            TmBh.DataBindings.Add(new Binding("Text", MySet.Tables[2], "TmBh", false));
            FhfAddress.DataBindings.Clear();
            FhfAddress.DataBindings.Add(new Binding("Text", MySet.Tables[2], "FhfAddress", false));
            ShfName.DataBindings.Clear();
            ShfName.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ShfName", false));
            ShfTel.DataBindings.Clear();
            ShfTel.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ShfTel", false));
            ShdAddress.DataBindings.Clear();
            ShdAddress.DataBindings.Add(new Binding("Text", MySet.Tables[2], "ShdAddress", false));
            FhfName.DataBindings.Clear();
            FhfName.DataBindings.Add(new Binding("Text", MySet.Tables[2], "FhfName", false));
            FhfTel.DataBindings.Clear();
            FhfTel.DataBindings.Add(new Binding("Text", MySet.Tables[2], "FhfTel", false));

            this.AddressXBinding = this.BindingContext[MySet.Tables[2]];
        }

        #endregion

        #region 保存，检查及修改标志
        private void FrmPxdzEdit_Load(object sender, EventArgs e)
        {
            this.ActiveControl = csname;
            // Requires the header table to hold at least one row with a numeric AddressMID.
            AddressMID = Int64.Parse(MySet.Tables[0].Rows[0]["AddressMID"].ToString());

            // The handlers are attached here, after the constructor's binding, so loading data
            // does not mark the form as changed.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            MySet.Tables[2].ColumnChanged += new DataColumnChangeEventHandler(AddressXTableColumnChanged);

            TmBh.Items.AddRange(new object[] { "示例集团发货地址", "接货地址" });

            SetReadOnly();

            // Owner lookup is disabled if any detail row is locked, not just the current one.
            for (int i = 0; i < TruckList.Rows.Count; i++)
            {
                string mmreadonly = TruckList["isreadonly", i].Value.ToString();
                if (mmreadonly == "1")
                {
                    Btn_Findowno.Enabled = false;
                }
            }
        }

        private void AddressMTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself while it commits the edit, so any column change raised
            // by EndCurrentEdit does not re-enter it.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            isDataChanged = true;
            Btn_New.Enabled = false;
            AddressMBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
        }

        private void AddressXTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MySet.Tables[2].ColumnChanged -= new DataColumnChangeEventHandler(AddressXTableColumnChanged);
            isDataChanged = true;
            Btn_New.Enabled = false;
            AddressXBinding.EndCurrentEdit();
            MySet.Tables[2].ColumnChanged += new DataColumnChangeEventHandler(AddressXTableColumnChanged);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AddressMBinding.EndCurrentEdit();
            // A prompt appears only when something changed and saving is allowed; otherwise the
            // form closes without asking.
            if (this.isDataChanged)
            {
                if (Btn_Save.Enabled == true)
                {
                    DialogResult r = BaseOp.Msg("数据已经改变，是否需要保存?", BaseOp.MsgType.YesNoCancel);

                    if (r == DialogResult.Yes)
                    {
                        Btn_Save_Click(sender, e);
                        // Btn_Save_Click leaves isDataChanged true when validation fails or
                        // SaveData returns -1, so in those cases the form stays open.
                        if (this.isDataChanged)
                        {
                            e.Cancel = true;
                        }
                    }
                    if (r == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The owner name is required; an empty bill number is filled with a generated one before
        /// the save.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (csname.Text == "")
            {
                BaseOp.Msg("用户名不能为空！");
                this.ActiveControl = csname;
                return;
            }
            if (billno.Text == "")
            {
                // This write raises ColumnChanged, which marks the form dirty; a successful save
                // clears that flag again below.
                MySet.Tables[0].Rows[0]["billno"] = BaseOp.GetBillNo("XDZCS");
            }

            // Both managers are flushed so that text still being edited in a bound control reaches
            // its row before SaveData reads the DataSet.
            AddressMBinding.EndCurrentEdit();
            AddressXBinding.EndCurrentEdit();

            int result = Logic.SaveData(MySet);
            // -1 is treated as failure and returns before the dirty flag is cleared.
            if (result == -1)
            {
                BaseOp.Msg("保存失败！！"); return;
            }
            this.isDataChanged = false;
            Btn_New.Enabled = true;

            if (this.TableList != null)
            {
                BaseOp.ShareData(this.TableList, MySet.Tables[2], "AddressXid");
                BaseOp.ShareData(this.TableList, MySet.Tables[0], "AddressMID");

                BaseOp.ShareData(this.TableList, MySet.Tables[2], "AddressXid");
            }

        }
        #endregion

        #region 关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 增加，删除，复制，新建 ->各table

        private void Btn_AddTruck_Click(object sender, EventArgs e)
        {
            // Taken before the add, so with 3 rows the new row is expected at index 3 when the
            // focus is moved below.
            int selectrowindex = TruckList.Rows.Count;
            DataRow row = BaseOp.AddRow(TruckList, MySet.Tables[2],"卸地址CS","AddressXid",false);

            // Each of these assignments raises ColumnChanged, so adding a row marks the form as
            // changed.
            row["AddressMID"] = AddressMID;
            row["isreadonly"] = "0";
            row["discount"] = "0";
            row["createdate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["inputman"] = BaseOp.Username;

            TruckList.CurrentCell = TruckList[0, selectrowindex];
            this.ActiveControl = ThJc;
        }
        private void Btn_DelTruck_Click(object sender, EventArgs e)
        {
            if (TruckList.CurrentRow == null)
            {
                return;
            }
            // Rows whose isreadonly is "1" are locked and cannot be deleted here.
            string mmreadonly = TruckList["isreadonly", TruckList.CurrentRow.Index].Value.ToString();
            if (mmreadonly == "1")
            {
                BaseOp.Msg("不能删除锁定行,删除请联系管理员!");
                return;
            }
            BaseOp.DeleteRow(TruckList);
        }



        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Handlers come off the old tables before their rows are cleared, so the clearing is
            // not counted as an edit. InsertRow then replaces MySet, so the lines that re-add
            // handlers attach them to the new tables.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            MySet.Tables[2].ColumnChanged -= new DataColumnChangeEventHandler(AddressXTableColumnChanged);
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            InsertRow();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            MySet.Tables[2].ColumnChanged += new DataColumnChangeEventHandler(AddressXTableColumnChanged);

            Btn_Findowno.Enabled = true;

            // Only controls that are TextBox instances are affected. The editors stay read-only
            // until SetReadOnly runs on a grid click with rows present.
            foreach (System.Windows.Forms.Control controls in GroupMain.Controls)
            {
                if (controls is System.Windows.Forms.TextBox)
                {
                    TextBox txtbx = (TextBox)controls;
                    txtbx.ReadOnly = true;
                }
            }
            TmBh.Enabled = true;

            this.Refresh();
            this.ActiveControl = csname;

            // Re-read from the new header row, so rows added afterwards point to the new record.
            AddressMID = Int64.Parse(MySet.Tables[0].Rows[0]["AddressMID"].ToString());
        }

        #endregion

        #region 客户查询
        private void Btn_Findowno_Click(object sender, EventArgs e)
        {
            // A null result means nothing was selected. Otherwise only the first returned row is
            // used.
            DataRow[] rows = BaseOp.SelectUseCs("OWNER", "ReceiveFlag");
            if (rows != null)
            {
                MySet.Tables[0].Rows[0]["ownerid"] = rows[0]["ownerid"];
                csname.Text = rows[0]["csname"].ToString();

                // This pushes the csname text just set into the header row through its binding;
                // the ownerid write above has already marked the form dirty.
                AddressMBinding.EndCurrentEdit();
            }
        }
        #endregion

        #region -复制行
        private void Btn_CopyTruck_Click(object sender, EventArgs e)
        {
            if (TruckList.Rows.Count > 0)
            {
                // Source row taken from the grid's current row, which this code expects to be set
                // whenever rows exist.
                DataRow rri = ((DataRowView)TruckList.Rows[TruckList.CurrentRow.Index].DataBoundItem).Row;

                int selectrowindex = TruckList.Rows.Count;
                DataRow row = BaseOp.AddRow(TruckList, MySet.Tables[2], "卸地址CS", "AddressXid", false);

                // The new row's own ID is kept here because the column-copy loop overwrites it
                // with the source row's ID; it is restored after the loop.
                string AddressXid = row["AddressXid"].ToString();

                foreach (DataColumn dc in MySet.Tables[2].Columns)
                {
                    row[dc.ColumnName] = rri[dc.ColumnName];
                }

                // The copy is relinked to the current header and reset to unlocked, undiscounted,
                // and stamped with the current user and time.
                row["AddressMID"] = AddressMID;
                row["AddressXid"] = AddressXid;
                row["isreadonly"] = "0";
                row["discount"] = "0";
                row["createdate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                row["inputman"] = BaseOp.Username;

                TruckList.CurrentCell = TruckList[0, selectrowindex];
                this.ActiveControl = ThJc;
            }
            else
            {
                BaseOp.Msg("没有可复制的行!");
            }
        }
        #endregion

        #region 只读

        private void ThJc_KeyDown(object sender, KeyEventArgs e)
        {
            // Only warns; the key press is still handled normally.
            if (TruckList.Rows.Count == 0)
            {
                BaseOp.Msg("请先增加条目！");
            }
        }
        private void TruckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unlocked rows (isreadonly "0") have their flag cell drawn in red, selected or not.
            if (TruckList.Columns[e.ColumnIndex].Name == "isreadonly" && e.Value.ToString() == "0")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }
        private void TruckList_Click(object sender, EventArgs e)
        {
            SetReadOnly();
        }
        /// <summary>
        /// With no rows it does nothing, so the state left by Btn_New_Click or the designer
        /// remains. Otherwise the current row's isreadonly decides it: "1" makes every TextBox in
        /// GroupMain read-only and disables TmBh, and any other value unlocks them.
        /// </summary>
        private void SetReadOnly()
        {
            if (TruckList.Rows.Count > 0)
            {
                string mmtm = TruckList["isreadonly", TruckList.CurrentRow.Index].Value.ToString();
                bool mreadonly = false;
                if (mmtm == "1")
                {
                    mreadonly = true;
                    TmBh.Enabled = false;
                }
                else
                {
                    mreadonly = false;
                    TmBh.Enabled = true;
                }

                foreach (System.Windows.Forms.Control controls in GroupMain.Controls)
                {
                    if (controls is System.Windows.Forms.TextBox)
                    {
                        TextBox txtbx = (TextBox)controls;
                        txtbx.ReadOnly = mreadonly;
                    }
                }
            }
        }
        #endregion
    }
}
