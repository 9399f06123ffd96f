/*
 * Loads one shelving bill by id into a DataSet and lets the user assign bin places, split lines
 * and confirm the bill. Table 0 is the header, always read as its single Rows[0] and bound to the
 * text boxes. Table 1 holds the detail lines shown in MainList. The constructor calls RetrieveRow,
 * which fills defaults when the status is "N". Load then attaches ColumnChanged handlers to both
 * tables and applies SetEnabled. Btn_Save_Click checks every line, sets the status to "S4919",
 * saves through OparateInStore and copies the header row back to the caller's table; from then on
 * the form is locked.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using System.Drawing;
namespace GalteZo.Store.UI
{
    using Common = GalteZo.Common.Client.BaseOp;

    public partial class FrmInShelves :FrmBase
    {
        /// <summary>
        /// Header table 0, used only through Rows[0], and detail table 1, which is MainList's data
        /// source.
        /// </summary>
        DataSet MySet;
        /// <summary>
        /// Set by defaulting, by header and detail edits and by bin selection; cleared only after a
        /// successful save; Frm_FormClosing reads it to decide whether to prompt.
        /// </summary>
        Boolean isDataChanged;
        /// <summary>
        /// Currency manager of header table 0; EndCurrentEdit pushes pending text-box edits into
        /// Rows[0] before values are summed, saved or checked on close.
        /// </summary>
        BindingManagerBase MyBinding;
        OparateInStore Logic;
        /// <summary>
        /// Status as loaded: "N" makes RetrieveRow fill defaults, and "S4919" makes SetEnabled lock
        /// the form.
        /// </summary>
        string strInstatus;
        /// <summary>
        /// Caller's table refreshed after a save; it may be null, in which case the refresh is
        /// skipped.
        /// </summary>
        DataTable TableList;

        /// <summary>
        /// 入库上架单
        /// </summary>
        /// <param name="arg_InStoreid">入库上架单ID</param>
        /// <param name="arg_table">保存需要更新状态grid对像</param>
        public FrmInShelves(long arg_InStoreid, DataTable arg_table)
        {
            // Must run before RetrieveRow, which needs MainList and the header controls to exist
            // for binding.
            InitializeComponent();
            Logic = new OparateInStore();
            strInstatus = string.Empty;
            TableList = arg_table;
            // Runs before Load attaches the ColumnChanged handlers, so the defaults written here
            // do not trigger StoreDetailChanged or SumPdInfo.
            RetrieveRow(arg_InStoreid);

        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="arg_InStoreid"></param>
        private void RetrieveRow(long arg_InStoreid)
        {
            // The bill is expected to have a header row; Rows[0] is read without a count check.
            MySet = Logic.RetrieveRow(arg_InStoreid);
            strInstatus = MySet.Tables[0].Rows[0]["billstatus"].ToString();
            // Set before the default loop below, so MainList.RowCount already reflects the detail
            // lines.
            MainList.DataSource = MySet.Tables[1];
            DataBinds();
            if (strInstatus == "N")
            {
                // The header total is copied directly because each line's opqty is set to its own
                // quantity below. The totals then match without SumPdInfo, whose trigger is not
                // attached yet.
                this.MySet.Tables[0].Rows[0]["sumopqty"] = this.MySet.Tables[0].Rows[0]["sumqty"];
                // Stored as a "yyyy-MM-dd" string, the same format the date picker uses.
                this.MySet.Tables[0].Rows[0]["oparadate"] = DateTime.Now.ToString("yyyy-MM-dd");
                this.MySet.Tables[0].Rows[0]["creater2"] = BaseOp.Username;
                for (int i = 0; i < MainList.RowCount; i++)
                {
                    // Dgvopqty is bound to opqty and Dgvqty to outqty, so this writes through to
                    // the detail row: a line with outqty 12 starts with opqty 12.
                    this.MainList.Rows[i].Cells["Dgvopqty"].Value = this.MainList.Rows[i].Cells["Dgvqty"].Value;
                }
                Dgvopqty.HeaderCell.Style.ForeColor = Color.Blue;
                // Defaults count as unsaved changes, so closing without saving prompts.
                this.isDataChanged = true;
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBinds()
        {
            // Each binding is cleared before it is added, so calling DataBinds again does not fail
            // on a duplicate "Text" binding.
            try
            {
                oparadate.DataBindings.Clear();
                oparadate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "oparadate",false));
                billno.DataBindings.Clear();
                billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno", false));
                orderno.DataBindings.Clear();
                orderno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "orderno", false));
                whsname.DataBindings.Clear();
                whsname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whsname", false));
                csname.DataBindings.Clear();
                csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname", false));
                sumqty.DataBindings.Clear();
                sumqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sumqty", false));
                sumopqty.DataBindings.Clear();
                sumopqty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sumopqty", false));
                oparano.DataBindings.Clear();
                oparano.DataBindings.Add(new Binding("Text", MySet.Tables[0], "oparano", false));
                oparater.DataBindings.Clear();
                oparater.DataBindings.Add(new Binding("Text", MySet.Tables[0], "oparater", false));
                memothree.DataBindings.Clear();
                memothree.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memothree", false));
                creater2.DataBindings.Clear();
                creater2.DataBindings.Add(new Binding("Text", MySet.Tables[0], "creater2", false));
                // Taken from the same table the bindings use, so its EndCurrentEdit commits those
                // control values.
                MyBinding = this.BindingContext[MySet.Tables[0]];
            }
            catch (Exception ex)
            {
                // Binding errors are only reported; the form still opens.
                BaseOp.Msg("表头数据绑定异常!" + ex.Message);
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmInShelves_Load(object sender, EventArgs e)
        {
            Dddw();
            // Handlers are attached here, after the constructor's defaults, so only user-driven
            // changes mark the form dirty.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(StoreChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(StoreDetailChanged);
            // Uses the status loaded by RetrieveRow.
            SetEnabled();
        }
        /// <summary>
        /// 绑定员工信息
        /// </summary>
        private void Dddw()
        {
            // The operator combo gets the employee table, with empname as display and filter
            // column and empno as its SetColName.
            DataTable empTable = GetBaseData.Emp;
            oparater.DisplayField = "empname";
            oparater.SetFilterCol = "empname";
            oparater.SetColName = "empno";
            oparater.Dt = empTable;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            double pckqty = 0;  //应数量
            double opdqty = 0;  //实际数量
            //验证数据
            if (oparadate.Text.Trim() == "")
            {
                // Checks run in order: date, operator, current month, then each line. The first
                // failure shows a message, moves focus there and stops without saving.
                BaseOp.Msg("请输入上架日期!");
                ActiveControl = oparadate;
                return;
            }
            if (oparater.Text.Trim() == "")
            {
                BaseOp.Msg("请选择上架人员!");
                ActiveControl = oparater;
                return;
            }
            // The month check is given the header row, the column and its label; on false the save
            // stops with focus on the date.
            if (!PublicClass.IsCurrenMonth(this.MySet.Tables[0].Rows[0], "oparadate", "上架日期"))
            {
                ActiveControl = oparadate;
                return;
            }
            // Every line needs a place and an opqty exactly equal to its outqty; empty cells count
            // as 0. With outqty 10, opqty 12 fails the first branch, 8 fails the second, and only
            // 10 passes.
            for (int i = 0; i < MainList.RowCount; i++)
            {
                string strplaceno = MainList.Rows[i].Cells["Dgvplaceno"].Value == DBNull.Value ? "" : MainList.Rows[i].Cells["Dgvplaceno"].Value.ToString();
                if (strplaceno == "")
                {
                    BaseOp.Msg("请输入库位号!");
                    ActiveControl = MainList;
                    // Moves the grid cursor to the offending cell so the user can correct it
                    // directly.
                    MainList.CurrentCell = MainList["Dgvplaceno", i];
                    return;
                }
                pckqty = MainList.Rows[i].Cells["Dgvqty"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvqty"].Value.ToString());
                opdqty = MainList.Rows[i].Cells["Dgvopqty"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[i].Cells["Dgvopqty"].Value.ToString());
                if (opdqty > pckqty)
                {
                    BaseOp.Msg("上架数量必须小于等于出库单数量!");
                    ActiveControl = MainList;
                    MainList.CurrentCell = MainList["Dgvopqty", i];
                    return;
                }
                else if (opdqty < pckqty)
                {
                    BaseOp.Msg("上架数量必须等于出库单数量!");
                    ActiveControl = MainList;
                    MainList.CurrentCell = MainList["Dgvopqty", i];
                    return;

                }
            }
            // A number is assigned before the confirmation prompt, so it stays in the header row
            // even if the user then answers No.
            if (this.oparano.Text == "")
            {
                this.MySet.Tables[0].Rows[0]["oparano"] = BaseOp.GetBillNo("S5820");
            }
            if (BaseOp.Msg("确定提交保存？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                // All three status columns get the same code. EndCurrentEdit then commits the
                // bound text boxes before SaveData reads the DataSet.
                MySet.Tables[0].Rows[0]["billstatus_type"] = "S4919";
                MySet.Tables[0].Rows[0]["billstatus_name"] = "S4919";
                MySet.Tables[0].Rows[0]["billstatus"] = "S4919";
                this.MyBinding.EndCurrentEdit();
                // A positive result counts as success. Otherwise nothing changes and isDataChanged
                // stays true, so closing still prompts.
                if (this.Logic.SaveData(this.MySet) > 0)
                {
                    this.isDataChanged = false;
                    // The header's id column identifies the bill for the status call.
                    long Inoutid = long.Parse(this.MySet.Tables[0].Rows[0]["id"].ToString());
                    this.Btn_Save.Enabled = false;
                    strInstatus = "S4919";
                    PublicClass.BillStatus(0, Inoutid, "S4919",string.Empty);
                    // strInstatus now holds "S4919", so this locks the grid and the editable
                    // header controls.
                    SetEnabled();
                    // Copies the saved header row into the caller's table, passing "billid" as the
                    // matching column.
                    if (TableList != null)
                    {
                        //刷新原来页面
                        BaseOp.ShareData(TableList, this.MySet.Tables[0].Rows[0], "billid");
                    }
                }
            }
        }
        /// <summary>
        /// 表头内容改变
        /// </summary>
        private void StoreChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler is detached during EndCurrentEdit so the commit cannot re-enter it; any
            // header column change marks the form dirty.
            this.MySet.Tables[0].ColumnChanged-=new DataColumnChangeEventHandler(StoreChanged);
            this.isDataChanged = true;
            this.MyBinding.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(StoreChanged);
            
        }
        /// <summary>
        /// 检测当前行更改后内容
        /// </summary>
        private void StoreDetailChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detached because this handler writes Dgvplaceno back into table 1, which would
            // otherwise call it again; it is reattached at the end.
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(StoreDetailChanged);
            // Compared in lower case, so the match does not depend on the column's casing.
            string ColumnName = e.Column.ColumnName.ToLower();
            if (ColumnName == "opqty")
            {
                // An edited quantity recomputes the header's sumopqty.
                SumPdInfo();
            }
            if (ColumnName == "placeno")
            {
                // The edited row is taken to be the grid's current row; EndEdit commits it so the
                // Current version holds the new place.
                DataRow currentRow = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                currentRow.EndEdit();
                string strplaceno = currentRow["placeno", DataRowVersion.Current]==DBNull.Value?"": currentRow["placeno" ,DataRowVersion.Current].ToString();
                if (strplaceno != "")
                {

                    // The warehouse is found by name in BaseOp.whs, with quotes doubled for the
                    // Select expression: O'Neil becomes 'O''Neil'.
                    DataRow[] rows = BaseOp.whs.Select("whsname='" + whsname.Text.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        //检测实体仓库中有此库位信息
                        int whsid = int.Parse(rows[0]["whsid"].ToString());
                        // A count of 0 means the bin is not in that warehouse. The cell is
                        // cleared, which is safe because the handler is detached, and the user is
                        // told.
                        int count = Logic.IsExistsBinno(whsid, strplaceno);
                        if (count == 0)
                        {
                            this.MainList["Dgvplaceno", this.MainList.CurrentRow.Index].Value = "";
                            BaseOp.Msg("该库位不存在，请重新输入!");
                        }
                    }
                    else
                    {
                        // No warehouse matches the name, so the place is cleared and focus moves
                        // to the warehouse box.
                        this.MainList["Dgvplaceno", this.MainList.CurrentRow.Index].Value = "";
                        BaseOp.Msg("请先输入上架仓库!");
                        this.ActiveControl = this.whsname;

                    }
                }
            }
            // Any detail column change, including cleared places, marks the form dirty.
            this.isDataChanged = true;
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(StoreDetailChanged);
            
        }
        /// <summary>
        /// 关闭当前页
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits pending header edits first; this may fire StoreChanged and set isDataChanged
            // before the check below.
            this.MyBinding.EndCurrentEdit();
            // The prompt appears only with unsaved changes while Save is visible. No closes and
            // discards the changes; Cancel keeps the form open.
            if ( this.isDataChanged && this.Btn_Save.Visible)
            {
                DialogResult result = BaseOp.Msg("数据已更改，确认要保存?", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Choosing Yes runs the full save with its checks; if a check fails or the
                    // save is not completed, the form stays open.
                    Btn_Save_Click(sender, e);
                    if (this.isDataChanged)
                        e.Cancel = true;
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// 选择客户名称
        /// </summary>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            
            // A null result means nothing was picked. Otherwise the first picked row fills the
            // header's customer fields, with contact taken from linkman.
            DataRow[] dr = BaseOp.SelectUseCs("0", "C1905");
            if (dr == null)
                return;
            long csid = long.Parse(dr[0]["csid"].ToString());
            this.MySet.Tables[0].Rows[0]["csid"] = csid;
            this.csname.Text = dr[0]["csname"].ToString();
            this.MySet.Tables[0].Rows[0]["addr1"] = dr[0]["addr1"];
            this.MySet.Tables[0].Rows[0]["addr2"] = dr[0]["addr2"];
            this.MySet.Tables[0].Rows[0]["partcsname"] = dr[0]["partcsname"];
            this.MySet.Tables[0].Rows[0]["partcsid"] = dr[0]["partcsid"];
            this.MySet.Tables[0].Rows[0]["contact"] = dr[0]["linkman"];

        }
        /// <summary>
        /// 排出排序好
        /// </summary>
        private void SetSortNo()
        {
            // Renumbers sortno 0, 1, 2… in current grid order, so an inserted split line gets a
            // consecutive number.
            for (int i = 0; i < this.MainList.RowCount; i++)
            {
                this.MainList["sortno", i].Value = i;
            }
        }
        /// <summary>
        /// 计算数量合计
        /// </summary>
        private void SumPdInfo()
        {
            double outqty = 0;
            double clqty = 0;
            // StoreChanged is detached so writing the total does not re-enter the header handler
            // in the middle of a detail change.
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(StoreChanged);
            for (int i = 0; i < this.MainList.RowCount; i++)
            {
                // Empty cells count as 0. Lines with opqty 4 and 6.4 total 10.4, which is stored
                // as "10" because of the "F0" format.
                outqty = this.MainList.Rows[i].Cells["Dgvopqty"].Value == DBNull.Value ? 0 : double.Parse(this.MainList.Rows[i].Cells["Dgvopqty"].Value.ToString());
                clqty = clqty + outqty;
            }
            this.MySet.Tables[0].Rows[0]["sumopqty"] = clqty.ToString("F0");
            this.MyBinding.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(StoreChanged);
        }
        /// <summary>
        /// 对状态进行判断，是否可以用
        /// </summary>
        private void SetEnabled()
        {
            // Only "S4919" locks; any other status leaves editing enabled. Close and search remain
            // usable either way.
            if (strInstatus == "S4919")
            {
                Btn_Split.Enabled = false;
                this.MainList.ReadOnly = true;
                Btn_Save.Enabled = false;
                oparadate.Enabled = false;
                oparater.Enabled = false;
                memothree.Enabled = false;
            }
        }

        /// <summary>
        /// 库位控制
        /// </summary>
        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string columnName = this.MainList.Columns[e.ColumnIndex].Name;
            switch (columnName)
            {
                case "Link":
                    // Opens FrmShowoutList modally for this row's id; the using block disposes it
                    // afterwards.
                    long Inshelvesid = long.Parse(this.MainList.Rows[e.RowIndex].Cells["inshelvesid"].Value.ToString());
                    using (FrmShowoutList frm = new FrmShowoutList(Inshelvesid))
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "Btn_Cw":
                    // Once Save is disabled, after saving or by the status lock, bins can no
                    // longer be picked.
                    if (!this.Btn_Save.Enabled)
                    {
                        return;
                    }
                    // Same name lookup as StoreDetailChanged; an unknown warehouse name blocks the
                    // bin picker.
                    DataRow[] rows = BaseOp.whs.Select("whsname='" + whsname.Text.Replace("'", "''") + "'");
                    if (rows.Length == 0)
                    {
                        BaseOp.Msg("请先输入上架仓库!");
                        this.ActiveControl = this.whsname;
                    }
                    else
                    {
                        long whsid = long.Parse(rows[0]["whsid"].ToString());
                        using (FrmSelectBin frm = new FrmSelectBin(whsid, "0"))
                        {
                            // Only OK with a selection applies; the first selected row's binno is
                            // used.
                            if (frm.ShowDialog() == DialogResult.OK && frm.SelectRow != null)
                            {
                                string strbinno = frm.SelectRow[0]["binno"].ToString();
                                //如果要应用到所有参数
                                if (frm.AppAll)
                                {
                                    // With AppAll every line gets the bin; each write passes
                                    // through StoreDetailChanged, which checks it against the
                                    // warehouse.
                                    for (int i = 0; i < this.MainList.RowCount; i++)
                                    {
                                        this.MainList["Dgvplaceno", i].Value = strbinno;
                                    }
                                }
                                else  //应用此行
                                {
                                    this.MainList["Dgvplaceno", this.MainList.CurrentRow.Index].Value = strbinno;
                                }
                                this.isDataChanged = true;
                            }
                        }
                    }

                    break;
            }
        }
        private void Btn_Split_Click(object sender, EventArgs e)
        {
            // Splitting needs at least one line and acts on the grid's current row.
            if (this.MainList.Rows.Count > 0)
            {
                DataRow row = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                // The current line's outqty (empty counts as 0) goes to FrmCountSplit, which
                // returns the two parts as Oneinformqty and Twoinformqty.
                double sumqty = this.MainList["Dgvqty", this.MainList.CurrentRow.Index].Value == DBNull.Value ? 0 : double.Parse(this.MainList["Dgvqty", this.MainList.CurrentRow.Index].Value.ToString());
                using (FrmCountSplit frm = new FrmCountSplit(sumqty))
                {
                    frm.Owner = this;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Read before InsertRow, so it is the original line that the new row
                        // copies from.
                        DataRow newrow = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                        long trackid = long.Parse(this.MySet.Tables[0].Rows[0]["billid"].ToString());
                        // Adds a detail row through BaseOp.InsertRow, giving "sortno" and
                        // "trackchildid" as column names; the row's trackchildid is read right
                        // after.
                        DataRow Addrow = BaseOp.InsertRow(this.MainList, this.MySet.Tables[1], "sortno", "trackchildid");
                        int trackchileid = int.Parse(Addrow["trackchildid"].ToString());
                        // Every column is copied from the original; the ids are then overridden
                        // and the place blanked, so the new line needs its own bin.
                        foreach (System.Data.DataColumn dc in this.MySet.Tables[1].Columns)
                        {
                            Addrow[dc.ColumnName] = newrow[dc.ColumnName];
                        }
                        Addrow["billid"] = trackid;
                        Addrow["trackchildid"] = trackchileid;
                        // The new line's trackid is set to its own trackchildid.
                        Addrow["trackid"] = trackchileid;
                        Addrow["placeno"] = "";
                        SetSortNo();
                        // Splitting 10 into 6 and 4 sets opqty, outqty and qty to 6 on the
                        // original and to 4 on the new line. Each opqty write fires
                        // StoreDetailChanged, which recomputes the header total.
                        row["opqty"] = frm.Oneinformqty;
                        row["outqty"] = frm.Oneinformqty;
                        row["qty"] = frm.Oneinformqty;
                        RowSplit(row);
                        Addrow["opqty"] = frm.Twoinformqty;
                        Addrow["outqty"] = frm.Twoinformqty;
                        Addrow["qty"] = frm.Twoinformqty;
                        RowSplit(Addrow);
                    }
                }
            }
            else
            {
                BaseOp.Msg("没有出库明细中没有资料，无法拆分！");
            }
        }
        /// <summary>
        /// 计算拆分以后净重体积毛重等等
        /// </summary>
        private void RowSplit(DataRow Row)
        {
            // Each total is outqty times the unit value, stored as an "F0" string; empty values
            // count as 0. For example, outqty 6 with unitnetweight 2.4 gives 14.4, stored as "14".
            decimal Qty = Row["outqty"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["outqty"]);
            decimal Unitnetweight = Row["unitnetweight"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["unitnetweight"]);
            decimal Unitgrossweight = Row["unitgrossweight"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["unitgrossweight"]);
            decimal Unitvol = Row["unitvol"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["unitvol"]);
            decimal SingleVal = Qty * Unitnetweight;
            Row["netweight"] = SingleVal.ToString("F0");
            SingleVal = Qty * Unitgrossweight;
            Row["grossweight"] = SingleVal.ToString("F0");
            SingleVal = Qty * Unitvol;
            Row["vol"] = SingleVal.ToString("F0");
        }

        /// <summary>
        /// 查找窗体
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Searches only on Enter with non-blank text.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.TxtSearch.Text.Trim() != "")
                {
                    // Matches pdno or pdname containing the text, then moves to the first match.
                    string strValue = EscapeLikeValue(TxtSearch.Text);
                    string strFint = "(pdno like '%" + strValue + "%' or pdname like '%" + strValue + "%')";
                    DataRow[] dr = this.MySet.Tables[1].Select(strFint);
                    if (dr.Length > 0)
                    {
                        // The match's position in table 1 is used directly as the grid row index.
                        int indexof = MySet.Tables[1].Rows.IndexOf(dr[0]);
                        MainList.CurrentCell = MainList[0, indexof];
                    }
                    // Selecting the text lets the next search replace it by typing.
                    TxtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// 转义筛选条件中的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // In DataTable LIKE filters, *, % and brackets are wrapped in brackets so they match
            // literally, and quotes are doubled: a%b' becomes a[%]b''.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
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
