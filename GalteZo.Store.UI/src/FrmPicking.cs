/*
 * Edits one picking document held as a two-table DataSet from OparateOutStore: Tables[0] is a
 * single header row bound to the text controls, and Tables[1] holds the detail lines shown in
 * MainList. A constructor loads and binds the data, and a document loaded with status "Invoice" is
 * turned into a picking by BecomePick. The Load handler then attaches StoreDetailChanged, so later
 * edits of opqty are checked against the notified quantity and the stock reported by StorageQty.
 * The split, delete and image-column actions add, merge or replace detail rows while that handler
 * is detached, then recompute row weights with RowSplit or header totals with SumPdInfo.
 * Btn_Save_Click validates picker, date, location and stock row by row, stamps the status fields
 * and calls SaveData; isDataChanged, cleared only by a successful save, decides whether closing
 * asks to save.
 */
namespace GalteZo.Store.UI
{
    /// <summary>
    /// 拣货单
    /// </summary>
    public class FrmPicking : GalteZo.Common.Client.FrmAutoSizeBase
    {
        /// <summary>
        /// Working DataSet from Logic. Tables[0] is the header and is read at row index 0
        /// everywhere, so it must hold a row. Tables[1] holds the detail lines and is the grid's
        /// data source. A constructor has to set it before Load, because the Load handler
        /// subscribes to its detail table.
        /// </summary>
        System.Data.DataSet MySet;

        /// <summary>
        /// Unsaved-changes flag. It is set by detail column changes and by picks made through the
        /// image column, and cleared only when SaveData returns a positive count; Frm_FormClosing
        /// reads it to decide whether to prompt.
        /// </summary>
        bool isDataChanged = false;
        /// <summary>
        /// Currency manager for the header table, taken from the form's BindingContext in
        /// DataBinds. Save, close and SumPdInfo call EndCurrentEdit on it to push text typed in
        /// header controls into the row.
        /// </summary>
        System.Windows.Forms.BindingManagerBase MyBinding;
        /// <summary>
        /// Data-access object used for loading (RetrieveRow, AddRow), the Invoice-to-picking
        /// conversion, stock lookups (StorageQty), product selection and SaveData.
        /// </summary>
        GalteZo.Store.Logic.OparateOutStore Logic = new GalteZo.Store.Logic.OparateOutStore();

        /// <summary>
        /// Copy of the header instatus taken at load time. An "Invoice" value triggers the
        /// conversion in RetrieveRow and makes ComputePdVol measure by notified quantity; a
        /// successful save sets it to "Invoice".
        /// </summary>
        string strInstatus = "";
        MyControls.MyTextBox billno;
        MyControls.MyLabel Lbl_billno;
        MyControls.MyTextBox orderno;
        MyControls.MyLabel myLabel2;
        MyControls.MyTextBox csname;
        MyControls.MyLabel myLabel16;
        MyControls.MyTextBox memotwo;
        MyControls.MyLabel myLabel25;
        MyControls.MyButton Btn_Save;
        MyControls.MyButton Btn_Close;
        MyControls.MyLabel Lbl_indate;
        MyControls.MyDateTimePaicker oparadate;
        System.Windows.Forms.GroupBox GrpboxPdList;
        System.ComponentModel.IContainer components = null;
        MyControls.MyLabel myLabel15;
        MyControls.MyTextBox suminformqty;
        MyControls.MyLabel myLabel8;
        /// <summary>
        /// Detail grid. Code finds its columns by Name ("Dgvopqty", "trackID", "overqty", "Img",
        /// "pdid", "sortno") and once by index 7, so renaming or reordering columns in the designer
        /// changes which cells these reads and writes reach.
        /// </summary>
        public MyControls.MyDataGridView MainList;
        System.Windows.Forms.GroupBox GrpboxMain;
        MyControls.MyTextBox sendname;
        MyControls.MyLabel myLabel13;
        MyControls.MyLabel myLabel22;
        MyControls.MyTextBox sumopqty;
        MyControls.MyLabel myLabel1;
        MyControls.MyTextBox oparano;
        MyControls.MyLabel myLabel3;
        MyControls.MyTextBox whsname;
        /// <summary>
        /// Picker selector. Dddw fills its employee list on Load, its text is bound to the header
        /// retriever column, and an empty text blocks saving.
        /// </summary>
        private MyControls.MyComBox retriever;
        /// <summary>
        /// Caller's list table, passed by the two- and three-argument constructors. After a
        /// successful save the header row is shared into it by instoreid; it stays null when the
        /// form is opened with only an id.
        /// </summary>
        System.Data.DataTable TableList;
        /// <summary>
        /// Search box handled by TxtSearch_KeyDown; Enter moves the grid's current cell to the
        /// first detail row whose pdno or pdname contains the text.
        /// </summary>
        private MyControls.WatermarkSearchBox TxtSearch;
        private MyControls.MyTextBox creater2;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyButton Btn_DelPd;
        private MyControls.MyButton Btn_Split;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvinformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvopqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvplaceno;
        /// <summary>
        /// Unbound image column whose runtime Name is "Img"; clicking it opens the stock selection
        /// dialog for the clicked line.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvremark;
        /// <summary>
        /// Unbound column for the excess of picked quantity over stock. It is hidden by the
        /// designer, shown by the save check or ShowOverQty when an excess is found, and hidden
        /// again once every row passes the save check.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn overqty;
        /// <summary>
        /// Unbound image column; a click on it opens the outbound record list for the row's
        /// trackID.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvProdudate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvsortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstoreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvnetweight;
        /// <summary>
        /// Hidden column bound to trackID; ShowOverQty matches over-quantity rows by it and the
        /// Link column parses it as the record id.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn trackID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        /// <summary>
        /// Hidden column bound to pdid whose runtime Name is "pdid", so code reads it as
        /// MainList["pdid", row].
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pre_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn StoreDetailID;

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="arg_InStoreid">入库编号</param>
        /// <param name="arg_table">数据集</param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmPicking(long arg_InStoreid,
            System.Data.DataTable arg_table)
        {
            // Controls must exist before RetrieveRow, which sets MainList.DataSource and adds data
            // bindings to them.
            InitializeComponent();
            // The list table is kept only so that a successful save can share the saved header row
            // back to it.
            TableList = arg_table;
            // Loads and binds the document; a document at "Invoice" status is also converted here,
            // before Load attaches the change handler.
            RetrieveRow(arg_InStoreid);
        }

