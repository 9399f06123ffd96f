/*
 * Edits one expense bill held in a DataSet: Tables[0] has a single header row that every access
 * reads as Rows[0], and Tables[1] holds the detail rows shown in GridList. Each constructor first
 * builds or loads that DataSet through OparateExpense, either with Insertrow for a new bill or
 * Retrieverow for a stored one, and both rebind the header controls and the grid. The Load handler
 * then fills the drop-down sources and applies the stored status through SetEnabled, so the
 * DataSet must exist before the form is shown. Header edits set the unsaved flag and disable
 * Submit; Save validates, commits the bindings, writes through Logic.SaveData and copies the
 * header row into the caller's list. Submit and Approve send the bill through Approval.AuditBill
 * and Logic.Approve, and the isPay mode with its PayTable changes the buttons and the save rules.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    public class FrmExpenseEdit : GalteZo.Common.Client.FrmAutoSizeBase
    {
        /// <summary>
        /// Set only by the constructor that takes a bool. While true, Load opens the payment date
        /// and amount, and Save requires both and sends the payment message. A successful save
        /// clears it.
        /// </summary>
        private bool isPay;      //是否预转应
        /// <summary>
        /// The caller's table in prepaid-to-payable mode. Save and Btn_Approve_Click find its row
        /// by accbill_mid and write Auditing, and Btn_Approve_Click also writes Editstyle, into
        /// that row.
        /// </summary>
        private DataTable PayTable;     //应收/应付预转应的表
        private System.ComponentModel.IContainer components = null;
        protected MyControls.MyTextBox noteno;
        protected MyControls.MyLabel myLabel6;
        protected MyControls.MyTextBox selfaccount;
        protected MyControls.MyLabel myLabel18;
        protected MyControls.MyLabel myLabel16;
        protected MyControls.MyLabel myLabel12;
        protected MyControls.MyTextBox payee;
        protected MyControls.MyLabel myLabel20;
        protected MyControls.MyDateTimePaicker accdate;
        protected MyControls.MyTextBox exchangerate;
        protected MyControls.MyTextBox accamt;
        protected MyControls.MyLabel lbl_accamt;
        protected MyControls.MyLabel Lbl_Date;
        protected MyControls.MyDataGridView GridList;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected MyControls.MyComBox selfbank;
        protected MyControls.MyLabel Lbl_selfbank;
        protected MyControls.MyTextBox accbillno;
        protected MyControls.MyLabel Lbl_accbillno;
        protected internal MyControls.MyButton Btn_CodeData;
        protected MyControls.MyTextBox selectamt;
        protected MyControls.MyLabel myLabel1;

        /// <summary>
        /// The caller's bill list. It stays null when a constructor does not receive it, and Save
        /// and Submit test for null before writing into it.
        /// </summary>
        private DataTable TableList;
        /// <summary>
        /// Passed to Logic.InsertRow whenever a fresh bill is created, including Btn_New_Click, and
        /// to the customer picker as its filter.
        /// </summary>
        private string Itemtype = "";
        private MyControls.MyComBox dept;
        private MyControls.MyLabel myLabel8;
        protected MyControls.MyTextBox currency;
        private MyControls.MyCheckBox isys;
        private MyControls.MyPanel GroupMain;
        protected MyControls.MyLabel myLabel2;
        protected MyControls.MyDateTimePaicker saccdate;
        private System.Windows.Forms.FlowLayoutPanel btnList;
        protected MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Credence;
        private MyControls.MyButton Btn_File;
        protected internal MyControls.MyButton Btn_Submit;
        protected internal MyControls.MyButton Btn_Approve;
        protected MyControls.MyButton Btn_Save;
        protected internal MyControls.MyButton Btn_PdDel;
        protected internal MyControls.MyButton Btn_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn carriageno;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckno;
        private MyControls.DataGridViewDataWindowColumn feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn thispay;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        protected internal MyControls.MyButton Btn_OutDetail;

        /// <summary>
        /// Every database read and write in this form goes through this object: creating, loading,
        /// saving, deleting, numbering checks, totals and approval.
        /// </summary>
        GalteZo.Financia.Logic.OparateExpense Logic = new OparateExpense();   //数据库连接

        /// <summary>
        /// Replaced as a whole by Insertrow and Retrieverow, so anything bound to or subscribed on
        /// its tables must be set up again after each replacement.
        /// </summary>
        private DataSet MySet;  // 单据数据集

        /// <summary>
        /// Creates a new unsaved bill. Insertrow runs first, so MySet and the bindings exist before
        /// focus is set.
        /// </summary>
        public FrmExpenseEdit(string arg_Itemtype, DataTable arg_table)          //新增
        {
            this.InitializeComponent();

            this.Itemtype = arg_Itemtype;
            this.Insertrow(this.Itemtype);
            this.ActiveControl = this.accdate;
            this.TableList = arg_table;
        }

        //单击修改、查源、资源合并
        public FrmExpenseEdit(long Arg_Accbill_MID, string arg_Itemtype, DataTable arg_table)   // 单击修改
        {
            this.InitializeComponent();
            this.Retrieverow(Arg_Accbill_MID);
            this.Itemtype = arg_Itemtype;
            this.TableList = arg_table;
        }

        //预转应调用
        public FrmExpenseEdit(long Arg_Accbill_MID, string arg_Itemtype, DataTable arg_table, bool arg_pay)   // 单击修改
        {
            this.InitializeComponent();
            this.Retrieverow(Arg_Accbill_MID);
            this.Itemtype = arg_Itemtype;
            this.PayTable = arg_table;
            this.isPay = arg_pay;
            // When arg_pay is false, Save is hidden and Approve is shown, so the bill goes through
            // Btn_Approve_Click instead. In both cases the adding, deleting, copying and
            // submitting buttons are hidden.
            if (!this.isPay)
            {
                this.Btn_Save.Visible = false;
                this.Btn_Approve.Visible = true;
            }
            this.Btn_Submit.Visible = false;
            this.Btn_Add.Visible = false;
            this.Btn_PdDel.Visible = false;
            this.Btn_CodeData.Visible = false;
            this.Btn_Credence.Visible = true;
        }

        //单击修改、资源合并
        public FrmExpenseEdit(long Arg_Accbill_MID, string arg_Itemtype, DataTable arg_table, int arg_isys)   //单击修改
        {
            this.InitializeComponent();
            this.Retrieverow(Arg_Accbill_MID);
            this.Itemtype = arg_Itemtype;
            this.TableList = arg_table;
        }

        //新增（客户资源、业务跟单调用）
        public FrmExpenseEdit(string arg_Itemtype, string arg_csid, string arg_csname, DataTable arg_table, DataTable arg_Parnettable) //资源代办
        {
            this.InitializeComponent();
            this.Itemtype = arg_Itemtype;
            this.Insertrow(this.Itemtype);
            this.ActiveControl = this.accdate;
            this.MySet.Tables[0].Rows[0]["csid"] = arg_csid;
            this.MySet.Tables[0].Rows[0]["csname"] = arg_csname;
            this.MySet.Tables[0].Rows[0]["accitemno"] = SetSysStrBill.扩展业务模块.代办费用;
            this.MySet.Tables[0].Rows[0]["currency"] = "01";
            this.MySet.Tables[0].Rows[0]["exchangerate"] = 1;
            this.Accbill_MID = long.Parse(this.MySet.Tables[0].Rows[0]["accbill_MID"].ToString());
            arg_table.Select("csid='" + arg_csid + "'");
        }

        //厂单代办
        public FrmExpenseEdit(string arg_Itemtype, DataSet arg_set) // 代办
        {
            this.InitializeComponent();
            this.Itemtype = arg_Itemtype;
            this.Insertrow(this.Itemtype);

            this.BecomeFinancia(arg_set);
            this.ActiveControl = this.selfbank;
        }

        /// <summary>
        /// Accbill_MID has to be read before AddItem, because the copied detail rows are attached
        /// to that id.
        /// </summary>
        private void BecomeFinancia(DataSet arg_dataset)
        {
            this.Accbill_MID = long.Parse(this.MySet.Tables[0].Rows[0]["accbill_MID"].ToString());
            this.MySet.Tables[0].Rows[0]["csid"] = arg_dataset.Tables[0].Rows[0]["csid"];
            this.MySet.Tables[0].Rows[0]["csname"] = arg_dataset.Tables[0].Rows[0]["csname"];
            this.MySet.Tables[0].Rows[0]["currency"] = arg_dataset.Tables[0].Rows[0]["currency"];
            this.MySet.Tables[0].Rows[0]["exchangerate"] = arg_dataset.Tables[0].Rows[0]["exchangerate"];
            this.MySet.Tables[0].Rows[0]["noteno"] = arg_dataset.Tables[0].Rows[0]["noteno"];
            this.Logic.AddItem(this.Accbill_MID, this.MySet.Tables[1], arg_dataset.Tables[1]);
            // Totals are recomputed after the rows are added, so the header amounts match the
            // details.
            this.Logic.ComputBillAmt(this.MySet);
        }

        /// <summary>
        /// The edit state is applied from the stored status on load. In prepaid-to-payable mode the
        /// payment date and the amount are then opened again, even if SetEnabled disabled them.
        /// </summary>
        private void FrmBillEdit_Load(object sender, EventArgs e)
        {
            base.SetSize(this);
            // Read again here so the id matches the header row whichever constructor built MySet.
            this.Accbill_MID = long.Parse(this.MySet.Tables[0].Rows[0]["accbill_MID"].ToString());
            this.IniDDW();
            // For a new bill, header edits start being tracked from this point. Retrieverow also
            // subscribes for loaded bills.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged);
            string Auditing = this.MySet.Tables[0].Rows[0]["Auditing"].ToString();
            this.SetEnabled(Auditing);
            if (this.isPay)
            {
                // saccdate and accamt start disabled in the designer, so this mode is the only
                // place they are opened.
                this.saccdate.Enabled = true;
                this.Btn_Save.Enabled = true;
                this.accamt.Enabled = true;
                // The amount starts at the selected amount, and the user may lower it before
                // saving.
                this.accamt.Text = this.selectamt.Text;
                this.ActiveControl = this.saccdate;
                // The button caption is replaced at run time in this mode.
                this.Btn_Save.Text = "保存";
            }
        }

        private DataTable TableSource; // 表结构源
        /// <summary>
        /// Key used for every Logic call, for matching rows in TableList and PayTable, and for the
        /// attachment and voucher windows.
        /// </summary>
        private long Accbill_MID;  // 单据标识
        /// <summary>
        /// Obtained in DataBinds from the form's BindingContext for Tables[0]; it is null until
        /// DataBinds has run.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase MyBinding; // 数据绑定
        /// <summary>
        /// Store ids already on the bill, rebuilt on every click of Btn_Add.
        /// </summary>
        string IdList = "";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Insertrow(string Arg_billtype) // 新增单据
        {

            // The returned set already contains one header row with a new accbill_MID, which is
            // read on the next line.
            this.MySet = this.Logic.InsertRow(Arg_billtype);
            this.Accbill_MID = long.Parse(this.MySet.Tables[0].Rows[0]["accbill_MID"].ToString());
            // Status "01" keeps the bill editable when SetEnabled runs at Load.
            this.MySet.Tables[0].Rows[0]["Auditing"] = "01";
            // isys 0 leaves the checkbox unchecked, so Save requires a bank account until the user
            // checks it.
            this.MySet.Tables[0].Rows[0]["isys"] = 0;
            this.MySet.Tables[0].Rows[0]["currency"] = "01";
            this.MySet.Tables[0].Rows[0]["opcsid"] = "示例单位";
            this.MySet.Tables[0].Rows[0]["csname"] = BaseClass.CompenyName;
            // The grid is bound before DataBinds so that both refer to the same new set.
            this.GridList.DataSource = this.MySet.Tables[1];
            this.DataBinds();
            // An unsaved bill cannot be submitted or given attachments; a successful Save enables
            // both buttons.
            this.Btn_Submit.Enabled = false;
            this.Btn_File.Enabled = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Retrieverow(long Arg_accbill_mid)  // 检索
        {
            // The header row and detail rows come back from Logic.RetrieveRow; this form does not
            // check whether the id exists.
            this.MySet = this.Logic.RetrieveRow(Arg_accbill_mid);
            this.GridList.DataSource = this.MySet.Tables[1];
            this.DataBinds();
            this.Accbill_MID = Arg_accbill_mid;
            // A stored bill can be submitted and given attachments at once; the first header edit
            // disables Submit again.
            this.Btn_Submit.Enabled = true;
            this.Btn_File.Enabled = true;
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataBinds()
        {
            // Each binding is cleared before it is added because DataBinds runs again whenever
            // MySet is replaced, and WinForms throws ArgumentException when two bindings target
            // the same control property.
            this.accbillno.DataBindings.Clear();
            this.accbillno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "accbillno", false));

            this.accdate.DataBindings.Clear();
            this.accdate.DataBindings.Add(new System.Windows.Forms.Binding("text", this.MySet.Tables[0], "accdate", false));

            this.accamt.DataBindings.Clear();
            this.accamt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "accamt", false));

            this.selectamt.DataBindings.Clear();
            this.selectamt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "selectamt", false));
            
            this.currency.DataBindings.Clear();
            this.currency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "currency", false));

            this.exchangerate.DataBindings.Clear();
            this.exchangerate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "exchangerate", false));

            this.selfbank.DataBindings.Clear();
            this.selfbank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "selfbank", false));

            this.selfaccount.DataBindings.Clear();
            this.selfaccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "selfaccount", false));

            this.noteno.DataBindings.Clear();
            this.noteno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "noteno", false));

            this.payee.DataBindings.Clear();
            this.payee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "payee", false));
            
            this.dept.DataBindings.Clear();
            this.dept.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MySet.Tables[0], "dept", false));

            this.isys.DataBindings.Clear();
            // The checkbox is bound to the isys column, so checking it changes the header row and
            // is saved with it.
            this.isys.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MySet.Tables[0], "isys", false));

            this.saccdate.DataBindings.Clear();
            this.saccdate.DataBindings.Add(new System.Windows.Forms.Binding("text", this.MySet.Tables[0], "saccdate", false));

            // MyBinding is the manager whose EndCurrentEdit pushes control values into the header
            // row before saves and recalculations.
            this.MyBinding = base.BindingContext[this.MySet.Tables[0]];
        }

        /// <summary>
        /// Header column handler. It unsubscribes while it works because ReComputeAmt and
        /// EndCurrentEdit write back into the table; staying subscribed would raise this handler
        /// again from inside itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string strName = e.Column.ColumnName;
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.Frm_ColumnChanged);

            if (strName == "accbillno")
            {
                // Marks the number as edited, which makes Save check it for duplicates with
                // Logic.IfExist.
                BoolBillnoChanged = true;
            }
            if (strName == "exchangerate")
            {
                // A new rate changes the totals, so they are computed again while this handler is
                // still unsubscribed.
                ReComputeAmt();
            }

            // Any header change disables submission until the bill is saved again, so only saved
            // data can go to approval.
            this.Btn_Submit.Enabled = false;
            this.BoolDataChanged = true;
            // Pushes any other pending control values into the row before the handler subscribes
            // again.
            this.MyBinding.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged);
        }

        /// <summary>
        /// Detail column handler. It uses the same unsubscribe and resubscribe pattern to avoid
        /// re-entry when the edit is committed.
        /// </summary>
        private void FrmD_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // 当列有数据变动时，修改原始数据为变动后的数据，并重绘
            string strName = e.Column.ColumnName;
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.FrmD_ColumnChanged);

            this.BoolDataChanged = true;
            this.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.FrmD_ColumnChanged);
        }

        /// <summary>
        /// Validates, numbers and saves the bill; each check stops at the first failure and moves
        /// focus to the field that failed, so nothing is written until all of them pass.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)   //保存
        {
            // The account is filled from the selected bank, so an empty account means no bank was
            // picked; that is why focus goes to selfbank.
            if (!this.isys.Checked && this.selfaccount.Text == "")
            {
                BaseOp.Msg("银行账号不能为空,请输入银行名称!");
                this.ActiveControl = this.selfbank;
                return;
            }
            // Trim makes text that is only spaces count as empty; the department check below works
            // the same way.
            if (this.noteno.Text.Trim() == "")
            {
                BaseOp.Msg("单号/备注不能为空,请输入!");
                this.ActiveControl = this.noteno;
                return;
            }
            if (this.dept.Text.Trim() == "")
            {
                BaseOp.Msg("业务部门不能为空,请输入!");
                this.ActiveControl = this.dept;
                return;
            }
            // AllowUserToAddRows is false, so a count of 0 means no detail row has been added yet.
            if (this.GridList.Rows.Count == 0)
            {
                BaseOp.Msg("表格中没有数据,请点击《添加费用》按钮输入数据!");
                this.ActiveControl = this.Btn_Add;
                return;
            }

            int i;
            string Reference;
            string FeeName;
            // Each detail row needs both a fee name and an amount. The message shows the row
            // one-based, so index 0 is reported as row 1.
            for (i = 0; i < this.GridList.Rows.Count; i++)
            {
                // Reference holds the feename cell and FeeName holds the thispay cell. For
                // example, an empty amount on the third row (i = 2) reports row 3 and selects that
                // thispay cell.
                Reference = this.GridList["feename", i].Value.ToString();
                if (Reference == "")
                {
                    BaseOp.Msg("第【" + (i + 1).ToString() + "】行费用名称为空值,不能保存!");
                    this.GridList.Focus();
                    this.GridList.CurrentCell = this.GridList["feename", i];
                    return;
                }
                FeeName = this.GridList["thispay", i].Value.ToString();
                if (FeeName == "" )
                {
                    BaseOp.Msg("第【" + (i + 1).ToString() + "】行金额为空值,不能保存!");
                    this.GridList.Focus();
                    this.GridList.CurrentCell = this.GridList["thispay", i];
                    return;
                }
            }

            // 判断是否为空，为空时自动取单号
            if (this.MySet.Tables[0].Rows[0]["accbillno"].ToString() == "")
            {
                // An empty number gets one from BaseOp.GetBillNo with the 付_现金费用单 header. It is
                // written through the bound text box, and the commit before SaveData carries it
                // into the row.
                this.accbillno.Text = BaseOp.GetBillNo(BaseClass.单据头.付_现金费用单);
            }
            // 进行单据判断
            if ((this.BoolBillnoChanged) && (this.Logic.IfExist(this.accbillno.Text) > 0))
            {
                BaseOp.Msg("【费用单】单号重复! 不能保存!");
                this.ActiveControl = this.accbillno;
                return;
            }
            // The bill date must pass the current-month check. The label text with its asterisk
            // removed is passed along with the row.
            if (!(GalteZo.Common.Client.PublicClass.IsCurrenMonth(this.MySet.Tables[0].Rows[0], "accdate", this.Lbl_Date.Text.Replace("*", ""))))
            {
                this.ActiveControl = this.accdate;
                return;
            }

            // A DBNull amount counts as 0, so a missing amount and a zero amount are handled the
            // same way in the checks below.
            double adoubleb = this.MySet.Tables[0].Rows[0]["accamt"] == System.DBNull.Value ? 0 : double.Parse(this.MySet.Tables[0].Rows[0]["accamt"].ToString());
            // Saving in prepaid-to-payable mode needs an actual payment date and a non-zero
            // amount. A positive amount sets status "04" on this bill and on the matching row of
            // the caller's PayTable.
            if (this.isPay)
            {
                if (this.saccdate.Text == "")
                {
                    BaseOp.Msg("实际付款日期为空不能保存！");
                    this.ActiveControl = this.saccdate;
                    return;
                }
                if (adoubleb == 0)
                {
                    BaseOp.Msg("未选择预转应，请保存全部单据！");
                    this.ActiveControl = this.accamt;
                    return;
                }
                if (adoubleb > 0)
                {
                    this.MySet.Tables[0].Rows[0]["Auditing"] = "04";

                    // The filter is built from the numeric id, for example "accbill_mid=123". Only
                    // the first match is updated.
                    DataRow[] dr = PayTable.Select("accbill_mid=" + this.Accbill_MID + "");
                    if (dr.Length > 0)
                    {
                        dr[0]["Auditing"] = "04";
                    }
                }
            }

            //结束编辑
            this.MyBinding.EndCurrentEdit();
            // 更新数据
            if (this.Logic.SaveData(this.MySet) == -1)
            {
                BaseOp.Msg(BaseClass.存盘失败);
                return;
            }

            //预转应发送短信
            if (this.isPay)
            {
                // Tel is filled by Btn_FindCsno_Click from the chosen customer. With amount
                // "100.00", Context is "100.00|费用单付款", and Content adds "|费用单号" followed by the
                // bill number.
                string tel = MySet.Tables[0].Rows[0]["Tel"].ToString();
                string Context = accamt.Text + "|费用单付款";
                string Content = Context + "|" + "费用单号" + accbillno.Text;
                GalteZo.Common.Client.SendMessage.Send(tel, Context, Content);//短信发送
            }
            // Clearing isPay makes a second save follow the normal path, with no status change and
            // no second message.
            this.isPay = false;
            // The flags are cleared only after a successful save; FormClosing relies on
            // BoolDataChanged being false to let the form close after a Yes-save.
            this.BoolBillnoChanged = false;
            this.BoolDataChanged = false;
            this.Btn_Submit.Enabled = true;
            this.Btn_File.Enabled = true;

            // Copies the saved header row back into the caller's list, matched on accbill_MID, so
            // the list shows the change without reloading.
            if (TableList != null)
            {
                BaseOp.ShareData(this.TableList, this.MySet.Tables[0].Rows[0], "accbill_MID");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IniDDW()  // DataDropDownWindow 初始化
        {
            // Each combo gets its display column, target column, filter column and source table.
            // The rows in BaseOp.Account must carry baaccount, currency, dept and trader, because
            // selfbank_AfterSelector reads them.
            DataTable zp_table = GalteZo.Common.Client.GetBaseData.UserDept;
            this.dept.DisplayField = "dept";
            this.dept.SetFilterCol = "dept";
            this.dept.SetColName = "dept";
            this.dept.Dt = zp_table;

            zp_table = BaseOp.Account;
            this.selfbank.DisplayField = "baname";
            this.selfbank.SetColName = "baname";
            this.selfbank.SetFilterCol = "baname1";
            this.selfbank.Dt = zp_table;

            this.feename.DisplayField = "FeeName";
            this.feename.SetColName = "feename";
            this.feename.SetFilterCol = "feename1";
            this.feename.IsExists = false;
            this.feename.PopAutosize = true;
            this.feename.Dt = BaseOp.FeeName;
        }
        /// <summary>
        /// Set when the accbillno column changes; cleared by Save and by Btn_New_Click.
        /// </summary>
        private bool BoolBillnoChanged = false;
        /// <summary>
        /// Set by the column handlers and cleared only by a successful save; FormClosing reads it
        /// to decide whether to prompt.
        /// </summary>
        private bool BoolDataChanged = false;

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the store ids already on the bill into a list joined with "','", for example a, b
        /// becomes a','b, so the picker can leave those rows out.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Reset on each click so that ids removed since the last click are no longer excluded.
            // With ids a, b and c, the loop builds a','b','c.
            IdList = "";
            for (int i = 0; i < this.GridList.Rows.Count; i++)
            {
                string strid = this.GridList["storeid", i].Value.ToString();
                if (IdList == "")
                {
                    IdList = strid;
                }
                else
                {
                    IdList = IdList + "','" + strid;
                }
            }
            // The using block disposes the picker after it closes; rows are added only when it
            // returns OK and has a selection.
            using (GalteZo.Common.Client.FrmSelectStore abc = new FrmSelectStore(IdList))
            {
                if (abc.ShowDialog() == DialogResult.OK)
                {
                    if (abc.SelectRow != null)
                    {
                        // The selected rows are attached to the current Accbill_MID, so a new bill
                        // gets its details before it is saved.
                        this.Logic.AddItem(this.MySet.Tables[1], this.Accbill_MID, abc.SelectRow);
                        // After adding, the current cell moves to the last row; an empty grid is
                        // skipped so the index never goes below 0.
                        int a2 = this.GridList.Rows.Count;
                        if (a2 >= 1)
                        {
                            a2 = a2 - 1;
                            this.GridList.CurrentCell = this.GridList[0, a2];
                        }
                        // Totals are recomputed after the rows are added, so the header amounts
                        // include them.
                        this.Logic.ComputBillAmt(this.MySet);
                    }
                }
            }
        }
        //费用减资源
        private void Btn_PdDel_Click(object sender, EventArgs e)
        {
            // The pending grid edit is committed before the row is deleted, so the totals are
            // computed from current values.
            this.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
            // DeleteRow acts on the grid's current row; the totals below then drop its amount.
            GalteZo.Common.Client.BaseOp.DeleteRow(this.GridList);
            this.Logic.ComputBillAmt(this.MySet);
        }

        /// <summary>
        /// Replaces the data set with a fresh unsaved bill and starts duplicate-number tracking
        /// again.
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            this.BoolBillnoChanged = false;
            // The old tables are cleared before Insertrow assigns a new set, and Insertrow also
            // rebinds the controls and the grid.
            this.MySet.Tables.Clear();
            this.Insertrow(this.Itemtype);
            this.Accbill_MID = long.Parse(this.MySet.Tables[0].Rows[0]["accbill_MID"].ToString());
            // The handler has to be attached again because the earlier subscription belongs to the
            // header table of the replaced set.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged);
        }

        private void GridList_DataError(object sender, DataGridViewDataErrorEventArgs e)  // 表格数据验证
        {

        }

        /// <summary>
        /// With unsaved changes and Save enabled, Yes saves, Cancel keeps the form open, and No
        /// closes without saving. A save that fails validation keeps the form open.
        /// </summary>
        private void FrmClientEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Committing first can raise Frm_ColumnChanged, so text still in the focused control
            // counts as an unsaved change.
            this.MyBinding.EndCurrentEdit();
            if (this.BoolDataChanged)
            {
                // When Save is disabled, for a locked bill, the form closes without a prompt even
                // if data changed.
                if (this.Btn_Save.Enabled)
                {
                    DialogResult dr = BaseOp.Msg(BaseClass.离开存盘, BaseOp.MsgType.YesNoCancel);
                    if (dr == DialogResult.Yes)
                    {
                        this.Btn_Save_Click(sender, e);
                        // Btn_Save_Click clears BoolDataChanged only when the save succeeds, so
                        // any failed check or a failed write keeps the form open.
                        if (this.BoolDataChanged)
                        { e.Cancel = true; }
                    }
                    if (dr == DialogResult.Cancel)
                    { e.Cancel = true; }
                }
            }
        }

        private void GridList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.GridList.ReadOnly)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            try
            {
                string Name = this.GridList.Columns[e.ColumnIndex].Name;
                if (Name == "feename")
                {
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// An amount typed in thispay is copied to amt. The row is committed before totals are
        /// recomputed so the new value is counted.
        /// </summary>
        private void GridList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string name = this.GridList.Columns[e.ColumnIndex].Name;
            if (name == "thispay")
            {
                // Writing amt raises this event again, but for column amt, so nothing beyond the
                // copy happens and there is no loop.
                this.GridList["amt", e.RowIndex].Value = this.GridList["thispay", e.RowIndex].Value;
                //更新数据源
                this.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
                //计算金额
                this.Logic.ComputBillAmt(this.MySet);
            }
        }

        //清空数据--按统计中的不同条件 ,费用单
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Only a Yes answer and a positive result from DelBill replace the form's contents
            // with a fresh unsaved bill.
            if (BaseOp.Msg("当前单据与基础表中业务数据挂接不能删除(基础数据和业务数据正相关)；但可以清空基础表中的业务数据(基础数据和业务数据负相关)*，如果基础数据已经在业务中使用，但当前数据是错误的，那么请清空业务数据。确认要清空单据数据吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                if (Logic.DelBill(this.Accbill_MID) > 0)
                    this.Btn_New_Click(sender, e);
            }
        }



        //重新计算单据金额
        private void ReComputeAmt()
        {
            // Called from inside Frm_ColumnChanged; any exception thrown by the commit or the
            // recalculation is swallowed here, so the header edit itself still goes through.
            try
            {
                //更新数据源
                this.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
                //计算金额
                this.Logic.ComputBillAmt(this.MySet);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Text that fails to parse is replaced by 0 shown as "0.00". Valid text is left exactly as
        /// typed.
        /// </summary>
        private void Vaules_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MyControls.MyTextBox vaules = (MyControls.MyTextBox)sender;
            double num = 0;
            try
            {
                num = double.Parse(vaules.Text);
            }
            catch (Exception)
            {
                vaules.Text = num.ToString("#,##0.00");
            }
        }
        //搜索业务员
        private void pic_oparater_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used; a null result leaves payee unchanged.
            DataRow[] dr = BaseOp.SelectDriver("客户");
            if (dr != null)
            {
                this.payee.Text = dr[0]["Opername"].ToString();
            }
        }

        /// <summary>
        /// Picking a customer first needs an empty grid. On Yes one row is removed per existing
        /// row, and totals are recomputed after each removal.
        /// </summary>
        private void Btn_FindCsno_Click(object sender, EventArgs e)  // 查找
        {
            // The row count is read once before the loop, so the loop makes exactly that many
            // passes even as rows disappear.
            int i = this.GridList.Rows.Count;
            if (i > 0)
            {
                if (BaseOp.Msg("已经存在费用明细，需要先删除当前费用明细，才能搜索客户资源!\r\n单击【确认】删除当前费用明细;\r\n单击【取消】保留当前费用明细", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    int ii;
                    for (ii = 0; ii < i; ii++)
                    {
                        this.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
                        GalteZo.Common.Client.BaseOp.DeleteRow(this.GridList);
                        this.Logic.ComputBillAmt(this.MySet);
                    }
                }
                else
                {
                    return;
                }
            }
            // The customer list is filtered by Itemtype; a null result leaves the header
            // unchanged, although the details may already have been deleted.
            DataRow[] dr = BaseOp.SelectUseCs("客户", this.Itemtype);
            if (dr != null)
            {

                this.MySet.Tables[0].Rows[0]["csid"] = dr[0]["csid"];
                this.MySet.Tables[0].Rows[0]["csname"] = dr[0]["csname"];
                // billto is taken from the customer's servscope column.
                this.MySet.Tables[0].Rows[0]["billto"] = dr[0]["servscope"];
                this.MySet.Tables[0].Rows[0]["exceptfee"] = dr[0]["exceptfee"];
                // Stored so that a prepaid-to-payable save can send its payment message to this
                // number.
                this.MySet.Tables[0].Rows[0]["Tel"] = dr[0]["tel"];
                
                string PayCurreny = dr[0]["currency"].ToString();
                this.MySet.Tables[0].Rows[0]["currency"] = PayCurreny;
                // The rate is stored with four decimals, for example 6.5 becomes "6.5000".
                this.MySet.Tables[0].Rows[0]["exchangerate"] =  BaseOp.ReturnExchangerate(PayCurreny).ToString("0.0000");
                // Commits so the bound controls show the new customer, currency and rate.
                this.MyBinding.EndCurrentEdit();
            }
        }

        //查询来自单据
        private void Btn_Find_Click(object sender, EventArgs e)
        {
            if (this.GridList.Rows.Count > 0)
            {
                // The source is the grid's current row; at least one row must exist, which the
                // Count test above ensures.
                DataRow drcurr = ((DataRowView)this.GridList.Rows[this.GridList.CurrentRow.Index].DataBoundItem).Row;
                int SortMax = int.Parse(this.MySet.Tables[0].Rows[0]["maxsort"].ToString());
                // AddRow returns a new row that already has its sort value. Copying every column
                // would overwrite it, so xsort is saved first and written back afterwards.
                DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(this.GridList, this.MySet.Tables[1], "singleid", "xsort");

                int maxSort = int.Parse(dr["xsort"].ToString());
                foreach (DataColumn dc in this.MySet.Tables[1].Columns)
                {
                    dr[dc.ColumnName] = drcurr[dc.ColumnName];
                }
                // The copy gets its own detail id from the Grd_Accexpense_D sequence so it does
                // not share the source row's id.
                dr["AccBill_DID"] = BaseOp.GetTableId("Grd_Accexpense_D");
                // maxsort comes from the header row and is written into the copied row.
                dr["maxsort"] = SortMax;
                dr["xsort"] = maxSort;
                this.Logic.ComputBillAmt(this.MySet);

            }
            else
            {
                BaseOp.Msg("表格中没有数据，不能插入");
            }
        }



        //当币种变化时：更新汇率
        private void currency_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // This format adds group separators, so 1234.5 becomes "1,234.5000", whereas the other
            // handlers use "0.0000", which gives "1234.5000".
            double exchangerate = BaseOp.ReturnExchangerate(this.currency.Text.ToString());
            this.MySet.Tables[0].Rows[0]["exchangerate"] = exchangerate.ToString("#,##0.0000");
            this.MyBinding.EndCurrentEdit();
        }

        /// <summary>客户账号选择后自动开户行,本方账号</summary>
        private void selfbank_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            DataRowView dr = e.Row;
            // Filling the account satisfies Save's bank check; selfbank_Leave clears it again if
            // the bank box is left empty.
            this.selfaccount.Text = dr["baaccount"].ToString();
            this.currency.Text = dr["currency"].ToString();
            // The rate is taken from the bank's currency, so choosing a bank can change the totals
            // through Frm_ColumnChanged.
            double exchangerate = BaseOp.ReturnExchangerate(this.currency.Text.ToString());
            this.MySet.Tables[0].Rows[0]["exchangerate"] = exchangerate.ToString("0.0000");

            this.MySet.Tables[0].Rows[0]["dept"] = dr["dept"]; // 本方银行取部门单位，用于选择收款凭证
            this.MySet.Tables[0].Rows[0]["trader"] = dr["trader"];// 取部门单位的经办人
            // Commits so the values written into the row and the ones set on the controls agree
            // before the next edit.
            this.MyBinding.EndCurrentEdit();
        }

        /// <summary>
        /// Leaving the bank box empty clears the account too, so an account never remains without
        /// its bank.
        /// </summary>
        private void selfbank_Leave(object sender, System.EventArgs e)
        {
            if (this.selfbank.Text == "")
            {
                this.selfaccount.Text = "";
            }

        }

        //业务部门选择后
        private void dept_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            DataRowView dr = e.Row;
            // Only the trader column is written; the bound dept text already holds the chosen
            // department.
            this.MySet.Tables[0].Rows[0]["trader"] = dr["trader"];// 取部门单位的经办人
        }

        //是否账外
        private void isys_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box empties and locks the bank, and Save skips its account check while the
            // box is checked.
            if (this.isys.Checked)
            {
                this.selfbank.Text = "";
                this.selfaccount.Text = "";
                this.selfbank.Enabled = false;
            }
            else
            {
                this.selfbank.Enabled = true;
            }
        }

        //单位选择时公户取开户行，本方银行取经办人和单位
        private void PayUnite_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // billto, depa and trader are copied from the picked row's csfullname, comadept and
            // trader columns.
            this.MySet.Tables[0].Rows[0]["billto"] = e.Row["csfullname"];
            this.MySet.Tables[0].Rows[0]["depa"] = e.Row["comadept"];
            this.MySet.Tables[0].Rows[0]["trader"] = e.Row["trader"];
            this.MyBinding.EndCurrentEdit();
        }

        /// <summary>
        /// Only statuses "01" and "02" leave the bill editable. Any other status disables every
        /// non-label header control, the grid and the editing buttons. Nothing here enables them
        /// again.
        /// </summary>
        private void SetEnabled(string Auditing)
        {
            if (Auditing != "01" && Auditing != "02")
            {
                foreach (Control con in GroupMain.Controls)
                {
                    // Labels are skipped, so captions stay readable while inputs are disabled.
                    if (!(con is Label))
                        con.Enabled = false;
                }
                this.GridList.ReadOnly = true;
                this.Btn_Add.Enabled = false;
                this.Btn_PdDel.Enabled = false;
                this.Btn_CodeData.Enabled = false;
                this.Btn_Save.Enabled = false;
            }
        }
        //费用类可以用审查配资
        private void Btn_Submit_Click(object sender, EventArgs e)  //业务审查
        {
            // IsEnd receives the bill date text and department; a true result blocks submission
            // before any status is read.
            string Posdate = this.accdate.Text;
            string Posdept = this.dept.Text;
            if (GalteZo.Common.Client.PublicClass.IsEnd(Posdate, Posdept))
            {
                BaseOp.Msg("当前日期早于费用结帐日期不允许业务审查");
                return;
            }
            // The status is read fresh through Logic rather than from the form row, so a change
            // made elsewhere since loading is taken into account.
            string Status = this.Logic.isAuditing(this.Accbill_MID);

            // Approval types must be set up for 付_现金凭证单 before any bill can be submitted.
            if (!GalteZo.Common.Client.Approval.isSetApp(BaseClass.单据头.付_现金凭证单))
            {
                BaseOp.Msg("请先设置凭证单据业务审批类型【双击】确定是否需要审批（【是】需要审查、【否】不需要审查）");
                return;
            }
            if (Status == "01" || Status == "02")
            {
                string zp_string = selectamt.Text;
                // AuditBill receives the document type, the id, the selectamt text and the current
                // status, and returns a ';'-separated string; only its first field is inspected.
                string tString = GalteZo.Common.Client.Approval.AuditBill(GalteZo.Common.Client.BaseClass.单据头.付_现金凭证单, this.Accbill_MID, zp_string, Status);
                string[] zp1;
                zp1 = tString.Split(';');
                // A refused or cancelled approval (错误...) aborts. A final one ("") maps to status
                // "04" and requires a bank; one passed on maps to "05".
                if (zp1[0].StartsWith("错误"))
                {
                    return;
                }
                else
                {
                    // Defaults to "05", the passed-on case; it becomes "04" only for a final
                    // approval.
                    string zp_status = "05";

                    if (zp1[0] == "")
                    {
                        zp_status = "04";
                        string zp_Selfbank = this.selfbank.Text;
                        if (zp_Selfbank == "")
                        {
                            BaseOp.Msg("银行账号不能为空,请输入银行名称!");
                            return;
                        }
                    }
                    // The caller's list and the control states are updated only when Approve
                    // reports at least one affected row.
                    if (this.Logic.Approve(this.Accbill_MID, zp_status) > 0)
                    {   //更新主表的数据源
                        if (TableList != null)
                        {
                            // Updates the caller's list so it shows the new status without
                            // reloading; the filter is built from the numeric id, as in Save.
                            DataRow[] dr = TableList.Select("accbill_mid=" + this.Accbill_MID + "");
                            if (dr.Length > 0)
                            {
                                dr[0]["Auditing"] = zp_status;
                                dr[0].EndEdit();
                            }
                        }
                        // Neither "04" nor "05" is "01" or "02", so this always locks the form
                        // after a successful approval.
                        SetEnabled(zp_status);

                        // Repaints the form so the disabled controls show their new state at once.
                        this.Refresh();
                    }
                }
            }
            else
            {
                BaseOp.Msg("当前单据状态不能审查！请查此单据是否已翻新（注：翻新单据后或业务核销后不能审查此单据。）");
            }

        }

        /// <summary>预转应 </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // PayTable must hold this bill's row; with no match, nothing happens.
            DataRow[] dr = PayTable.Select("accbill_mid=" + this.Accbill_MID + "");
            if (dr.Length > 0)
            {
                if (dr[0]["Editstyle"].ToString() == "5")
                {
                    BaseOp.Msg("月未已经审核付款不能审查！");
                    return;
                }
                // The stored status is read through Logic, not from the form's row.
                string Status = this.Logic.isAuditing(this.Accbill_MID);
                // This runs only when the stored status is not "01".
                if (Status != "01")
                {
                    string zp_string = this.selectamt.Text;
                    // Same call as in Btn_Submit_Click, with the document type, id, selectamt text
                    // and stored status.
                    string tString = GalteZo.Common.Client.Approval.AuditBill(GalteZo.Common.Client.BaseClass.单据头.付_现金凭证单, this.Accbill_MID, zp_string, Status);
                    string[] zp1;
                    zp1 = tString.Split(';');
                    if (zp1[0].StartsWith("错误"))
                    {
                        return;
                    }
                    else
                    {
                        // A final approval ("") gives "01"; one passed on is recorded in PayTable
                        // as "02", although Approve itself received "05" in that case.
                        string zp_status = "05";

                        if (zp1[0] == "")
                        {
                            zp_status = "01";
                            string zp_Selfbank = this.selfbank.Text;
                            if (zp_Selfbank == "")
                            {
                                BaseOp.Msg("本方银行不能为空，请选！！！");
                                return;
                            }
                        }
                        // Only a positive result from Approve updates the PayTable row.
                        if (this.Logic.Approve(this.Accbill_MID, zp_status) > 0)
                        {   //更新主表的数据源
                            if (zp_status != "01")
                                zp_status = "02" ;

                            dr[0]["Auditing"] = zp_status;
                            // Setting Editstyle to "5" makes a second click on the same row stop
                            // at the check above.
                            dr[0]["Editstyle"] = "5";
                            dr[0].EndEdit();
                        }
                    }
                }
            }
        }

        #region 邮件附件
        private void Btn_File_Click(object sender, EventArgs e)
        {
            // Opens the attachment window modally for this bill, keyed by the accbill_MID column
            // and the current id.
            using (GalteZo.Common.Client.FrmEnclosure win = new GalteZo.Common.Client.FrmEnclosure(BaseClass.单据头.付_现金凭证单, "accbill_MID", this.Accbill_MID))
            {
                win.Owner = this;
                win.ShowDialog();
            }
        }

        #endregion

        #region 生成日记账

        private void Btn_Credence_Click(object sender, EventArgs e)  //代理支付
        {
            // Shown modeless with this form as owner, so WinForms keeps it above this form and
            // closes it together with this form.
            FrmCredenceInput Credence = new FrmCredenceInput(this.Accbill_MID, BaseClass.单据头.付_现金凭证单);
            Credence.Owner = this;
            Credence.Show();
        }

        #endregion

        private void Btn_OutDetail_Click(object sender, EventArgs e)  //导出
        {
            // Exports the detail grid as shown and passes the bill number as the export name.
            GalteZo.Common.Client.BaseOp.ExportToExcel(this.GridList, this.accbillno.Text, false);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Grid columns bind to Tables[1] by DataPropertyName,
        /// and user row adding is off, so detail rows come only from Btn_Add_Click and
        /// Btn_Find_Click. Btn_CodeData is wired to Btn_Find_Click. accamt, exchangerate and
        /// selectamt share Vaules_Validating. accamt and saccdate start disabled, Submit starts
        /// disabled, and Approve and Credence start hidden until a constructor or Load changes
        /// them.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.noteno = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.selfaccount = new MyControls.MyTextBox();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.payee = new MyControls.MyTextBox();
            this.myLabel20 = new MyControls.MyLabel();
            this.accdate = new MyControls.MyDateTimePaicker();
            this.exchangerate = new MyControls.MyTextBox();
            this.accamt = new MyControls.MyTextBox();
            this.lbl_accamt = new MyControls.MyLabel();
            this.Lbl_Date = new MyControls.MyLabel();
            this.GridList = new MyControls.MyDataGridView();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carriageno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feename = new MyControls.DataGridViewDataWindowColumn();
            this.thispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isys = new MyControls.MyCheckBox();
            this.dept = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.accbillno = new MyControls.MyTextBox();
            this.selfbank = new MyControls.MyComBox();
            this.currency = new MyControls.MyTextBox();
            this.Lbl_selfbank = new MyControls.MyLabel();
            this.selectamt = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Lbl_accbillno = new MyControls.MyLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_CodeData = new MyControls.MyButton();
            this.GroupMain = new MyControls.MyPanel();
            this.myLabel2 = new MyControls.MyLabel();
            this.saccdate = new MyControls.MyDateTimePaicker();
            this.btnList = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Credence = new MyControls.MyButton();
            this.Btn_File = new MyControls.MyButton();
            this.Btn_Submit = new MyControls.MyButton();
            this.Btn_Approve = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_PdDel = new MyControls.MyButton();
            this.Btn_Add = new MyControls.MyButton();
            this.Btn_OutDetail = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.GroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saccdate)).BeginInit();
            this.btnList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_OutDetail);
            this.PanrentPanel.Controls.Add(this.btnList);
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.isys);
            this.PanrentPanel.Size = new System.Drawing.Size(1118, 609);
            // 
            // noteno
            // 
            this.noteno.Border.Class = "";
            this.noteno.ForeColor = System.Drawing.Color.Blue;
            this.noteno.ImeMode = System.Windows.Forms.ImeMode.On;
            this.noteno.Location = new System.Drawing.Point(69, 65);
            this.noteno.Name = "noteno";
            this.noteno.Number = false;
            this.noteno.Size = new System.Drawing.Size(728, 21);
            this.noteno.TabIndex = 130;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(9, 67);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 1;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selfaccount
            // 
            this.selfaccount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.selfaccount.Border.Class = "";
            this.selfaccount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.selfaccount.Location = new System.Drawing.Point(874, 7);
            this.selfaccount.Name = "selfaccount";
            this.selfaccount.Number = false;
            this.selfaccount.ReadOnly = true;
            this.selfaccount.Size = new System.Drawing.Size(218, 21);
            this.selfaccount.TabIndex = 70;
            this.selfaccount.TabStop = false;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.ForeColor = System.Drawing.Color.Blue;
            this.myLabel18.Location = new System.Drawing.Point(965, 38);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new System.Drawing.Size(29, 12);
            this.myLabel18.TabIndex = 1;
            this.myLabel18.Text = "";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(815, 38);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.Text = "";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(815, 9);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 1;
            this.myLabel12.Text = "";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // payee
            // 
            this.payee.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.payee.Border.Class = "";
            this.payee.ImeMode = System.Windows.Forms.ImeMode.On;
            this.payee.Location = new System.Drawing.Point(874, 65);
            this.payee.Name = "payee";
            this.payee.Number = false;
            this.payee.Size = new System.Drawing.Size(84, 21);
            this.payee.TabIndex = 150;
            this.payee.TabStop = false;
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.BackColor = System.Drawing.Color.Transparent;
            this.myLabel20.Location = new System.Drawing.Point(815, 67);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = false;
            this.myLabel20.Size = new System.Drawing.Size(53, 12);
            this.myLabel20.TabIndex = 1;
            this.myLabel20.Text = "";
            this.myLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accdate
            // 
            this.accdate.AutoAdvance = true;
            this.accdate.BackgroundStyle.Class = "";
            this.accdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate.ButtonDropDown.Visible = true;
            this.accdate.CustomFormat = "";
            this.accdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.accdate.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accdate.ForeColor = System.Drawing.Color.Blue;
            this.accdate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.accdate.Location = new System.Drawing.Point(344, 7);
            this.accdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.accdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate.MonthCalendar.ClearButtonVisible = true;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.accdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.accdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate.MonthCalendar.TodayButtonVisible = true;
            this.accdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate.Name = "accdate";
            this.accdate.Size = new System.Drawing.Size(172, 21);
            this.accdate.TabIndex = 20;
            // 
            // exchangerate
            // 
            this.exchangerate.Border.Class = "";
            this.exchangerate.ForeColor = System.Drawing.Color.Blue;
            this.exchangerate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.exchangerate.Location = new System.Drawing.Point(998, 36);
            this.exchangerate.Name = "exchangerate";
            this.exchangerate.Number = true;
            this.exchangerate.Size = new System.Drawing.Size(94, 21);
            this.exchangerate.TabIndex = 120;
            this.exchangerate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.exchangerate.Validating += new System.ComponentModel.CancelEventHandler(this.Vaules_Validating);
            // 
            // accamt
            // 
            this.accamt.Border.Class = "";
            this.accamt.Enabled = false;
            this.accamt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.accamt.Location = new System.Drawing.Point(344, 36);
            this.accamt.Name = "accamt";
            this.accamt.Number = true;
            this.accamt.Size = new System.Drawing.Size(172, 21);
            this.accamt.TabIndex = 100;
            this.accamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accamt.Validating += new System.ComponentModel.CancelEventHandler(this.Vaules_Validating);
            // 
            // lbl_accamt
            // 
            this.lbl_accamt.AutoSize = true;
            this.lbl_accamt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_accamt.Location = new System.Drawing.Point(286, 38);
            this.lbl_accamt.Name = "lbl_accamt";
            this.lbl_accamt.ShowBordColor = false;
            this.lbl_accamt.Size = new System.Drawing.Size(53, 12);
            this.lbl_accamt.TabIndex = 1;
            this.lbl_accamt.Text = "";
            this.lbl_accamt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Date
            // 
            this.Lbl_Date.AutoSize = true;
            this.Lbl_Date.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Date.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Date.Location = new System.Drawing.Point(286, 9);
            this.Lbl_Date.Name = "Lbl_Date";
            this.Lbl_Date.ShowBordColor = false;
            this.Lbl_Date.Size = new System.Drawing.Size(53, 12);
            this.Lbl_Date.TabIndex = 1;
            this.Lbl_Date.Text = "";
            this.Lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.ColumnHeadersHeight = 27;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sealno,
            this.carryno,
            this.billno,
            this.csname,
            this.carriageno,
            this.truckno,
            this.feename,
            this.thispay,
            this.amt,
            this.storeid});
            this.GridList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.GridList.Location = new System.Drawing.Point(1, 6);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.RowTemplate.Height = 23;
            this.GridList.SelectColName = "";
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(1097, 459);
            this.GridList.TabIndex = 240;
            this.GridList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridList_CellValueChanged);
            this.GridList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridList_CellClick);
            this.GridList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridList_DataError);
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sealno.DefaultCellStyle = dataGridViewCellStyle4;
            this.sealno.FillWeight = 50F;
            this.sealno.HeaderText = "";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            this.sealno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.carryno.DefaultCellStyle = dataGridViewCellStyle5;
            this.carryno.FillWeight = 50F;
            this.carryno.HeaderText = "";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.billno.DefaultCellStyle = dataGridViewCellStyle6;
            this.billno.FillWeight = 56F;
            this.billno.HeaderText = "";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.csname.DefaultCellStyle = dataGridViewCellStyle7;
            this.csname.FillWeight = 30F;
            this.csname.HeaderText = "";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            // 
            // carriageno
            // 
            this.carriageno.DataPropertyName = "carriageno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Format = "";
            dataGridViewCellStyle8.NullValue = null;
            this.carriageno.DefaultCellStyle = dataGridViewCellStyle8;
            this.carriageno.FillWeight = 50F;
            this.carriageno.HeaderText = "";
            this.carriageno.Name = "carriageno";
            this.carriageno.ReadOnly = true;
            this.carriageno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // truckno
            // 
            this.truckno.DataPropertyName = "truckno";
            dataGridViewCellStyle9.NullValue = null;
            this.truckno.DefaultCellStyle = dataGridViewCellStyle9;
            this.truckno.FillWeight = 40F;
            this.truckno.HeaderText = "";
            this.truckno.Name = "truckno";
            this.truckno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.DisplayField = "";
            this.feename.Dt = null;
            this.feename.FillWeight = 50F;
            this.feename.HeaderText = "";
            this.feename.IsDateTime = false;
            this.feename.IsExists = true;
            this.feename.Name = "feename";
            this.feename.PopAutosize = false;
            this.feename.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.feename.SetColName = "";
            this.feename.SetFilterCol = "";
            this.feename.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // thispay
            // 
            this.thispay.DataPropertyName = "thispay";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            dataGridViewCellStyle10.NullValue = "";
            this.thispay.DefaultCellStyle = dataGridViewCellStyle10;
            this.thispay.FillWeight = 40F;
            this.thispay.HeaderText = "";
            this.thispay.Name = "thispay";
            this.thispay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amt
            // 
            this.amt.DataPropertyName = "amt";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.amt.DefaultCellStyle = dataGridViewCellStyle11;
            this.amt.FillWeight = 40F;
            this.amt.HeaderText = "";
            this.amt.Name = "amt";
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.Visible = false;
            // 
            // isys
            // 
            this.isys.AutoSize = true;
            this.isys.BaseColor = System.Drawing.Color.CadetBlue;
            this.isys.Location = new System.Drawing.Point(532, 75);
            this.isys.Name = "isys";
            this.isys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.isys.Size = new System.Drawing.Size(60, 16);
            this.isys.TabIndex = 583;
            this.isys.Text = "";
            this.isys.UseVisualStyleBackColor = true;
            this.isys.CheckedChanged += new System.EventHandler(this.isys_CheckedChanged);
            // 
            // dept
            // 
            this.dept.DisplayField = "";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.ForeColor = System.Drawing.Color.Blue;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = false;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(998, 65);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "";
            this.dept.SetFilterCol = "";
            this.dept.Size = new System.Drawing.Size(94, 21);
            this.dept.TabIndex = 160;
            this.dept.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.dept_AfterSelector);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Blue;
            this.myLabel8.Location = new System.Drawing.Point(965, 67);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.TabIndex = 172;
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accbillno
            // 
            this.accbillno.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.accbillno.Border.Class = "";
            this.accbillno.ForeColor = System.Drawing.Color.Blue;
            this.accbillno.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.accbillno.Location = new System.Drawing.Point(69, 7);
            this.accbillno.Name = "accbillno";
            this.accbillno.Number = false;
            this.accbillno.ReadOnly = true;
            this.accbillno.Size = new System.Drawing.Size(199, 21);
            this.accbillno.TabIndex = 10;
            this.accbillno.TabStop = false;
            // 
            // selfbank
            // 
            this.selfbank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.selfbank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.selfbank.DisabledForeColor = System.Drawing.Color.Black;
            this.selfbank.DisplayField = "";
            this.selfbank.DisplayMember = "Text";
            this.selfbank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.selfbank.Dt = null;
            this.selfbank.ForeColor = System.Drawing.Color.Blue;
            this.selfbank.FormattingEnabled = true;
            this.selfbank.IsExists = false;
            this.selfbank.ItemHeight = 15;
            this.selfbank.Location = new System.Drawing.Point(579, 7);
            this.selfbank.Name = "selfbank";
            this.selfbank.PopAutosize = false;
            this.selfbank.SetColName = "";
            this.selfbank.SetFilterCol = "";
            this.selfbank.Size = new System.Drawing.Size(218, 21);
            this.selfbank.TabIndex = 30;
            this.selfbank.Leave += new System.EventHandler(this.selfbank_Leave);
            this.selfbank.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.selfbank_AfterSelector);
            // 
            // currency
            // 
            this.currency.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.currency.Border.Class = "";
            this.currency.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.currency.Location = new System.Drawing.Point(874, 36);
            this.currency.Name = "currency";
            this.currency.Number = false;
            this.currency.ReadOnly = true;
            this.currency.Size = new System.Drawing.Size(84, 21);
            this.currency.TabIndex = 110;
            this.currency.TabStop = false;
            // 
            // Lbl_selfbank
            // 
            this.Lbl_selfbank.AutoSize = true;
            this.Lbl_selfbank.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_selfbank.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_selfbank.Location = new System.Drawing.Point(520, 9);
            this.Lbl_selfbank.Name = "Lbl_selfbank";
            this.Lbl_selfbank.ShowBordColor = false;
            this.Lbl_selfbank.Size = new System.Drawing.Size(53, 12);
            this.Lbl_selfbank.TabIndex = 1;
            this.Lbl_selfbank.Text = "";
            this.Lbl_selfbank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selectamt
            // 
            this.selectamt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.selectamt.Border.Class = "";
            this.selectamt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.selectamt.Location = new System.Drawing.Point(69, 36);
            this.selectamt.Name = "selectamt";
            this.selectamt.Number = false;
            this.selectamt.ReadOnly = true;
            this.selectamt.Size = new System.Drawing.Size(199, 21);
            this.selectamt.TabIndex = 60;
            this.selectamt.TabStop = false;
            this.selectamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.selectamt.Validating += new System.ComponentModel.CancelEventHandler(this.Vaules_Validating);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(9, 38);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_accbillno
            // 
            this.Lbl_accbillno.AutoSize = true;
            this.Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accbillno.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_accbillno.Location = new System.Drawing.Point(9, 9);
            this.Lbl_accbillno.Name = "Lbl_accbillno";
            this.Lbl_accbillno.ShowBordColor = false;
            this.Lbl_accbillno.Size = new System.Drawing.Size(53, 12);
            this.Lbl_accbillno.TabIndex = 1;
            this.Lbl_accbillno.Text = "";
            this.Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.GridList);
            this.groupBox2.Location = new System.Drawing.Point(9, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1100, 469);
            this.groupBox2.TabIndex = 362;
            this.groupBox2.TabStop = false;
            // 
            // Btn_CodeData
            // 
            this.Btn_CodeData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CodeData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_CodeData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CodeData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CodeData.Location = new System.Drawing.Point(448, 2);
            this.Btn_CodeData.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_CodeData.Name = "Btn_CodeData";
            this.Btn_CodeData.Size = new System.Drawing.Size(78, 25);
            this.Btn_CodeData.TabIndex = 365;
            this.Btn_CodeData.Text = "";
            this.Btn_CodeData.UseVisualStyleBackColor = false;
            this.Btn_CodeData.Click += new System.EventHandler(this.Btn_Find_Click);
            // 
            // GroupMain
            // 
            this.GroupMain.Controls.Add(this.accbillno);
            this.GroupMain.Controls.Add(this.dept);
            this.GroupMain.Controls.Add(this.myLabel8);
            this.GroupMain.Controls.Add(this.Lbl_accbillno);
            this.GroupMain.Controls.Add(this.payee);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.Lbl_Date);
            this.GroupMain.Controls.Add(this.lbl_accamt);
            this.GroupMain.Controls.Add(this.selfbank);
            this.GroupMain.Controls.Add(this.accamt);
            this.GroupMain.Controls.Add(this.saccdate);
            this.GroupMain.Controls.Add(this.accdate);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Controls.Add(this.exchangerate);
            this.GroupMain.Controls.Add(this.selectamt);
            this.GroupMain.Controls.Add(this.noteno);
            this.GroupMain.Controls.Add(this.myLabel20);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel12);
            this.GroupMain.Controls.Add(this.currency);
            this.GroupMain.Controls.Add(this.myLabel16);
            this.GroupMain.Controls.Add(this.selfaccount);
            this.GroupMain.Controls.Add(this.Lbl_selfbank);
            this.GroupMain.Controls.Add(this.myLabel18);
            this.GroupMain.ForeColor = System.Drawing.Color.Black;
            this.GroupMain.Location = new System.Drawing.Point(9, 4);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.ShowBorder = true;
            this.GroupMain.Size = new System.Drawing.Size(1100, 93);
            this.GroupMain.TabIndex = 241;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(520, 38);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saccdate
            // 
            this.saccdate.AutoAdvance = true;
            this.saccdate.BackgroundStyle.Class = "";
            this.saccdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.saccdate.ButtonDropDown.Visible = true;
            this.saccdate.CustomFormat = "";
            this.saccdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.saccdate.DisabledForeColor = System.Drawing.Color.Black;
            this.saccdate.Enabled = false;
            this.saccdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.saccdate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.saccdate.Location = new System.Drawing.Point(579, 36);
            this.saccdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.saccdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.saccdate.MonthCalendar.ClearButtonVisible = true;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.saccdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.saccdate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.saccdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.saccdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.saccdate.MonthCalendar.TodayButtonVisible = true;
            this.saccdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.saccdate.Name = "saccdate";
            this.saccdate.Size = new System.Drawing.Size(218, 21);
            this.saccdate.TabIndex = 140;
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnList.Controls.Add(this.Btn_Close);
            this.btnList.Controls.Add(this.Btn_Credence);
            this.btnList.Controls.Add(this.Btn_File);
            this.btnList.Controls.Add(this.Btn_Submit);
            this.btnList.Controls.Add(this.Btn_Approve);
            this.btnList.Controls.Add(this.Btn_Save);
            this.btnList.Controls.Add(this.Btn_PdDel);
            this.btnList.Controls.Add(this.Btn_CodeData);
            this.btnList.Controls.Add(this.Btn_Add);
            this.btnList.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnList.Location = new System.Drawing.Point(126, 572);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(982, 30);
            this.btnList.TabIndex = 585;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(922, 2);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 377;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Credence
            // 
            this.Btn_Credence.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Credence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Credence.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Credence.Location = new System.Drawing.Point(860, 2);
            this.Btn_Credence.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Credence.Name = "Btn_Credence";
            this.Btn_Credence.Size = new System.Drawing.Size(58, 25);
            this.Btn_Credence.TabIndex = 389;
            this.Btn_Credence.Text = "";
            this.Btn_Credence.UseVisualStyleBackColor = false;
            this.Btn_Credence.Visible = false;
            this.Btn_Credence.Click += new System.EventHandler(this.Btn_Credence_Click);
            // 
            // Btn_File
            // 
            this.Btn_File.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_File.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_File.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File.Location = new System.Drawing.Point(798, 2);
            this.Btn_File.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_File.Name = "Btn_File";
            this.Btn_File.Size = new System.Drawing.Size(58, 25);
            this.Btn_File.TabIndex = 386;
            this.Btn_File.Text = "";
            this.Btn_File.UseVisualStyleBackColor = false;
            this.Btn_File.Click += new System.EventHandler(this.Btn_File_Click);
            // 
            // Btn_Submit
            // 
            this.Btn_Submit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Submit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Submit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Submit.Enabled = false;
            this.Btn_Submit.Location = new System.Drawing.Point(736, 2);
            this.Btn_Submit.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Submit.Name = "Btn_Submit";
            this.Btn_Submit.Size = new System.Drawing.Size(58, 25);
            this.Btn_Submit.TabIndex = 388;
            this.Btn_Submit.Text = "";
            this.Btn_Submit.UseVisualStyleBackColor = false;
            this.Btn_Submit.Click += new System.EventHandler(this.Btn_Submit_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Approve.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Approve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Approve.Location = new System.Drawing.Point(674, 2);
            this.Btn_Approve.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Size = new System.Drawing.Size(58, 25);
            this.Btn_Approve.TabIndex = 387;
            this.Btn_Approve.Text = "";
            this.Btn_Approve.UseVisualStyleBackColor = false;
            this.Btn_Approve.Visible = false;
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(612, 2);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 373;
            this.Btn_Save.Text = "";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_PdDel
            // 
            this.Btn_PdDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_PdDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_PdDel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_PdDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_PdDel.Location = new System.Drawing.Point(530, 2);
            this.Btn_PdDel.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_PdDel.Name = "Btn_PdDel";
            this.Btn_PdDel.Size = new System.Drawing.Size(78, 25);
            this.Btn_PdDel.TabIndex = 365;
            this.Btn_PdDel.Text = "";
            this.Btn_PdDel.UseVisualStyleBackColor = false;
            this.Btn_PdDel.Click += new System.EventHandler(this.Btn_PdDel_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Add.Location = new System.Drawing.Point(366, 2);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(78, 25);
            this.Btn_Add.TabIndex = 364;
            this.Btn_Add.Text = "";
            this.Btn_Add.UseVisualStyleBackColor = false;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_OutDetail
            // 
            this.Btn_OutDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_OutDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_OutDetail.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OutDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OutDetail.Location = new System.Drawing.Point(9, 574);
            this.Btn_OutDetail.Name = "Btn_OutDetail";
            this.Btn_OutDetail.Size = new System.Drawing.Size(78, 25);
            this.Btn_OutDetail.TabIndex = 586;
            this.Btn_OutDetail.Text = "";
            this.Btn_OutDetail.UseVisualStyleBackColor = false;
            this.Btn_OutDetail.Click += new System.EventHandler(this.Btn_OutDetail_Click);
            // 
            // FrmExpenseEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(150, 183, 214);
            this.ClientSize = new System.Drawing.Size(1120, 636);
            this.IbAutoSize = true;
            this.Name = "FrmExpenseEdit";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBillEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClientEdit_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saccdate)).EndInit();
            this.btnList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
