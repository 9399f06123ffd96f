/*
 * Builds, checks and saves a store notice order (入库/出库通知单) held in MySet: its first table is the
 * single header row and its second the goods lines. The constructor picks the in- or out-store
 * logic object and fills MySet with a new, saved or copied order. Only then does it call Build,
 * which binds the header boxes, the warehouse list and the lines grid to MySet and hooks the
 * change-tracking events. An editable order keeps one blank line at the end of its lines: typing
 * into it adds the next one, and saving drops it. Btn_Save_Click checks and totals the order
 * before Logic.SaveData, and closing with unsaved changes offers to run it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 出入库通知单 (FrmNewInstore / FrmNewOutstore): the header of an order and its goods lines.
    /// Opened new, to edit a saved order, or as a copy of one: a mode naming the head ("head",
    /// "Head", "2") copies the header only, one naming the detail ("detail", "Detail", "3") the
    /// lines only, any other the whole order.
    /// </summary>
    public class StoreOrderForm : FrmBase
    {
        /// <summary>
        /// Tables[0] holds the single header row, always read as Rows[0], and Tables[1] holds the
        /// goods lines bound to MainList. The constructor sets it before Build runs.
        /// </summary>
        protected DataSet MySet;
        /// <summary>
        /// The caller's list table, refreshed by storeid after a successful save. It may be null,
        /// in which case no refresh is made.
        /// </summary>
        protected DataTable TableList;
        private readonly bool IsIn;
        private readonly OparateStoreOrder Logic;
        /// <summary>
        /// Set by the table events hooked in Build and by the warehouse list. Only a successful
        /// save clears it, and Frm_FormClosing reads it to decide whether to offer saving.
        /// </summary>
        private bool isDataChanged;
        private ComboBox whsname;
        private DataGridView MainList;
        private MyButton Btn_Save;
        private MyButton Btn_Close;
        /// <summary>
        /// Warehouse rows (whid, whname) in whcode order. The combo lists their names, and the
        /// chosen name is looked up here to get its whsid.
        /// </summary>
        private DataTable Warehouses;
        private MyTextBox billno;
        /// <summary>
        /// The current trailing empty line, replaced each time AddBlankLine runs, so only the
        /// newest one spawns another line when typed into.
        /// </summary>
        private DataRow BlankLine;

        /// <summary>arg_id null: a new order; arg_copytype null: the saved order; else a copy of it.</summary>
        protected StoreOrderForm(bool arg_in, DataTable arg_table, long? arg_id, string arg_copytype)
        {
            IsIn = arg_in;
            TableList = arg_table;
            // Both logic types are used through OparateStoreOrder, so the rest of the form does
            // not depend on the direction.
            Logic = arg_in ? new OparateInStore() : new OparateOutStore();
            this.Text = arg_in ? "入库通知单" : "出库通知单";
            // An id with a null copy type reloads the saved order. The subclasses' copy
            // constructors turn a null copy type into an empty string so it still reaches Copy,
            // where an empty mode copies both parts.
            MySet = arg_id == null ? Logic.AddRow() : arg_copytype == null ? Logic.RetrieveRow(arg_id.Value) : Copy(arg_id.Value, arg_copytype);
            Build();
        }

        /// <summary>复制: a new order with the header and/or the lines of the saved one.</summary>
        private DataSet Copy(long arg_id, string arg_mode)
        {
            // Worked modes: "Head" lowers to "head", so head stays true and lines becomes false;
            // "3" copies the lines only; an empty or unrecognised mode leaves both true.
            string mode = (arg_mode ?? "").ToLower();
            bool head = !(mode.Contains("detail") || mode == "3");
            bool lines = !(mode.Contains("head") || mode == "2");
            DataSet from = Logic.RetrieveRow(arg_id);
            // The fresh header row from AddRow supplies the storeid that every copied line is tied
            // to.
            DataSet set = Logic.AddRow();
            DataRow row = set.Tables[0].Rows[0];
            // A source without a header row leaves the new header at AddRow's defaults. billno and
            // storeid are not in the list, so the copy keeps the new order's own values.
            if (head && from.Tables[0].Rows.Count > 0)
            {
                foreach (string col in new string[] { "orderno", "csid", "csno", "csname", "whsid", "whsname", "storetype", "intype", "jobtype", "carryno", "sendname", "memo", "feepacktype" })
                {
                    row[col] = from.Tables[0].Rows[0][col];
                }
            }
            if (lines)
            {
                foreach (DataRow line in from.Tables[1].Rows)
                {
                    // Build has not yet hooked NewLine to TableNewRow, so this row's storedetailid
                    // and storeid must be set explicitly below.
                    DataRow copy = set.Tables[1].NewRow();
                    foreach (DataColumn c in from.Tables[1].Columns)
                    {
                        // Only columns that both tables share are copied, so a source column
                        // missing from the new set is skipped rather than throwing.
                        if (set.Tables[1].Columns.Contains(c.ColumnName))
                        {
                            copy[c.ColumnName] = line[c];
                        }
                    }
                    copy["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
                    copy["storeid"] = row["storeid"];
                    copy["trackid"] = DBNull.Value;
                    // Quantities, place, area and track are reset, so the copy carries the goods
                    // and their notice data but nothing of any stock movement.
                    copy["qty"] = 0;
                    copy["opqty"] = 0;
                    copy["placeno"] = DBNull.Value;
                    copy["whsareano"] = DBNull.Value;
                    set.Tables[1].Rows.Add(copy);
                }
            }
            return set;
        }

        /// <summary>界面: builds the controls over MySet (call once MySet is set).</summary>
        private void Build()
        {
            Warehouses = BaseOp.GetDt("select whid, whname from base_warehouse order by whcode");
            // Header fields flow left to right through Next, three per row: x goes 10, 260, 510,
            // then wraps to 10 while y rises by 30.
            int x = 10, y = 10;
            billno = AddBox("单号:", "billno", ref x, ref y);
            billno.ReadOnly = true;
            AddBox("订单号:", "orderno", ref x, ref y);
            AddBox(IsIn ? "客户:" : "客户:", "csname", ref x, ref y);
            MyLabel l = new MyLabel();
            l.Text = "仓库:";
            l.Location = new Point(x, y + 3);
            l.Size = new Size(70, 20);
            whsname = new ComboBox();
            whsname.DropDownStyle = ComboBoxStyle.DropDownList;
            whsname.Location = new Point(x + 72, y);
            whsname.Size = new Size(160, 21);
            foreach (DataRow w in Warehouses.Rows)
            {
                whsname.Items.Add(w["whname"].ToString());
            }
            // A saved name that is not in the list leaves nothing selected, and the header's whsid
            // stays as loaded until the user picks a warehouse.
            whsname.Text = MySet.Tables[0].Rows[0]["whsname"].ToString();
            whsname.SelectedIndexChanged += delegate
            {
                // Quotes are doubled for the DataTable.Select expression. With duplicate names the
                // first row's whid is taken; no match stores DBNull, so saving then asks for a
                // warehouse.
                DataRow[] w = Warehouses.Select("whname='" + whsname.Text.Replace("'", "''") + "'");
                MySet.Tables[0].Rows[0]["whsname"] = whsname.Text;
                MySet.Tables[0].Rows[0]["whsid"] = w.Length > 0 ? w[0]["whid"] : DBNull.Value;
                isDataChanged = true;
            };
            this.PanrentPanel.Controls.Add(l);
            this.PanrentPanel.Controls.Add(whsname);
            Next(ref x, ref y);
            AddBox(IsIn ? "入库类型:" : "出库类型:", "intype", ref x, ref y);
            AddBox("通知日期:", "informdate", ref x, ref y);
            AddBox(IsIn ? "送货单位:" : "收货单位:", "sendname", ref x, ref y);
            AddBox("备注:", "memo", ref x, ref y);
            // After the eight header fields, x ends at 510 and y at 70, so this moves y to 100
            // before the grid.
            if (x != 10)
            {
                x = 10;
                y += 30;
            }
            // sized before the anchored grid and buttons go in, its panel (below the title bar, Padding) y + 350 high
            this.ClientSize = new Size(780, y + 350 + this.Padding.Vertical);
            MainList = new DataGridView();
            // With y at 100 (panel coordinates), the grid spans 105 to 405 and the buttons 415 to
            // 440, inside the 450-high panel sized above.
            MainList.Location = new Point(10, y + 5);
            MainList.Size = new Size(760, 300);
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            // The columns defined below also decide, in Btn_Save_Click, whether an added line
            // counts as blank.
            MainList.AutoGenerateColumns = false;
            // The grid's own new row is off, so new lines come only from AddBlankLine.
            MainList.AllowUserToAddRows = false;
            foreach (string[] c in new string[][] {
                new string[] { "pdno", "货品代码" }, new string[] { "pdname", "货品名称" }, new string[] { "spec", "规格" },
                new string[] { "packtype", "包装" }, new string[] { "informqty", "通知数量" }, new string[] { "batchno", "批号" },
                new string[] { "unitnetweight", "单位净重" }, new string[] { "unitgrossweight", "单位毛重" }, new string[] { "unitvol", "单位体积" },
                new string[] { "remark", "备注" } })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = c[0];
                col.DataPropertyName = c[0];
                col.HeaderText = c[1];
                MainList.Columns.Add(col);
            }
            MainList.DataSource = MySet.Tables[1];
            this.PanrentPanel.Controls.Add(MainList);
            Btn_Save = new MyButton();
            Btn_Save.Text = "保存";
            Btn_Save.Location = new Point(610, y + 315);
            Btn_Save.Size = new Size(75, 25);
            Btn_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // This handler is added after Btn_Save_Click, so it runs second. Saving first deletes
            // the blank line, and this then adds a fresh one whether or not the checks passed.
            Btn_Save.Click += delegate { AddBlankLine(); };
            Btn_Close = new MyButton();
            Btn_Close.Text = "关闭";
            Btn_Close.Location = new Point(695, y + 315);
            Btn_Close.Size = new Size(75, 25);
            Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Close.Click += delegate { this.Close(); };
            this.PanrentPanel.Controls.Add(Btn_Save);
            this.PanrentPanel.Controls.Add(Btn_Close);
            this.IsResize = true;
            // Mono validates every bound box when the form closes, writing the same texts again: only a changed value counts
            MySet.Tables[0].ColumnChanging += delegate(object s, DataColumnChangeEventArgs e) { isDataChanged = isDataChanged || e.Row[e.Column].ToString() != Convert.ToString(e.ProposedValue); };
            // a line's defaults (NewLine) are no change; a value put into the blank line makes it a line, with a new blank line below
            MySet.Tables[1].ColumnChanged += delegate(object s, DataColumnChangeEventArgs e)
            {
                // Detached rows are the ones NewLine fills while NewRow creates them, before
                // Rows.Add.
                isDataChanged = isDataChanged || e.Row.RowState != DataRowState.Detached;
                // A DBNull value, such as a cleared cell, does not spawn another line.
                if (e.Row == BlankLine && e.ProposedValue != DBNull.Value)
                {
                    AddBlankLine();
                }
            };
            // From here on every NewRow on the lines table, including AddBlankLine's, gets a fresh
            // storedetailid and the header's storeid.
            MySet.Tables[1].TableNewRow += new DataTableNewRowEventHandler(this.NewLine);
            this.FormClosing += new FormClosingEventHandler(this.Frm_FormClosing);
            // A posted order gets a read-only grid, a disabled save button and no blank line.
            // Because Btn_Save is disabled, Frm_FormClosing then never prompts.
            if (MySet.Tables[0].Rows[0]["posted"].ToString() == "1")
            {
                MainList.ReadOnly = true;
                Btn_Save.Enabled = false;
            }
            else
            {
                AddBlankLine();
            }
        }

        /// <summary>
        /// The blank line kept at the end of an editable order's lines (NewLine fills its ids), typed into as the grid's new row
        /// would be: Mono's grid loses or scrambles lines typed into its new row. 保存 drops it and adds the next.
        /// </summary>
        private void AddBlankLine()
        {
            BlankLine = MySet.Tables[1].NewRow();
            MySet.Tables[1].Rows.Add(BlankLine);
        }

        /// <summary>
        /// Adds a label and a text box bound to one header column at (x, y), then advances the
        /// position. The binding writes back to MySet.Tables[0] when the box is validated.
        /// </summary>
        private MyTextBox AddBox(string arg_label, string arg_column, ref int x, ref int y)
        {
            MyLabel l = new MyLabel();
            l.Text = arg_label;
            l.Location = new Point(x, y + 3);
            l.Size = new Size(70, 20);
            MyTextBox box = new MyTextBox();
            box.Name = arg_column;
            box.Location = new Point(x + 72, y);
            box.Size = new Size(160, 21);
            box.DataBindings.Add(new Binding("Text", MySet.Tables[0], arg_column, false));
            this.PanrentPanel.Controls.Add(l);
            this.PanrentPanel.Controls.Add(box);
            Next(ref x, ref y);
            return box;
        }

        /// <summary>
        /// Advances one 250-wide field slot and wraps to a new 30-high row once x passes 600.
        /// </summary>
        private static void Next(ref int x, ref int y)
        {
            x += 250;
            if (x > 600)
            {
                x = 10;
                y += 30;
            }
        }

        /// <summary>
        /// Runs on every NewRow of the lines table once Build has hooked it, giving each line a
        /// fresh storedetailid from BaseOp.GetTableId and the header's storeid.
        /// </summary>
        private void NewLine(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
            e.Row["storeid"] = MySet.Tables[0].Rows[0]["storeid"];
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Validate and the two EndCurrentEdit calls push pending edits from the focused box
            // and the grid's current row into MySet before anything is read.
            this.Validate();
            this.BindingContext[MySet.Tables[0]].EndCurrentEdit();
            this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
            // A line that holds none of the grid's columns (the blank line kept at the end) is no goods line.
            foreach (DataRow line in MySet.Tables[1].Select("", "", DataViewRowState.Added))
            {
                bool blank = true;
                foreach (DataGridViewColumn col in MainList.Columns)
                {
                    blank = blank && line[col.DataPropertyName] == DBNull.Value;
                }
                if (blank)
                {
                    line.Delete();
                }
            }
            DataRow head = MySet.Tables[0].Rows[0];
            if (head["csname"].ToString().Trim() == "")
            {
                BaseOp.Msg("请输入客户!");
                return;
            }
            if (head["whsid"] == DBNull.Value)
            {
                BaseOp.Msg("请选择仓库!");
                this.ActiveControl = whsname;
                return;
            }
            // Weights and volume are quantity times the unit value, with empty values counting as
            // 0. For example, informqty 10 with unitnetweight 2.5 gives a netweight of 25 and adds
            // 25 to the header sum.
            double informqty = 0, netweight = 0, grossweight = 0, vol = 0;
            int sortno = 0;
            foreach (DataRow line in MySet.Tables[1].Rows)
            {
                // Lines deleted by the blank check above stay in Rows with Deleted state and are
                // skipped here.
                if (line.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (line["pdno"].ToString().Trim() == "")
                {
                    BaseOp.Msg("请输入货品代码!");
                    return;
                }
                double qty = line["informqty"] == DBNull.Value ? 0 : Convert.ToDouble(line["informqty"]);
                // sortno renumbers the live lines from 0 in row order, so its final value is their
                // count and 0 means there are no goods lines.
                line["sortno"] = sortno++;
                line["netweight"] = qty * (line["unitnetweight"] == DBNull.Value ? 0 : Convert.ToDouble(line["unitnetweight"]));
                line["grossweight"] = qty * (line["unitgrossweight"] == DBNull.Value ? 0 : Convert.ToDouble(line["unitgrossweight"]));
                line["vol"] = qty * (line["unitvol"] == DBNull.Value ? 0 : Convert.ToDouble(line["unitvol"]));
                informqty += qty;
                netweight += Convert.ToDouble(line["netweight"]);
                grossweight += Convert.ToDouble(line["grossweight"]);
                vol += Convert.ToDouble(line["vol"]);
            }
            if (sortno == 0)
            {
                BaseOp.Msg("请输入货品明细!");
                return;
            }
            head["suminformqty"] = informqty;
            head["sumnetweight"] = netweight;
            head["sumgrossweight"] = grossweight;
            head["sumvol"] = vol;
            // A bill number is drawn only for an order that has none, so resaving keeps it. It is
            // drawn before SaveData, so a failed save has already taken one.
            if (head["billno"].ToString() == "")
            {
                head["billno"] = BaseOp.GetBillNo(IsIn ? "RK" : "CK");
            }
            // A negative result means failure: isDataChanged stays set, and Frm_FormClosing reads
            // it to keep the form open.
            int result = Logic.SaveData(MySet);
            if (result >= 0)
            {
                isDataChanged = false;
                BaseOp.OpenSaved();
                if (TableList != null)
                {
                    try
                    {
                        // ShareData matches the list row by storeid. Any exception here is caught
                        // and ignored, so the saved result stands.
                        BaseOp.ShareData(TableList, head, "storeid");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                BaseOp.Msg("保存失败!");
            }
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Posted orders, whose Btn_Save is disabled, close without asking; answering No closes
            // without saving.
            if (isDataChanged && Btn_Save.Enabled)
            {
                DialogResult result = BaseOp.Msg("数据已更改，确认要保存?", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // When called directly, the Click delegate that adds a blank line does not
                    // run. So if the save fails (isDataChanged still set), the form stays open and
                    // the blank line that the save removed is restored here.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                        AddBlankLine();
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }

    /// <summary>入库通知单</summary>
    public class FrmNewInstore : StoreOrderForm
    {
        /// <summary>新增 (arg_type: the list's kind of new order)</summary>
        public FrmNewInstore(DataTable arg_table, string arg_type)
            : base(true, arg_table, null, null)
        {
        }

        /// <summary>修改</summary>
        public FrmNewInstore(long arg_id, DataTable arg_table)
            : base(true, arg_table, arg_id, null)
        {
        }

        /// <summary>复制</summary>
        public FrmNewInstore(long arg_id, DataTable arg_table, string arg_copytype)
            : base(true, arg_table, arg_id, arg_copytype ?? "")
        {
        }
    }

    /// <summary>出库通知单</summary>
    public class FrmNewOutstore : StoreOrderForm
    {
        /// <summary>新增</summary>
        public FrmNewOutstore(DataTable arg_table, string arg_type)
            : base(false, arg_table, null, null)
        {
        }

        /// <summary>修改</summary>
        public FrmNewOutstore(long arg_id, DataTable arg_table)
            : base(false, arg_table, arg_id, null)
        {
        }

        /// <summary>复制</summary>
        public FrmNewOutstore(long arg_id, DataTable arg_table, string arg_copytype)
            : base(false, arg_table, arg_id, arg_copytype ?? "")
        {
        }
    }
}
