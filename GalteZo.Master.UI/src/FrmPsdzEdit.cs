/*
 * Edits one address bill: a header row in MySet.Tables[0] bound to the billno, csname and memo
 * boxes, and detail rows in MySet.Tables[1] shown in MainList, all loaded and saved through
 * OparateAddress. Each constructor fills MySet by creating a new bill or reading an existing one,
 * and Load then reads the header key, hooks change tracking and locks audited rows. Any column
 * change sets isDataChanged, which disables New and makes closing ask whether to save. A save
 * pushes pending header edits, stores the DataSet and, when the caller passed a list table, copies
 * the header and rows back into it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmPsdzEdit : FrmAutoSizeBase
    {
        /// <summary>
        /// Tables[0] holds the single header row, Tables[1] the detail rows, and Tables[2] is only
        /// cleared by New.
        /// </summary>
        private DataSet MySet;
        private bool isDataChanged = false;
        /// <summary>
        /// Currency manager for the header table; EndCurrentEdit on it writes text typed into the
        /// bound boxes back into the header row.
        /// </summary>
        private BindingManagerBase AddressMBinding;

        private OparateAddress Logic;

        /// <summary>
        /// Header caid, parsed on Load and on New, and stamped into every added or copied detail
        /// row.
        /// </summary>
        private long AddressMID;
        /// <summary>
        /// Caller's list table that is refreshed after a save; the customer/jc constructor leaves
        /// it null, so nothing is shared back.
        /// </summary>
        private DataTable TableList;
        private string isAuditing = "";

        #region 构造函数
        public FrmPsdzEdit(DataTable arg_table)
        {
            this.Logic = new OparateAddress();

            // InitializeComponent must run before InsertRow or RetrieveRow, because DataBinds and
            // the grid assignment use the controls it creates.
            InitializeComponent();

            InsertRow();
            TableList = arg_table;
        }

        public FrmPsdzEdit(long arg_AddressMID, DataTable arg_table)
        {
            this.Logic = new OparateAddress();

            InitializeComponent();

            RetrieveRow(arg_AddressMID);
            TableList = arg_table;
        }

        public FrmPsdzEdit(string csid, string jc)
        {
            this.Logic = new OparateAddress();

            InitializeComponent();
            // No list table here, so Btn_Save_Click skips the ShareData step.
            RetrieveRow(csid, jc);
        }
        #endregion

        #region 行级操作
        /// <summary>
        /// 新增行（整张单据）
        /// </summary>
        private void InsertRow()
        {
            // Replaces MySet with a fresh set, so handlers hooked on the old tables no longer
            // fire; Btn_New_Click re-hooks them.
            MySet = this.Logic.AddRow();

            DataBinds();

            MainList.DataSource = MySet.Tables[1];

            // New stays disabled until this unsaved bill has been saved.
            Btn_New.Enabled = false;
        }
        /// <summary>
        /// 读取行（整张单据，单据类型）
        /// </summary>
        /// <param name="arg_AddressMID"></param>
        private void RetrieveRow(long arg_AddressMID)
        {
            MySet = this.Logic.RetrieveRow(arg_AddressMID);
            DataBinds();
            MainList.DataSource = MySet.Tables[1];

            Btn_New.Enabled = true;
        }
        private void RetrieveRow(string csid, string jc)
        {
            MySet = this.Logic.RetrieveRow2(csid, jc);
            DataBinds();
            MainList.DataSource = MySet.Tables[1];

            Btn_New.Enabled = true;
        }
        private void DataBinds()
        {
            // Clearing first lets this run again after New without adding a second binding to the
            // same property.
            billno.DataBindings.Clear();
            billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno", false));
            
            csname.DataBindings.Clear();
            csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname", false));
            
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo", false));

            AddressMBinding = this.BindingContext[MySet.Tables[0]];
        }
        #endregion

        #region 窗体事件
        private void FrmPsdzEdit_Load(object sender, EventArgs e)
        {
            this.SetSize(this);
            this.ActiveControl = csname;

            // Needs a header row whose caid parses as a long, or Load throws.
            AddressMID = long.Parse(MySet.Tables[0].Rows[0]["caid"].ToString());

            // Tables[1] changes also mark the bill dirty, so grid edits trigger the
            // unsaved-changes prompt.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);

            isAuditing = MySet.Tables[0].Rows[0]["Auditing"].ToString();

            string s1 = MySet.Tables[0].Rows[0]["AuditingName"].ToString();//审核人

            SetReadOnly();

            // If even one detail row is audited, the customer picker is disabled for the whole
            // bill.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string s = MainList["Auditing", i].Value.ToString();
                if (s == "True")
                {
                    Btn_Findowno.Enabled = false;
                }
            }

        }

        private void AddressMTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The Tables[0] handler is detached while EndCurrentEdit writes into the header row,
            // so that write cannot re-enter this method; it is re-attached afterwards.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            isDataChanged = true;
            Btn_New.Enabled = false;
            AddressMBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes edits still pending in the bound boxes so isDataChanged reflects them before
            // the check.
            AddressMBinding.EndCurrentEdit(); //根据关闭时当前数据进行修改判断
            if (isDataChanged && Btn_Save.Enabled)
            {
                DialogResult dr = BaseOp.Msg("刚修改的资料还没有保存，是否保存并退出？", BaseOp.MsgType.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    // Still dirty after the save means validation stopped it or SaveData failed,
                    // so the form stays open; answering No closes without saving.
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        private void Btn_Save_Click(object sender, EventArgs e)
        {

            if (csname.Text == "")
            {
                BaseOp.Msg("往来单位不能为空，请选择！");
                this.ActiveControl = csname;
                return;
            }

            // An empty bill number gets one from BaseOp.GetBillNo with the "A" argument on the
            // first save.
            if (billno.Text == "")
            {
                MySet.Tables[0].Rows[0]["billno"] = BaseOp.GetBillNo("A"); 
            }

            AddressMBinding.EndCurrentEdit();
            int succ = this.Logic.SaveData(MySet);
            // -1 is the only failure code checked; isDataChanged stays true, so a pending close is
            // cancelled.
            if (succ == -1)
            {
                BaseOp.Msg("保存失败！");
                return;
            }
            isDataChanged = false;

            Btn_New.Enabled = true;

            if (TableList != null)
            {
                // The detail rows are shared by cam and the header by caid into the caller's
                // table.
                BaseOp.ShareData(TableList, MySet.Tables[1], "cam");//传行
                BaseOp.ShareData(TableList, MySet.Tables[0], "caid");//传头
                BaseOp.ShareData(TableList, MySet.Tables[1], "cam");//传行
            }
        }



        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region //表格操作

        /// <summary>
        /// 增加订单列表一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddBill_Click(object sender, EventArgs e)
        {
            // Read before the add, so with 3 rows it is 3, the index focus moves to afterwards.
            int index = MainList.Rows.Count;
            DataRow dr = BaseOp.AddRow(MainList, this.MySet.Tables[1], "caid", "cam", false);

            dr["caid"] = AddressMID;
            dr["Auditing"] = false;
            dr["AuditingName"] = "";
            dr["record_date"] = System.DateTime.Now.ToString("yyyy-MM-dd");
            dr["record_person"] = BaseOp.Username;

            MainList.Focus();
            // Column 1 is PsJc; column 0 is the read-only Auditing column.
            MainList.CurrentCell = MainList[1, index];
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_DelBill_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Audited rows are reported as already on a statement and cannot be deleted.
                string s = MainList[MainList.Columns["Auditing"].Index, MainList.CurrentRow.Index].Value.ToString();
                if (s == "True")
                {
                    BaseOp.Msg("该地址已经生成对账单，不能删除！");
                    return;
                }
                BaseOp.DeleteRow(MainList);
            }
        }

        #endregion

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Clears rows of the old set before InsertRow replaces MySet.
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            InsertRow();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(AddressMTableColumnChanged);

            Btn_Findowno.Enabled = true;

            this.Refresh();
            Btn_Save.Enabled = true;
            Btn_AddBill.Enabled = true;
            Btn_DelBill.Enabled = true;

            // Undoes read-only state left by an audited bill.
            MainList.ReadOnly = false;


            this.ActiveControl = csname;


            AddressMID = long.Parse(MySet.Tables[0].Rows[0]["caid"].ToString());

        }

        private void Btn_Findowno_Click(object sender, EventArgs e)
        {
            DataRow[] csrow = BaseOp.SelectUseCs("客户", "false");

            // A null result means the picker was cancelled, and nothing changes; only the first
            // returned row is used.
            if (csrow != null)
            {

                MySet.Tables[0].Rows[0]["cs_idn"] = csrow[0]["cs_idn"];

                csname.Text = csrow[0]["csname"].ToString();

                // Writes the new csname text into the header row.
                AddressMBinding.EndCurrentEdit();
            }
        }

        #region 选择复制行

        private void Btn_CopyBill_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                DataRow dr1 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                int rind = MainList.Rows.Count;
                DataRow drow = BaseOp.AddRow(MainList, this.MySet.Tables[1], "caid", "cam", false);
                // The cam key made by AddRow is saved because the copy loop overwrites every
                // column, cam included, and it is restored below.
                string psr_guid = drow["cam"].ToString();

                foreach (DataColumn dc in MySet.Tables[1].Columns)
                {
                    drow[dc.ColumnName] = dr1[dc.ColumnName];
                }

                drow["caid"] = AddressMID;
                drow["cam"] = psr_guid;
                // The copy starts unaudited, with today's record date and the current user,
                // whatever the source row held.
                drow["Auditing"] = false;
                drow["AuditingName"] = "";
                drow["record_date"] = System.DateTime.Now.ToString("yyyy-MM-dd");
                drow["record_person"] = BaseOp.Username;

                MainList.Focus();
                MainList.CurrentCell = MainList[0, rind];

            }
            else
            {
                BaseOp.Msg("没有信息，复制失败！");
            }
        }
        #endregion

        //表格颜色
        #region 
        
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only Auditing cells whose text is exactly "False" turn red, in both normal and
            // selected state.
            bool s = MainList.Columns[e.ColumnIndex].Name == "Auditing" && e.Value.ToString() == "False";
            if (s)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Red;
                e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
            }
        }

        private void SetReadOnly()
        {
            for (int i = 0; i < MainList.Rows.Count; i++)
            {

                for (int j = 0; j < MainList.Columns.Count; j++)
                {
                    // A row whose Auditing text is "True" has every cell made read-only; other
                    // rows stay editable.
                    string s = MainList["Auditing", i].Value.ToString();
                    if (s == "True")
                    {
                        MainList[j, i].ReadOnly = true;
                    }

                }

            }
        }

        #endregion
    }
}
