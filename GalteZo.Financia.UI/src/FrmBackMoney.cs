/*
 * Edits one payment record kept in the first row of the first table of a DataSet that
 * OparateBackMoney supplies, with every input control bound to a column of that table. The
 * constructors either create a new row (InsertRow, then SetItem copies fields from a parent bill)
 * or load a stored one (RetrieveRow). Both paths call IniDDW and then DataBinds. Load attaches
 * Frm_ColumnChanged, which derives the converted amount and the amount in words and marks the form
 * dirty. Any code that writes many columns detaches that handler first and reattaches it
 * afterwards. Save validates, handles pay-mode fields, persists through SaveData, then copies
 * results into the caller's list or parent row, and closing asks about unsaved edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.SendMail;
using GalteZo.Financia.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
	/// <summary>
	/// Dialog for one payment record. The caller may pass a list table, a pay table or a parent
	/// row, and a save reaches back into whichever of these it was given.
	/// </summary>
	public class FrmBackMoney : FrmBase
	{
		/// <summary>
		/// Pay mode is set only by the three-argument constructor. It enables the actual-payment
		/// fields on Load, adds extra checks and a notification on save, and is cleared by the
		/// first save that changes data.
		/// </summary>
		private bool isPay;
		/// <summary>
		/// The caller's pay list. Its row whose AfterbackmoneyID matches this record has its
		/// approval flag reset on a pay-mode save.
		/// </summary>
		private DataTable PayTable;
		/// <summary>
		/// Holds the record being edited. All code reads and writes Tables[0].Rows[0], and
		/// InsertRow and RetrieveRow replace the whole set.
		/// </summary>
		private DataSet MySet;
		/// <summary>
		/// Set by every column change after Load, cleared only after a save that changed data. The
		/// closing prompt is driven by this flag.
		/// </summary>
		private bool BoolDataChanged;
		/// <summary>
		/// Currency manager for the bound table. EndCurrentEdit on it pushes the focused control's
		/// pending text into the row.
		/// </summary>
		private BindingManagerBase MyBinding;
		private Int64 _BackMoneyID;
		public delegate void ApproveRow(long arg_ID);
		/// <summary>
		/// The caller's list. A successful save copies the row into it, and only the two-argument
		/// viewing constructor sets it.
		/// </summary>
		private DataTable TableList;
		/// <summary>
		/// The parent bill row. After a save it receives the write-off flag when UpdateWriteOff
		/// reports affected rows.
		/// </summary>
		private DataRow MainRow;
		public ApproveRow SysnRow;
		private OparateBackMoney Logic = new OparateBackMoney();
		private CallFileManageService Op=new CallFileManageService();
		private System.ComponentModel.IContainer components;
		private MyControls.MyButton Btn_Close;
		private MyControls.MyButton Btn_Save;
		private System.Windows.Forms.GroupBox GroupMain;
		private MyControls.MyTextBox billno;
		private MyControls.MyLabel myLabel7;
		private MyControls.MyLabel myLabel1;
		private MyControls.MyTextBox exchange;
		private MyControls.MyLabel myLabel11;
		private MyControls.MyTextBox remark;
		private MyControls.MyLabel myLabel3;
		protected MyControls.MyLabel myLabel4;
		private MyControls.MyTextBox account;
		private MyControls.MyLabel myLabel9;
		protected MyControls.MyComBox Collecttype;
		protected MyControls.MyLabel myLabel19;
		protected MyControls.MyLabel myLabel15;
		private MyControls.MyDateTimePaicker accountdate;
		private MyControls.MyTextBox csname;
		protected MyControls.MyComBox bank;
		private MyControls.MyTextBox accountno;
		private MyControls.MyLabel myLabel2;
		private MyControls.MyLabel myLabel5;
		private MyControls.MyTextBox username;
		private MyControls.MyLabel myLabel8;
		protected MyControls.MyComBox cslinker;
		protected MyControls.MyTextBox csaccount;
		protected MyControls.MyLabel myLabel10;
		protected MyControls.MyLabel myLabel13;
		protected MyControls.MyTextBox currency;
		private MyControls.MyButton Btn_Print;
		protected MyControls.MyTextBox realamt;
		protected MyControls.MyLabel myLabel26;
		protected MyControls.MyDateTimePaicker saccdate;
		protected MyControls.MyLabel myLabel27;
		private System.Windows.Forms.FlowLayoutPanel btnList;
		private MyControls.MyButton Btn_Credence;
		protected internal MyControls.MyButton Btn_Submit;
		protected internal MyControls.MyButton Btn_Approve;
		/// <summary>
		/// 新建一近
		/// </summary>
		public FrmBackMoney(String arg_Parentid, decimal arg_stillamt,DataRow arg_MainRow)
		{
			InitializeComponent();
			// The row must exist before SetItem fills it. MainRow is kept so that saving can
			// update the parent's write-off flag.
			InsertRow();
			this.MainRow = arg_MainRow;
			SetItem(arg_Parentid, arg_stillamt);
		}
		/// <summary>
		/// 查看收款
		/// </summary>
		/// <param name="arg_sailid"></param>
		/// <param name="arg_table"></param>
		public FrmBackMoney(Int64 arg_sailid,DataTable arg_table)
		{
			InitializeComponent();
			// Loads the stored record. TableList is assigned after loading, so it is used only by
			// later saves.
			RetrieveRow(arg_sailid);
			this.TableList=arg_table;
			
		}
		
		/// <summary>
		/// Opens a stored record either for recording an actual payment (arg_pay true) or for
		/// approval only (arg_pay false). The visible buttons are chosen here, before Load runs.
		/// </summary>
		public FrmBackMoney(Int64 arg_sailid,DataTable arg_table,bool arg_pay)
		{
			InitializeComponent();
			RetrieveRow(arg_sailid);
			isPay=arg_pay;
			PayTable=arg_table;
			// Outside pay mode this form only approves, so Save is hidden. Submit is always hidden
			// here.
			if (!isPay) {
				this.Btn_Save.Visible=false;
				this.Btn_Approve.Visible=true;
			}
			this.Btn_Submit.Visible=false;
			this.Btn_Credence.Visible=true;
			
		}
		
		
		/// <summary>
		/// Loads the record with no list, pay table or parent row attached, so a save updates only
		/// the stored data.
		/// </summary>
		public FrmBackMoney(Int64 arg_sailid,bool arg_bool)
		{
			InitializeComponent();
			RetrieveRow(arg_sailid);
		}

		/// <summary>
		/// Drop-down data is loaded before the new dataset is created and bound. Print stays off
		/// because nothing is stored yet for the report to read.
		/// </summary>
		private void InsertRow() {
			IniDDW();
			MySet = Logic.InsertRow();
			DataBinds();
			Btn_Print.Enable(false);
		}

/// <summary>
/// Print is enabled because the record already has a stored id for the report query.
/// </summary>
private void RetrieveRow(Int64 arg_sailid) {
			IniDDW();
			MySet = Logic.RetrieveRow(arg_sailid);
			DataBinds();
			Btn_Print.Enable(true);
		}

		/// <summary>
		/// Each control's bindings are cleared before a new one is added. Adding a second binding
		/// to the same property throws, and this method runs again whenever MySet is replaced.
		/// Every binding targets the table itself, so the currency manager's position selects the
		/// row.
		/// </summary>
		private void DataBinds() {
	  accountdate.DataBindings.Clear();
			accountdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "accountdate",false));
			account.DataBindings.Clear();
			// The amount shows with two decimals. Clearing the text stores DBNull.
			account.DataBindings.Add(new Binding("Text", MySet.Tables[0], "account",true, DataSourceUpdateMode.OnPropertyChanged,System.DBNull.Value,"N2"));
			exchange.DataBindings.Clear();
			exchange.DataBindings.Add(new Binding("Text", MySet.Tables[0], "exchange",false));
			billno.DataBindings.Clear();
			billno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "billno",false));
			username.DataBindings.Clear();
			username.DataBindings.Add(new Binding("Text", MySet.Tables[0], "username",false));
			csname.DataBindings.Clear();
			csname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csname",false));
			Collecttype.DataBindings.Clear();
			Collecttype.DataBindings.Add(new Binding("Text", MySet.Tables[0], "collecttype",false));
			currency.DataBindings.Clear();
			currency.DataBindings.Add(new Binding("Text", MySet.Tables[0], "currency",false));
			remark.DataBindings.Clear();
			remark.DataBindings.Add(new Binding("Text", MySet.Tables[0], "remark",false));
			bank.DataBindings.Clear();
			bank.DataBindings.Add(new Binding("Text", MySet.Tables[0], "bankname",false));
	        accountno.DataBindings.Clear();
			accountno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "accountno",false));
			cslinker.DataBindings.Clear();
			cslinker.DataBindings.Add(new Binding("Text", MySet.Tables[0], "cslinker",false));
			csaccount.DataBindings.Clear();
			csaccount.DataBindings.Add(new Binding("Text", MySet.Tables[0], "csaccount",false));
			saccdate.DataBindings.Clear();
			saccdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "saccdate",false));
			realamt.DataBindings.Clear();
			realamt.DataBindings.Add(new Binding("Text", MySet.Tables[0], "realamt",false));

			// Taken after the bindings exist, so this is the same manager the controls use for
			// this table.
			MyBinding = this.BindingContext[MySet.Tables[0]];
		}
		private void FrmCs_Load(object sender, System.EventArgs e)
		{
			this.ActiveControl=csname;
			// Id of the current record, read once on load.
			this._BackMoneyID=Int64.Parse(MySet.Tables[0].Rows[0]["BackMoneyID"].ToString());
			// Subscribed here rather than at binding time, so the values SetItem wrote in the
			// constructor do not mark the form as changed. This assumes the table already has one
			// row with a numeric BackMoneyID.
			this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 
			// The approval lock disables every direct child of GroupMain that is not a Label, then
			// disables Save. The record then closes without the save prompt.
			String approveflag=MySet.Tables[0].Rows[0]["approveflag"].ToString();
			if (approveflag=="已批准")
			{
				for(int i=0; i<GroupMain.Controls.Count; i++)
				{
					if(!(GroupMain.Controls[i] is Label))
					{
						GroupMain.Controls[i].Enabled=false;
					}
				}
				
				Btn_Save.Enable(false);
			}
			
			// This runs after the approval lock, so pay mode reopens the actual-payment fields and
			// Save even on an approved record. The actual amount starts as a copy of the account
			// amount.
			if (isPay) {
				saccdate.Enabled=true;
				this.Btn_Save.Enabled=true;
				this.realamt.Enabled=true;
				//账户金额为已实收款项
				this.realamt.Text=this.account.Text;
				this.ActiveControl=this.saccdate;
				this.Btn_Save.Text="确定";
			}
		}

		/// <summary>
		/// Runs for each column write once Load has attached it. Any handler added or removed
		/// elsewhere must use this same table, or the detach and reattach pairs stop matching.
		/// </summary>
		private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
			// Detach this handler while it writes derived columns back into the row. Otherwise
			// each of those writes would raise ColumnChanged again and re-enter here. It is
			// reattached at the end, and removing a new delegate instance works because delegates
			// compare equal by target and method.
			this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.Frm_ColumnChanged);

			// Column names are lowered, so "CsName" and "csname" take the same case.
			switch (e.Column.ColumnName.ToLower()) {
				case "csname":
					// Looks up the partner by the typed name. GetCsInfo then fills the partner
					// fields, or clears partnerid and the name when the result is null.
					DataRow temp_row = SelectCs.ReturnUseCs(csname.Text);
					this.GetCsInfo(temp_row);
					break;
				
				case "account":
				case "exchange":
					// Any parse failure clears the amount in words, whether from empty text,
					// non-numeric text or overflow. The converted amount is recomputed only when a
					// rate is present. Text is parsed in the current culture, so "1,000.00" at
					// rate "6.5" gives cnyaccount "6500.000".
					try {
						Decimal temp_account = Decimal.Parse(account.Text);
						if (exchange.Text != "") {
							Decimal temp_rate = Decimal.Parse(exchange.Text);
							MySet.Tables[0].Rows[0]["cnyaccount"] = Convert.ToString(temp_account * temp_rate);
						}
						// The words are built from the account amount itself, not from the
						// converted amount.
						MySet.Tables[0].Rows[0]["chineseaccount"] = BaseOp.AmountWords(temp_account);

					} catch (Exception ) {
						MySet.Tables[0].Rows[0]["chineseaccount"] = "";
					}
					break;
			}

			// Every column change counts as an edit. Print stays disabled until a save succeeds,
			// so a voucher is never printed from unsaved values.
			this.BoolDataChanged = true;
			Btn_Print.Enabled = false;

			this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 
		}

		/// <summary>
		/// Copies partner details into the row. Callers detach Frm_ColumnChanged first, so these
		/// writes do not re-enter the lookup. With a null row only the partner id and name are
		/// reset, and the bank, linker and currency keep their old values.
		/// </summary>
		private void GetCsInfo(DataRow arg_row) {
			//获取客户相关信息
			if (arg_row!=null) {
				//获取客户相关信息
				this.MySet.Tables[0].Rows[0]["partnerid"] = arg_row["partnerid"];
				this.MySet.Tables[0].Rows[0]["csname"] = arg_row["csname"].ToString();
				this.MySet.Tables[0].Rows[0]["cslinker"] = arg_row["cslinker"];

				this.MySet.Tables[0].Rows[0]["bankname"] = arg_row["bankname"];
				this.MySet.Tables[0].Rows[0]["csaccount"] = arg_row["accountno"];

				//币制
				string currencyname = arg_row["currency"].ToString();
				this.MySet.Tables[0].Rows[0]["currencyname"] = currencyname;
				// Currency and currencyname receive the same text, and the rate below is looked up
				// by that name.
				this.MySet.Tables[0].Rows[0]["currency"] = currencyname;
				//获取汇率
				this.MySet.Tables[0].Rows[0]["exchange"] = BaseOp.ReturnExchangerate(currencyname);
			} else {
				this.MySet.Tables[0].Rows[0]["partnerid"] = 0;
				this.MySet.Tables[0].Rows[0]["csname"] = "";
			}
			// Commit the row so the bound controls show the new values at once.
			this.MySet.Tables[0].Rows[0].EndEdit();

		}

		/// <summary>
		/// For example, choosing Yes when the customer name is empty shows the message from
		/// Btn_Save_Click. BoolDataChanged stays true, so the close is cancelled. The same happens
		/// when SaveData reports no change.
		/// </summary>
		private void Frm_FormClosing(object sender, FormClosingEventArgs e) {
			// Push the focused control's pending text into the row before checking whether
			// anything changed.
			MyBinding.EndCurrentEdit();
			// The prompt appears only while Save is enabled, so a locked approved record closes
			// without asking. Yes saves, No discards, and Cancel keeps the form open.
			if (BoolDataChanged && this.Btn_Save.Enabled) {

				DialogResult result = BaseOp.Msg("文件已改动是否保存修改？", BaseOp.MsgType.YesNoCancel);
				if (result == DialogResult.Yes) {
					Btn_Save_Click(sender, e);
					if (BoolDataChanged) {
						e.Cancel = true;
					}
				}
				if (result == DialogResult.Cancel) {
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Required fields are checked in a fixed order: customer, payment type, bank, date and
		/// account amount. The first empty one shows a message, takes focus and stops the save with
		/// nothing written.
		/// </summary>
		private void Btn_Save_Click(object sender, System.EventArgs e) {
			// Commit the pending edit first so the checks below see what is on screen.
			MyBinding.EndCurrentEdit();

			//检查客户
			if (csname.Text == "") {
				BaseOp.Msg("客户名称不能为空");
				ActiveControl = csname;
				return;
			}
			//检查付款方式
			if (Collecttype.Text == "") {
				BaseOp.Msg("付款方式不能为空");
				ActiveControl = Collecttype;
				return;
			}
			//检查对方开户行
			if (bank.Text == "") {
				BaseOp.Msg("对方开户行不能为空");
				ActiveControl = bank;
				return;
			}
			//检查付款日期
			if (accountdate.Text == "") {
				BaseOp.Msg("预计付款日期不能为空");
				ActiveControl = accountdate;
				return;
			}
			//检查账户金额
			double temp_account = MySet.Tables[0].Rows[0]["account"] == DBNull.Value ? 0 : Double.Parse(MySet.Tables[0].Rows[0]["account"].ToString());
			if (temp_account == 0) {
				BaseOp.Msg("账户金额不能等于0");
				ActiveControl = account;
				return;
			}

			//检查收款编号
			if (billno.Text == "") {
				// A bill number with prefix "FK" is generated only when the field is empty. New
				// records start empty because SetItem writes "".
				MySet.Tables[0].Rows[0]["billno"] = BaseOp.GetBillNo("FK");
			}

			//写入人民币累计和
			Decimal ab_account = Decimal.Parse(account.Text);
			MySet.Tables[0].Rows[0]["chineseaccount"] = BaseOp.AmountWords(ab_account);

			if (isPay) {
				//检查实收款日期
				if (saccdate.Text == "") {
					BaseOp.Msg("实收款日期不能为空");
					ActiveControl = saccdate;
					return;
				}
				//检查实收款金额
				double temp_realaccount = MySet.Tables[0].Rows[0]["realamt"] == DBNull.Value ? 0 : Double.Parse(MySet.Tables[0].Rows[0]["realamt"].ToString());
				if (temp_realaccount == 0) {
					BaseOp.Msg("实收款金额不能等于0");
					ActiveControl = realamt;
					return;
				}
				// A positive actual amount resets the approval flag on this row and on the
				// matching row of PayTable, which is found by AfterbackmoneyID. PayTable is set
				// only by the pay-mode constructor.
				if (temp_realaccount > 0) {
					MySet.Tables[0].Rows[0]["approveflag"] = "未批准";
					string tempid = MySet.Tables[0].Rows[0]["BackMoneyID"].ToString();
					// The id is inserted into a DataTable.Select filter. Only the first matching
					// row is changed, and no match leaves PayTable as it is.
					DataRow[] temp_PayRows = PayTable.Select("AfterbackmoneyID=" + tempid + "");
					if (temp_PayRows.Length > 0)
						temp_PayRows[0]["approveflag"] = "未批准";
					
				}
			}

			// SaveData returns -1 when nothing changed. Returning here skips the notification and
			// leaves isPay set.
			int tempid1 = this.Logic.SaveData(MySet);
			if (tempid1 == -1) {
				BaseOp.Msg("数据无改动,无须保存");
				return;
			}

			// The requester stored in receive_user is notified only after a save that changed
			// data.
			if (isPay) {
				String receive_user=MySet.Tables[0].Rows[0]["receive_user"].ToString();
				String subject= this.csname.Text+"已进行付款";
				String msbody = subject + " 编号:" + this.billno.Text;
				GalteZo.Common.Client.SendMessage.Send(receive_user,subject,msbody);
			}
			// Cleared so that a second save neither repeats the pay checks nor sends the message
			// again.
			isPay = false;
			// A result of 0 skips the message, but the form is still treated as saved.
			if (tempid1 > 0 ) {
				BaseOp.OpenSaved();
			}

			BoolDataChanged = false;
			Btn_Print.Enable(true);

			// Copies the saved row back into the caller's list, matched on BackMoneyID.
			if (TableList != null)
				BaseOp.ShareData(this.TableList, MySet.Tables[0].Rows[0], "BackMoneyID");
					
			// MainRow is set only by the new-record constructor. The parent is marked fully
			// written off only when UpdateWriteOff reports affected rows.
			if (this.MainRow!=null)
			{
				// The parent is identified by the sailid that SetItem copied from the parent bill.
				string sailid=MySet.Tables[0].Rows[0]["sailid"].ToString();
				if(this.Logic.UpdateWriteOff(sailid)>0)
					this.MainRow["writeflag"]="已全部核销";
			}
		}
		void Btn_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Fills the payment-type list from code group "FKFS" and the bank list from
		/// BaseOp.Account. The bank list displays and sets "baname" and filters on "baname1".
		/// </summary>
		private void IniDDW()
		{
			DataTable dt = null;


			//收款方式
			dt = BaseOp.CodeView("FKFS").ToTable();
			this.Collecttype.Dt = dt; 
			dt = BaseOp.Account;
			this.bank.DisplayField = "baname";
			this.bank.SetColName = "baname";
			this.bank.SetFilterCol = "baname1";
			this.bank.PopAutosize = false;
			this.bank.Dt = dt;
		}
		
		private void currency_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			this.exchange.Text=BaseOp.ReturnExchangerate(this.currency.Text).ToString();
		}
		
		/// <summary>
		/// Because the handler is detached, the partner chosen here does not set BoolDataChanged or
		/// Print's state. Only the first returned row is applied, and a null result leaves the
		/// record unchanged.
		/// </summary>
		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
			// Detached so that the many field writes in GetCsInfo do not each re-run the partner
			// lookup and amount handling.
			this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 
			DataRow[] temp_aray = BaseOp.SelectUseCs("", "");
			if (temp_aray != null) {
				this.GetCsInfo(temp_aray[0]);
			}
			this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 

		}
		
		/// <summary>
		/// These writes happen while Frm_ColumnChanged is attached, so each one marks the form
		/// changed and disables Print. The rate is looked up from the currency control's text.
		/// </summary>
		void bank_AfterSelector(object sender,MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			DataRowView temp_row = e.Row;
			MySet.Tables[0].Rows[0]["bankname"] = temp_row["baname"].ToString();
			MySet.Tables[0].Rows[0]["accountno"] = temp_row["accountno"].ToString();
			MySet.Tables[0].Rows[0]["cnybank"] = temp_row["baname"].ToString();
			MySet.Tables[0].Rows[0]["currency"] = temp_row["currency"].ToString();
			double exchange=  GalteZo.Common.Client.BaseOp.ReturnExchangerate(currency.Text);
			// The rate is stored as text with five decimals, so 6.5 becomes "6.50000".
			MySet.Tables[0].Rows[0]["exchange"] = exchange.ToString("N5");
			MySet.Tables[0].Rows[0].EndEdit();
		}
		
		/// <summary>
		/// Prepares a fresh record. Controls locked by the approval branch of Load are re-enabled
		/// before InsertRow replaces MySet and rebinds.
		/// </summary>
		void Btn_New_Click(object sender, EventArgs e)
		{
			// Detached before the rows are cleared and rebuilt. InsertRow replaces MySet, so the
			// handler is attached again to the new table below.
			this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 
			this.MySet.Tables[0].Rows.Clear();
			for(int i=0; i<GroupMain.Controls.Count; i++)
			{
				if(!(GroupMain.Controls[i] is Label))
				{
					GroupMain.Controls[i].Enabled=true;
				}
			}
			this.Btn_Save.Enabled=true;
			InsertRow();
			this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.Frm_ColumnChanged); 
			this.Refresh();
			this.ActiveControl=csname;
		}
		
		/// <summary>
		/// Copies the chosen linker's bank, account and currency name into the row. EndCurrentEdit
		/// then commits them so the bound controls update.
		/// </summary>
		void cslinker_AfterSelector(object sender,MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["cslinker"] = e.Row["cslinker"];
			MySet.Tables[0].Rows[0]["bankname"] = e.Row["bankname"];
			MySet.Tables[0].Rows[0]["csaccount"] = e.Row["csaccount"];
			MySet.Tables[0].Rows[0]["currencyname"] = e.Row["currency"];
			MyBinding.EndCurrentEdit();
		}
		
		/// <summary>
		/// The linker list shows "cslinker" and filters on "contact". GetBankInfo is called again
		/// on every entry, so the list follows the current partner.
		/// </summary>
		void cslinker_Enter(object sender, EventArgs e)
		{
			// The linker list is loaded only after a partner is chosen. A missing partnerid is
			// passed as "".
			if(csname.Text!="")
			{
				string csid=MySet.Tables[0].Rows[0]["partnerid"] == DBNull.Value ? "" : MySet.Tables[0].Rows[0]["partnerid"].ToString();
				
				DataTable temp_dt=this.Logic.GetBankInfo(csid);
				this.cslinker.DisplayField = "cslinker";
				this.cslinker.SetColName = "cslinker";
				this.cslinker.SetFilterCol = "contact";
				this.cslinker.Dt = temp_dt;
			}
		}
		
		void csbank_Enter(object sender, EventArgs e)
		{
			if(csname.Text!="")
			{
				string csid=MySet.Tables[0].Rows[0]["partnerid"] == DBNull.Value ? "" : MySet.Tables[0].Rows[0]["partnerid"].ToString();
				
				DataTable temp_dt=this.Logic.GetBankInfo(csid);
				this.cslinker.DisplayField = "cslinker";
				this.cslinker.SetColName = "cslinker";
				this.cslinker.SetFilterCol = "contact";
				this.cslinker.Dt = temp_dt;
			}
		}

		/// <summary>
		/// Single quotes in the parent id are doubled and a null id becomes empty, so the value
		/// stays inside the quoted literal of the query. Only the first returned row is used.
		/// </summary>
		private void SetItem(String arg_Accbill_MID, decimal arg_stillamt) {
		
			DataTable temp_dt = BaseOp.GetDt("SELECT * FROM dbo.AccbillMaster WHERE AccbillMasterid = '" + (arg_Accbill_MID ?? "").Replace("'", "''") +"'");
			// Only when the parent bill is found. Otherwise the new row keeps the defaults from
			// InsertRow. The outstanding amount fills both the account amount and the converted
			// amount.
			if (temp_dt.Rows.Count > 0) {
				MySet.Tables[0].Rows[0]["sailid"]         = temp_dt.Rows[0]["SailID"];
				MySet.Tables[0].Rows[0]["partnerid"]      = temp_dt.Rows[0]["partnerid"];
				MySet.Tables[0].Rows[0]["csname"]         = temp_dt.Rows[0]["csname"];
				MySet.Tables[0].Rows[0]["cslinker"]       = temp_dt.Rows[0]["CsLinker"];
				MySet.Tables[0].Rows[0]["csaccount"]      = temp_dt.Rows[0]["csaccount"];
				MySet.Tables[0].Rows[0]["collecttype"]    = temp_dt.Rows[0]["collecttype"];
				MySet.Tables[0].Rows[0]["bankname"]       = temp_dt.Rows[0]["CsBank"];
				MySet.Tables[0].Rows[0]["accountno"]      = temp_dt.Rows[0]["cs_Account"];
				MySet.Tables[0].Rows[0]["currency"]       = temp_dt.Rows[0]["currency"];
				MySet.Tables[0].Rows[0]["exchange"]       = temp_dt.Rows[0]["exchange"];
				// The date comes from the server rather than the client clock.
				MySet.Tables[0].Rows[0]["accountdate"]    = BaseOp.GetServerDate();
				// Both the account amount and the converted amount start at the outstanding
				// amount. For example, 1200.50 outstanding fills both with 1200.50, whatever the
				// copied exchange rate is.
				MySet.Tables[0].Rows[0]["account"]        = arg_stillamt;
				MySet.Tables[0].Rows[0]["cnyaccount"]     = arg_stillamt;
				MySet.Tables[0].Rows[0]["billno"]	      = "";
				MySet.Tables[0].Rows[0]["inputerid"]      = BaseOp.Userid;
				MySet.Tables[0].Rows[0]["username"]       = BaseOp.Username;
				MySet.Tables[0].Rows[0]["insertdept"]     = BaseOp.Dept;
				MySet.Tables[0].Rows[0]["inputdeptid"]    = BaseOp.Deptid;
				MySet.Tables[0].Rows[0]["chineseaccount"] = BaseOp.AmountWords(arg_stillamt);
				MySet.Tables[0].Rows[0]["approveflag"]    = "未批准";
			}
		}

		/// <summary>
		/// Builds the voucher from the stored procedure's result for this id, using the
		/// BackMoney.rpt layout.
		/// </summary>
		private void Btn_Print_Click(object sender, EventArgs e)
		{
			// Printing reads the stored record by its id, which is why Print is enabled only after
			// a save or load.
			string billid = MySet.Tables[0].Rows[0]["backmoneyid"].ToString();
			// The id is appended as the procedure's argument, so the row must already hold a
			// stored backmoneyid.
			DataSet MyDs = BaseOp.GetDs("sp_BackMoneyRep " + billid);
			BaseOp.Print(MyDs, "BackMoney.rpt", "", "");
		}

		/// <summary>
		/// Disposes the designer component container when it exists, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The buttons sit in a right-to-left flow panel, so hidden ones leave
		/// no gap. Print, the actual-amount box and the actual-date picker start disabled. Credence
		/// and Approve start hidden until the pay-mode constructor shows them. Load and FormClosing
		/// are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.Btn_Close = new MyControls.MyButton();
			this.Btn_Save = new MyControls.MyButton();
			this.GroupMain = new System.Windows.Forms.GroupBox();
			this.cslinker = new MyControls.MyComBox();
			this.csaccount = new MyControls.MyTextBox();
			this.myLabel10 = new MyControls.MyLabel();
			this.currency = new MyControls.MyTextBox();
			this.account = new MyControls.MyTextBox();
			this.myLabel9 = new MyControls.MyLabel();
			this.myLabel13 = new MyControls.MyLabel();
			this.csname = new MyControls.MyTextBox();
			this.myLabel19 = new MyControls.MyLabel();
			this.bank = new MyControls.MyComBox();
			this.exchange = new MyControls.MyTextBox();
			this.myLabel11 = new MyControls.MyLabel();
			this.myLabel4 = new MyControls.MyLabel();
			this.username = new MyControls.MyTextBox();
			this.accountno = new MyControls.MyTextBox();
			this.accountdate = new MyControls.MyDateTimePaicker();
			this.myLabel5 = new MyControls.MyLabel();
			this.myLabel8 = new MyControls.MyLabel();
			this.Collecttype = new MyControls.MyComBox();
			this.myLabel2 = new MyControls.MyLabel();
			this.myLabel15 = new MyControls.MyLabel();
			this.billno = new MyControls.MyTextBox();
			this.remark = new MyControls.MyTextBox();
			this.myLabel7 = new MyControls.MyLabel();
			this.myLabel3 = new MyControls.MyLabel();
			this.myLabel1 = new MyControls.MyLabel();
			this.Btn_Print = new MyControls.MyButton();
			this.realamt = new MyControls.MyTextBox();
			this.myLabel26 = new MyControls.MyLabel();
			this.saccdate = new MyControls.MyDateTimePaicker();
			this.myLabel27 = new MyControls.MyLabel();
			this.btnList = new System.Windows.Forms.FlowLayoutPanel();
			this.Btn_Credence = new MyControls.MyButton();
			this.Btn_Submit = new MyControls.MyButton();
			this.Btn_Approve = new MyControls.MyButton();
			this.PanrentPanel.SuspendLayout();
			this.GroupMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.accountdate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.saccdate)).BeginInit();
			this.btnList.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanrentPanel
			// 
			this.PanrentPanel.Controls.Add(this.btnList);
			this.PanrentPanel.Controls.Add(this.GroupMain);
			this.PanrentPanel.Size = new System.Drawing.Size(621, 279);
			// 
			// Btn_Close
			// 
			this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Location = new System.Drawing.Point(540, 2);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(58, 25);
			this.Btn_Close.TabIndex = 380;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Text = "";
			this.Btn_Close.UseVisualStyleBackColor = false;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// Btn_Save
			// 
			this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Save.Location = new System.Drawing.Point(230, 2);
			this.Btn_Save.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Size = new System.Drawing.Size(58, 25);
			this.Btn_Save.TabIndex = 0;
			this.Btn_Save.Text = "";
			this.Btn_Save.UseVisualStyleBackColor = false;
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			// 
			// GroupMain
			// 
			this.GroupMain.Controls.Add(this.realamt);
			this.GroupMain.Controls.Add(this.myLabel26);
			this.GroupMain.Controls.Add(this.saccdate);
			this.GroupMain.Controls.Add(this.myLabel27);
			this.GroupMain.Controls.Add(this.cslinker);
			this.GroupMain.Controls.Add(this.csaccount);
			this.GroupMain.Controls.Add(this.myLabel10);
			this.GroupMain.Controls.Add(this.currency);
			this.GroupMain.Controls.Add(this.account);
			this.GroupMain.Controls.Add(this.myLabel9);
			this.GroupMain.Controls.Add(this.myLabel13);
			this.GroupMain.Controls.Add(this.csname);
			this.GroupMain.Controls.Add(this.myLabel19);
			this.GroupMain.Controls.Add(this.bank);
			this.GroupMain.Controls.Add(this.exchange);
			this.GroupMain.Controls.Add(this.myLabel11);
			this.GroupMain.Controls.Add(this.myLabel4);
			this.GroupMain.Controls.Add(this.username);
			this.GroupMain.Controls.Add(this.accountno);
			this.GroupMain.Controls.Add(this.accountdate);
			this.GroupMain.Controls.Add(this.myLabel5);
			this.GroupMain.Controls.Add(this.myLabel8);
			this.GroupMain.Controls.Add(this.Collecttype);
			this.GroupMain.Controls.Add(this.myLabel2);
			this.GroupMain.Controls.Add(this.myLabel15);
			this.GroupMain.Controls.Add(this.billno);
			this.GroupMain.Controls.Add(this.remark);
			this.GroupMain.Controls.Add(this.myLabel7);
			this.GroupMain.Controls.Add(this.myLabel3);
			this.GroupMain.Controls.Add(this.myLabel1);
			this.GroupMain.Location = new System.Drawing.Point(10, 4);
			this.GroupMain.Name = "GroupMain";
			this.GroupMain.Size = new System.Drawing.Size(600, 233);
			this.GroupMain.TabIndex = 2;
			this.GroupMain.TabStop = false;
			// 
			// cslinker
			// 
			this.cslinker.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cslinker.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cslinker.DisabledForeColor = System.Drawing.Color.Black;
			this.cslinker.DisplayField = "";
			this.cslinker.DisplayMember = "Text";
			this.cslinker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cslinker.Dt = null;
			this.cslinker.FormattingEnabled = true;
			this.cslinker.IsExists = true;
			this.cslinker.ItemHeight = 15;
			this.cslinker.Location = new System.Drawing.Point(72, 63);
			this.cslinker.Name = "cslinker";
			this.cslinker.PopAutosize = true;
			this.cslinker.SetColName = "";
			this.cslinker.SetFilterCol = "";
			this.cslinker.Size = new System.Drawing.Size(316, 21);
			this.cslinker.TabIndex = 30;
			this.cslinker.Enter += new System.EventHandler(this.cslinker_Enter);
			this.cslinker.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.cslinker_AfterSelector);
			// 
			// csaccount
			// 
			this.csaccount.Border.Class = "TextBoxBorder";
			this.csaccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.csaccount.Location = new System.Drawing.Point(72, 100);
			this.csaccount.Name = "csaccount";
			this.csaccount.Number = false;
			this.csaccount.Size = new System.Drawing.Size(316, 21);
			this.csaccount.TabIndex = 50;
			// 
			// myLabel10
			// 
			this.myLabel10.AutoSize = true;
			this.myLabel10.BackColor = System.Drawing.Color.Transparent;
			this.myLabel10.Location = new System.Drawing.Point(9, 103);
			this.myLabel10.Name = "myLabel10";
			this.myLabel10.ShowBordColor = false;
			this.myLabel10.Size = new System.Drawing.Size(53, 12);
			this.myLabel10.TabIndex = 415;
			this.myLabel10.Text = "";
			this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// currency
			// 
			this.currency.Border.Class = "TextBoxBorder";
			this.currency.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.currency.Location = new System.Drawing.Point(463, 137);
			this.currency.Name = "currency";
			this.currency.Number = false;
			this.currency.ReadOnly = true;
			this.currency.Size = new System.Drawing.Size(37, 21);
			this.currency.TabIndex = 90;
			// 
			// account
			// 
			this.account.Border.Class = "TextBoxBorder";
			this.account.ForeColor = System.Drawing.Color.Blue;
			this.account.Location = new System.Drawing.Point(463, 100);
			this.account.Name = "account";
			this.account.Number = true;
			this.account.Size = new System.Drawing.Size(125, 21);
			this.account.TabIndex = 60;
			this.account.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// myLabel9
			// 
			this.myLabel9.AutoSize = true;
			this.myLabel9.BackColor = System.Drawing.Color.Transparent;
			this.myLabel9.ForeColor = System.Drawing.Color.Blue;
			this.myLabel9.Location = new System.Drawing.Point(397, 103);
			this.myLabel9.Name = "myLabel9";
			this.myLabel9.ShowBordColor = false;
			this.myLabel9.Size = new System.Drawing.Size(53, 12);
			this.myLabel9.TabIndex = 0;
			this.myLabel9.Text = "";
			this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel13
			// 
			this.myLabel13.AutoSize = true;
			this.myLabel13.BackColor = System.Drawing.Color.Transparent;
			this.myLabel13.Location = new System.Drawing.Point(9, 66);
			this.myLabel13.Name = "myLabel13";
			this.myLabel13.ShowBordColor = false;
			this.myLabel13.Size = new System.Drawing.Size(53, 12);
			this.myLabel13.TabIndex = 414;
			this.myLabel13.Text = "";
			this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// csname
			// 
			this.csname.Border.Class = "TextBoxBorder";
			this.csname.ForeColor = System.Drawing.Color.Blue;
			this.csname.Location = new System.Drawing.Point(72, 26);
			this.csname.Name = "csname";
			this.csname.Number = false;
			this.csname.Size = new System.Drawing.Size(125, 21);
			this.csname.TabIndex = 0;
			this.csname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			// 
			// myLabel19
			// 
			this.myLabel19.AutoSize = true;
			this.myLabel19.BackColor = System.Drawing.Color.Transparent;
			this.myLabel19.Location = new System.Drawing.Point(397, 140);
			this.myLabel19.Name = "myLabel19";
			this.myLabel19.ShowBordColor = false;
			this.myLabel19.Size = new System.Drawing.Size(53, 12);
			this.myLabel19.TabIndex = 164;
			this.myLabel19.Text = "";
			this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bank
			// 
			this.bank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.bank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.bank.DisabledForeColor = System.Drawing.Color.Black;
			this.bank.DisplayField = "";
			this.bank.DisplayMember = "Text";
			this.bank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.bank.Dt = null;
			this.bank.ForeColor = System.Drawing.Color.Blue;
			this.bank.FormattingEnabled = true;
			this.bank.IsExists = false;
			this.bank.ItemHeight = 15;
			this.bank.Location = new System.Drawing.Point(72, 137);
			this.bank.Name = "bankname";
			this.bank.PopAutosize = false;
			this.bank.SetColName = "";
			this.bank.SetFilterCol = "";
			this.bank.Size = new System.Drawing.Size(125, 21);
			this.bank.TabIndex = 70;
			this.bank.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.bank_AfterSelector);
			// 
			// exchange
			// 
			this.exchange.Border.Class = "TextBoxBorder";
			this.exchange.Location = new System.Drawing.Point(537, 137);
			this.exchange.Name = "exchange";
			this.exchange.Number = false;
			this.exchange.Size = new System.Drawing.Size(51, 21);
			this.exchange.TabIndex = 100;
			this.exchange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// myLabel11
			// 
			this.myLabel11.AutoSize = true;
			this.myLabel11.BackColor = System.Drawing.Color.Transparent;
			this.myLabel11.Location = new System.Drawing.Point(505, 140);
			this.myLabel11.Name = "myLabel11";
			this.myLabel11.ShowBordColor = false;
			this.myLabel11.Size = new System.Drawing.Size(29, 12);
			this.myLabel11.TabIndex = 81;
			this.myLabel11.Text = "";
			this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel4
			// 
			this.myLabel4.AutoSize = true;
			this.myLabel4.BackColor = System.Drawing.Color.Transparent;
			this.myLabel4.ForeColor = System.Drawing.Color.Blue;
			this.myLabel4.Location = new System.Drawing.Point(9, 29);
			this.myLabel4.Name = "myLabel4";
			this.myLabel4.ShowBordColor = false;
			this.myLabel4.Size = new System.Drawing.Size(53, 12);
			this.myLabel4.TabIndex = 164;
			this.myLabel4.Text = "";
			this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// username
			// 
			this.username.Border.Class = "TextBoxBorder";
			this.username.Location = new System.Drawing.Point(463, 174);
			this.username.Name = "username";
			this.username.Number = false;
			this.username.ReadOnly = true;
			this.username.Size = new System.Drawing.Size(125, 21);
			this.username.TabIndex = 120;
			this.username.TabStop = false;
			// 
			// accountno
			// 
			this.accountno.Border.Class = "TextBoxBorder";
			this.accountno.ForeColor = System.Drawing.Color.Blue;
			this.accountno.Location = new System.Drawing.Point(263, 137);
			this.accountno.Name = "accountno";
			this.accountno.Number = false;
			this.accountno.ReadOnly = true;
			this.accountno.Size = new System.Drawing.Size(125, 21);
			this.accountno.TabIndex = 80;
			this.accountno.TabStop = false;
			this.accountno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// accountdate
			// 
			this.accountdate.AutoAdvance = true;
			this.accountdate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.accountdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.accountdate.ButtonDropDown.Visible = true;
			this.accountdate.CustomFormat = "";
			this.accountdate.DisabledBackColor = System.Drawing.SystemColors.Control;
			this.accountdate.DisabledForeColor = System.Drawing.Color.Black;
			this.accountdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
			this.accountdate.ForeColor = System.Drawing.Color.Blue;
			this.accountdate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.accountdate.Location = new System.Drawing.Point(463, 26);
			this.accountdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.accountdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.accountdate.MonthCalendar.ClearButtonVisible = true;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.accountdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.accountdate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
			this.accountdate.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.accountdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.accountdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.accountdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.accountdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.accountdate.MonthCalendar.TodayButtonVisible = true;
			this.accountdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.accountdate.Name = "accountdate";
			this.accountdate.Size = new System.Drawing.Size(125, 21);
			this.accountdate.TabIndex = 20;
			// 
			// myLabel5
			// 
			this.myLabel5.AutoSize = true;
			this.myLabel5.BackColor = System.Drawing.Color.Transparent;
			this.myLabel5.ForeColor = System.Drawing.Color.Blue;
			this.myLabel5.Location = new System.Drawing.Point(9, 140);
			this.myLabel5.Name = "myLabel5";
			this.myLabel5.ShowBordColor = false;
			this.myLabel5.Size = new System.Drawing.Size(53, 12);
			this.myLabel5.TabIndex = 411;
			this.myLabel5.Text = "";
			this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel8
			// 
			this.myLabel8.AutoSize = true;
			this.myLabel8.BackColor = System.Drawing.Color.Transparent;
			this.myLabel8.Location = new System.Drawing.Point(397, 177);
			this.myLabel8.Name = "myLabel8";
			this.myLabel8.ShowBordColor = false;
			this.myLabel8.Size = new System.Drawing.Size(53, 12);
			this.myLabel8.TabIndex = 410;
			this.myLabel8.Text = "";
			this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Collecttype
			// 
			this.Collecttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Collecttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Collecttype.DisabledBackColor = System.Drawing.Color.White;
			this.Collecttype.DisabledForeColor = System.Drawing.Color.Black;
			this.Collecttype.DisplayField = "";
			this.Collecttype.DisplayMember = "Text";
			this.Collecttype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Collecttype.Dt = null;
			this.Collecttype.ForeColor = System.Drawing.Color.Blue;
			this.Collecttype.FormattingEnabled = true;
			this.Collecttype.IsExists = false;
			this.Collecttype.ItemHeight = 15;
			this.Collecttype.Location = new System.Drawing.Point(463, 63);
			this.Collecttype.Name = "collecttype";
			this.Collecttype.PopAutosize = true;
			this.Collecttype.SetColName = "";
			this.Collecttype.SetFilterCol = "";
			this.Collecttype.Size = new System.Drawing.Size(125, 21);
			this.Collecttype.TabIndex = 40;
			// 
			// myLabel2
			// 
			this.myLabel2.AutoSize = true;
			this.myLabel2.BackColor = System.Drawing.Color.Transparent;
			this.myLabel2.ForeColor = System.Drawing.Color.Blue;
			this.myLabel2.Location = new System.Drawing.Point(206, 140);
			this.myLabel2.Name = "myLabel2";
			this.myLabel2.ShowBordColor = false;
			this.myLabel2.Size = new System.Drawing.Size(53, 12);
			this.myLabel2.TabIndex = 410;
			this.myLabel2.Text = "";
			this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel15
			// 
			this.myLabel15.AutoSize = true;
			this.myLabel15.BackColor = System.Drawing.Color.Transparent;
			this.myLabel15.ForeColor = System.Drawing.Color.Blue;
			this.myLabel15.Location = new System.Drawing.Point(397, 66);
			this.myLabel15.Name = "myLabel15";
			this.myLabel15.ShowBordColor = false;
			this.myLabel15.Size = new System.Drawing.Size(53, 12);
			this.myLabel15.TabIndex = 164;
			this.myLabel15.Text = "";
			this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// billno
			// 
			this.billno.Border.Class = "TextBoxBorder";
			this.billno.Location = new System.Drawing.Point(263, 26);
			this.billno.Name = "billno";
			this.billno.Number = false;
			this.billno.ReadOnly = true;
			this.billno.Size = new System.Drawing.Size(125, 21);
			this.billno.TabIndex = 10;
			this.billno.TabStop = false;
			// 
			// remark
			// 
			this.remark.Border.Class = "TextBoxBorder";
			this.remark.Location = new System.Drawing.Point(72, 204);
			this.remark.Name = "remark";
			this.remark.Number = false;
			this.remark.Size = new System.Drawing.Size(516, 21);
			this.remark.TabIndex = 110;
			// 
			// myLabel7
			// 
			this.myLabel7.AutoSize = true;
			this.myLabel7.BackColor = System.Drawing.Color.Transparent;
			this.myLabel7.Location = new System.Drawing.Point(206, 29);
			this.myLabel7.Name = "myLabel7";
			this.myLabel7.ShowBordColor = false;
			this.myLabel7.Size = new System.Drawing.Size(53, 12);
			this.myLabel7.TabIndex = 0;
			this.myLabel7.Text = "";
			this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel3
			// 
			this.myLabel3.AutoSize = true;
			this.myLabel3.BackColor = System.Drawing.Color.Transparent;
			this.myLabel3.Location = new System.Drawing.Point(9, 207);
			this.myLabel3.Name = "myLabel3";
			this.myLabel3.ShowBordColor = false;
			this.myLabel3.Size = new System.Drawing.Size(53, 12);
			this.myLabel3.TabIndex = 0;
			this.myLabel3.Text = "";
			this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel1
			// 
			this.myLabel1.AutoSize = true;
			this.myLabel1.BackColor = System.Drawing.Color.Transparent;
			this.myLabel1.ForeColor = System.Drawing.Color.Blue;
			this.myLabel1.Location = new System.Drawing.Point(397, 29);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.ShowBordColor = false;
			this.myLabel1.Size = new System.Drawing.Size(53, 12);
			this.myLabel1.TabIndex = 0;
			this.myLabel1.Text = "";
			this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Btn_Print
			// 
			this.Btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.Enabled = false;
			this.Btn_Print.Location = new System.Drawing.Point(478, 2);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.Size = new System.Drawing.Size(58, 25);
			this.Btn_Print.TabIndex = 8;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.Text = "";
			this.Btn_Print.UseVisualStyleBackColor = false;
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			// 
			// realamt
			// 
			this.realamt.Border.Class = "TextBoxBorder";
			this.realamt.Enabled = false;
			this.realamt.ForeColor = System.Drawing.Color.Black;
			this.realamt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.realamt.Location = new System.Drawing.Point(263, 174);
			this.realamt.Name = "realamt";
			this.realamt.Number = true;
			this.realamt.Size = new System.Drawing.Size(125, 21);
			this.realamt.TabIndex = 102;
			this.realamt.TabStop = false;
			this.realamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// myLabel26
			// 
			this.myLabel26.AutoSize = true;
			this.myLabel26.BackColor = System.Drawing.Color.Transparent;
			this.myLabel26.ForeColor = System.Drawing.Color.Black;
			this.myLabel26.Location = new System.Drawing.Point(206, 177);
			this.myLabel26.Name = "myLabel26";
			this.myLabel26.ShowBordColor = false;
			this.myLabel26.Size = new System.Drawing.Size(53, 12);
			this.myLabel26.TabIndex = 418;
			this.myLabel26.Text = "";
			this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// saccdate
			// 
			this.saccdate.AutoAdvance = true;
			this.saccdate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.saccdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.saccdate.ButtonDropDown.Visible = true;
			this.saccdate.CustomFormat = "";
			this.saccdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
			this.saccdate.DisabledForeColor = System.Drawing.Color.Black;
			this.saccdate.Enabled = false;
			this.saccdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
			this.saccdate.ForeColor = System.Drawing.Color.Black;
			this.saccdate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.saccdate.Location = new System.Drawing.Point(72, 174);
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
			this.saccdate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.saccdate.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.saccdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.saccdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.saccdate.MonthCalendar.TodayButtonVisible = true;
			this.saccdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.saccdate.Name = "saccdate";
			this.saccdate.Size = new System.Drawing.Size(125, 21);
			this.saccdate.TabIndex = 101;
			// 
			// myLabel27
			// 
			this.myLabel27.AutoSize = true;
			this.myLabel27.BackColor = System.Drawing.Color.Transparent;
			this.myLabel27.ForeColor = System.Drawing.Color.Black;
			this.myLabel27.Location = new System.Drawing.Point(9, 177);
			this.myLabel27.Name = "myLabel27";
			this.myLabel27.ShowBordColor = false;
			this.myLabel27.Size = new System.Drawing.Size(53, 12);
			this.myLabel27.TabIndex = 419;
			this.myLabel27.Text = "";
			this.myLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnList
			// 
			this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnList.Controls.Add(this.Btn_Close);
			this.btnList.Controls.Add(this.Btn_Print);
			this.btnList.Controls.Add(this.Btn_Credence);
			this.btnList.Controls.Add(this.Btn_Submit);
			this.btnList.Controls.Add(this.Btn_Approve);
			this.btnList.Controls.Add(this.Btn_Save);
			this.btnList.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.btnList.Location = new System.Drawing.Point(10, 243);
			this.btnList.Name = "btnList";
			this.btnList.Size = new System.Drawing.Size(600, 29);
			this.btnList.TabIndex = 585;
			// 
			// Btn_Credence
			// 
			this.Btn_Credence.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Credence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Btn_Credence.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Credence.Location = new System.Drawing.Point(416, 2);
			this.Btn_Credence.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Credence.Name = "Btn_Credence";
			this.Btn_Credence.Size = new System.Drawing.Size(58, 25);
			this.Btn_Credence.TabIndex = 392;
			this.Btn_Credence.Text = "";
			this.Btn_Credence.UseVisualStyleBackColor = false;
			this.Btn_Credence.Visible = false;
			// 
			// Btn_Submit
			// 
			this.Btn_Submit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Submit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Submit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Submit.Enabled = false;
			this.Btn_Submit.Location = new System.Drawing.Point(354, 2);
			this.Btn_Submit.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Submit.Name = "Btn_Submit";
			this.Btn_Submit.Size = new System.Drawing.Size(58, 25);
			this.Btn_Submit.TabIndex = 391;
			this.Btn_Submit.Text = "";
			this.Btn_Submit.UseVisualStyleBackColor = false;
			// 
			// Btn_Approve
			// 
			this.Btn_Approve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Approve.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Approve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Approve.Location = new System.Drawing.Point(292, 2);
			this.Btn_Approve.Margin = new System.Windows.Forms.Padding(2);
			this.Btn_Approve.Name = "Btn_Approve";
			this.Btn_Approve.Size = new System.Drawing.Size(58, 25);
			this.Btn_Approve.TabIndex = 390;
			this.Btn_Approve.Text = "";
			this.Btn_Approve.UseVisualStyleBackColor = false;
			this.Btn_Approve.Visible = false;
			// 
			// FrmBackMoney
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(623, 306);
			this.Name = "FrmBackMoney";
			this.Text = "";
			this.Load += new System.EventHandler(this.FrmCs_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
			this.PanrentPanel.ResumeLayout(false);
			this.GroupMain.ResumeLayout(false);
			this.GroupMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.accountdate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.saccdate)).EndInit();
			this.btnList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
	}
}
