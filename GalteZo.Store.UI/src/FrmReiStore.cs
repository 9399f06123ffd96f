/*
 * Shows one goods-receipt bill for editing and saving, with header fields bound to the first table
 * of a DataSet and line items bound to the grid from the second. The constructor loads the bill
 * through OparateInStore and fills in receipt defaults when the bill's status is "5". Load then
 * hooks a column-change handler that recalculates volume, weights and amounts per line and rolls
 * them up into the header totals. Saving checks the header fields and each line's batch and
 * production-date rules, writes status "10", calls SaveData and SubmitData, locks the form and
 * copies the header row into the caller's list. Closing asks whether to save unsaved line changes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    using GalteZo.Common.Client;
    using MyControls;

    /// <summary>
    /// 收货入库
    /// </summary>
    public partial class FrmReiStore : FrmBase
    {
        /// <summary>
        /// Table 0 holds the single header row that every Rows[0] access assumes; table 1 holds the
        /// detail lines shown in MainList.
        /// </summary>
        DataSet MySet;
        /// <summary>
        /// Set by any detail column change and cleared only by a successful save; Frm_FormClosing
        /// uses it to decide whether to prompt.
        /// </summary>
        bool isDataChanged;  //是否有数据发生变化
        /// <summary>
        /// Currency manager for the header table, shared by every header binding, so one
        /// EndCurrentEdit commits all header boxes at once; stays null if DataBinds fails.
        /// </summary>
        BindingManagerBase MyBinding = null;

        OparateInStore Logic = new OparateInStore();
        /// <summary>
        /// Bill status read at load: "5" triggers the receipt defaults, and "10" makes SetEnabled
        /// lock the form.
        /// </summary>
        string strInstatus = "";
        /// <summary>
        /// Caller's list table; after a successful save the header row is shared into it by mainid,
        /// and null skips that step.
        /// </summary>
        private DataTable TableList;

        /// <summary>
        /// 打开收货单
        /// </summary>
        /// <param name="arg_InStoreid">入库单ID</param>
        /// <param name="arg_table">保存后需要同步的列表数据</param>
        public FrmReiStore(Int64 arg_InStoreid, DataTable arg_table)
        {
            // The controls must exist before RetrieveRow binds to them.
            InitializeComponent();
            TableList = arg_table;
            RetrieveRow(arg_InStoreid);
        }

        /// <summary>
        /// 读取收货单数据，通知状态时带出默认收货信息
        /// </summary>
        /// <param name="arg_InStoreid">入库单ID</param>
        private void RetrieveRow(Int64 arg_InStoreid)
        {
            // Throws if the header table has no rows, because status and defaults are read from
            // Rows[0].
            MySet = Logic.RetrieveRow(arg_InStoreid);
            strInstatus = MySet.Tables[0].Rows[0]["instatus"].ToString();
            MainList.DataSource = MySet.Tables[1];
            // Binding happens before the defaults below, so the bound boxes show the filled-in
            // values through the same rows.
            DataBinds();

            // Only status "5" gets defaults; any other status shows the bill as stored.
            if (strInstatus == "5")
            {
                MySet.Tables[0].Rows[0]["indate"] = System.DateTime.Now.ToString("yyyy-MM-dd");
                // Received quantity starts equal to the notified quantity, for example 120
                // notified gives a sumqty of 120 until lines are edited.
                MySet.Tables[0].Rows[0]["sumqty"] = MySet.Tables[0].Rows[0]["suminformqty"];//收货数量默认等于通知数量
                MySet.Tables[0].Rows[0]["retriever"] = BaseOp.Username;
                long lngMainid = long.Parse(MySet.Tables[0].Rows[0]["mainid"].ToString());
                // Runs before Load attaches StoreDetailChanged, so any detail changes it makes do
                // not set isDataChanged or trigger recalculation.
                Logic.BecomeReiStore(lngMainid, MySet.Tables[1]);
                Dgvqty.HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            }
        }

        /// <summary>
        /// 绑定表头控件
        /// </summary>
        private void DataBinds()
        {
            try
            {
                indate.DataBindings.Clear();
                // Each box is cleared before being bound so that calling DataBinds again does not
                // stack a second binding on the same Text property.
                indate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "indate"));

                billno.DataBindings.Clear();
                billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno"));

                orderno.DataBindings.Clear();
                orderno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "orderno"));

                whsname.DataBindings.Clear();
                whsname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whsname"));

                csname.DataBindings.Clear();
                csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname"));

                suminformqty.DataBindings.Clear();
                suminformqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "suminformqty"));

                sumqty.DataBindings.Clear();
                sumqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sumqty"));

                retriever.DataBindings.Clear();
                retriever.DataBindings.Add(new Binding("Text", MySet.Tables[0], "retriever"));
                //保管员
                safer.DataBindings.Clear();
                safer.DataBindings.Add(new Binding("Text", MySet.Tables[0], "safer"));
                //理货员
                driver.DataBindings.Clear();
                driver.DataBindings.Add(new Binding("Text", MySet.Tables[0], "driver"));
                //使用设备
                EquNo.DataBindings.Clear();
                EquNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EquNo"));
                //作业日期
                workdate.DataBindings.Clear();
                workdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "workdate"));
                //过磅备注
                memotwo.DataBindings.Clear();
                memotwo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memotwo"));

                // Taken from the same table object the bindings use, so this manager is the one
                // that pending header edits go through.
                MyBinding = BindingContext[MySet.Tables[0]];
            }
            catch (Exception ex)
            {
                // Binding errors are shown in a message box instead of being thrown, so the form
                // still opens.
                BaseOp.Msg("绑定数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 窗体加载时挂接明细变化事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void FrmReiStore_Load(object sender, EventArgs e)
        {
            // Attached here rather than in the constructor so the defaults set while loading are
            // not counted as user changes.
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(StoreDetailChanged);
            SetEnabled();
        }

        /// <summary>
        /// 收货单明细表数据发生变化时触发
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">变化参数</param>
        private void StoreDetailChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler writes other columns of the same row, which would re-enter it; detaching
            // first stops that recursion, and the last line reattaches it.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(StoreDetailChanged);
            string strColName = e.Column.ColumnName.ToLower();
            decimal t_qty, t_vol, t_netweight, t_grossweight, t_amt, t_netweightamt, t_grossweightamt, t_netamt, t_uprice;
            //收货数量
            if (strColName == "qty")
            {
                // Reads the row from the grid's current row, not from e.Row, so it assumes the
                // edit came from the selected grid row.
                DataRow cRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                // DBNull counts as zero for every factor, so a blank quantity clears the derived
                // totals to 0.00.
                t_qty = cRow["qty"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["qty"]);
                t_vol = cRow["unitvol"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["unitvol"]);
                t_netweight = cRow["unitnetweight"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["unitnetweight"]);
                t_grossweight = cRow["unitgrossweight"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["unitgrossweight"]);
                t_uprice = cRow["prc"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["prc"]);
                //体积计算
                t_amt = t_qty * t_vol;
                cRow["vol"] = t_amt.ToString("0.00");

                //净重
                t_netweightamt = t_qty * t_netweight;
                cRow["netweight"] = t_netweightamt.ToString("0.00");

                //毛重
                t_grossweightamt = t_qty * t_grossweight;
                cRow["grossweight"] = t_grossweightamt.ToString("0.00");

                cRow["netweight"] = t_netweightamt.ToString("0.00");

                t_netamt = t_qty * t_uprice;
                cRow["amt"] = t_netamt.ToString("0.00");

                // Header totals are refreshed after every quantity change so sumqty and the weight
                // totals follow the grid.
                SumPdInfo();
            }

            //体积计算
            if (strColName == "vol" || strColName == "netweight" || strColName == "grossweight")
            {
                DataRow cRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                t_qty = cRow["qty"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["qty"]);
                t_vol = cRow["vol"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["vol"]);
                t_netweight = cRow["netweight"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["netweight"]);
                t_grossweight = cRow["grossweight"] == DBNull.Value ? 0 : Convert.ToDecimal(cRow["grossweight"]);
                // With zero quantity the unit values are left as they were and no totals are
                // recomputed, avoiding a division by zero.
                if (t_qty != 0)
                {
                    cRow["unitvol"] = t_vol / t_qty;
                    cRow["unitnetweight"] = t_netweight / t_qty;
                    cRow["unitgrossweight"] = t_grossweight / t_qty;
                    SumPdInfo();
                }
            }
            // Any column change, including batch number or production date, marks the bill as
            // changed.
            isDataChanged = true;
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(StoreDetailChanged);
        }

        /// <summary>
        ///保存收货数据
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            //保管员不为空
            if (safer.Text == "")
            {
                // Checks run in a fixed order and stop at the first failure, moving focus to the
                // offending control.
                BaseOp.Msg("单据的保管员必须填写正确！");
                ActiveControl = safer;
                return;
            }

             //日期不能为空
            if (indate.Text.Trim() == "")
            {
                BaseOp.Msg("单据的日期必须填写！");
                ActiveControl = indate;
                return;
            }

            //月份
            if (!PublicClass.IsCurrenMonth(MySet.Tables[0].Rows[0],"indate"))
            {
                ActiveControl = indate;
                return;
            }


            //理货员不能为空
            if (retriever.Text.Trim() == "")
            {
                BaseOp.Msg("单据的理货员必须填写！");
                ActiveControl = retriever;
                return;
            }

            // Each line is checked against its own flags: ifbatchno 1 requires a batch number and
            // ifquality 1 requires a production date. int.Parse throws if a flag cell holds
            // non-integer text.
            for(int i=0;i<MainList.RowCount;i++)
            {
                //检验效期专用
                string strbatchno=MainList.Rows[i].Cells["Dgvbatchno"].Value==DBNull.Value?"":MainList.Rows[i].Cells["Dgvbatchno"].Value.ToString();
                int ifbatchno=MainList.Rows[i].Cells["ifbatchno"].Value==DBNull.Value?0:int.Parse(MainList.Rows[i].Cells["ifbatchno"].Value.ToString());
                string strproducedate=MainList.Rows[i].Cells["DgvProdudate"].Value==DBNull.Value?"":MainList.Rows[i].Cells["DgvProdudate"].Value.ToString();
                int ifquality=MainList.Rows[i].Cells["ifquality"].Value==DBNull.Value?0:int.Parse(MainList.Rows[i].Cells["ifquality"].Value.ToString());
                int qualitydays=MainList.Rows[i].Cells["qualitydays"].Value==DBNull.Value?0:int.Parse(MainList.Rows[i].Cells["qualitydays"].Value.ToString());
                if (strbatchno=="" && ifbatchno==1)
                {
                    BaseOp.Msg("批次号必填！");
                    //光标定位到某行，某列
                    ActiveControl = MainList;
                    // Puts the grid cursor on the failing cell so the user can type the value
                    // straight away.
                    MainList.CurrentCell = MainList["Dgvbatchno", i];
                    return;
                }

                if(strproducedate=="" &&  ifquality==1)
                {
                    BaseOp.Msg("生产日期必填！");
                    //光标定位到某行，某列
                    ActiveControl = MainList;
                    MainList.CurrentCell = MainList["DgvProdudate", i];
                    return;
                }

                //效期
                if(strproducedate!="")
                {
                    MainList.Rows[i].Cells["validate"].Value=DateTime.Parse(strproducedate).AddDays(qualitydays);
                }
            }


           

            if (BaseOp.Msg("是否保存本单据数据", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                // These header values are set only after the user confirms, so declining leaves
                // the header status unchanged.
                MySet.Tables[0].Rows[0]["instatus"] = "10";
                MySet.Tables[0].Rows[0]["intype"] = "IMPORT";
                MySet.Tables[0].Rows[0]["delflag"] = "0";
                MySet.Tables[0].Rows[0]["memo"] = "进口货";
                // Commits pending header and line edits so that typed-in text reaches the rows
                // before SaveData.
                MyBinding.EndCurrentEdit();
                this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
                //数据保存成功时        
                if (Logic.SaveData(MySet) > 0)
                {
                    isDataChanged = false;
                    Int64 t_mainId = long.Parse(MySet.Tables[0].Rows[0]["mainid"].ToString());
                    Logic.SubmitData(t_mainId);
                    Btn_Save.Enabled = false;
                    this.strInstatus = "10";
                    PublicClass.BillStatus(0,t_mainId, "10", "");
                    // strInstatus is set to "10" first so SetEnabled locks every editable control.
                    SetEnabled();
                    if (TableList != null)
                    {
                        // Copies the saved header row into the caller's list, matched on mainid,
                        // so that list shows the new state without reloading.
                        BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "mainid");
                    }
                }
            }
        }

        /// <summary>
        /// 取消关闭窗口
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 关闭前提示保存改动
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits any header box still in edit before deciding whether to prompt.
            MyBinding.EndCurrentEdit();
            // Only prompts while the Save button is visible; a hidden button lets the form close
            // without asking.
            if (isDataChanged && Btn_Save.Visible)
            {
                DialogResult result = BaseOp.Msg("收货明细清单发生变化，是否保存本次改动？", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // The full save path runs, validation included; if it stops early or the user
                    // declines, isDataChanged stays true and closing is cancelled.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // No lets the form close and discards the changes; Cancel keeps it open.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 设置明细行序号
        /// </summary>
        private void SetSortNo()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                // Numbers rows from zero in display order, so the first grid row gets 0.
                MainList["sortno", i].Value = i;
            }
        }

        /// <summary>
        /// 收货列表发生变化时更新标题上的收货信息
        /// </summary>
        private void SumPdInfo()
        {
            double t_qty = 0;
            double totalqty = 0;
            double totalnetweight = 0;
            double totalgrossweight = 0;
            double totalvol = 0;
            double t_netweight = 0;
            double t_grossweight = 0;
            double t_vol = 0;
            double t_packtqty = 0;
            double totalpacktqty = 0;
            double itemamt = 0;
            double totalamt = 0;

            // Sums cell values over every grid row, treating DBNull as zero; double.Parse throws
            // on text that is not a number. Two rows with qty 4 and 6 give sumqty "10.00".
            for (int i = 0; i < MainList.RowCount; i++)
            {
                t_qty = MainList.Rows[i].Cells["Dgvqty"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvqty"].Value.ToString());
                t_netweight = MainList.Rows[i].Cells["Dgvnetweight"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvnetweight"].Value.ToString());
                t_vol = MainList.Rows[i].Cells["Dgvvol"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvvol"].Value.ToString());
                t_packtqty = MainList.Rows[i].Cells["Dgvpacktqty"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvpacktqty"].Value.ToString());
                t_grossweight = MainList.Rows[i].Cells["Dgvgrossweight"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvgrossweight"].Value.ToString());
                itemamt = MainList.Rows[i].Cells["Dgvamt"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvamt"].Value.ToString());

                totalqty = totalqty + t_qty;
                totalnetweight = totalnetweight + t_netweight;
                totalvol = totalvol + t_vol;
                totalpacktqty = totalpacktqty + t_packtqty;
                totalgrossweight = totalgrossweight + t_grossweight;
                totalamt = totalamt + itemamt;
            }
            MySet.Tables[0].Rows[0]["sumqty"] = totalqty.ToString("0.00");
            MySet.Tables[0].Rows[0]["totalnetweight"] = totalnetweight.ToString("0.00");
            MySet.Tables[0].Rows[0]["totalvol"] = totalvol.ToString("0.00");
            MySet.Tables[0].Rows[0]["totalgrossweight"] = totalgrossweight.ToString("0.00");
            MySet.Tables[0].Rows[0]["totalamt"] = totalamt.ToString("0.00");
            // A zero package total leaves the previous sumpacktqty in place instead of writing
            // 0.00.
            if (totalpacktqty > 0)
            {
                MySet.Tables[0].Rows[0]["sumpacktqty"] = totalpacktqty.ToString("0.00");
            }
            // Commits the header row so that the new totals take effect as the current edit. A value
            // set on the row while a bound box holds it in edit does not reach that box, so the
            // 收货数量 box (sumqty) reads its total again; otherwise its stale text is written back on
            // closing.
            MyBinding.EndCurrentEdit();
            sumqty.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// 已收货的单据不允许再编辑
        /// </summary>
        private void SetEnabled()
        {
            // Only ever disables controls; no status re-enables them, so a saved bill stays
            // read-only for the life of the form.
            if (strInstatus == "10")
            {
                indate.Enabled = false;
                retriever.Enabled = false;
                safer.Enabled = false;
                driver.Enabled = false;
                EquNo.Enabled = false;
                workdate.Enabled = false;
                MainList.ReadOnly = true;
                Btn_Save.Enabled = false;
                memotwo.Enabled = false;
            }
        }

        /// <summary>
        /// 点击追溯码列时显示追溯码明细
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string dname = MainList.Columns[e.ColumnIndex].Name;
            //追溯码明细
            if (dname == "Link")
            {
                // Parses the clicked row's mainid cell; the dialog is modal, and using disposes it
                // once it closes.
                long mainid = long.Parse(MainList.Rows[e.RowIndex].Cells["mainid"].Value.ToString());
                using (FrmShowoutList dlg = new FrmShowoutList(mainid))
                {
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 下拉框首次进入时加载数据源
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable t = null;
            MyComBox t_box = sender as MyComBox;

            // Only the three combo boxes wired to this handler in InitializeComponent reach here;
            // an unnamed sender would fail at the null reference.
            switch (t_box.Name)
            {
                case "safer":   //保管员
                {
                    // The Dt null check makes loading happen on the first entry only; later
                    // entries reuse the loaded list.
                    if (safer.Dt == null)
                    {
                        // Both staff boxes use the same employee table, showing and filtering on
                        // EmpName.
                        t = GetBaseData.Emp;
                        safer.DisplayField = "EmpName";
                        safer.SetFilterCol = "EmpName";
                        safer.SetColName = "EmpName";
                        safer.Dt = t;
                    }
                    break;
                }
                case "driver":   //理货员
                {
                    if (driver.Dt == null)
                    {
                       t = GetBaseData.Emp;
                       driver.DisplayField = "EmpName";
                       driver.SetFilterCol = "EmpName";
                       driver.SetColName = "EmpName";
                       driver.Dt = t;
                    }
                    break;
                }
                case "EquNo":   //使用设备
                {
                    if (EquNo.Dt == null)
                    {
                        // The equipment list is built from a code view and assigned without
                        // setting display or filter fields.
                        t = BaseOp.CodeView("D072").ToTable();
                        EquNo.Dt = t;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 查找行
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs only on Enter with non-blank text; other keys pass through untouched.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                string strText = EscapeLikeValue(TxtSearch.Text);
                // Matches the text anywhere within IFbarcode or pdbatchno, with * as the DataTable
                // wildcard on both sides.
                string StrSearch = "IFbarcode LIKE '*" + strText
                                   + "*' OR pdbatchno LIKE '*" + strText + "*'";
                DataRow[] t_rows = MySet.Tables[1].Select(StrSearch);
                if (t_rows.Length > 0)
                {
                    // The row's position in the table is used as the grid row index, which matches
                    // only while the grid shows rows in table order.
                    int rowIndex = MySet.Tables[1].Rows.IndexOf(t_rows[0]);
                    MainList.CurrentCell = MainList[0, rowIndex];
                }
                // The text is selected whether or not a match was found, so the next search can be
                // typed over it.
                TxtSearch.SelectAll();
            }
        }

        /// <summary>
        /// 转义LIKE条件中的特殊字符
        /// </summary>
        /// <param name="arg_value">查找内容</param>
        private static string EscapeLikeValue(string arg_value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in arg_value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    // DataTable expressions treat a bracketed character literally, so "a*b"
                    // becomes "a[*]b" and the star is no longer a wildcard.
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Doubling the quote keeps it inside the quoted LIKE literal: "O'Neil" becomes
                    // "O''Neil".
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }



    }
}