        /// <summary>
        /// 显示超量
        /// </summary>
        /// <param name="arg_overtable"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowOverQty(
            System.Data.DataTable arg_overtable)
        {
            // A null table, or one with no rows, leaves the column hidden. Each over-quantity row
            // is matched to grid rows by trackID.
            if (arg_overtable == null) { return; }
            // The column is shown and its header turned blue only when at least one over-quantity
            // row exists.
            if (arg_overtable.Rows.Count > 0)
            {
                overqty.Visible = true;
                overqty.HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
                long ll_pdid;
                string ls_qty;
                foreach (System.Data.DataRow l_overrow in
                    arg_overtable.Rows)
                {
                    // trackID is parsed as int, so a value above the Int32 range throws even
                    // though it is stored in a long.
                    ll_pdid =
                        int.Parse(l_overrow["trackID"].ToString());
                    // The excess quantity is written into the grid cell as text, exactly as it
                    // came from the table.
                    ls_qty = l_overrow["overqty"].ToString();
                    // Every grid row is scanned for each over-quantity row, so several grid rows
                    // sharing one trackID are all marked.
                    for (int i = 0; i < MainList.RowCount; i++)
                    {
                        // Grid trackID cells are parsed as long for the comparison, so each grid
                        // row must hold a numeric trackID.
                        if (ll_pdid ==
                            long.Parse(MainList.Rows[i].Cells["trackID"].Value.ToString()))
                        {
                            MainList["overqty", i].Value = ls_qty;
                            MainList["opqty", i].Style.ForeColor =
                                System.Drawing.Color.Red;
                            MainList["opqty", i].Style.SelectionForeColor =
                                System.Drawing.Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 复制制单
        /// </summary>
        /// <param name="arg_InStoreid"></param>
        /// <param name="arg_table"></param>
        /// <param name="arg_copytype"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmPicking(long arg_InStoreid,
            System.Data.DataTable arg_table,
            string arg_copytype)
        {
            // Controls must exist before the DataSource and bindings are set below.
            InitializeComponent();
            TableList = arg_table;
            // The copy constructor does not run the "Invoice" conversion in RetrieveRow, so the
            // rows stay as loaded and instatus is forced to "Invoice" in memory only.
            MySet = Logic.RetrieveRow(arg_InStoreid);
            // The grid is bound to the detail table before DataBinds, the same order the other
            // loaders use.
            MainList.DataSource = MySet.Tables[1];
            strInstatus = "Invoice";
            // Binding runs last, so MyBinding exists before Load and before any total is
            // recomputed.
            DataBinds();
        }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="arg_InStoreid">入库编号</param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmPicking(long arg_InStoreid)
        {
            // Controls must exist before RetrieveRow binds them.
            InitializeComponent();
            // TableList stays null with this constructor, so a save from this form skips sharing
            // the header row back to a list.
            RetrieveRow(arg_InStoreid);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void AddRow()
        {
            // AddRow leaves the status to whatever Logic.AddRow returns.
            MySet = Logic.AddRow();
            // The new DataSet replaces any previous one; the grid is bound to its detail table
            // before the status is read and the header controls are bound.
            MainList.DataSource = MySet.Tables[1];
            // The header table of the new DataSet must already hold a row, since row 0 is read
            // here.
            strInstatus = MySet.Tables[0].Rows[0]["instatus"].ToString();
            DataBinds();
        }

        /// <summary>
        /// 取得记录
        /// </summary>
        /// <param name="arg_InStoreid"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void RetrieveRow(
            long arg_InStoreid)
        {
            // The whole DataSet is replaced, so any earlier bindings point to old tables until
            // DataBinds runs again below.
            MySet = Logic.RetrieveRow(arg_InStoreid);
            // The header table is assumed to hold exactly one row; an empty result throws here.
            strInstatus = MySet.Tables[0].Rows[0]["instatus"].ToString();
            // The grid shows the detail table from here on, so SetSortNo and SumPdInfo below work
            // through its rows and cells.
            MainList.DataSource = MySet.Tables[1];
            // DataBinds has to run before SumPdInfo further down, because SumPdInfo commits
            // through MyBinding and reads sumopqty's first binding.
            DataBinds();
            // Opening an "Invoice" document turns it into a picking: today's date and the current
            // user are set, and BecomePick fills the detail lines before the sequence numbers and
            // totals are computed.
            if (strInstatus == "Invoice")
            {
                // The date is stored as a yyyy-MM-dd string; the save check later requires it to
                // fall within the current month.
                MySet.Tables[0].Rows[0]["oparadate"] =
                    System.DateTime.Now.ToString("yyyy-MM-dd");
                // The current user is recorded as operator; creater2 is bound to a read-only text
                // box, so the user cannot change it on the form.
                MySet.Tables[0].Rows[0]["creater2"] =
                    GalteZo.Common.Client.BaseOp.Username;

                // The picked-quantity header is coloured blue to mark the editable column.
                Dgvopqty.HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;

                // Warehouse id and document id are parsed from header text, so both must be
                // numeric.
                long ll_whsid =
                    long.Parse(MySet.Tables[0].Rows[0]["whsid"].ToString());
                long ll_inid =
                    long.Parse(MySet.Tables[0].Rows[0]["instoreid"].ToString());

                // The detail table passed in is the one already bound to MainList, so rows written
                // to it appear in the grid without rebinding.
                Logic.BecomePick(ll_whsid,
                    ll_inid,
                    MySet.Tables[0].Rows[0]["whsname"].ToString(),
                    MySet.Tables[1]);
                // Rows are numbered 0, 1, 2... in grid order after the conversion.
                SetSortNo();
                // Header totals are rebuilt from the grid cells as they stand after the
                // conversion.
                SumPdInfo();
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DataBinds()
        {
            // Any binding failure, such as a column missing from the header table, is shown as a
            // message and stops the remaining bindings; MyBinding is then left as it was.
            try
            {
                oparadate.DataBindings.Clear();
                // Every control is cleared and then bound again, so the loaders can call this more
                // than once without adding duplicate bindings.
                oparadate.DataBindings.Add("text", MySet.Tables[0],
                    "oparadate");

                suminformqty.DataBindings.Clear();
                suminformqty.DataBindings.Add("text", MySet.Tables[0],
                    "suminformqty");

                sumopqty.DataBindings.Clear();
                sumopqty.DataBindings.Add("text", MySet.Tables[0],
                    "sumopqty");

                memotwo.DataBindings.Clear();
                memotwo.DataBindings.Add("text", MySet.Tables[0],
                    "memotwo");

                oparano.DataBindings.Clear();
                oparano.DataBindings.Add("text", MySet.Tables[0],
                    "oparano");

                billno.DataBindings.Clear();
                billno.DataBindings.Add("text", MySet.Tables[0],
                    "billno");

                orderno.DataBindings.Clear();
                orderno.DataBindings.Add("text", MySet.Tables[0],
                    "orderno");

                whsname.DataBindings.Clear();
                whsname.DataBindings.Add("text", MySet.Tables[0],
                    "whsname");

                csname.DataBindings.Clear();
                csname.DataBindings.Add("text", MySet.Tables[0],
                    "csname");

                sendname.DataBindings.Clear();
                sendname.DataBindings.Add("text", MySet.Tables[0],
                    "sendname");

                retriever.DataBindings.Clear();
                retriever.DataBindings.Add("text", MySet.Tables[0],
                    "retriever");

                creater2.DataBindings.Clear();
                creater2.DataBindings.Add("text", MySet.Tables[0],
                    "creater2");

                // This manager is the one shared by every control bound above to the header table
                // with no member path, so one EndCurrentEdit commits all of them.
                MyBinding =
                    this.BindingContext[MySet.Tables[0]];

            }
            catch (System.Exception e)
            {
                // The message carries the exception text; the form stays open with whatever
                // bindings were made before the failure.
                GalteZo.Common.Client.BaseOp.Msg("绑定数据出错:" + e.Message);
            }

        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void FrmNewOuttore_Load(object sender, System.EventArgs e)
        {
            // The employee list is attached to the picker combo on Load; its text was already
            // bound to the header row by DataBinds.
            Dddw();
            // The handler is attached on Load rather than in the constructor, so the changes made
            // by RetrieveRow and BecomePick are not validated or marked as unsaved.
            MySet.Tables[1].ColumnChanged +=
                new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
            // Locking is decided from billstatus after loading; RetrieveRow's conversion does not
            // change billstatus.
            SetEnabled();
        }

        /// <summary>
        /// 监听Detail比有值改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StoreDetailChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // The handler detaches itself first because it writes back into the same table (opqty,
            // weights, volume, split rows); without this each write would re-enter the handler.
            // Every exit path below must re-attach it, or later edits stop being checked.
            MySet.Tables[1].ColumnChanged -=
            new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);

            decimal ld_qty;
            decimal ld_vol;
            decimal ld_gw;
            decimal ld_nw;
            decimal ld_ppq;
            decimal ld_unitnw;
            decimal ld_unitgw;
            decimal ld_unitvol;

            // The column name is lowercased, so the check matches opqty in any casing; every other
            // column skips the checks and only marks the form as changed.
            string ls_ColName = e.Column.ColumnName.ToLower();
            if (ls_ColName == "opqty")
            {
                double ld_opqty = 0;
                // The row is taken from the grid's current row, not from e.Row, so the checks act
                // on the line under the cursor.
                System.Data.DataRow l_row =
                    ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                // EndEdit moves a pending proposed value into the Current version that the reads
                // below use.
                l_row.EndEdit();

                // A missing stock link reads as id 0 and is passed to StorageQty as is.
                long llstoreid = l_row["storedetailid"] == System.DBNull.Value
                                     ? 0
                                     : System.Convert.ToInt64(l_row["storedetailid"]);
                // The value just entered, with a null picked quantity read as 0.
                double ld_newopqty = l_row["opqty",
                    System.Data.DataRowVersion.Current] == System.DBNull.Value
                                         ? 0
                                         : System.Convert.ToDouble(l_row["opqty",
                                               System.Data.DataRowVersion.Current]);
                // Notified quantity with null read as 0; a picked quantity above it is rejected.
                double ld_oldinformqty = l_row["informqty",
                    System.Data.DataRowVersion.Current] == System.DBNull.Value
                                         ? 0
                                         : System.Convert.ToDouble(l_row["informqty",
                                               System.Data.DataRowVersion.Current]);

                //检查拣货数量是否大于通知数量
                if (ld_newopqty > ld_oldinformqty)
                {
                    GalteZo.Common.Client.BaseOp.Msg("拣货量不能超过通知数量");
                    // ld_opqty is still 0 here, so the rejected quantity is replaced by zero.
                    // Example: notified 10, typed 12 gives the message and opqty becomes 0.
                    l_row["opqty"] = ld_opqty;
                    // The reset to zero is itself a change, so the form is marked unsaved before
                    // returning.
                    isDataChanged = true;
                    MySet.Tables[1].ColumnChanged +=
                        new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                    return;
                }
                // A row added in this session has no Original version, and reading it would throw,
                // so new rows keep a baseline of zero.
                if (l_row.RowState != System.Data.DataRowState.Added)
                {
                    ld_opqty = l_row["opqty",
                           System.Data.DataRowVersion.Original] == System.DBNull.Value
                                  ? 0
                                  : System.Convert.ToDouble(l_row["opqty",
                                        System.Data.DataRowVersion.Original]);
                }
                // From here ld_newopqty holds only the increase over the quantity already saved,
                // so stock is checked against the delta. Example: original 10, new 15, stock 3
                // gives a delta of 5, which exceeds 3 by 2.
                ld_newopqty = ld_newopqty -
                              ld_opqty;
                // Stock available for this line's stock record, compared with the increase
                // computed above.
                double ld_pickqty =
                    Logic.StorageQty(llstoreid);

                //检查拣货数量是否大于库存
                if (ld_newopqty > ld_pickqty)
                {
                    // Yes splits the line into a stock-covered part and an overflow part; No
                    // leaves the typed value in place without recomputing weights.
                    if (GalteZo.Common.Client.BaseOp.Msg("拣货量大于库存，是否拆分为两行?", GalteZo.Common.Client.BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        //混合批次
                        long ll_pickid =
                        long.Parse(MySet.Tables[0].Rows[0]["instoreid"].ToString());
                        // InsertRow adds a row through the grid and table and returns it; its
                        // instoreid and lineno values are saved before the copy overwrites them.
                        System.Data.DataRow l_copytow =
                            GalteZo.Common.Client.BaseOp.InsertRow(
                            MainList,
                            MySet.Tables[1], "instoreid", "lineno");
                        int li_instoreno =
                            int.Parse(l_copytow["lineno"].ToString());

                        // Every column is copied from the source row, then instoreid and lineno
                        // are restored, so the copy keeps the key values PublicInsertRow gave it
                        // rather than the source's.
                        foreach (System.Data.DataColumn l_column in MySet.Tables[1].Columns)
                        {
                            l_copytow[l_column.ColumnName] = l_row[l_column.ColumnName];
                        }
                        l_copytow["instoreid"] = ll_pickid;
                        l_copytow["lineno"] = li_instoreno;

                        // Numbering is redone after the insert so sortno follows the new grid
                        // order.
                        SetSortNo();

                        // The split keeps the stock-covered part on this row and moves the excess
                        // to the copy. Example: notified 20, delta 15, stock 10 leaves 20 - 15 +
                        // 10 = 15 here and 15 - 10 = 5 on the new row.
                        l_row["informqty"] = ld_oldinformqty - ld_newopqty + ld_pickqty;
                        l_row["opqty"] = ld_oldinformqty - ld_newopqty + ld_pickqty;
                        l_copytow["informqty"] = ld_newopqty - ld_pickqty;
                        l_copytow["opqty"] = ld_newopqty - ld_pickqty;
                        // The overflow row is detached from the stock record and has its batch and
                        // location cleared, so it must be reassigned; the save check rejects any
                        // row whose location is empty.
                        l_copytow["storedetailid"] = 0;
                        l_copytow["batchno"] = "";
                        l_copytow["whsareano"] = "";

                        // The copy's volume and weights are recomputed from its own quantity; the
                        // source row is recomputed by the code below.
                        RowSplit(l_copytow);
                    }
                    else
                    {
                        MySet.Tables[1].ColumnChanged +=
                            new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                        return;
                    }

                }

                // Weights use the row's current opqty, which after a split is the reduced,
                // stock-covered quantity.
                ld_qty = l_row["opqty"] == System.DBNull.Value
                             ? 0
                             : System.Convert.ToDecimal(l_row["opqty"]);
                ld_unitnw = l_row["unitnetweight"] == System.DBNull.Value
                                ? 0
                                : System.Convert.ToDecimal(l_row["unitnetweight"]);
                ld_unitgw = l_row["unitgrossweight"] == System.DBNull.Value
                                ? 0
                                : System.Convert.ToDecimal(l_row["unitgrossweight"]);
                ld_unitvol = l_row["unitvol"] == System.DBNull.Value
                                 ? 0
                                 : System.Convert.ToDecimal(l_row["unitvol"]);
                // ld_ppq reads unitgrossweight, so undressedpdvol below is quantity times unit
                // gross weight, not times unit volume.
                ld_ppq = l_row["unitgrossweight"] == System.DBNull.Value
                             ? 0
                             : System.Convert.ToDecimal(l_row["unitgrossweight"]);

                // Totals are stored as N3 strings. Example: 4 units at 1.25 net weight give
                // "5.000"; N3 also inserts group separators above 999, such as "1,234.500".
                ld_nw = ld_qty * ld_unitnw;
                l_row["netweight"] = ld_nw.ToString("N3");
                ld_gw = ld_qty * ld_unitgw;
                l_row["grossweight"] = ld_gw.ToString("N3");
                ld_vol = ld_qty * ld_unitvol;
                l_row["vol"] = ld_vol.ToString("N3");
                ld_vol = ld_qty * ld_ppq;
                l_row["undressedpdvol"] = ld_vol.ToString("N3");
                // Header totals are rebuilt from the grid after this row's figures change.
                SumPdInfo();

            }
            // Reached for every column other than opqty and for opqty changes that pass or were
            // split; the handler is attached again on this path too.
            isDataChanged = true;
            MySet.Tables[1].ColumnChanged +=
                new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Dddw()
        {
            // Employee base data supplies the picker list.
            System.Data.DataTable dt_temp = GalteZo.Common.Client.GetBaseData.Emp;
            // The combo is told which employee columns to show, filter and take values from before
            // the table itself is assigned.
            retriever.DisplayField = "EMPNAME";
            retriever.SetFilterCol = "EMPNAME";
            retriever.SetColName = "EMPID";
            // The table is assigned last, after the column names it relies on are set.
            retriever.Dt = dt_temp;
        }

        /// <summary>
        /// 保存按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Btn_Save_Click(object sender, System.EventArgs e)
        {
            // A picker must be assigned and the picking date must fall in the current month before
            // anything is validated or written.
            if (retriever.Text == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("分配拣货人员不能为空");
                this.ActiveControl = retriever;
                return;
            }
            // IsCurrenMonth receives the header row, the date column and its label; on false,
            // focus moves to the date control and nothing is saved.
            if (!GalteZo.Common.Client.PublicClass.IsCurrenMonth(MySet.Tables[0].Rows[0],
                "oparadate", "拣货日期"))
            {
                this.ActiveControl = oparadate;
                return;
            }

            // realopdate is stamped only when the document has at least one detail line.
            if (MainList.Rows.Count > 0)
            {
                // realopdate, the date the pick was really done, is the day of the save, written
                // as instoredate is below.
                MySet.Tables[0].Rows[0]["realopdate"] =
                    System.DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Each row is checked in grid order and the save stops at the first failure, so later
            // rows keep whatever overqty value an earlier save left on them.
            for (int i = 0; i < MainList.RowCount; i++)
            {
                double ld_oldopqty = 0;
                System.Data.DataRow l_row =
                    ((System.Data.DataRowView)MainList.Rows[i].DataBoundItem).Row;

                // EndEdit commits any edit still pending in the row, so the Current version read
                // below holds what the user typed.
                l_row.EndEdit();
                string ls_bacthno =
                    l_row["whsareano"] == System.DBNull.Value ? "" : l_row["whsareano"].ToString();

                // A null or empty location stops the save at that row.
                if (ls_bacthno == "")
                {
                    GalteZo.Common.Client.BaseOp.Msg("库位不能为空");
                    MainList.Focus();
                    // Column index 7 is the location column (Dgvplaceno, bound to whsareano) in
                    // the designer's column order; reordering the columns changes where focus
                    // lands.
                    MainList.CurrentCell = MainList[7, i];
                    return;
                }

                long llstoreid = l_row["storedetailid"] == System.DBNull.Value
                                     ? 0
                                     : System.Convert.ToInt64(l_row["storedetailid"]);
                // The same increase-over-saved check as StoreDetailChanged. Example: original 8
                // and new 8 give an increase of 0, which passes even with zero stock.
                double ld_newopqty = l_row["opqty",
                    System.Data.DataRowVersion.Current] == System.DBNull.Value
                                         ? 0
                                         : System.Convert.ToDouble(l_row["opqty",
                                               System.Data.DataRowVersion.Current]);
                if (l_row.RowState != System.Data.DataRowState.Added)
                {
                    ld_oldopqty = l_row["opqty",
                           System.Data.DataRowVersion.Original] == System.DBNull.Value
                                  ? 0
                                  : System.Convert.ToDouble(l_row["opqty",
                                        System.Data.DataRowVersion.Original]);
                }
                ld_newopqty = ld_newopqty -
                              ld_oldopqty;
                double ld_pickqty =
                    Logic.StorageQty(llstoreid);

                //检查拣货数量是否大于库存
                if (ld_newopqty > ld_pickqty)
                {
                    // The failing row shows its excess in the overqty column and its picked
                    // quantity in red before the save stops.
                    overqty.Visible = true;
                    MainList["overqty", i].Value = ld_newopqty - ld_pickqty;
                    MainList["Dgvopqty", i].Style.ForeColor =
                    System.Drawing.Color.Red;
                    MainList["Dgvopqty", i].Style.SelectionForeColor =
                        System.Drawing.Color.Red;
                    GalteZo.Common.Client.BaseOp.Msg("捡货量大于库存数,显示拣货量不吻合出库量记录");
                    return;
                }
                else
                {
                    // A passing row has its excess reset to 0, which clears a value left by an
                    // earlier failed save.
                    MainList["overqty", i].Value = 0;
                }
            }
            // This is reached only when every row passed, so the over-quantity column is hidden
            // again.
            overqty.Visible = false;

            // A bill number is generated only when none exists yet, so saving again keeps the
            // existing number.
            if (oparano.Text == "")
            {
                // GetBillNo is called with the 拣 argument to produce the picking number.
                MySet.Tables[0].Rows[0]["oparano"] =
                    GalteZo.Common.Client.BaseOp.GetBillNo("拣");
            }
            // Both status columns are set to "Invoice" and the module code to "ST" on every save
            // that passes validation.
            MySet.Tables[0].Rows[0]["billstatus"] = "Invoice";
            MySet.Tables[0].Rows[0]["instatus"] = "Invoice";
            MySet.Tables[0].Rows[0]["modulecode"] = "ST";
            // instoredate takes the day of the save, written as a yyyy-MM-dd string.
            MySet.Tables[0].Rows[0]["instoredate"] = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The bound header edits are committed before SaveData; otherwise a value still being
            // typed in a header control would not be in the DataSet.
            MyBinding.EndCurrentEdit();
            // A positive count from SaveData counts as success; otherwise isDataChanged stays set,
            // so closing asks again.
            if (Logic.SaveData(MySet) > 0)
            {
                // Only here is the unsaved flag cleared.
                isDataChanged = false;
                long ldate =
                    long.Parse(MySet.Tables[0].Rows[0]["instoreid"].ToString());
                strInstatus = "Invoice";
                // BillStatus is given the saved document's instoreid and the "Invoice" status.
                GalteZo.Common.Client.PublicClass.BillStatus(0, ldate, "Invoice", "");

                // The caller's list table is updated only when one was passed in; the
                // single-argument constructor leaves TableList null.
                if (TableList != null)
                {
                    // ShareData receives the caller's table, the saved header row and "instoreid"
                    // as key column.
                    GalteZo.Common.Client.BaseOp.ShareData(TableList,
                                                           MySet.Tables[0].Rows[0],
                                                           "instoreid");
                }
            }
        }

        /// <summary>
        /// 关闭按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Btn_Close_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, where unsaved changes are handled.
            this.Close();
        }


        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Frm_FormClosing(
                object sender,
                System.Windows.Forms.FormClosingEventArgs e)
        {
            // Pending header edits are committed first so isDataChanged and the save path see the
            // latest values. MyBinding is set only by DataBinds, which every constructor reaches.
            MyBinding.EndCurrentEdit();
            // The prompt appears only when something changed and the Save button is visible.
            if (isDataChanged && Btn_Save.Visible)
            {
                System.Windows.Forms.DialogResult ldr_dr;
                ldr_dr = GalteZo.Common.Client.BaseOp.Msg("数据已经做出修改,是否保存", GalteZo.Common.Client.BaseOp.MsgType.YesNoCancel);
                if (ldr_dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes runs the same handler as the button, with all of its validation; a
                    // failed validation leaves isDataChanged set.
                    this.Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // Cancel keeps the form open. No leaves without saving, and Yes keeps it open when
                // the save returned early on a validation failure.
                if (ldr_dr == System.Windows.Forms.DialogResult.Cancel)
                {

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 设置序号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetSortNo() {
            // Numbering is 0-based and follows the current grid order, so it must run again after
            // any row insert or delete.
            for (int rows = 0; rows < MainList.RowCount; rows++) {
                // Writes go through the grid cell of the hidden sortno column, which is bound to
                // the sortno field. Example: three rows get 0, 1 and 2.
                MainList["sortno", rows].Value = rows;
            }
        }

        /// <summary>
        /// 合计总量
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SumPdInfo()
        {

            // These locals hold one row's values during each pass; the sums are kept in the
            // variables below.
            double ldoldpdnum = 0;
            double ld_sumopqty = 0;
            double ldnetweight = 0;
            double ldgrossweight = 0;
            double sumundressedpdvol = 0;
            //原拣货重量
            double ldoldnetweight = 0;
            //原拣货体积
            double ldoldvol = 0;
            //原毛总量
            double ldoldgrossweight = 0;
            for (int i = 0; i < MainList.RowCount; i++)
            {
                // The totals read grid cell values, so they cover only rows shown in the grid. A
                // null cell Value (not DBNull) would throw on ToString, and a value formatted as
                // N3 with group separators parses only under the current culture.
                ldoldpdnum = MainList.Rows[i].Cells["Dgvopqty"].Value == System.DBNull.Value
                            ? 0
                            : double.Parse(
                            MainList.Rows[i].Cells["Dgvopqty"].Value.ToString());
                ldoldnetweight = MainList.Rows[i].Cells["Dgvnetweight"].Value == System.DBNull.Value
                               ? 0
                               : double.Parse(
                               MainList.Rows[i].Cells["Dgvnetweight"].Value.ToString());
                ldoldvol = MainList.Rows[i].Cells["Dgvvol"].Value == System.DBNull.Value
                               ? 0
                               : double.Parse(
                               MainList.Rows[i].Cells["Dgvvol"].Value.ToString());
                ldoldgrossweight = MainList.Rows[i].Cells["Dgvgrossweight"].Value == System.DBNull.Value
                ? 0
                : double.Parse(
                MainList.Rows[i].Cells["Dgvgrossweight"].Value.ToString());

                // Each row adds its picked quantity, weights and volume to the running totals.
                ld_sumopqty += ldoldpdnum;
                ldnetweight += ldoldnetweight;
                ldgrossweight += ldoldgrossweight;
                // The total named for undressed volume adds each row's vol cell and is written to
                // the header VOL field.
                sumundressedpdvol += ldoldvol;

            }
            // The header net weight, gross weight and volume fields are stored as N3 strings.
            // ComputePdVol parses them back with decimal.Parse, so the format and culture must be
            // the same on both sides.
            MySet.Tables[0].Rows[0]["sumopqty"] =
                ld_sumopqty.ToString("N3");
            MySet.Tables[0].Rows[0]["NETWEIGHT"] =
                ldnetweight.ToString("N3");
            MySet.Tables[0].Rows[0]["GROSSWEIGHT"] =
                ldgrossweight.ToString("N3");
            MySet.Tables[0].Rows[0]["VOL"] =
                sumundressedpdvol.ToString("N3");
            // This commits the new totals. A value set on the row while a bound box holds it in
            // edit does not reach that box, so the 作业数量 box reads its total again; otherwise
            // its stale text is written back into the row on the next commit.
            MyBinding.EndCurrentEdit();
            // ReadValue makes the box show the new total from the row.
            sumopqty.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// 货号变化时
        /// </summary>
        /// <param name="arg_stype"></param>
        /// <param name="Arg_pdno"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PdnoChanged(string arg_stype, string Arg_pdno)
        {
            // A blank product number does nothing, leaving the row and totals unchanged.
            if (Arg_pdno.Trim() == "")
            {
                //如果数据为空
                return;
            }

            // Matches found for the entered product number, filled by SelectPd below.
            System.Data.DataTable l_chwhspd = null;
            // The row edited is the grid's current line.
            System.Data.DataRow l_Row =
                ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
            // The warehouse id comes from the header and must be numeric.
            long li_instoreid =
                long.Parse(MySet.Tables[0].Rows[0]["whsid"].ToString());
            // SelectPd gets the warehouse name shown on the form, the search type, the product
            // number and the warehouse id.
            l_chwhspd = Logic.SelectPd(whsname.Text, arg_stype, Arg_pdno, li_instoreid);

            // Zero matches clear the product fields, one match is applied directly, and several
            // matches open a selection dialog. Cancelling that dialog clears the fields as well.
            if (l_chwhspd.Rows.Count == 0)
            {
                // With no match the product fields are set to empty strings, not DBNull.
                l_Row["pdno"] = "";
                l_Row["pdname"] = "";
                l_Row["batchno"] = "";
                l_Row["producedate"] = "";
                l_Row["undressedpdvol"] = "";
            }
            if (l_chwhspd.Rows.Count == 1)
            {
                // The form is repainted before the single match is copied into the row.
                this.Refresh();
                // SetOutPdItem receives the matched row and the grid row to fill.
                Logic.SetOutPdItem(l_chwhspd.Rows[0], l_Row);
                // The batch flag of the match is copied to the header row.
                MySet.Tables[0].Rows[0]["ifBatchno"] =
                    l_chwhspd.Rows[0]["ifbatchno"];
            }
            if (l_chwhspd.Rows.Count > 1)
            {
                //查询到的货品大于一个则显示在界面上
                using (GalteZo.Common.Client.FrmSelectStorage l_selpd = new GalteZo.Common.Client.FrmSelectStorage(l_chwhspd, arg_stype, Arg_pdno))
                {
                    if (l_selpd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.Refresh();
                        // AddOutPd gets the detail table, the current row, its grid index and the
                        // rows chosen in the dialog.
                        Logic.AddOutPd(MySet.Tables[1],
                            l_Row,
                            MainList.CurrentRow.Index,
                            l_selpd.SelectRow);
                        // The header batch flag comes from the first chosen row.
                        MySet.Tables[0].Rows[0]["ifBatchno"] =
                            l_selpd.SelectRow[0]["ifbatchno"];
                    }
                    else
                    {
                        l_Row["pdno"] = "";
                        l_Row["pdname"] = "";
                        l_Row["batchno"] = "";
                        l_Row["producedate"] = "";
                        l_Row["undressedpdvol"] = "";
                    }
                }
            }

            // Totals are rebuilt, then rows renumbered, so a row added or cleared by the selection
            // is counted and numbered.
            SumPdInfo();
            SetSortNo();
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_DelPd_Click(object sender, System.EventArgs e)
        {
            // Any exception inside is caught and discarded without a message.
            try
            {
                if (GalteZo.Common.Client.BaseOp.Msg("是否删除拣货单明细", GalteZo.Common.Client.BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Product id and stock link are read as text from the current grid row and put
                    // straight into the Select filter below.
                    string ls_pdid =
                        MainList["pdid", MainList.CurrentRow.Index].Value.ToString();
                    string ls_prestoreid =
                        MainList["storedetailid", MainList.CurrentRow.Index].Value.ToString();
                    // A row made by a split is the copy of its line with storedetailid 0, so only
                    // such a row matches, and it is merged into the first line of the same goods
                    // (pdid) that is not a split copy: the line it was split from.
                    System.Data.DataRow[] l_seloutstore = MySet.Tables[1].Select("storedetailid<>0 and pdid=" + ls_pdid +
                        " and " + ls_prestoreid + "=0");
                    if (l_seloutstore.Length > 0)
                    {
                        // The handler is detached so the merged quantities are not re-checked
                        // against stock.
                        MySet.Tables[1].ColumnChanged -=
                        new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                        // Notified and picked quantities of the row being deleted are added to the
                        // matched row, so the order totals stay unchanged. Example: notified 5 and
                        // 3 merge into 8.
                        decimal ldinformqty = MainList["Dgvinformqty", MainList.CurrentRow.Index].Value == System.DBNull.Value
                           ? 0
                           : decimal.Parse(
                             MainList["Dgvinformqty", MainList.CurrentRow.Index].Value.ToString());
                        decimal ld_opqty = MainList["Dgvopqty", MainList.CurrentRow.Index].Value == System.DBNull.Value
                                         ? 0
                                         : decimal.Parse(
                                           MainList["Dgvopqty", MainList.CurrentRow.Index].Value.ToString());
                        decimal ldpicklong = l_seloutstore[0]["informqty"] == System.DBNull.Value
                                         ? 0
                                         : System.Convert.ToDecimal(l_seloutstore[0]["informqty"]);
                        decimal ldopqty = l_seloutstore[0]["opqty"] == System.DBNull.Value
                                         ? 0
                                         : System.Convert.ToDecimal(l_seloutstore[0]["opqty"]);
                        ldpicklong += ldinformqty;
                        ldopqty += ld_opqty;
                        l_seloutstore[0]["informqty"] =
                            ldpicklong;
                        l_seloutstore[0]["opqty"] = ldopqty;
                        // The merged row's volume and weights are recomputed from its new picked
                        // quantity.
                        RowSplit(l_seloutstore[0]);
                        // DeleteRow removes the grid's current row, which is the split copy being
                        // merged.
                        GalteZo.Common.Client.BaseOp.DeleteRow(MainList);
                        // Totals are rebuilt before renumbering, so the header reflects the merge.
                        SumPdInfo();
                        SetSortNo();
                        // Commits the detail edit before the handler is attached again.
                        this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
                        MySet.Tables[1].ColumnChanged +=
                            new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                    }
                    else
                    {
                        // Lines with a stock link cannot be deleted; only split copies are merged
                        // away.
                        GalteZo.Common.Client.BaseOp.Msg("不允许删除，因为不是拆分而产生的行");
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }



        /// <summary>
        /// 设置按纽状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetEnabled()
        {
            // A null billstatus reads as an empty string, which leaves editing enabled.
            string resultstatus =
                MySet.Tables[0].Rows[0]["billstatus"] == System.DBNull.Value
                ? ""
                : MySet.Tables[0].Rows[0]["billstatus"].ToString();
            // Only the status "Open" locks editing; any other value, or an empty one, leaves all
            // controls enabled.
            if (resultstatus == "Open")
            {
                // The grid, save, date, picker, split and delete controls are locked; the search
                // box and close button stay usable.
                MainList.ReadOnly = true;
                Btn_Save.Enabled = false;
                memotwo.ReadOnly = true;
                oparadate.Enabled = false;
                retriever.Enabled = false;
                Btn_Split.Enabled = false;
                Btn_DelPd.Enabled = false;
            }
        }

        /// <summary>
        /// 设置文本选中
        /// </summary>
        /// <param name="arg_txt"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetTextSelectAll(
            System.Windows.Forms.TextBox arg_txt)
        {
            // The box is made active first, so the selection is visible and typing replaces the
            // text.
            this.ActiveControl = arg_txt;
            arg_txt.SelectAll();
        }

        /// <summary>
        /// 增加指定货号到table并绑定出来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A header click reports index -1 and is ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // The column is identified by its runtime Name, not by its field name.
            string s_colname = ((System.Windows.Forms.DataGridView)sender).Columns[e.ColumnIndex].Name;
            // "Img" is the runtime Name given to the selec image column. Picking is allowed only
            // while Save is enabled, so documents locked by SetEnabled cannot be changed this way.
            if (s_colname == "Img" && this.Btn_Save.Enabled)
            {
                // After a click the current row is the clicked row, so the dialog acts on that
                // line.
                System.Data.DataRow l_copytow =
                    ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                // An empty pdid tells the dialog that the row has no product yet.
                string ls_cpdid = l_copytow["pdid"].ToString();

                // The dialog gets the warehouse name shown on the form and whether the line
                // already has a product.
                using (GalteZo.Common.Client.FrmSelectStorage l_selpd = new GalteZo.Common.Client.FrmSelectStorage(whsname.Text,
                    ls_cpdid != ""))
                {
                    if (l_selpd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // AddOutPd rewrites detail rows in bulk, so the change handler is detached
                        // to avoid a stock check for each write.
                        MySet.Tables[1].ColumnChanged -=
                        new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                        // AddOutPd receives the detail table, the clicked row, its grid index and
                        // the stock rows chosen in the dialog.
                        Logic.AddOutPd(
                            MySet.Tables[1],
                            l_copytow,
                            MainList.CurrentRow.Index,
                            l_selpd.SelectRow);
                        // Totals are rebuilt from the grid after the rows change.
                        SumPdInfo();
                        isDataChanged = true;
                        MySet.Tables[1].ColumnChanged +=
                          new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                    }
                }
            }

            //查出库记录
            if (s_colname == "Link")
            {
                // The Link column opens the outbound records for the row's trackID. A row without
                // a trackID would throw when parsed.
                long ll_storedetailid =
                    long.Parse(MainList.Rows[e.RowIndex].Cells["trackID"].Value.ToString());

                // The outbound list opens modally and is disposed when it closes.
                using (GalteZo.Common.Client.FrmShowoutList l_FrmOut =
                       new GalteZo.Common.Client.FrmShowoutList(ll_storedetailid)) l_FrmOut.ShowDialog();
            }
        }

        /// <summary>
        /// 计算体积
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ComputePdVol()
        {
            decimal ld_qty;
            decimal ld_vol;
            // The header net-weight total, read back from the N3 string SumPdInfo writes, with
            // null read as 0.
            decimal ld_pallqty =
                MySet.Tables[0].Rows[0]["NETWEIGHT"] == System.DBNull.Value
                ? 0
                : decimal.Parse(MySet.Tables[0].Rows[0]["NETWEIGHT"].ToString());
            // The header volume total, read back the same way.
            decimal ld_sumvol =
                MySet.Tables[0].Rows[0]["VOL"] == System.DBNull.Value
                ? 0
                : decimal.Parse(MySet.Tables[0].Rows[0]["VOL"].ToString());

            foreach (System.Data.DataRow l_detailrow in
                MySet.Tables[1].Rows)
            {
                // Deleted rows are skipped, since reading their values throws.
                if (l_detailrow.RowState != System.Data.DataRowState.Deleted)
                {
                    // Lines still at "Invoice" status are measured by notified quantity; all
                    // others use picked quantity.
                    if (strInstatus == "Invoice")
                    {
                        ld_qty = l_detailrow["informqty"] == System.DBNull.Value
                                     ? 0
                                     : System.Convert.ToDecimal(l_detailrow["informqty"]);
                    }
                    else
                    {
                        ld_qty = l_detailrow["opqty"] == System.DBNull.Value
                                     ? 0
                                     : System.Convert.ToDecimal(l_detailrow["opqty"]);
                    }
                    // The line's own volume is read first and replaced when the header net weight
                    // is positive.
                    ld_vol = l_detailrow["vol"] == System.DBNull.Value
                                 ? 0
                                 : System.Convert.ToDecimal(l_detailrow["vol"]);
                    // The line's net weight is its share key for the header volume.
                    decimal ll_length = l_detailrow["netweight"] == System.DBNull.Value
                                 ? 0
                                 : System.Convert.ToDecimal(l_detailrow["netweight"]);
                    // This redistributes the header volume across lines in proportion to net
                    // weight. Example: header volume 10, header net weight 50, line net weight 20
                    // gives 4; with a quantity of 8 the unit volume is 0.5. The redistribution is
                    // skipped when the header net weight is zero.
                    if (ld_pallqty > 0)
                    {
                        ld_vol = ld_sumvol * ll_length / ld_pallqty;
                        // The line volume is stored as an N3 string, like the other totals.
                        l_detailrow["vol"] = ld_vol.ToString("N3");
                        // A zero quantity leaves unitvol unchanged, avoiding a division by zero.
                        if (ld_qty != 0)
                        {
                            l_detailrow["unitvol"] = ld_vol / ld_qty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 模糊搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void TxtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter with non-blank text runs the search.
            if (e.KeyCode == System.Windows.Forms.Keys.Return &&
                TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled so the text is valid inside the DataTable.Select
                // literal. The LIKE wildcard characters * and % in the input are still interpreted
                // as wildcards.
                string ls_key = TxtSearch.Text.Replace("'", "''");
                // Both product number and name are matched as contains-searches; only the first
                // match is used.
                string strWhere = "pdno like '%" + ls_key + "%' or " +
                                 " pdname like'%" + ls_key + "%'";
                System.Data.DataRow[] l_search = MySet.Tables[1].Select(strWhere);
                if (l_search.Length > 0)
                {
                    // The table index is used directly as the grid row index, which holds only
                    // while the grid shows the table's rows in the same order with no sorting,
                    // filter or deleted rows.
                    int rowIndex = MySet.Tables[1].Rows.IndexOf(l_search[0]);
                    // The grid's first column in that row becomes the current cell, which scrolls
                    // the row into view.
                    MainList.CurrentCell = MainList[0, rowIndex];
                }
                // The search text is selected so the next search can be typed over it.
                TxtSearch.SelectAll();
            }
        }

        /// <summary>
        /// 拆分后重算体积
        /// </summary>
        /// <param name="Row">明细行</param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RowSplit(System.Data.DataRow Row)
        {

            //数量
            decimal ld_qty =
                Row["opqty"] == System.DBNull.Value
                ? new decimal(0) : System.Convert.ToDecimal(Row["opqty"]);
            //单件体积
            decimal ld_unitvol =
                Row["unitvol"] == System.DBNull.Value
                ? new decimal(0) : System.Convert.ToDecimal(Row["unitvol"]);
            // Unit net and gross weights, with null read as 0.
            decimal ld_unitnw =
                Row["unitnetweight"] == System.DBNull.Value
                ? new decimal(0) : System.Convert.ToDecimal(Row["unitnetweight"]);
            decimal ld_unitgw =
                Row["unitgrossweight"] == System.DBNull.Value
                ? new decimal(0) : System.Convert.ToDecimal(Row["unitgrossweight"]);
            // Each total is quantity times unit value. Example: opqty 5 with unitvol 0.2 gives
            // "1.000".
            decimal ld_Vol = ld_qty * ld_unitvol;
            decimal ld_nw = ld_qty * ld_unitnw;
            decimal ld_gw = ld_qty * ld_unitgw;

            // Volume and weights are stored as N3 strings; undressedpdvol and the header totals
            // are left unchanged.
            Row["vol"] = ld_Vol.ToString("N3");
            Row["netweight"] = ld_nw.ToString("N3");
            Row["grossweight"] = ld_gw.ToString("N3");

        }

        /// <summary>
        /// 拆分记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_Split_Click(object sender, System.EventArgs e)
        {
            // An empty grid only shows a message; the handler is still attached again at the end.
            if (MainList.Rows.Count > 0)
            {
                // The handler is detached for the whole split and re-attached at the end,
                // including when the list is empty or the dialog is cancelled.
                MySet.Tables[1].ColumnChanged -=
                    new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);
                // The current row is taken before the dialog opens; it becomes the first of the
                // two lines.
                System.Data.DataRow l_row =
                    ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                // The notified quantity is parsed from the grid cell text and passed to the split
                // dialog.
                double ld_qty =
                    MainList["Dgvinformqty", MainList.CurrentRow.Index].Value == System.DBNull.Value
                    ? 0
                    : double.Parse(MainList["Dgvinformqty", MainList.CurrentRow.Index].Value.ToString());

                using (FrmCountSplit l_frm = new FrmCountSplit(ld_qty))
                {
                    // The split dialog is owned by this form.
                    l_frm.Owner = this;
                    if (l_frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The current row is read again after the dialog; it is the source whose
                        // values the new row copies.
                        System.Data.DataRow l_copytow =
                            ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                        long ll_instoreid =
                            long.Parse(MySet.Tables[0].Rows[0]["instoreid"].ToString());
                        // InsertRow returns a new detail row whose key values are restored after
                        // the column copy.
                        System.Data.DataRow l_copytow2 =
                                GalteZo.Common.Client.BaseOp.InsertRow(
                                MainList,
                                MySet.Tables[1], "instoreid", "lineno");
                        int li_instoreno =
                            int.Parse(l_copytow2["lineno"].ToString());

                        foreach (System.Data.DataColumn l_column in MySet.Tables[1].Columns)
                        {
                            l_copytow2[l_column.ColumnName] = l_copytow[l_column.ColumnName];
                        }
                        l_copytow2["instoreid"] = ll_instoreid;
                        l_copytow2["lineno"] = li_instoreno;
                        // Numbering is redone after the insert so sortno follows the grid order.
                        SetSortNo();
                        // The two quantities from FrmCountSplit replace notified and picked
                        // quantity on both rows. The copy gets no stock record, batch or location,
                        // so a location must be assigned before saving.
                        l_row["informqty"] = l_frm.Oneinformqty;
                        l_row["opqty"] = l_frm.Oneinformqty;
                        // The first line's volume and weights are recomputed for its new quantity.
                        RowSplit(l_row);
                        l_copytow2["informqty"] = l_frm.Twoinformqty;
                        l_copytow2["opqty"] = l_frm.Twoinformqty;
                        l_copytow2["storedetailid"] = 0;
                        l_copytow2["batchno"] = "";
                        l_copytow2["whsareano"] = "";
                        // The second line's volume and weights are recomputed for its quantity.
                        RowSplit(l_copytow2);
                    }
                }
            }
            else
            {
                GalteZo.Common.Client.BaseOp.Msg("明细没有记录，不能拆分");
            }
            MySet.Tables[1].ColumnChanged +=
                new System.Data.DataColumnChangeEventHandler(StoreDetailChanged);

        }
        #region 窗体资源代码
        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes its own resources after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// UI 设计器所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPicking));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.billno = new MyControls.MyTextBox();
            this.Lbl_billno = new MyControls.MyLabel();
            this.GrpboxMain = new System.Windows.Forms.GroupBox();
            this.retriever = new MyControls.MyComBox();
            this.sumopqty = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.suminformqty = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.creater2 = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.sendname = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.oparadate = new MyControls.MyDateTimePaicker();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel22 = new MyControls.MyLabel();
            this.whsname = new MyControls.MyTextBox();
            this.orderno = new MyControls.MyTextBox();
            this.memotwo = new MyControls.MyTextBox();
            this.myLabel25 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.Lbl_indate = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.oparano = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.GrpboxPdList = new System.Windows.Forms.GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.Btn_Split = new MyControls.MyButton();
            this.Btn_DelPd = new MyControls.MyButton();
            this.Dgvpdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvinformqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvopqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvplaceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selec = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewImageColumn();
            this.DgvProdudate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvsortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pre_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StoreDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.GrpboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oparadate)).BeginInit();
            this.GrpboxPdList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_DelPd);
            this.PanrentPanel.Controls.Add(this.Btn_Split);
            this.PanrentPanel.Controls.Add(this.TxtSearch);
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
            this.billno.Location = new System.Drawing.Point(76, 71);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(168, 21);
            this.billno.TabIndex = 90;
            this.billno.TabStop = false;
            // 
            // Lbl_billno
            // 
            this.Lbl_billno.AutoSize = true;
            this.Lbl_billno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_billno.Location = new System.Drawing.Point(5, 74);
            this.Lbl_billno.Name = "Lbl_billno";
            this.Lbl_billno.ShowBordColor = false;
            this.Lbl_billno.Size = new System.Drawing.Size(71, 12);
            this.Lbl_billno.TabIndex = 1;
            this.Lbl_billno.Text = GalteZo.Common.Client.ClientMessage.msg_pk_stffrminstore;
            this.Lbl_billno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrpboxMain
            // 
            this.GrpboxMain.Controls.Add(this.retriever);
            this.GrpboxMain.Controls.Add(this.sumopqty);
            this.GrpboxMain.Controls.Add(this.myLabel1);
            this.GrpboxMain.Controls.Add(this.suminformqty);
            this.GrpboxMain.Controls.Add(this.myLabel8);
            this.GrpboxMain.Controls.Add(this.creater2);
            this.GrpboxMain.Controls.Add(this.myLabel4);
            this.GrpboxMain.Controls.Add(this.sendname);
            this.GrpboxMain.Controls.Add(this.csname);
            this.GrpboxMain.Controls.Add(this.oparadate);
            this.GrpboxMain.Controls.Add(this.myLabel15);
            this.GrpboxMain.Controls.Add(this.myLabel22);
            this.GrpboxMain.Controls.Add(this.whsname);
            this.GrpboxMain.Controls.Add(this.orderno);
            this.GrpboxMain.Controls.Add(this.memotwo);
            this.GrpboxMain.Controls.Add(this.myLabel25);
            this.GrpboxMain.Controls.Add(this.myLabel13);
            this.GrpboxMain.Controls.Add(this.Lbl_indate);
            this.GrpboxMain.Controls.Add(this.myLabel16);
            this.GrpboxMain.Controls.Add(this.myLabel2);
            this.GrpboxMain.Controls.Add(this.oparano);
            this.GrpboxMain.Controls.Add(this.myLabel3);
            this.GrpboxMain.Controls.Add(this.billno);
            this.GrpboxMain.Controls.Add(this.Lbl_billno);
            this.GrpboxMain.Location = new System.Drawing.Point(8, 5);
            this.GrpboxMain.Name = "GrpboxMain";
            this.GrpboxMain.Size = new System.Drawing.Size(979, 104);
            this.GrpboxMain.TabIndex = 0;
            this.GrpboxMain.TabStop = false;
            // 
            // retriever
            // 
            this.retriever.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.retriever.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.retriever.DisplayField = null;
            this.retriever.DisplayMember = "text";
            this.retriever.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.retriever.Dt = null;
            this.retriever.FormattingEnabled = true;
            this.retriever.IsExists = false;
            this.retriever.ItemHeight = 15;
            this.retriever.Location = new System.Drawing.Point(556, 71);
            this.retriever.Name = "retriever";
            this.retriever.PopAutosize = true;
            this.retriever.SetColName = null;
            this.retriever.SetFilterCol = null;
            this.retriever.Size = new System.Drawing.Size(172, 21);
            this.retriever.TabIndex = 100;
            // 
            // sumopqty
            // 
            this.sumopqty.BackColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // 
            // 
            this.sumopqty.Border.Class = "TextBoxBorder";
            this.sumopqty.Location = new System.Drawing.Point(799, 43);
            this.sumopqty.Name = "sumopqty";
            this.sumopqty.Number = true;
            this.sumopqty.ReadOnly = true;
            this.sumopqty.Size = new System.Drawing.Size(172, 21);
            this.sumopqty.TabIndex = 80;
            this.sumopqty.TabStop = false;
            this.sumopqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(739, 46);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 244;
            this.myLabel1.Text = GalteZo.Common.Client.ClientMessage.msg_st_picking_optotal;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // suminformqty
            // 
            this.suminformqty.BackColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // 
            // 
            this.suminformqty.Border.Class = "TextBoxBorder";
            this.suminformqty.Location = new System.Drawing.Point(556, 43);
            this.suminformqty.Name = "suminformqty";
            this.suminformqty.Number = true;
            this.suminformqty.ReadOnly = true;
            this.suminformqty.Size = new System.Drawing.Size(172, 21);
            this.suminformqty.TabIndex = 70;
            this.suminformqty.TabStop = false;
            this.suminformqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(494, 46);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 244;
            this.myLabel8.Text = GalteZo.Common.Client.ClientMessage.msg_st_picking_inqty;
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creater2
            // 
            // 
            // 
            // 
            this.creater2.Border.Class = "TextBoxBorder";
            this.creater2.Location = new System.Drawing.Point(314, 71);
            this.creater2.Name = "creater2";
            this.creater2.Number = false;
            this.creater2.ReadOnly = true;
            this.creater2.Size = new System.Drawing.Size(172, 21);
            this.creater2.TabIndex = 30;
            this.creater2.TabStop = false;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(252, 74);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = GalteZo.Common.Client.ClientMessage.msg_st_stockout_operator;
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sendname
            // 
            // 
            // 
            // 
            this.sendname.Border.Class = "TextBoxBorder";
            this.sendname.Location = new System.Drawing.Point(314, 43);
            this.sendname.Name = "sendname";
            this.sendname.Number = false;
            this.sendname.ReadOnly = true;
            this.sendname.Size = new System.Drawing.Size(172, 21);
            this.sendname.TabIndex = 60;
            this.sendname.TabStop = false;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(76, 43);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(168, 21);
            this.csname.TabIndex = 50;
            this.csname.TabStop = false;
            // 
            // oparadate
            // 
            this.oparadate.AutoAdvance = true;
            // 
            // 
            // 
            this.oparadate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.oparadate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDownArrow;
            this.oparadate.ButtonDropDown.Visible = true;
            this.oparadate.CustomFormat = "yyyy-MM-dd";
            this.oparadate.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.oparadate.DisabledForeColor = System.Drawing.Color.Black;
            this.oparadate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.oparadate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.oparadate.Location = new System.Drawing.Point(799, 14);
            // 
            // 
            // 
            this.oparadate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.oparadate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.oparadate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.oparadate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.oparadate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.oparadate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.oparadate.MonthCalendar.TodayButtonVisible = true;
            this.oparadate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.oparadate.Name = "oparadate";
            this.oparadate.Size = new System.Drawing.Size(172, 21);
            this.oparadate.TabIndex = 40;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(494, 17);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(59, 12);
            this.myLabel15.TabIndex = 1;
            this.myLabel15.Text = GalteZo.Common.Client.ClientMessage.msg_pk_stockout_whsname;
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.BackColor = System.Drawing.Color.Transparent;
            this.myLabel22.Location = new System.Drawing.Point(494, 74);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowBordColor = false;
            this.myLabel22.Size = new System.Drawing.Size(59, 12);
            this.myLabel22.TabIndex = 1;
            this.myLabel22.Text = GalteZo.Common.Client.ClientMessage.msg_st_picking_distributionist;
            this.myLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // whsname
            // 
            // 
            // 
            // 
            this.whsname.Border.Class = "TextBoxBorder";
            this.whsname.Location = new System.Drawing.Point(556, 14);
            this.whsname.Name = "whsname";
            this.whsname.Number = false;
            this.whsname.ReadOnly = true;
            this.whsname.Size = new System.Drawing.Size(172, 21);
            this.whsname.TabIndex = 30;
            this.whsname.TabStop = false;
            // 
            // orderno
            // 
            // 
            // 
            // 
            this.orderno.Border.Class = "TextBoxBorder";
            this.orderno.Location = new System.Drawing.Point(314, 14);
            this.orderno.Name = "orderno";
            this.orderno.Number = false;
            this.orderno.ReadOnly = true;
            this.orderno.Size = new System.Drawing.Size(172, 21);
            this.orderno.TabIndex = 10;
            this.orderno.TabStop = false;
            // 
            // memotwo
            // 
            // 
            // 
            // 
            this.memotwo.Border.Class = "TextBoxBorder";
            this.memotwo.Location = new System.Drawing.Point(799, 71);
            this.memotwo.Name = "memotwo";
            this.memotwo.Number = false;
            this.memotwo.Size = new System.Drawing.Size(172, 21);
            this.memotwo.TabIndex = 110;
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.Location = new System.Drawing.Point(739, 74);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = false;
            this.myLabel25.Size = new System.Drawing.Size(59, 12);
            this.myLabel25.TabIndex = 1;
            this.myLabel25.Text = GalteZo.Common.Client.ClientMessage.msg_st_stockout_makeremark;
            this.myLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(254, 46);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 1;
            this.myLabel13.Text = GalteZo.Common.Client.ClientMessage.msg_st_stockout_clientname;
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.Location = new System.Drawing.Point(739, 17);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 1;
            this.Lbl_indate.Text = "拣货日期";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(5, 46);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.Text = GalteZo.Common.Client.ClientMessage.msg_pk_stockout_clientname;
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(252, 17);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = GalteZo.Common.Client.ClientMessage.msg_st_stockout_orderno;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oparano
            // 
            // 
            // 
            // 
            this.oparano.Border.Class = "TextBoxBorder";
            this.oparano.Location = new System.Drawing.Point(76, 14);
            this.oparano.Name = "oparano";
            this.oparano.Number = false;
            this.oparano.ReadOnly = true;
            this.oparano.Size = new System.Drawing.Size(168, 21);
            this.oparano.TabIndex = 0;
            this.oparano.TabStop = false;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(5, 17);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = GalteZo.Common.Client.ClientMessage.msg_st_stockout_instoreno;
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(819, 572);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(77, 25);
            this.Btn_Save.TabIndex = 300;
            this.Btn_Save.Text = GalteZo.Common.Client.ClientMessage.msg_Button_save;
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(900, 572);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(77, 25);
            this.Btn_Close.TabIndex = 500;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = GalteZo.Common.Client.ClientMessage.msg_Button_Close;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            //
            // GrpboxPdList
            // 
            this.GrpboxPdList.Controls.Add(this.MainList);
            this.GrpboxPdList.Location = new System.Drawing.Point(8, 112);
            this.GrpboxPdList.Name = "GrpboxPdList";
            this.GrpboxPdList.Size = new System.Drawing.Size(979, 448);
            this.GrpboxPdList.TabIndex = 1;
            this.GrpboxPdList.TabStop = false;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvpdno,
            this.Dgvpdname,
            this.Dgvspec,
            this.Dgvbatchno,
            this.Dgvinformqty,
            this.Dgvopqty,
            this.Dgvpacktype,
            this.Dgvplaceno,
            this.selec,
            this.Dgvremark,
            this.overqty,
            this.Link,
            this.DgvProdudate,
            this.Dgvsortno,
            this.Dgvunitvol,
            this.Dgvunitnetweight,
            this.Dgvunitgrossweight,
            this.InstoreID,
            this.Dgvvol,
            this.Dgvgrossweight,
            this.Dgvnetweight,
            this.trackID,
            this.ifbatchno,
            this.sortno,
            this.isdel,
            this.pre_id,
            this.StoreDetailID});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(976, 437);
            this.MainList.TabIndex = 22;
            this.MainList.TabStop = false;
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "模糊搜索";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(9, 572);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(243, 24);
            this.TxtSearch.TabIndex = 607;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // Btn_Split
            // 
            this.Btn_Split.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Split.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Split.Location = new System.Drawing.Point(738, 572);
            this.Btn_Split.Name = "Btn_Split";
            this.Btn_Split.Size = new System.Drawing.Size(77, 25);
            this.Btn_Split.TabIndex = 608;
            this.Btn_Split.TabStop = false;
            this.Btn_Split.Text = "拆分(&S)";
            this.Btn_Split.UseVisualStyleBackColor = false;
            this.Btn_Split.Click += new System.EventHandler(this.Btn_Split_Click);
            // 
            // Btn_DelPd
            // 
            this.Btn_DelPd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelPd.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DelPd.Location = new System.Drawing.Point(657, 572);
            this.Btn_DelPd.Name = "Btn_DelPd";
            this.Btn_DelPd.Size = new System.Drawing.Size(77, 25);
            this.Btn_DelPd.TabIndex = 608;
            this.Btn_DelPd.TabStop = false;
            this.Btn_DelPd.Text = GalteZo.Common.Client.ClientMessage.msg_Button_Delete;
            this.Btn_DelPd.UseVisualStyleBackColor = false;
            this.Btn_DelPd.Click += new System.EventHandler(this.Btn_DelPd_Click);
            // 
            // Dgvpdno
            // 
            this.Dgvpdno.DataPropertyName = "pdno";
            this.Dgvpdno.FillWeight = 88F;
            this.Dgvpdno.HeaderText = GalteZo.Common.Client.ClientMessage.msg_pk_stffrminstore_pdno;
            this.Dgvpdno.Name = "Dgvpdno";
            this.Dgvpdno.ReadOnly = true;
            this.Dgvpdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpdname
            // 
            this.Dgvpdname.DataPropertyName = "pdname";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Format = "yyyy-MM-dd";
            dataGridViewCellStyle1.NullValue = null;
            this.Dgvpdname.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgvpdname.FillWeight = 110F;
            this.Dgvpdname.HeaderText = GalteZo.Common.Client.ClientMessage.msg_sd_stockoutdetail_pdname;
            this.Dgvpdname.Name = "Dgvpdname";
            this.Dgvpdname.ReadOnly = true;
            this.Dgvpdname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgvspec.FillWeight = 120F;
            this.Dgvspec.HeaderText = GalteZo.Common.Client.ClientMessage.msg_sd_stockoutdetail_spec;
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvbatchno
            // 
            this.Dgvbatchno.DataPropertyName = "batchno";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvbatchno.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dgvbatchno.FillWeight = 70F;
            this.Dgvbatchno.HeaderText = GalteZo.Common.Client.ClientMessage.msg_st_stockoutdetail_batchno;
            this.Dgvbatchno.Name = "Dgvbatchno";
            this.Dgvbatchno.ReadOnly = true;
            this.Dgvbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvinformqty
            // 
            this.Dgvinformqty.DataPropertyName = "informqty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dgvinformqty.DefaultCellStyle = dataGridViewCellStyle4;
            this.Dgvinformqty.FillWeight = 70F;
            this.Dgvinformqty.HeaderText = GalteZo.Common.Client.ClientMessage.msg_st_stockoutdetail_informqty;
            this.Dgvinformqty.Name = "Dgvinformqty";
            this.Dgvinformqty.ReadOnly = true;
            this.Dgvinformqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvopqty
            // 
            this.Dgvopqty.DataPropertyName = "opqty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle5.NullValue = null;
            this.Dgvopqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgvopqty.FillWeight = 70F;
            this.Dgvopqty.HeaderText = GalteZo.Common.Client.ClientMessage.msg_pk_stffrminstore_opqty;
            this.Dgvopqty.Name = "Dgvopqty";
            this.Dgvopqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpacktype
            // 
            this.Dgvpacktype.DataPropertyName = "packtype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvpacktype.DefaultCellStyle = dataGridViewCellStyle6;
            this.Dgvpacktype.FillWeight = 50F;
            this.Dgvpacktype.HeaderText = GalteZo.Common.Client.ClientMessage.msg_st_stockoutdetial_packtype;
            this.Dgvpacktype.Name = "Dgvpacktype";
            this.Dgvpacktype.ReadOnly = true;
            this.Dgvpacktype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvpacktype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvplaceno
            // 
            this.Dgvplaceno.DataPropertyName = "whsareano";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.Info;
            this.Dgvplaceno.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvplaceno.FillWeight = 60F;
            this.Dgvplaceno.HeaderText = GalteZo.Common.Client.ClientMessage.msg_st_storearea_areano;
            this.Dgvplaceno.Name = "Dgvplaceno";
            this.Dgvplaceno.ReadOnly = true;
            this.Dgvplaceno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvplaceno.ToolTipText = GalteZo.Common.Client.ClientMessage.msg_b_PeripheryBinD_place;
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.HeaderText = "";
            this.selec.Image = ((System.Drawing.Image)(resources.GetObject("selec.Image")));
            this.selec.Name = "Img";
            this.selec.Width = 25;
            // 
            // Dgvremark
            // 
            this.Dgvremark.DataPropertyName = "memo";
            this.Dgvremark.HeaderText = GalteZo.Common.Client.ClientMessage.msg_sd_stockoutdetail_memo;
            this.Dgvremark.Name = "Dgvremark";
            this.Dgvremark.ReadOnly = true;
            this.Dgvremark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // overqty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = null;
            this.overqty.DefaultCellStyle = dataGridViewCellStyle8;
            this.overqty.FillWeight = 58F;
            this.overqty.HeaderText = GalteZo.Common.Client.ClientMessage.msg_st_stockouttrack_overqty;
            this.overqty.Name = "overqty";
            this.overqty.ReadOnly = true;
            this.overqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.overqty.Visible = false;
            // 
            // Link
            // 
            this.Link.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Link.FillWeight = 38F;
            this.Link.HeaderText = GalteZo.Common.Client.ClientMessage.msg_pk_stffrminstore_gridView_InStockView;
            this.Link.Image = ((System.Drawing.Image)(resources.GetObject("Link.Image")));
            this.Link.Name = "Link";
            this.Link.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Link.ToolTipText = GalteZo.Common.Client.ClientMessage.msg_st_stockoutdetailtrack_gridView_showSD;
            this.Link.Width = 36;
            // 
            // DgvProdudate
            // 
            this.DgvProdudate.DataPropertyName = "producedate";
            this.DgvProdudate.HeaderText = GalteZo.Common.Client.ClientMessage.msg_pk_stffrminstore_Produdate;
            this.DgvProdudate.Name = "DgvProdudate";
            this.DgvProdudate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DgvProdudate.Visible = false;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.Dgvunitvol.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvunitvol.FillWeight = 50F;
            this.Dgvunitvol.HeaderText = "单件体积";
            this.Dgvunitvol.Name = "Dgvunitvol";
            this.Dgvunitvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitvol.Visible = false;
            // 
            // Dgvunitnetweight
            // 
            this.Dgvunitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.Dgvunitnetweight.DefaultCellStyle = dataGridViewCellStyle10;
            this.Dgvunitnetweight.HeaderText = "单件净重";
            this.Dgvunitnetweight.Name = "Dgvunitnetweight";
            this.Dgvunitnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitnetweight.Visible = false;
            // 
            // Dgvunitgrossweight
            // 
            this.Dgvunitgrossweight.DataPropertyName = "unitgrossweight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.Dgvunitgrossweight.DefaultCellStyle = dataGridViewCellStyle11;
            this.Dgvunitgrossweight.FillWeight = 70F;
            this.Dgvunitgrossweight.HeaderText = "单件毛重";
            this.Dgvunitgrossweight.Name = "Dgvunitgrossweight";
            this.Dgvunitgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitgrossweight.Visible = false;
            // 
            // InstoreID
            // 
            this.InstoreID.DataPropertyName = "InstoreID";
            this.InstoreID.HeaderText = GalteZo.Common.Client.ClientMessage.msg_sd_stockoutdetail_stockoutid;
            this.InstoreID.Name = "InstoreID";
            this.InstoreID.Visible = false;
            // 
            // Dgvvol
            // 
            this.Dgvvol.DataPropertyName = "vol";
            this.Dgvvol.HeaderText = "Dgvvol";
            this.Dgvvol.Name = "Dgvvol";
            this.Dgvvol.Visible = false;
            // 
            // Dgvgrossweight
            // 
            this.Dgvgrossweight.DataPropertyName = "grossweight";
            this.Dgvgrossweight.HeaderText = "Dgvgrossweight";
            this.Dgvgrossweight.Name = "Dgvgrossweight";
            this.Dgvgrossweight.Visible = false;
            // 
            // Dgvnetweight
            // 
            this.Dgvnetweight.DataPropertyName = "netweight";
            this.Dgvnetweight.HeaderText = "Dgvnetweight";
            this.Dgvnetweight.Name = "Dgvnetweight";
            this.Dgvnetweight.Visible = false;
            // 
            // trackID
            // 
            this.trackID.DataPropertyName = "trackID";
            this.trackID.HeaderText = "trackID";
            this.trackID.Name = "trackID";
            this.trackID.Visible = false;
            // 
            // ifbatchno
            // 
            this.ifbatchno.DataPropertyName = "ifbatchno";
            this.ifbatchno.HeaderText = "ifbatchno";
            this.ifbatchno.Name = "ifbatchno";
            this.ifbatchno.Visible = false;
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
            // pre_id
            // 
            this.pre_id.DataPropertyName = "pdid";
            this.pre_id.HeaderText = "pdid";
            this.pre_id.Name = "pdid";
            this.pre_id.Visible = false;
            // 
            // StoreDetailID
            // 
            this.StoreDetailID.DataPropertyName = "StoreDetailID";
            this.StoreDetailID.HeaderText = "StoreDetailID";
            this.StoreDetailID.Name = "StoreDetailID";
            this.StoreDetailID.Visible = false;
            // 
            // FrmPicking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1000, 639);
            this.IbAutoSize = true;
            this.Name = "FrmPicking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GalteZo.Common.Client.ClientMessage.msg_pk_stockout;
            this.Load += new System.EventHandler(this.FrmNewOuttore_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GrpboxMain.ResumeLayout(false);
            this.GrpboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oparadate)).EndInit();
            this.GrpboxPdList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
