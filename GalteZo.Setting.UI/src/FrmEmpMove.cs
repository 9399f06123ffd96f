/*
 * Edits one employee move record held as a one-row table from OparateEmpMove: either a blank row
 * for a new record or the row retrieved for a user id. DataBinds ties the form's controls to that
 * table's columns. A ColumnChanged handler hooked in Frm_Load sets isDataChanged, so closing with
 * unsaved edits prompts to save. Saving checks three fields, commits pending control edits, calls
 * SavData, and copies the saved row into the caller's list table when one was given.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Setting.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpMove : FrmBase
    {
        OparateEmpMove Logic;
        DataSet MySet;
        BindingManagerBase MyBinding;
        /// <summary>
        /// List table passed by the caller; when null, a successful save does not copy the row into
        /// it.
        /// </summary>
        DataTable TableList;
        /// <summary>
        /// Set by any column change and cleared only after a successful save; Frm_FormClosing reads
        /// it to decide whether to prompt.
        /// </summary>
        bool isDataChanged;

        /// <summary>
        /// InitializeComponent must run before Insertrow, because DataBinds binds the controls it
        /// creates.
        /// </summary>
        public FrmEmpMove(DataTable arg_table)
        {
            Logic = new OparateEmpMove();
            InitializeComponent();
            Insertrow();
            TableList = arg_table;
        }
        
        public FrmEmpMove(long Arg_Userid, DataTable arg_table)
        {
            Logic = new OparateEmpMove();
            InitializeComponent();
            MySet = Logic.RetrieveRow(Arg_Userid);
            DataBinds();
            TableList = arg_table;
            // Reads row 0, so RetrieveRow must return at least one row in its first table. When
            // EmpState is exactly "1001", the group and save button are disabled, leaving the
            // record read-only while Close still works.
            string EmpState = MySet.Tables[0].Rows[0]["EmpState"].ToString();
            if (EmpState == "1001")
            {
                this.GroupMain.Enabled = false;
                this.Btn_save.Enabled = false;
            }
            
        }
        
        private void Insertrow()
        {
            MySet = Logic.InsertRow();
            DataBinds();
        }
        
        /// <summary>
        /// Each control's bindings are cleared before adding, so repeated calls replace the binding
        /// rather than adding a second one to the same property.
        /// </summary>
        private void DataBinds()
        {
            UserNO.DataBindings.Clear();
            UserNO.DataBindings.Add(new Binding("Text", MySet.Tables[0], "UserNO", false));
            UserName.DataBindings.Clear();
            UserName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "UserName", false));
            dept.DataBindings.Clear();
            dept.DataBindings.Add(new Binding("Text", MySet.Tables[0], "dept", false));
            duty.DataBindings.Clear();
            duty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "duty", false));
            Reason.DataBindings.Clear();
            Reason.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Reason", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo", false));
            Moveday.DataBindings.Clear();
            Moveday.DataBindings.Add(new Binding("Value", MySet.Tables[0], "Moveday", false));
            Bduty.DataBindings.Clear();
            Bduty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bduty", false));
            Bdept.DataBindings.Clear();
            Bdept.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bdept", false));
            // The currency manager for the same table whose EndCurrentEdit pushes control values
            // into the row.
            MyBinding = BindingContext[MySet.Tables[0]];
        }
        

        private void Frm_Load(object sender, EventArgs e)
        {
            ActiveControl = UserNO;
            // Subscribing only at Load means the row's initial values never set the dirty flag.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);

            DataTable dt = GetBaseData.UserDept;
            dept.DisplayField = "dept";
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";
            dept.Dt = dt;
            duty.Dt = BaseOp.CodeView("Duty").ToTable();
            
        }


        /// <summary>
        /// Any column change marks the form dirty, including values written by Btn_Sh_Click and by
        /// EndCurrentEdit during save.
        /// </summary>
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            isDataChanged = true;
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
            
        }

        /// <summary>
        /// Checks the employee number, move date and new department in that order, focusing the
        /// first empty one and saving nothing.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (UserNO.Text.Trim() == "")
            {
                BaseOp.Msg("输入工号后,按Enter进行工号查找!");
                this.ActiveControl = UserNO;
                return;            
            }
            if (Moveday.Text.Trim() == "")
            {
                BaseOp.Msg("变动日期不能为空！");
                this.ActiveControl = Moveday;
                return;
                
            }
            if (dept.Text.Trim() == "")
            {
                BaseOp.Msg("请选择调入部门！");
                this.ActiveControl = dept;
                return;
                
            }
            // Commits the value still being edited in the focused control, so SavData sees it.
            MyBinding.EndCurrentEdit();

            // A -1 result leaves isDataChanged set, so closing will prompt again.
            if (Logic.SavData(MySet) == -1)
            {
                BaseOp.Msg("员工人事调动修改保存失败!");
                return;
            }

            if (TableList != null)
            {
                // Copies the saved row into the caller's table, matched by the EmpMoveNO column.
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "EmpMoveNO");
            }
            isDataChanged = false;
            
        }

        /// <summary>
        /// Yes saves and closes, No closes and discards the edits, Cancel keeps the form open.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDataChanged == true)
            {
                DialogResult saveresult = BaseOp.Msg("员工信息发生变化，是否需要保存？", MessageBoxButtons.YesNoCancel);
                if (saveresult == DialogResult.Yes)
                {
                    // A failed save only shows a message and returns with isDataChanged still set,
                    // so the close is cancelled and the edits stay on the form.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                if (saveresult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Sh_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; a null result leaves the record unchanged.
            DataRow[] dr = BaseOp.SelectUser("请选择员工", "人力资源部");
            if (dr != null)
            {
                // BEMPNO and UserNO both receive the selected employee's number.
                this.MySet.Tables[0].Rows[0]["BEMPNO"] = dr[0]["UserNO"];
                this.MySet.Tables[0].Rows[0]["UserNO"] = dr[0]["UserNO"];
                this.MySet.Tables[0].Rows[0]["UserName"] = dr[0]["UserName"];
                this.MySet.Tables[0].Rows[0]["Bdept"] = dr[0]["Dept"];
                this.MySet.Tables[0].Rows[0]["Bduty"] = dr[0]["Duty"];
                this.ActiveControl = Reason;
                MyBinding.EndCurrentEdit();
            }
        }

       
    }
}
