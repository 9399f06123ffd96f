/*
 * Shows a dialog for cancelling a contract. Every constructor loads ContracDelmst rows into
 * Mytable, which feeds the history grid and, through bindings made in Load, the edit fields on the
 * first tab. The first constructor appends a prefilled new row unless the caller's row already has
 * status "1". The string and long constructors only display records, and the two-argument
 * constructor reloads one record as a new insert. Confirming checks the handler and date, fills a
 * bill number if needed, commits the edits, saves Mytable, then updates ContractStatus through
 * Audit and UpdateStatus and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Utilities;
using System.Data;
using MyControls;
using GalteZo.Contract.UI;
using FastReport;
using GalteZo.Job.UI;




namespace GalteZo.Contract.UI
{
    /// <summary>
    /// Records a contract cancellation, confirms it and lists earlier cancellation records for the
    /// same contract.
    /// </summary>
    public class FrmContracDel : GalteZo.Common.Client.FrmBase
    {
         /// <summary>
         /// Shared source for the grid and every bound field; Load binds to it, so any constructor
         /// must assign it before the form loads.
         /// </summary>
         DataTable Mytable;
        /// <summary>
        /// Currency manager for Mytable, assigned in Load; the confirm handler reads it, so it
        /// needs Load to have run first.
        /// </summary>
        BindingManagerBase MyBinding;
        /// <summary>
        /// Caller's contract row, set only by the first constructor; elsewhere it stays null and
        /// Audit skips it.
        /// </summary>
        DataRow Row;
        /// <summary>
        /// Stays "0" in the long-ID constructor; the others take it from the caller or from the
        /// reloaded record, and it is parsed with long.Parse when confirming.
        /// </summary>
        string ContractID = "0";
        /// <summary>
        /// Set only by the two-argument constructor to the ID the reloaded record had before it
        /// gets a fresh one.
        /// </summary>
        string OldContracDelid = "0";

        private System.ComponentModel.IContainer components;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyColorPanel myColorPanel1;
        private System.Windows.Forms.RichTextBox memo;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTab MyTab;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox keeper;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyDateTimePaicker billdate;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox Sumcost;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyTextBox contractno;
        private MyControls.MyTextBox csname;
        private MyControls.MyDateTimePaicker createtime;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyDateTimePaicker contractdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcarrynolist;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvcreatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContracDelID;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;

        /// <summary>
        /// arg_Row must carry ContractID, status, CSName, ContractNo, Contractdate and Sumcost; the
        /// last four are copied into the new cancellation row.
        /// </summary>
        public FrmContracDel(DataRow arg_Row)
        {
            InitializeComponent();
            Row = arg_Row;
            ContractID = arg_Row["ContractID"].ToString();
            string status = arg_Row["status"].ToString();
           
            // A contract with no earlier cancellations gives an empty table, so the grid then
            // shows only the new row.
            Mytable = BaseOp.GetDt("Select * From ContracDelmst Where ContractID='" + SqlText(ContractID) + "'");
            MainList.DataSource = Mytable;

            // Status "1" is what Audit writes, so a confirmed contract only shows its history and
            // cannot be confirmed again.
            if (status != "1")
            {
                DataRow zd = Mytable.NewRow();
                Mytable.Rows.Add(zd);
                // A fresh ID is drawn each time this dialog opens for an unconfirmed contract,
                // whether or not the user later confirms.
                zd["ContracDelID"] = BaseOp.GetTableId("ContracDelmst");
                zd["ContractID"] = ContractID;
                zd["isdel"] = 0;
                zd["creater"] = BaseOp.Username;
                // Stored as a date-only string, so the bill date carries no time of day.
                zd["createtime"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
                // Confirmer and confirm time are the current user and server time at opening, not
                // at the moment Confirm is pressed.
                zd["isAuditing"] = BaseOp.Username;
                zd["audittime"] = BaseOp.GetServerDateTime();
                // Placeholder that the confirm handler replaces with a number from GetBillNo.
                zd["BillNo"] = "自动编码";
                zd["CSName"] = Row["CSName"];
                zd["ContractNo"] = Row["ContractNo"];
                zd["Contractdate"] = Row["Contractdate"];
                zd["Sumcost"] = Row["Sumcost"];
                // Moving the grid to the last row also moves the form's shared position on
                // Mytable, so the bound fields show and edit the new cancellation row rather than
                // an older record.
                MainList.CurrentCell = MainList[0, MainList.Rows.Count - 1]; 
            }
            else
            {
                Btn_Qry.Enabled = false;
            
            }
       
                
        }

        /// <summary>
        /// Row is never set here and Audit writes to it, so the confirm button stays disabled.
        /// </summary>
        public FrmContracDel(string arg_ContractID)
        {
            InitializeComponent();
            // Calling ToString on the argument throws if it is null.
            ContractID = arg_ContractID.ToString();
           Mytable = BaseOp.GetDt("Select * From ContracDelmst Where ContractID='" + SqlText(ContractID) + "'");
            MainList.DataSource = Mytable;
            Btn_Qry.Enabled = false;
   
        }

        /// <summary>
        /// The ID is numeric, so it is placed in the query unquoted; ContractID stays "0" and Row
        /// stays null here.
        /// </summary>
        public FrmContracDel(long arg_ContracDelid)
        {
            InitializeComponent();
            Mytable = BaseOp.GetDt("Select * From ContracDelmst Where ContracDelid=" + arg_ContracDelid + "");
            MainList.DataSource = Mytable;
            Btn_Qry.Enabled = false;
        }
        //重做用
        public FrmContracDel(string arg_ContracDelid,bool arg_RepCommit)
        {
            // Unlike the other display constructors, this one leaves Btn_Qry enabled, so the
            // reloaded record can be confirmed.
            InitializeComponent();
            
             // Expects at least one matching record, because Rows[0] is read straight after the
             // query.
             Mytable = BaseOp.GetDt("Select * From ContracDelmst Where ContracDelid='" + SqlText(arg_ContracDelid) + "'");
            MainList.DataSource = Mytable;
            OldContracDelid = Mytable.Rows[0]["ContracDelid"].ToString();
            ContractID = Mytable.Rows[0]["ContractID"].ToString();

            long ID = BaseOp.GetTableId("ContracDelmst");
            DateTime DT = BaseOp.GetServerDateTime();
            // SetAdded only accepts an Unchanged row, so it runs before the field writes below;
            // the reloaded record is then saved as a new insert under a fresh ID.
            Mytable.Rows[0].SetAdded();
            Mytable.Rows[0]["ContracDelid"] = ID;

            // Only the memo is cleared; every other field keeps the loaded value from the earlier
            // record.
            Mytable.Rows[0]["memo"] = "";
            

        }
        /// <summary>
        /// Closes without saving; DialogResult is set to OK only by a successful confirm.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after whichever constructor built the form, so Mytable is already filled when the
        /// bindings are made.
        /// </summary>
        private void FrmContracDel_Load(object sender, EventArgs e)
        {

            ActiveControl = memo;

            // Clearing first keeps a second Load from binding the same property twice, which
            // Windows Forms rejects with an exception.
            billno.DataBindings.Clear();
            billno.DataBindings.Add(new Binding("Text", Mytable, "BillNo"));

            keeper.DataBindings.Clear();
            keeper.DataBindings.Add(new Binding("Text", Mytable, "creater"));

            billdate.DataBindings.Clear();
            // Date pickers bind through "text" in lowercase; Binding matches the property name
            // without regard to case.
            billdate.DataBindings.Add(new Binding("text", Mytable, "createtime"));


            createtime.DataBindings.Clear();
            // The createtime control shows the audittime column, while billdate shows the
            // createtime column.
            createtime.DataBindings.Add(new Binding("text", Mytable, "audittime"));



            csname.DataBindings.Clear();
            csname.DataBindings.Add(new Binding("Text", Mytable, "CSName"));

            contractno.DataBindings.Clear();
            contractno.DataBindings.Add(new Binding("Text", Mytable, "ContractNo"));

            contractdate.DataBindings.Clear();
            contractdate.DataBindings.Add(new Binding("text", Mytable, "Contractdate"));


            Sumcost.DataBindings.Clear();
            Sumcost.DataBindings.Add(new Binding("Text", Mytable, "Sumcost"));

            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", Mytable, "memo"));

            // Uses the same binding context as the controls, so EndCurrentEdit in the confirm
            // handler commits their edits.
            MyBinding = this.BindingContext[Mytable];
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            
             // Handler and date are checked in that order, and focus moves to the first empty one;
             // nothing is saved until both have text.
             if (keeper.Text.Trim() == "")
            {
                BaseOp.Msg("请录入经办人!");
                ActiveControl = keeper;
                return;
            }

            if (billdate.Text.Trim() == "")
            {
                BaseOp.Msg("请录入单据日期!");
                ActiveControl = billdate;
                return;
            }


            // A bill number is drawn only when the box is empty or shows the placeholder; any other
            // text is saved as it stands.
            if (billno.Text == "" || billno.Text == "自动编码")
            {
                ((DataRowView)MyBinding.Current).Row["BillNo"] = BaseOp.GetBillNo("ContracDel");
               
            }

            // Pushes pending text from the bound controls into the DataRow before SaveRow; without
            // it the last field typed may not be saved.
            MyBinding.EndCurrentEdit();
            // The whole table is passed with its key column name; the int result decides whether
            // the status changes run.
            int res = BaseOp.SaveData(Mytable, "ContracDelmst", "ContracDelID");

            // A negative result from SaveRow leaves the dialog open and skips the status changes.
            if (res >= 0)
            {
                
                // Audit then repeats this same ContractStatus call through UpdateStatus.
                PublicClass.ContractStatus(long.Parse(ContractID), 0, "2", "");
                // Reads the ID from the grid's current row, which the first constructor points at
                // the new record.
                long ID = long.Parse(MainList["ContracDelID", MainList.CurrentRow.Index].Value.ToString());
                Audit(ID);//确认单据

                // OK is returned only on this path, so the caller can tell a confirmed
                // cancellation from a plain close.
                DialogResult = DialogResult.OK;
                this.Close();

            }

            
        }

   

        /// <summary>
        /// Sets audit "1" and del "0" in ContractStatus, keyed by the form's ContractID rather than
        /// the record ID passed in.
        /// </summary>
        private void Audit(long ID)
        {
             UpdateStatus(ContractID, "1", "0");

             // Updates the caller's row too, so reopening the dialog for the same contract takes
             // the read-only path.
             if (Row != null)
                 Row["status"] = "1";
        }

        /// <summary>
        /// Returns what ExcStr returns for the update; the time comes from the database server's
        /// getdate().
        /// </summary>
        public int Approve(long arg_id, string arg_approve)
        {

            // SqlName keeps only letters, digits and underscores, so "check-1" becomes the column
            // "check1auditingtime".
            string sqlupdate = " Update ContracDelMst Set " + SqlName(arg_approve) + "auditingtime=getdate() where id="+arg_id.ToString();

           return BaseOp.ExcStr(sqlupdate);

        }
        /// <summary>
        /// string.Format fills {0} to {2} with the quoted values, e.g. contract 15, audit "1", del
        /// "0" gives audit='1', del='0' Where ContractID='15'.
        /// </summary>
        public void UpdateStatus(string arg_ContractID, string arg_audit, string arg_del)
        {
            //将状态表相应的值改变
             string sql = "Update  ContractStatus Set  audit='{1}' ,del='{2}' ";
          
            sql += " Where  ContractID='{0}'";
            BaseOp.ExcStr(string.Format(sql, SqlText(arg_ContractID), SqlText(arg_audit), SqlText(arg_del)));

            // Uses the ContractID field, not arg_ContractID, so both must name the same contract
            // for the two updates to agree; long.Parse throws if the field is not numeric.
            PublicClass.ContractStatus(long.Parse(ContractID), 0, "2", "");

        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, e.g. O'Neil becomes O''Neil;
        /// null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, and IsLetterOrDigit accepts any Unicode
        /// letter; null returns null, and input made only of symbols returns an empty string.
        /// </summary>
        private static string SqlName(string value)
        {
            if (value == null)
                return null;
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == '_')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release the rest.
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
        /// Builds two tabs, with the edit fields on the first and the history grid on the second;
        /// the grid columns bind to ContracDelmst columns by DataPropertyName. The confirm handler
        /// reads the hidden column named ContracDelID by name, so renaming that column breaks
        /// confirming. billno is read-only, so its text is always the bound value or the
        /// placeholder.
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
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.memo = new System.Windows.Forms.RichTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.MyTab = new MyControls.MyTab();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.contractdate = new MyControls.MyDateTimePaicker();
            this.createtime = new MyControls.MyDateTimePaicker();
            this.billdate = new MyControls.MyDateTimePaicker();
            this.Sumcost = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.keeper = new MyControls.MyTextBox();
            this.contractno = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.MainList = new MyControls.MyDataGridView();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcarrynolist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcreatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContracDelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            this.MyTab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyTab);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(858, 451);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.memo);
            this.myColorPanel1.Location = new System.Drawing.Point(89, 113);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 2;
            this.myColorPanel1.Size = new System.Drawing.Size(735, 243);
            this.myColorPanel1.TabIndex = 17;
            // 
            // memo
            // 
            this.memo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo.Location = new System.Drawing.Point(1, 1);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(733, 241);
            this.memo.TabIndex = 4;
            this.memo.Text = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(435, 22);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "经 办 人:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(89, 18);
            this.billno.Name = "BillNo";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(131, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(13, 113);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 16;
            this.myLabel1.Text = "备    注:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(13, 22);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 16;
            this.myLabel3.Text = "单据编号:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(716, 414);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(58, 25);
            this.Btn_Qry.TabIndex = 5;
            this.Btn_Qry.Text = "确认";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(778, 414);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(58, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "关闭";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // MyTab
            // 
            this.MyTab.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.MyTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyTab.BaseColor = System.Drawing.Color.Gainsboro;
            this.MyTab.BorderColor = System.Drawing.Color.Silver;
            this.MyTab.Controls.Add(this.tabPage4);
            this.MyTab.Controls.Add(this.tabPage5);
            this.MyTab.ItemSize = new System.Drawing.Size(72, 24);
            this.MyTab.Location = new System.Drawing.Point(7, 7);
            this.MyTab.Name = "MyTab";
            this.MyTab.SelectedIndex = 0;
            this.MyTab.Size = new System.Drawing.Size(839, 398);
            this.MyTab.TabIndex = 16;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.contractdate);
            this.tabPage4.Controls.Add(this.createtime);
            this.tabPage4.Controls.Add(this.billdate);
            this.tabPage4.Controls.Add(this.myColorPanel1);
            this.tabPage4.Controls.Add(this.Sumcost);
            this.tabPage4.Controls.Add(this.myLabel7);
            this.tabPage4.Controls.Add(this.myLabel4);
            this.tabPage4.Controls.Add(this.myLabel10);
            this.tabPage4.Controls.Add(this.myLabel12);
            this.tabPage4.Controls.Add(this.myLabel5);
            this.tabPage4.Controls.Add(this.myLabel8);
            this.tabPage4.Controls.Add(this.myLabel3);
            this.tabPage4.Controls.Add(this.myLabel6);
            this.tabPage4.Controls.Add(this.myLabel1);
            this.tabPage4.Controls.Add(this.keeper);
            this.tabPage4.Controls.Add(this.contractno);
            this.tabPage4.Controls.Add(this.csname);
            this.tabPage4.Controls.Add(this.billno);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(831, 366);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "合同删除";
            // 
            // contractdate
            // 
            this.contractdate.AutoAdvance = true;
            this.contractdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.contractdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.contractdate.ButtonDropDown.Visible = true;
            this.contractdate.CustomFormat = "yyyy-MM-dd";
            this.contractdate.DisabledBackColor = System.Drawing.Color.White;
            this.contractdate.DisabledForeColor = System.Drawing.Color.Black;
            this.contractdate.Enabled = false;
            this.contractdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.contractdate.ForeColor = System.Drawing.Color.Black;
            this.contractdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.contractdate.Location = new System.Drawing.Point(495, 57);
            this.contractdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.contractdate.MonthCalendar.ClearButtonVisible = true;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.contractdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.contractdate.MonthCalendar.DisplayMonth = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.contractdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contractdate.MonthCalendar.TodayButtonVisible = true;
            this.contractdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.contractdate.Name = "Contractdate";
            this.contractdate.Size = new System.Drawing.Size(131, 21);
            this.contractdate.TabIndex = 2;
            // 
            // createtime
            // 
            this.createtime.AutoAdvance = true;
            this.createtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.createtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.createtime.ButtonDropDown.Visible = true;
            this.createtime.CustomFormat = "yyyy-MM-dd";
            this.createtime.DisabledBackColor = System.Drawing.Color.White;
            this.createtime.DisabledForeColor = System.Drawing.Color.Black;
            this.createtime.Enabled = false;
            this.createtime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.createtime.ForeColor = System.Drawing.Color.Black;
            this.createtime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.createtime.Location = new System.Drawing.Point(697, 18);
            this.createtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.createtime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.createtime.MonthCalendar.ClearButtonVisible = true;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.createtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.createtime.MonthCalendar.DisplayMonth = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.createtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.createtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.createtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.createtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.createtime.MonthCalendar.TodayButtonVisible = true;
            this.createtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.createtime.Name = "audittime";
            this.createtime.Size = new System.Drawing.Size(131, 21);
            this.createtime.TabIndex = 2;
            // 
            // billdate
            // 
            this.billdate.AutoAdvance = true;
            this.billdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate.ButtonDropDown.Visible = true;
            this.billdate.CustomFormat = "yyyy-MM-dd";
            this.billdate.DisabledBackColor = System.Drawing.Color.White;
            this.billdate.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate.ForeColor = System.Drawing.Color.Blue;
            this.billdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate.Location = new System.Drawing.Point(289, 18);
            this.billdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate.MonthCalendar.ClearButtonVisible = true;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate.MonthCalendar.DisplayMonth = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.billdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate.MonthCalendar.TodayButtonVisible = true;
            this.billdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.billdate.Name = "createtime";
            this.billdate.Size = new System.Drawing.Size(137, 21);
            this.billdate.TabIndex = 2;
            // 
            // Sumcost
            // 
            this.Sumcost.Border.Class = "TextBoxBorder";
            this.Sumcost.ForeColor = System.Drawing.Color.Black;
            this.Sumcost.Location = new System.Drawing.Point(695, 57);
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.Number = false;
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Size = new System.Drawing.Size(131, 21);
            this.Sumcost.TabIndex = 5;
            this.Sumcost.TabStop = false;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = System.Drawing.Color.Black;
            this.myLabel7.Location = new System.Drawing.Point(635, 61);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 16;
            this.myLabel7.Text = "合同金额:";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(435, 61);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 16;
            this.myLabel4.Text = "合同日期:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(225, 61);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(59, 12);
            this.myLabel10.TabIndex = 16;
            this.myLabel10.Text = "合同编号:";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.ForeColor = System.Drawing.Color.Black;
            this.myLabel12.Location = new System.Drawing.Point(635, 22);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 15;
            this.myLabel12.Text = "确认时间:";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(13, 61);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 16;
            this.myLabel5.Text = "客户名称:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Blue;
            this.myLabel8.Location = new System.Drawing.Point(225, 22);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 15;
            this.myLabel8.Text = "单据日期:";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // keeper
            // 
            this.keeper.Border.Class = "TextBoxBorder";
            this.keeper.ForeColor = System.Drawing.Color.Blue;
            this.keeper.Location = new System.Drawing.Point(495, 18);
            this.keeper.Name = "creater";
            this.keeper.Number = false;
            this.keeper.Size = new System.Drawing.Size(131, 21);
            this.keeper.TabIndex = 1;
            this.keeper.TabStop = false;
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Location = new System.Drawing.Point(289, 57);
            this.contractno.Name = "ContractNo";
            this.contractno.Number = false;
            this.contractno.ReadOnly = true;
            this.contractno.Size = new System.Drawing.Size(137, 21);
            this.contractno.TabIndex = 3;
            this.contractno.TabStop = false;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(89, 57);
            this.csname.Name = "CSName";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(131, 21);
            this.csname.TabIndex = 3;
            this.csname.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.MainList);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage5.Size = new System.Drawing.Size(831, 366);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "删除记录";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isAuditing,
            this.dataGridViewTextBoxColumn2,
            this.Column2,
            this.Column3,
            this.Dgvqty,
            this.Column4,
            this.Column5,
            this.dgvcarrynolist,
            this.UserName,
            this.creater,
            this.Dgvcreatetime,
            this.Column1,
            this.ContracDelID,
            this.isdel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(829, 364);
            this.MainList.TabIndex = 14;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "BillNo";
            this.isAuditing.HeaderText = "单据号";
            this.isAuditing.Name = "BillNo";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 58;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "BillNo";
            this.dataGridViewTextBoxColumn2.HeaderText = "单据编号";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "creater";
            this.Column2.HeaderText = "经办人";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "createtime";
            this.Column3.HeaderText = "单据日期";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // Dgvqty
            // 
            this.Dgvqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Dgvqty.DataPropertyName = "CSName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Dgvqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgvqty.FillWeight = 55F;
            this.Dgvqty.HeaderText = "客户名称";
            this.Dgvqty.MinimumWidth = 100;
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvqty.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ContractNo";
            this.Column4.HeaderText = "合同编号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Contractdate";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column5.HeaderText = "合同日期";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // dgvcarrynolist
            // 
            this.dgvcarrynolist.DataPropertyName = "Sumcost";
            this.dgvcarrynolist.HeaderText = "合同金额";
            this.dgvcarrynolist.Name = "dgvcarrynolist";
            this.dgvcarrynolist.ReadOnly = true;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UserName.DataPropertyName = "memo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UserName.DefaultCellStyle = dataGridViewCellStyle7;
            this.UserName.FillWeight = 60F;
            this.UserName.HeaderText = "备注";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 160;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "isAuditing";
            this.creater.HeaderText = "确认人";
            this.creater.Name = "isAuditing";
            this.creater.ReadOnly = true;
            this.creater.Width = 80;
            // 
            // Dgvcreatetime
            // 
            this.Dgvcreatetime.DataPropertyName = "audittime";
            this.Dgvcreatetime.HeaderText = "确认时间";
            this.Dgvcreatetime.Name = "Dgvcreatetime";
            this.Dgvcreatetime.ReadOnly = true;
            this.Dgvcreatetime.Width = 115;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ContracDelID
            // 
            this.ContracDelID.DataPropertyName = "ContracDelID";
            this.ContracDelID.HeaderText = "ContracDelID";
            this.ContracDelID.Name = "ContracDelID";
            this.ContracDelID.ReadOnly = true;
            this.ContracDelID.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // FrmContracDel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(860, 478);
            this.Name = "FrmContracDel";
            this.Text = "合同删除";
            this.Load += new System.EventHandler(this.FrmContracDel_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            this.MyTab.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.createtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
