/*
 * Loads one outbound bill (a header row plus item lines) through OparateInStore into a DataSet. It
 * binds the header columns to text boxes, shows the lines in MainList and lets the user confirm
 * shipped quantities. The constructor runs RetrieveRow, which calls DataBinds, and Load then
 * subscribes StoreDetailChanged. From then on each line edit recomputes that line's totals and,
 * through SumPdInfo, the header sums. Btn_Save_Click validates the header, marks the bill APP,
 * commits pending edits, saves, submits, locks the form through SetEnabled and copies the header
 * row to the caller's list. MySet, isDataChanged, strInstatus and MyBinding are shared across
 * these steps, and FormClosing can rerun the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


using GalteZo.Store.Logic;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// Every control built in InitializeComponent is placed on PanrentPanel, which is inherited
    /// from FrmBase rather than declared here.
    /// </summary>
    public class FrmOutAffir : FrmBase
    {
        #region Var
        /// <summary>
        /// Tables[0] is the bill header and is read only at row 0. Tables[1] holds the item lines
        /// shown in MainList.
        /// </summary>
        DataSet MySet;
        /// <summary>
        /// Set by any line edit handled in StoreDetailChanged and cleared after a successful save.
        /// Header-only edits do not set it.
        /// </summary>
        private bool isDataChanged=false;
        /// <summary>
        /// Assigned at the end of DataBinds. It stays null if a binding throws first, and
        /// SumPdInfo, the save and FormClosing all call EndCurrentEdit on it.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// Created before InitializeComponent and kept for the form's lifetime. The same instance
        /// loads, saves and submits the bill.
        /// </summary>
        private GalteZo.Store.Logic.OparateInStore Logic;
        /// <summary>
        /// Status text of the loaded bill. "APP" makes SetEnabled lock the form.
        /// </summary>
        private string strInstatus = "";
        /// <summary>
        /// Owned by the caller. It is only used as the target of ShareData after a successful
        /// submit.
        /// </summary>
        private DataTable TableList;
        #endregion

        #region Initial
        /// <summary>
        /// arg_InStoreid selects the bill to load; arg_table is the caller's list, refreshed after
        /// a successful submit and allowed to be null. RetrieveRow must run after
        /// InitializeComponent because it binds and fills the controls created there.
        /// </summary>
        public FrmOutAffir(long arg_InStoreid,DataTable arg_table)
        {
            Logic = new GalteZo.Store.Logic.OparateInStore();
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
            TableList = arg_table;      // 传入的数据源
            RetrieveRow(arg_InStoreid);
        } 
        #endregion

        #region Row
        /// <summary>
        /// Replaces MySet with what Logic.RetrieveRow returns, then binds before prefilling. The
        /// grid must already be bound because the prefill loop writes through MainList cells. With
        /// no lines, the loop does nothing.
        /// </summary>
        private void RetrieveRow(long arg_InStoreid)
        {
            MySet = Logic.RetrieveRow(arg_InStoreid);
            // The header table must hold at least one row. Its status text decides both the
            // prefill and the lock.
            strInstatus = MySet.Tables[0].Rows[0]["outstatus"].ToString();

            // The table itself is the data source, so edits in the grid write straight into
            // MySet.Tables[1] and raise its ColumnChanged event.
            MainList.DataSource = MySet.Tables[1];
            

            // DataBinds clears each control's bindings before adding one, so calling it again does
            // not stack a second binding on a box.
            DataBinds();
            // Only an unconfirmed bill gets defaults: today's date, the current user as receiver,
            // and each line's shipped qty set to its operation qty.
            if (strInstatus == "未确认")
            {
                // Written as yyyy-MM-dd text into the header row. IsCurrenMonth later reads this
                // same indate column when the user saves.
                MySet.Tables[0].Rows[0]["indate"] = DateTime.Now.ToString("yyyy-MM-dd");
                // The header total starts equal to the operation total, matching the per-line copy
                // made in the loop below.
                MySet.Tables[0].Rows[0]["sumqty"]= MySet.Tables[0].Rows[0]["sumopqty"];
                // retriever is a read-only box, so on this form the receiver is only set here,
                // from the logged-in user name.
                MySet.Tables[0].Rows[0]["retriever"] = GalteZo.Common.Client.BaseOp.Username;
                // AllowUserToAddRows is false, so RowCount counts only bound lines and no new-row
                // placeholder is written.
                for (int i = 0; i < MainList.RowCount; i++)
                {
                    // Dgvqty is bound to the "qty" column, so this write goes into the line table.
                    // It happens before Load subscribes StoreDetailChanged, so no weights are
                    // recalculated here.
                    MainList.Rows[i].Cells["Dgvqty"].Value = MainList.Rows[i].Cells["Dgvopqty"].Value;
                }
                // The blue header marks the shipped-qty column as the one the user fills in.
                Dgvqty.HeaderCell.Style.ForeColor = Color.Blue;
            }
        }
        #endregion

        #region DataBinds
        /// <summary>
        /// Binds each header box's Text to one column of Tables[0]. The currency manager stays at
        /// position 0, so every box shows row 0. The false argument turns formatting off, so boxes
        /// show and write back the raw column text, such as the N2 sums. An exception is shown as a
        /// message and skips the remaining bindings.
        /// </summary>
        private void DataBinds()
        {
            try
            {
                indate.DataBindings.Clear();
                indate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "indate", false));

                billno.DataBindings.Clear();
                billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno", false));
                orderno.DataBindings.Clear();
                orderno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "orderno", false));
                whsname.DataBindings.Clear();
                whsname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whsname", false));
                csname.DataBindings.Clear();
                csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname", false));

                sumopqty.DataBindings.Clear();
                sumopqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sumopqty", false));
                sumqty.DataBindings.Clear();
                sumqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sumqty", false));
                retriever.DataBindings.Clear();
                retriever.DataBindings.Add(new Binding("Text", MySet.Tables[0], "retriever", false));


                safer.DataBindings.Clear();
                safer.DataBindings.Add(new Binding("Text", MySet.Tables[0], "safer", false));
                driver.DataBindings.Clear();
                driver.DataBindings.Add(new Binding("Text", MySet.Tables[0], "driver", false));
                EquNo.DataBindings.Clear();
                EquNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EquNo", false));
                workdate.DataBindings.Clear();
                workdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "workdate", false));
                memothree.DataBindings.Clear();
                memothree.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memothree", false));

                // Currency manager for the header row. EndCurrentEdit on it pushes pending control
                // edits into the row.
                MyBinding = this.BindingContext[MySet.Tables[0]];
            }
            catch (Exception err)
            {
                GalteZo.Common.Client.BaseOp.Msg("错误：" + err.Message);
            }
        } 
        #endregion

        #region Form

        #region FrmOutAffir_Load
        /// <summary>
        /// Running SetEnabled at load locks a bill that was already APP when it was retrieved.
        /// </summary>
        private void FrmOutAffir_Load(object sender, EventArgs e)
        {

            // Subscribed here rather than in the constructor, so the quantities prefilled in
            // RetrieveRow do not trigger a recalculation. Load runs after the constructor has
            // returned.
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.StoreDetailChanged);
            SetEnabled();
        } 
        #endregion

        #region StoreDetailChanged
        /// <summary>
        /// Keeps line totals and per-unit values consistent. A qty edit multiplies the unit values,
        /// e.g. qty 4 × unitvol 0.25 gives volume "1.00". A total edit divides by qty, e.g.
        /// netweight 12.5 / qty 5 gives unitnetweight 2.5.
        /// </summary>
        private void StoreDetailChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detached while this handler runs, because each assignment below raises ColumnChanged
            // again and would re-enter this method. It is reattached at the end.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.StoreDetailChanged);
            // Reused by both cases. Each case reads its own columns from the current row.
            decimal qty, netweight, vol, grossweight, prc;
            // Column names are compared in lower case. Any column without a case here falls
            // through and only sets isDataChanged.
            switch (e.Column.ColumnName.ToLower())
            {
                case "qty":
                    // The row is taken from the grid's current row, so the edit must come through
                    // MainList with a current row selected.
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // DBNull counts as 0. Any other value must convert to decimal, or Convert
                    // throws.
                    qty = dr["qty"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["qty"]);   // 数量
                    vol = dr["unitvol"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["unitvol"]);   // 单体积
                    netweight = dr["unitnetweight"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["unitnetweight"]);   // 单净重
                    grossweight = dr["unitgrossweight"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["unitgrossweight"]);   // 单毛重
                    prc = dr["prc"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr["prc"]);   // 单价
                    // Each total is qty times its unit value. For example, qty 3 × unitgrossweight
                    // 2.346 gives 7.038, stored as "7.04".
                    decimal vol1 = qty * vol;
                    // Totals are stored as N2 text, rounded to two places, e.g. 1.2345 becomes
                    // "1.23". Readers parse them back with the current culture.
                    dr["volume"] = vol1.ToString("N2");

                    decimal netweight1 = qty * netweight;
                    dr["netweight"] = netweight1.ToString("N2");
                    decimal grossweight1 = qty * grossweight;
                    dr["grossweight"] = grossweight1.ToString("N2");
                    dr["netweight"] = netweight1.ToString("N2");

                    // The amount follows the same rule with the unit price. For example, qty 2 ×
                    // prc 1.25 gives amt "2.50".
                    decimal amt1 = qty * prc;
                    dr["amt"] = amt1.ToString("N2");
                    // Runs after this line's totals are written, so the header sums include the
                    // new values.
                    SumPdInfo();
                    break;
                case "volume":
                case "netweight":
                case "grossweight":

                    // Volume, net weight and gross weight edits share this branch. All three unit
                    // values are recomputed from the current totals, not only the edited one.
                    DataRow dr2 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    qty = dr2["qty"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr2["qty"]);   // 数量
                    vol = dr2["volume"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr2["volume"]);   // 体积
                    netweight = dr2["netweight"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr2["netweight"]);   // 净重
                    grossweight = dr2["grossweight"] == System.DBNull.Value ? 0 : Convert.ToDecimal(dr2["grossweight"]);   // 毛重

                    // A zero or empty qty skips the division, so the unit values and the header
                    // sums stay as they were.
                    if (qty != 0)
                    {
                        // For example, volume 1.5 / qty 4 gives unitvol 0.375. Unit values are
                        // stored as decimals, not as N2 text.
                        dr2["unitvol"] = vol / qty;
                        dr2["unitnetweight"] = netweight / qty;
                        dr2["unitgrossweight"] = grossweight / qty;
                        SumPdInfo();
                    }
                    break;
                }
            // Set for every column that reaches this handler, including unhandled ones and the
            // zero-qty case. FormClosing reads it to decide whether to prompt.
            isDataChanged = true;
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.StoreDetailChanged);
        } 
        #endregion

        #region Btn
        #region Save
        /// <summary>
        /// The checks run in a fixed order: deliverer, date, closed-month check on the date, then
        /// receiver. The first failure focuses its field and aborts the save.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (safer.Text == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("请输入送货员");
                // Moving focus to the failing field lets the user correct it straight away.
                // Nothing in the DataSet has been changed at this point.
                this.ActiveControl = safer;
                return;
            }
            if (indate.Text.Trim() == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("请输入出库日期");
                this.ActiveControl = indate;
                return;
            }


            // A false result from IsCurrenMonth stops the save and returns focus to the date.
            if (!GalteZo.Common.Client.PublicClass.IsCurrenMonth(MySet.Tables[0].Rows[0], "indate", "月结后不能修改"))
            {
                this.ActiveControl = indate;
                return;
            }
            if (retriever.Text.Trim() == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("请输入收货员");
                this.ActiveControl = retriever;
                return;
            }
            // Only Yes proceeds. Any other answer leaves the status, the DataSet and isDataChanged
            // as they were, which FormClosing treats as a save that did not complete.
            if (GalteZo.Common.Client.BaseOp.Msg("是否确认出库", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                MySet.Tables[0].Rows[0]["outstatus"] = "业务的";
                // APP is the value SaveData receives in the header row and the value SetEnabled
                // checks for locking.
                MySet.Tables[0].Rows[0]["outstatus"] = "APP";

                // Pending edits in the bound controls must reach the row before SaveData reads the
                // DataSet.
                MyBinding.EndCurrentEdit();
                // Commits a pending cell edit in the grid as well, so the line table holds what
                // the user typed.
                this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
                // A result above zero counts as success. Only then is the bill submitted and the
                // form locked.
                if (Logic.SaveData(MySet) > 0)
                {
                    // Cleared as soon as SaveData succeeds, so the FormClosing check lets the
                    // close go ahead after this save.
                    isDataChanged = false;
                    // Throws if outid is empty, so the header row must already carry its id.
                    long F12= long.Parse(MySet.Tables[0].Rows[0]["outid"].ToString());
                    // The same id is passed to SubmitData here and to BillStatus below.
                    this.Logic.SubmitData(F12);
                    // Disabled so the bill cannot be submitted twice.
                    Btn_Save.Enabled = false;
                    // The status is updated locally so that SetEnabled below locks every editable
                    // control.
                    strInstatus = "APP";
                    GalteZo.Common.Client.PublicClass.BillStatus(0, F12, "APP", "");
                    SetEnabled();
                    // Null when the form was opened without a list. Otherwise the saved header row
                    // is passed to ShareData keyed by "outid".
                    if (TableList != null)
                    {
                        GalteZo.Common.Client.BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "outid");
                    }
                }
            }
        } 
        #endregion

        #region Close
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so unsaved line edits still bring up the save prompt
            // before the form goes.
            this.Close();
        }
        #endregion

        #endregion

        #region Form_FormClosing
        /// <summary>
        /// Edits are committed first so the prompt reflects them. The prompt appears only while
        /// there are unsaved line edits and Save is visible. Yes runs the save (a save not completed
        /// keeps the form open), Cancel keeps the form open, and No closes without saving.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the header binding is committed here. Line edits have already set isDataChanged
            // through StoreDetailChanged.
            MyBinding.EndCurrentEdit();
            if (isDataChanged && Btn_Save.Visible)
            {
                DialogResult result = GalteZo.Common.Client.BaseOp.Msg("有数据未保存，是否保存", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Reusing the click handler repeats every field check and the confirm prompt.
                    // A failed check or a No answer leaves isDataChanged set, so the close is
                    // cancelled below.
                    this.Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        } 
        #endregion
        #endregion

        #region Class
        #region SetSortNo
        /// <summary>
        /// Numbers the lines by grid position starting at 0, writing through the bound sortno
        /// column. For example, three lines get 0, 1 and 2.
        /// </summary>
        private void SetSortNo()
        {
                for (int i = 0; i < MainList.RowCount; i++)
                {
                    MainList["sortno", i].Value = i;
                }
        }
        #endregion
        #region SumPdInfo
        /// <summary>
        /// Adds up the visible grid cells of every line, counting DBNull as 0. The sums are written
        /// to the header as N2 text, e.g. quantities 3 and 4.5 give "7.50".
        /// </summary>
        private void SumPdInfo()
        {
            // Doubles are used here, while StoreDetailChanged works in decimal. The results are
            // only written back as N2 text.
            double qty, netweight, vol, packtqty, grossweight, amt;
            double sumqty = 0, sumnetweight = 0, sumvol = 0, sumpacktqty = 0, sumgrossweight = 0, sumamt = 0;
            
            // Reads bound cell values rather than table rows. Because the grid shows the line
            // table, both cover the same lines.
            for (int i = 0; i < MainList.RowCount; i++)
            {
                // The text is parsed with the current culture, the same culture that produced the
                // N2 strings. A cell holding non-numeric text makes double.Parse throw.
                qty = MainList.Rows[i].Cells["Dgvqty"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvqty"].Value.ToString());
                netweight = MainList.Rows[i].Cells["Dgvnetweight"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvnetweight"].Value.ToString());

                vol = MainList.Rows[i].Cells["Dgvvol"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvvol"].Value.ToString());

                packtqty = MainList.Rows[i].Cells["Dgvpacktqty"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvpacktqty"].Value.ToString());

                grossweight = MainList.Rows[i].Cells["Dgvgrossweight"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvgrossweight"].Value.ToString());

                amt = MainList.Rows[i].Cells["Dgvamt"].Value == System.DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvamt"].Value.ToString());

                sumqty += qty;
                sumnetweight += netweight;
                sumvol += vol;
                sumpacktqty += packtqty;
                sumgrossweight += grossweight;
                sumamt += amt;
            }
            // Once any line changes, this replaces the sumqty value prefilled from sumopqty in
            // RetrieveRow.
            MySet.Tables[0].Rows[0]["sumqty"] = sumqty.ToString("N2");
            MySet.Tables[0].Rows[0]["sumnetweight"] = sumnetweight.ToString("N2");
            MySet.Tables[0].Rows[0]["sumvol"] = sumvol.ToString("N2");
            MySet.Tables[0].Rows[0]["sumgrossweight"] = sumgrossweight.ToString("N2");
            MySet.Tables[0].Rows[0]["sumamt"] = sumamt.ToString("N2");
            // pickno is overwritten only when the package count sum is positive. A zero sum keeps
            // the loaded value.
            if (sumpacktqty > 0)
            {
                MySet.Tables[0].Rows[0]["pickno"] = sumpacktqty.ToString("N2");
            }
            // Commits the recomputed sums. A value set on the row while a bound box holds it in
            // edit does not reach that box, so the sumqty box reads its sum again; otherwise its
            // stale text is written back on closing.
            MyBinding.EndCurrentEdit();
            // DataBindings[0] is the single binding DataBinds adds to the sumqty box.
            this.sumqty.DataBindings[0].ReadValue();
        } 
        #endregion

        #region SetEnabled
        /// <summary>
        /// This only ever locks the controls and never re-enables them. It runs at load and after a
        /// submit.
        /// </summary>
        private void SetEnabled()
        {

            // Read-only boxes such as billno keep their designer setting. This locks the editable
            // header fields, the grid and Save. TxtSearch and clicks on the Link column still
            // work, because ReadOnly does not stop CellClick.
            if (strInstatus == "APP")
            {
                indate.Enabled = false;
                retriever.Enabled = false;
                MainList.ReadOnly = true;
                Btn_Save.Enabled = false;
                safer.Enabled = false;
                driver.Enabled = false;
                workdate.Enabled = false;
                EquNo.Enabled = false;
                memothree.Enabled = false;
            }
        } 
        #endregion
        #endregion

        #region Combox_Enter
        /// <summary>
        /// Fills each lookup list the first time its combo gets focus. The Dt null check keeps it
        /// to a single load. safer and driver share the employee table, and the sender must be one
        /// of the three MyComBox controls wired here.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable Dt=null;
            MyComBox myComBox = sender as MyComBox;
            switch (myComBox.Name)
            {
                case "safer":
                    if (safer.Dt == null)
                    {
                        // Both employee combos use GetBaseData.Emp and display and filter by the
                        // empname column.
                        Dt = GetBaseData.Emp;
                        safer.DisplayField = "empname";
                        safer.SetFilterCol = "empname";
                        safer.SetColName = "员工信息";
                        // Dt is assigned last. It being non-null afterwards is what stops the list
                        // from loading again on the next Enter.
                        safer.Dt = Dt;
                    }
                    break;
                case "driver":
                    if (driver.Dt == null)
                    {
                        Dt = GetBaseData.Emp;
                        driver.DisplayField = "empname";
                        driver.SetFilterCol = "empname";
                        driver.SetColName = "员工信息";
                        driver.Dt = Dt;
                    }
                    break;
                case "EquNo":
                    if (EquNo.Dt == null)
                    {
                        // EquNo keeps its designer display and filter settings. Only its Dt is
                        // set, from the code view converted to a table.
                        Dt = GalteZo.Common.Client.BaseOp.CodeView("EquNo").ToTable();
                        EquNo.Dt = Dt;
                    }
                    break;
            }
        } 
        #endregion
        #region MainList_CellClick
        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports index -1 and is ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Columns are matched by Name. Link is the image column, which has no bound data.
            String strColName = MainList.Columns[e.ColumnIndex].Name;
            if (strColName == "Link")
            {
                //记录流转链接
                Int64 f12 = Int64.Parse(MainList.Rows[e.RowIndex].Cells["billsortno"].Value.ToString());
                // The history dialog is modal and is disposed when the using block ends.
                using (FrmShowoutList frm = new FrmShowoutList(f12))
                {
                    frm.ShowDialog();
                }
            }
        }
        #endregion
        #region TxtSearch_KeyDown
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with blank or whitespace-only text does nothing. The box stays as it is.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps scanned text inside the DataTable.Select string
                // literal, e.g. O'Neil becomes O''Neil.
                string strText = TxtSearch.Text.Replace("'", "''");
                // The text is matched anywhere in the product number or name. For example,
                // scanning AB1 builds pdno LIKE '%AB1%' OR pdname LIKE '%AB1%'.
                string strFilter = "pdno LIKE '%" + strText + "%' OR pdname LIKE '%" + strText + "%'";

                System.Data.DataRow[] Rows = MySet.Tables[1].Select(strFilter);
                if (Rows.Length > 0)
                {
                    // Only the first match is used. Its table index is used as the grid row index,
                    // so grid row i must show table row i.
                    int rowindex = MySet.Tables[1].Rows.IndexOf(Rows[0]);
                    // Column 0 is Dgvpdno. Setting CurrentCell selects the matched row and scrolls
                    // it into view.
                    MainList.CurrentCell = MainList[0, rowindex];
                }
                // Selecting the text lets the next scan replace it instead of appending to it.
                TxtSearch.SelectAll();
            }
        } 
        #endregion


        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose. The base call then releases the
            // form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutAffir));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            this.billno = new MyControls.MyTextBox();
            this.Lbl_billno = new MyControls.MyLabel();
            this.GrpboxMain = new System.Windows.Forms.GroupBox();
            this.driver = new MyControls.MyComBox();
            this.safer = new MyControls.MyComBox();
            this.workdate = new MyControls.MyDateTimePaicker();
            this.myLabel21 = new MyControls.MyLabel();
            this.EquNo = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.retriever = new MyControls.MyTextBox();
            this.myLabel23 = new MyControls.MyLabel();
            this.memothree = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.indate = new MyControls.MyDateTimePaicker();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.sumopqty = new MyControls.MyTextBox();
            this.sumqty = new MyControls.MyTextBox();
            this.myLabel14 = new MyControls.MyLabel();
            this.whsname = new MyControls.MyTextBox();
            this.orderno = new MyControls.MyTextBox();
            this.myLabel11 = new MyControls.MyLabel();
            this.Lbl_indate = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BillList = new MyControls.MyDataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PdList = new MyControls.MyDataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdplaceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainList = new MyControls.MyDataGridView();
            this.GrpboxPdList = new System.Windows.Forms.GroupBox();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.Dgvpdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvopqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvProdudate = new MyControls.DataGridViewDateTimeColumn();
            this.Link = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvpacktqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvsortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualitydays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifquality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.GrpboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.GrpboxPdList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.TxtSearch);
            this.PanrentPanel.Controls.Add(this.BillList);
            this.PanrentPanel.Controls.Add(this.PdList);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.GrpboxMain);
            this.PanrentPanel.Controls.Add(this.GrpboxPdList);
            this.PanrentPanel.Size = new System.Drawing.Size(994, 610);
            // 
            // billno
            // 
            // 
            // 
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(81, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(166, 21);
            this.billno.TabIndex = 0;
            // 
            // Lbl_billno
            // 
            this.Lbl_billno.AutoSize = true;
            this.Lbl_billno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_billno.Location = new System.Drawing.Point(6, 18);
            this.Lbl_billno.Name = "Lbl_billno";
            this.Lbl_billno.ShowBordColor = false;
            this.Lbl_billno.Size = new System.Drawing.Size(71, 12);
            this.Lbl_billno.TabIndex = 1;
            this.Lbl_billno.Text = "出库单号：";
            this.Lbl_billno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrpboxMain
            // 
            this.GrpboxMain.Controls.Add(this.driver);
            this.GrpboxMain.Controls.Add(this.safer);
            this.GrpboxMain.Controls.Add(this.workdate);
            this.GrpboxMain.Controls.Add(this.myLabel21);
            this.GrpboxMain.Controls.Add(this.EquNo);
            this.GrpboxMain.Controls.Add(this.myLabel13);
            this.GrpboxMain.Controls.Add(this.myLabel1);
            this.GrpboxMain.Controls.Add(this.retriever);
            this.GrpboxMain.Controls.Add(this.myLabel23);
            this.GrpboxMain.Controls.Add(this.memothree);
            this.GrpboxMain.Controls.Add(this.myLabel4);
            this.GrpboxMain.Controls.Add(this.csname);
            this.GrpboxMain.Controls.Add(this.indate);
            this.GrpboxMain.Controls.Add(this.myLabel6);
            this.GrpboxMain.Controls.Add(this.myLabel3);
            this.GrpboxMain.Controls.Add(this.sumopqty);
            this.GrpboxMain.Controls.Add(this.sumqty);
            this.GrpboxMain.Controls.Add(this.myLabel14);
            this.GrpboxMain.Controls.Add(this.whsname);
            this.GrpboxMain.Controls.Add(this.orderno);
            this.GrpboxMain.Controls.Add(this.myLabel11);
            this.GrpboxMain.Controls.Add(this.Lbl_indate);
            this.GrpboxMain.Controls.Add(this.myLabel16);
            this.GrpboxMain.Controls.Add(this.myLabel2);
            this.GrpboxMain.Controls.Add(this.billno);
            this.GrpboxMain.Controls.Add(this.Lbl_billno);
            this.GrpboxMain.Location = new System.Drawing.Point(8, 5);
            this.GrpboxMain.Name = "GrpboxMain";
            this.GrpboxMain.Size = new System.Drawing.Size(978, 137);
            this.GrpboxMain.TabIndex = 0;
            this.GrpboxMain.TabStop = false;
            // 
            // driver
            // 
            this.driver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.driver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.driver.DisplayField = "SHOTNAME";
            this.driver.DisplayMember = "Text";
            this.driver.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driver.Dt = null;
            this.driver.FormattingEnabled = true;
            this.driver.IsExists = false;
            this.driver.ItemHeight = 15;
            this.driver.Location = new System.Drawing.Point(325, 76);
            this.driver.Name = "driver";
            this.driver.PopAutosize = true;
            this.driver.SetColName = "名称";
            this.driver.SetFilterCol = "BILLNO";
            this.driver.Size = new System.Drawing.Size(156, 21);
            this.driver.TabIndex = 30;
            this.driver.Enter += new System.EventHandler(Combox_Enter);
            // 
            // safer
            // 
            this.safer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.safer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.safer.DisplayField = "SHOTNAME";
            this.safer.DisplayMember = "Text";
            this.safer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.safer.Dt = null;
            this.safer.FormattingEnabled = true;
            this.safer.IsExists = false;
            this.safer.ItemHeight = 15;
            this.safer.Location = new System.Drawing.Point(81, 76);
            this.safer.Name = "safer";
            this.safer.PopAutosize = true;
            this.safer.SetColName = "名称";
            this.safer.SetFilterCol = "BILLNO";
            this.safer.Size = new System.Drawing.Size(166, 21);
            this.safer.TabIndex = 20;
            this.safer.Enter += new System.EventHandler(Combox_Enter);
            // 
            // workdate
            // 
            this.workdate.AutoAdvance = true;
            this.workdate.AutoSelectDate = true;
            // 
            // 
            // 
            this.workdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.workdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.workdate.ButtonDropDown.Visible = true;
            this.workdate.CustomFormat = "yyyy-MM-dd";
            this.workdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.workdate.DisabledForeColor = System.Drawing.Color.Black;
            this.workdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.workdate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.workdate.Location = new System.Drawing.Point(560, 76);
            // 
            // 
            // 
            this.workdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.workdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.workdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.workdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.workdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.workdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.workdate.MonthCalendar.TodayButtonVisible = true;
            this.workdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.workdate.Name = "workdate";
            this.workdate.Size = new System.Drawing.Size(174, 21);
            this.workdate.TabIndex = 40;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.Location = new System.Drawing.Point(487, 78);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new System.Drawing.Size(59, 12);
            this.myLabel21.TabIndex = 124;
            this.myLabel21.Text = "送货日期：";
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EquNo
            // 
            this.EquNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EquNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EquNo.DisplayField = "SHOTNAME";
            this.EquNo.DisplayMember = "Text";
            this.EquNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.EquNo.Dt = null;
            this.EquNo.ForeColor = System.Drawing.Color.Black;
            this.EquNo.FormattingEnabled = true;
            this.EquNo.IsExists = false;
            this.EquNo.ItemHeight = 15;
            this.EquNo.Location = new System.Drawing.Point(806, 76);
            this.EquNo.Name = "EquNo";
            this.EquNo.PopAutosize = true;
            this.EquNo.SetColName = "名称";
            this.EquNo.SetFilterCol = "BILLNO";
            this.EquNo.Size = new System.Drawing.Size(164, 21);
            this.EquNo.TabIndex = 50;
            this.EquNo.Enter += new System.EventHandler(Combox_Enter);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(253, 78);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 122;
            this.myLabel13.Text = "   送 货 员：";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(6, 78);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 123;
            this.myLabel1.Text = "   行  政：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // retriever
            // 
            // 
            // 
            // 
            this.retriever.Border.Class = "TextBoxBorder";
            this.retriever.Location = new System.Drawing.Point(806, 46);
            this.retriever.Name = "retriever";
            this.retriever.Number = false;
            this.retriever.ReadOnly = true;
            this.retriever.Size = new System.Drawing.Size(164, 21);
            this.retriever.TabIndex = 10;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.ForeColor = System.Drawing.Color.Black;
            this.myLabel23.Location = new System.Drawing.Point(739, 78);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new System.Drawing.Size(59, 12);
            this.myLabel23.TabIndex = 121;
            this.myLabel23.Text = "   驾  驶：";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memothree
            // 
            // 
            // 
            // 
            this.memothree.Border.Class = "TextBoxBorder";
            this.memothree.Location = new System.Drawing.Point(81, 106);
            this.memothree.Name = "memothree";
            this.memothree.Number = false;
            this.memothree.Size = new System.Drawing.Size(889, 21);
            this.memothree.TabIndex = 60;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(6, 108);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 115;
            this.myLabel4.Text = "备    注：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(81, 46);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(166, 21);
            this.csname.TabIndex = 40;
            // 
            // indate
            // 
            this.indate.AutoAdvance = true;
            this.indate.AutoSelectDate = true;
            // 
            // 
            // 
            this.indate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.indate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate.ButtonDropDown.Visible = true;
            this.indate.CustomFormat = "yyyy-MM-dd";
            this.indate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.indate.DisabledForeColor = System.Drawing.Color.Black;
            this.indate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.indate.Location = new System.Drawing.Point(806, 16);
            // 
            // 
            // 
            this.indate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate.MonthCalendar.TodayButtonVisible = true;
            this.indate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate.Name = "indate";
            this.indate.Size = new System.Drawing.Size(164, 21);
            this.indate.TabIndex = 0;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(253, 48);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 1;
            this.myLabel6.Text = "客户名称：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(487, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = "出库日期：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumopqty
            // 
            // 
            // 
            // 
            this.sumopqty.Border.Class = "TextBoxBorder";
            this.sumopqty.Location = new System.Drawing.Point(325, 46);
            this.sumopqty.Name = "sumopqty";
            this.sumopqty.Number = false;
            this.sumopqty.ReadOnly = true;
            this.sumopqty.Size = new System.Drawing.Size(156, 21);
            this.sumopqty.TabIndex = 100;
            this.sumopqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sumqty
            // 
            // 
            // 
            // 
            this.sumqty.Border.Class = "TextBoxBorder";
            this.sumqty.Location = new System.Drawing.Point(559, 46);
            this.sumqty.Name = "sumqty";
            this.sumqty.Number = false;
            this.sumqty.ReadOnly = true;
            this.sumqty.Size = new System.Drawing.Size(171, 21);
            this.sumqty.TabIndex = 100;
            this.sumqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(487, 48);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(71, 12);
            this.myLabel14.TabIndex = 1;
            this.myLabel14.Text = "合计件数：";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // whsname
            // 
            // 
            // 
            // 
            this.whsname.Border.Class = "TextBoxBorder";
            this.whsname.Location = new System.Drawing.Point(559, 16);
            this.whsname.Name = "whsname";
            this.whsname.Number = false;
            this.whsname.ReadOnly = true;
            this.whsname.Size = new System.Drawing.Size(171, 21);
            this.whsname.TabIndex = 10;
            // 
            // orderno
            // 
            // 
            // 
            // 
            this.orderno.Border.Class = "TextBoxBorder";
            this.orderno.Location = new System.Drawing.Point(325, 16);
            this.orderno.Name = "orderno";
            this.orderno.Number = false;
            this.orderno.ReadOnly = true;
            this.orderno.Size = new System.Drawing.Size(156, 21);
            this.orderno.TabIndex = 10;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(739, 48);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(59, 12);
            this.myLabel11.TabIndex = 1;
            this.myLabel11.Text = " 合计数量：";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.Location = new System.Drawing.Point(739, 18);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 1;
            this.Lbl_indate.Text = " 送货仓库：";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(6, 48);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.Text = "   客户号：";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(253, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "   单    号：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(806, 570);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 25);
            this.Btn_Save.TabIndex = 500;
            this.Btn_Save.Text = "确认出库";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(902, 570);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(76, 25);
            this.Btn_Close.TabIndex = 600;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BillList
            // 
            this.BillList.AllowUserToAddRows = false;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BillList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle38;
            this.BillList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.BillList.BackgroundColor = System.Drawing.Color.White;
            this.BillList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.BillList.ColumnHeadersHeight = 22;
            this.BillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.BillList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.BillList.GridColor = System.Drawing.Color.Silver;
            this.BillList.HighlightSelectedColumnHeaders = false;
            this.BillList.IsShowMenu = true;
            this.BillList.Location = new System.Drawing.Point(17, 623);
            this.BillList.MultiSelect = false;
            this.BillList.Name = "BillList";
            this.BillList.PaintEnhancedSelection = false;
            this.BillList.ReadOnly = true;
            this.BillList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BillList.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.BillList.RowHeadersWidth = 40;
            this.BillList.Roworder = true;
            dataGridViewCellStyle41.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.Color.Black;
            this.BillList.RowsDefaultCellStyle = dataGridViewCellStyle41;
            this.BillList.RowTemplate.Height = 21;
            this.BillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BillList.Size = new System.Drawing.Size(280, 98);
            this.BillList.TabIndex = 602;
            this.BillList.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "orderno";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewTextBoxColumn5.FillWeight = 40F;
            this.dataGridViewTextBoxColumn5.HeaderText = "合同号码";
            this.dataGridViewTextBoxColumn5.Name = "orderno";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "whsname";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewTextBoxColumn11.FillWeight = 70F;
            this.dataGridViewTextBoxColumn11.HeaderText = "客户编码";
            this.dataGridViewTextBoxColumn11.Name = "clcode";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "indate";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.Format = "yyyy-MM-dd";
            dataGridViewCellStyle44.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "入库日期";
            this.dataGridViewTextBoxColumn2.Name = "indate";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "supplier";
            this.dataGridViewTextBoxColumn4.HeaderText = "供应商";
            this.dataGridViewTextBoxColumn4.Name = "supplier";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "scname";
            this.dataGridViewTextBoxColumn10.HeaderText = "客户名称";
            this.dataGridViewTextBoxColumn10.Name = "scname";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "pickno";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn12.HeaderText = "应到数量";
            this.dataGridViewTextBoxColumn12.Name = "pickno";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "memothree";
            this.dataGridViewTextBoxColumn13.HeaderText = "完成情况";
            this.dataGridViewTextBoxColumn13.Name = "memothree";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "sumvol";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn16.HeaderText = "合计数量";
            this.dataGridViewTextBoxColumn16.Name = "sumqty";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "memo";
            this.dataGridViewTextBoxColumn17.HeaderText = "备注";
            this.dataGridViewTextBoxColumn17.Name = "memo";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 160;
            // 
            // PdList
            // 
            this.PdList.AllowUserToAddRows = false;
            this.PdList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.PdList.BackgroundColor = System.Drawing.Color.White;
            this.PdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.PdList.ColumnHeadersHeight = 22;
            this.PdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.informqty,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn26,
            this.Column5,
            this.dataGridViewTextBoxColumn28,
            this.pdbatchno,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.pdplaceno,
            this.dataGridViewTextBoxColumn29});
            this.PdList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PdList.GridColor = System.Drawing.Color.Silver;
            this.PdList.HighlightSelectedColumnHeaders = false;
            this.PdList.IsShowMenu = true;
            this.PdList.Location = new System.Drawing.Point(316, 624);
            this.PdList.MultiSelect = false;
            this.PdList.Name = "PdList";
            this.PdList.PaintEnhancedSelection = false;
            this.PdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.PdList.RowHeadersWidth = 40;
            this.PdList.Roworder = true;
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Black;
            this.PdList.RowsDefaultCellStyle = dataGridViewCellStyle49;
            this.PdList.RowTemplate.Height = 21;
            this.PdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PdList.Size = new System.Drawing.Size(257, 98);
            this.PdList.TabIndex = 603;
            this.PdList.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "pdno";
            this.dataGridViewTextBoxColumn18.FillWeight = 70F;
            this.dataGridViewTextBoxColumn18.HeaderText = "品号";
            this.dataGridViewTextBoxColumn18.Name = "Pdpdno";
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 90;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "pdname";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.Format = "yyyy-MM-dd";
            dataGridViewCellStyle50.NullValue = null;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn19.FillWeight = 50F;
            this.dataGridViewTextBoxColumn19.HeaderText = "品名";
            this.dataGridViewTextBoxColumn19.Name = "pdname";
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Width = 90;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "pdspec";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle51;
            this.dataGridViewTextBoxColumn20.FillWeight = 40F;
            this.dataGridViewTextBoxColumn20.HeaderText = "规格";
            this.dataGridViewTextBoxColumn20.Name = "pdspec";
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Width = 80;
            // 
            // informqty
            // 
            this.informqty.DataPropertyName = "opqty";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.NullValue = null;
            this.informqty.DefaultCellStyle = dataGridViewCellStyle52;
            this.informqty.HeaderText = "数量";
            this.informqty.Name = "opqty";
            this.informqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.informqty.Width = 80;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "unit";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle53;
            this.dataGridViewTextBoxColumn22.HeaderText = "单位";
            this.dataGridViewTextBoxColumn22.Name = "myDataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Width = 70;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "packtqty";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle54;
            this.dataGridViewTextBoxColumn26.HeaderText = "件数";
            this.dataGridViewTextBoxColumn26.Name = "myDataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 60;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "完成情况";
            this.Column5.Name = "myDataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "produdate";
            this.dataGridViewTextBoxColumn28.HeaderText = "生产日期";
            this.dataGridViewTextBoxColumn28.Name = "ifbatchno";
            // 
            // pdbatchno
            // 
            this.pdbatchno.DataPropertyName = "batchno";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pdbatchno.DefaultCellStyle = dataGridViewCellStyle55;
            this.pdbatchno.FillWeight = 70F;
            this.pdbatchno.HeaderText = "批次";
            this.pdbatchno.Name = "batchno";
            this.pdbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pdbatchno.Width = 78;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "netweight";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N3";
            dataGridViewCellStyle56.NullValue = null;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridViewTextBoxColumn23.HeaderText = "净重";
            this.dataGridViewTextBoxColumn23.Name = "volume";
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Width = 70;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "grossweight";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N3";
            dataGridViewCellStyle57.NullValue = null;
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle57;
            this.dataGridViewTextBoxColumn24.HeaderText = "毛重";
            this.dataGridViewTextBoxColumn24.Name = "netweight";
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 70;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "volume";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N3";
            dataGridViewCellStyle58.NullValue = null;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle58;
            this.dataGridViewTextBoxColumn25.HeaderText = "体积";
            this.dataGridViewTextBoxColumn25.Name = "grossweight";
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 70;
            // 
            // pdplaceno
            // 
            this.pdplaceno.DataPropertyName = "placeno";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.ForeColor = System.Drawing.SystemColors.Info;
            this.pdplaceno.DefaultCellStyle = dataGridViewCellStyle59;
            this.pdplaceno.FillWeight = 50F;
            this.pdplaceno.HeaderText = "摆放位置";
            this.pdplaceno.Name = "myDataGridViewTextBoxColumn3";
            this.pdplaceno.ReadOnly = true;
            this.pdplaceno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pdplaceno.ToolTipText = "双击可调整";
            this.pdplaceno.Width = 90;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "remark";
            this.dataGridViewTextBoxColumn29.HeaderText = "备注";
            this.dataGridViewTextBoxColumn29.Name = "remark";
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle60.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle60;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvpdno,
            this.Dgvpdname,
            this.Dgvspec,
            this.qty,
            this.Dgvopqty,
            this.Dgvqty,
            this.Dgvpacktype,
            this.Dgvnetweight,
            this.Dgvbatchno,
            this.DgvProdudate,
            this.Link,
            this.Dgvpacktqty,
            this.Dgvvol,
            this.Dgvgrossweight,
            this.Dgvremark,
            this.Dgvamt,
            this.Dgvsortno,
            this.Dgvunitvol,
            this.Dgvunitnetweight,
            this.Dgvunitgrossweight,
            this.InstoreID,
            this.ifbatchno,
            this.qualitydays,
            this.ifquality,
            this.sortno,
            this.isdel,
            this.trackid,
            this.Dgvprc,
            this.validate});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle63.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle63;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(974, 407);
            this.MainList.TabIndex = 21;
            this.MainList.TabStop = false;
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // GrpboxPdList
            // 
            this.GrpboxPdList.Controls.Add(this.MainList);
            this.GrpboxPdList.Location = new System.Drawing.Point(8, 141);
            this.GrpboxPdList.Name = "GrpboxPdList";
            this.GrpboxPdList.Size = new System.Drawing.Size(978, 418);
            this.GrpboxPdList.TabIndex = 1;
            this.GrpboxPdList.TabStop = false;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "条码扫描栏";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(11, 570);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(243, 24);
            this.TxtSearch.TabIndex = 604;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // Dgvpdno
            // 
            this.Dgvpdno.DataPropertyName = "pdno";
            dataGridViewCellStyle64.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvpdno.DefaultCellStyle = dataGridViewCellStyle64;
            this.Dgvpdno.FillWeight = 80F;
            this.Dgvpdno.HeaderText = "品号";
            this.Dgvpdno.Name = "Dgvpdno";
            this.Dgvpdno.ReadOnly = true;
            this.Dgvpdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpdname
            // 
            this.Dgvpdname.DataPropertyName = "pdname";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle65.Format = "yyyy-MM-dd";
            dataGridViewCellStyle65.NullValue = null;
            this.Dgvpdname.DefaultCellStyle = dataGridViewCellStyle65;
            this.Dgvpdname.FillWeight = 110F;
            this.Dgvpdname.HeaderText = "品名";
            this.Dgvpdname.Name = "Dgvpdname";
            this.Dgvpdname.ReadOnly = true;
            this.Dgvpdname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "pdspec";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle66;
            this.Dgvspec.FillWeight = 120F;
            this.Dgvspec.HeaderText = "规格";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.BackColor = System.Drawing.Color.WhiteSmoke;
            this.qty.DefaultCellStyle = dataGridViewCellStyle67;
            this.qty.FillWeight = 70F;
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // Dgvopqty
            // 
            this.Dgvopqty.DataPropertyName = "opqty";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle68.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvopqty.DefaultCellStyle = dataGridViewCellStyle68;
            this.Dgvopqty.FillWeight = 70F;
            this.Dgvopqty.HeaderText = "操作数量";
            this.Dgvopqty.Name = "Dgvopqty";
            this.Dgvopqty.ReadOnly = true;
            // 
            // Dgvqty
            // 
            this.Dgvqty.DataPropertyName = "qty";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle79.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle79.NullValue = null;
            this.Dgvqty.DefaultCellStyle = dataGridViewCellStyle79;
            this.Dgvqty.FillWeight = 70F;
            this.Dgvqty.HeaderText = "实出数量";
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpacktype
            // 
            this.Dgvpacktype.DataPropertyName = "unit";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvpacktype.DefaultCellStyle = dataGridViewCellStyle69;
            this.Dgvpacktype.FillWeight = 50F;
            this.Dgvpacktype.HeaderText = "单位";
            this.Dgvpacktype.Name = "Dgvpacktype";
            this.Dgvpacktype.ReadOnly = true;
            this.Dgvpacktype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvpacktype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvnetweight
            // 
            this.Dgvnetweight.DataPropertyName = "netweight";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle70.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle70.Format = "N3";
            dataGridViewCellStyle70.NullValue = null;
            this.Dgvnetweight.DefaultCellStyle = dataGridViewCellStyle70;
            this.Dgvnetweight.FillWeight = 60F;
            this.Dgvnetweight.HeaderText = "净重";
            this.Dgvnetweight.Name = "Dgvnetweight";
            this.Dgvnetweight.ReadOnly = true;
            this.Dgvnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvbatchno
            // 
            this.Dgvbatchno.DataPropertyName = "batchno";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle71.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvbatchno.DefaultCellStyle = dataGridViewCellStyle71;
            this.Dgvbatchno.FillWeight = 70F;
            this.Dgvbatchno.HeaderText = "批次";
            this.Dgvbatchno.Name = "Dgvbatchno";
            this.Dgvbatchno.ReadOnly = true;
            this.Dgvbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvProdudate
            // 
            this.DgvProdudate.DataPropertyName = "produdate";
            dataGridViewCellStyle72.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle72.Format = "yyyy-MM-dd";
            this.DgvProdudate.DefaultCellStyle = dataGridViewCellStyle72;
            this.DgvProdudate.FillWeight = 68F;
            this.DgvProdudate.HeaderText = "生产日期";
            this.DgvProdudate.Name = "DgvProdudate";
            this.DgvProdudate.ReadOnly = true;
            this.DgvProdudate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvProdudate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Link
            // 
            this.Link.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Link.HeaderText = "链接";
            this.Link.Image = ((System.Drawing.Image)(resources.GetObject("Link.Image")));
            this.Link.Name = "Link";
            this.Link.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Link.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Link.Width = 36;
            // 
            // Dgvpacktqty
            // 
            this.Dgvpacktqty.DataPropertyName = "packtqty";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvpacktqty.DefaultCellStyle = dataGridViewCellStyle73;
            this.Dgvpacktqty.HeaderText = "件数";
            this.Dgvpacktqty.Name = "Dgvpacktqty";
            this.Dgvpacktqty.ReadOnly = true;
            this.Dgvpacktqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvpacktqty.Visible = false;
            // 
            // Dgvvol
            // 
            this.Dgvvol.DataPropertyName = "volume";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle74.Format = "N3";
            dataGridViewCellStyle74.NullValue = null;
            this.Dgvvol.DefaultCellStyle = dataGridViewCellStyle74;
            this.Dgvvol.FillWeight = 60F;
            this.Dgvvol.HeaderText = "体积";
            this.Dgvvol.Name = "Dgvvol";
            this.Dgvvol.ReadOnly = true;
            this.Dgvvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvvol.Visible = false;
            // 
            // Dgvgrossweight
            // 
            this.Dgvgrossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle75.Format = "N3";
            dataGridViewCellStyle75.NullValue = null;
            this.Dgvgrossweight.DefaultCellStyle = dataGridViewCellStyle75;
            this.Dgvgrossweight.FillWeight = 60F;
            this.Dgvgrossweight.HeaderText = "毛重";
            this.Dgvgrossweight.Name = "Dgvgrossweight";
            this.Dgvgrossweight.ReadOnly = true;
            this.Dgvgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgrossweight.Visible = false;
            // 
            // Dgvremark
            // 
            this.Dgvremark.DataPropertyName = "remark";
            this.Dgvremark.HeaderText = "备注";
            this.Dgvremark.Name = "Dgvremark";
            this.Dgvremark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvremark.Visible = false;
            // 
            // Dgvamt
            // 
            this.Dgvamt.DataPropertyName = "amt";
            this.Dgvamt.HeaderText = "成本金额";
            this.Dgvamt.Name = "Dgvamt";
            this.Dgvamt.Visible = false;
            // 
            // Dgvsortno
            // 
            this.Dgvsortno.DataPropertyName = "sortno";
            this.Dgvsortno.HeaderText = "sortno";
            this.Dgvsortno.Name = "Dgvsortno";
            this.Dgvsortno.Visible = false;
            // 
            // Dgvunitvol
            // 
            this.Dgvunitvol.DataPropertyName = "unitvol";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N2";
            dataGridViewCellStyle76.NullValue = null;
            this.Dgvunitvol.DefaultCellStyle = dataGridViewCellStyle76;
            this.Dgvunitvol.FillWeight = 50F;
            this.Dgvunitvol.HeaderText = "单体积";
            this.Dgvunitvol.Name = "Dgvunitvol";
            this.Dgvunitvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitvol.Visible = false;
            // 
            // Dgvunitnetweight
            // 
            this.Dgvunitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.Format = "N2";
            dataGridViewCellStyle77.NullValue = null;
            this.Dgvunitnetweight.DefaultCellStyle = dataGridViewCellStyle77;
            this.Dgvunitnetweight.HeaderText = "单净重";
            this.Dgvunitnetweight.Name = "Dgvunitnetweight";
            this.Dgvunitnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitnetweight.Visible = false;
            // 
            // Dgvunitgrossweight
            // 
            this.Dgvunitgrossweight.DataPropertyName = "unitgrossweight";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle78.Format = "N2";
            dataGridViewCellStyle78.NullValue = null;
            this.Dgvunitgrossweight.DefaultCellStyle = dataGridViewCellStyle78;
            this.Dgvunitgrossweight.FillWeight = 70F;
            this.Dgvunitgrossweight.HeaderText = "单毛重";
            this.Dgvunitgrossweight.Name = "Dgvunitgrossweight";
            this.Dgvunitgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitgrossweight.Visible = false;
            // 
            // InstoreID
            // 
            this.InstoreID.DataPropertyName = "InstoreID";
            this.InstoreID.HeaderText = "InstoreID";
            this.InstoreID.Name = "InstoreID";
            this.InstoreID.Visible = false;
            // 
            // ifbatchno
            // 
            this.ifbatchno.DataPropertyName = "ifbatchno";
            this.ifbatchno.HeaderText = "ifbatchno";
            this.ifbatchno.Name = "ifbatchno";
            this.ifbatchno.Visible = false;
            // 
            // qualitydays
            // 
            this.qualitydays.DataPropertyName = "qualitydays";
            this.qualitydays.HeaderText = "qualitydays";
            this.qualitydays.Name = "qualitydays";
            this.qualitydays.Visible = false;
            // 
            // ifquality
            // 
            this.ifquality.DataPropertyName = "ifquality";
            this.ifquality.HeaderText = "ifquality";
            this.ifquality.Name = "ifquality";
            this.ifquality.Visible = false;
            // 
            // sortno
            // 
            this.sortno.DataPropertyName = "sortno";
            this.sortno.HeaderText = "sortno";
            this.sortno.Name = "sortno";
            this.sortno.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // trackid
            // 
            this.trackid.DataPropertyName = "trackid";
            this.trackid.HeaderText = "trackid";
            this.trackid.Name = "trackid";
            this.trackid.Visible = false;
            // 
            // Dgvprc
            // 
            this.Dgvprc.DataPropertyName = "prc";
            this.Dgvprc.HeaderText = "Dgvprc";
            this.Dgvprc.Name = "Dgvprc";
            this.Dgvprc.Visible = false;
            // 
            // validate
            // 
            this.validate.DataPropertyName = "validate";
            this.validate.HeaderText = "validate";
            this.validate.Name = "validate";
            this.validate.Visible = false;
            // 
            // FrmOutAffir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1000, 639);
            this.Name = "FrmOutAffir";
            this.Text = "送货确认";
            this.Load += new System.EventHandler(this.FrmOutAffir_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GrpboxMain.ResumeLayout(false);
            this.GrpboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.GrpboxPdList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GrpboxMain;
        private MyTextBox billno;
        private MyLabel Lbl_billno;
        private MyTextBox orderno;
        private MyLabel myLabel2;
        private MyLabel myLabel3;
        private MyTextBox csname;
        private MyLabel myLabel16;
        private MyButton Btn_Save;
        private MyButton Btn_Close;
        private MyLabel Lbl_indate;
        private MyLabel myLabel6;
        private MyTextBox sumqty;
        private MyLabel myLabel14;
        /// <summary>
        /// BillList and PdList are created hidden, and this class never gives either of them a data
        /// source.
        /// </summary>
        private MyDataGridView BillList;
        public MyDataGridView PdList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn informqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdplaceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private MyDateTimePaicker indate;
        private System.Windows.Forms.GroupBox GrpboxPdList;
        /// <summary>
        /// Public, so code holding the form can reach the line grid. Its column names are the keys
        /// used by SumPdInfo and the prefill loop.
        /// </summary>
        public MyDataGridView MainList;
        private MyLabel myLabel11;
        private MyTextBox whsname;
        private MyTextBox sumopqty;
        private MyComBox driver;
        private MyComBox safer;
        private MyDateTimePaicker workdate;
        private MyLabel myLabel21;
        private MyComBox EquNo;
        private MyLabel myLabel13;
        private MyLabel myLabel1;
        private MyLabel myLabel23;
        private MyTextBox memothree;
        private MyLabel myLabel4;
        private WatermarkSearchBox TxtSearch;
        private MyTextBox retriever;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        /// <summary>
        /// Bound to qty like Dgvqty but read-only. Dgvqty is the editable column that raises the
        /// qty recalculation.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvopqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvbatchno;
        private DataGridViewDateTimeColumn DgvProdudate;
        private System.Windows.Forms.DataGridViewImageColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvsortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstoreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualitydays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifquality;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn trackid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn validate;
        #endregion
    }
}
