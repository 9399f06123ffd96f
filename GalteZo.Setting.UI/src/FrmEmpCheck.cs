/*
 * Edits one employee medical-check record held in the first table of a DataSet from
 * OparateEmpCheck: a new row from InsertRow or an existing one from RetrieveRow. DataBinds ties
 * each input control to a column of that table and keeps the form's binding manager so edits can
 * be committed before saving. A ColumnChanged handler, attached on load, marks the form dirty.
 * Saving checks the required fields, saves through the logic object and copies the saved row into
 * the caller's list table. Closing while dirty asks whether to save and can cancel the close.
 */
using MyControls;
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
namespace GalteZo.Setting.UI
{
    public partial class FrmEmpCheck : FrmBase
    {
        OparateEmpCheck Logic;
        DataSet MySet;
        /// <summary>
        /// EndCurrentEdit on this manager pushes text still pending in the controls into the row
        /// before saving.
        /// </summary>
        BindingManagerBase MyBinding;
        /// <summary>
        /// 数据赋给单据列表
        /// </summary>
        DataTable TableList;
        private bool isDataChanged = false;//记录数据是否被修改过
        public FrmEmpCheck(DataTable arg_table)
        {
            InitializeComponent();
            Logic = new OparateEmpCheck();
            Insertrow();
            // May be null, in which case Btn_Save_Click skips sharing the saved row.
            TableList = arg_table;
        }

        public FrmEmpCheck(Int64 Arg_Userid,DataTable arg_table)
        {
            InitializeComponent();
            Logic = new OparateEmpCheck();
            // The audit check below reads Rows[0], so the record for this id must come back with
            // at least one row.
            MySet = Logic.RetrieveRow(Arg_Userid);
            DataBinds();
            TableList = arg_table;
            //如果已审核将Btn_save设为不可用
            string checkFlag = MySet.Tables[0].Rows[0]["checkflag"].ToString();
            // A stored checkflag of "是" marks the record as already audited, so the input group
            // and Save are disabled and the form is read-only.
            if (checkFlag=="是")
            {
                GroupMain.Enabled = false;
                Btn_save.Enabled = false;
            }
        }

        private void Insertrow()
        {
            MySet = Logic.InsertRow();
            DataBinds();
        }

        private void DataBinds()
        {
            UserNO.DataBindings.Clear();
            UserNO.DataBindings.Add(new Binding("Text", MySet.Tables[0], "UserNO", false));
            UserName.DataBindings.Clear();
            UserName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "UserName", false));
            dept.DataBindings.Clear();
            dept.DataBindings.Add(new Binding("Text", MySet.Tables[0], "dept", false));
            Checkman.DataBindings.Clear();
            Checkman.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Checkman", false));
            Reason.DataBindings.Clear();
            Reason.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Reason", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo", false));
            Checkday.DataBindings.Clear();
            Checkday.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Checkday", false));
            Bduty.DataBindings.Clear();
            Bduty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bduty", false));
            Bdept.DataBindings.Clear();
            Bdept.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bdept", false));
            CheckType.DataBindings.Clear();
            CheckType.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CheckType", false));
            CheckResult.DataBindings.Clear();
            CheckResult.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CheckResult", false));
            // Taken from this form's BindingContext for the same table the controls are bound to,
            // so EndCurrentEdit commits their pending edits.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            ActiveControl = UserNO;
            // Attached here rather than in the constructor, so defaults written by InsertRow or
            // data loaded by RetrieveRow do not count as changes.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);

            DataTable Temp = GetBaseData.UserDept;
            //部门
            dept.DisplayField = "dept";
            // Display, filter and column names are all "dept", matching the column of the
            // department table.
            dept.SetFilterCol = "dept";
            dept.SetColName = "dept";
            dept.Dt = Temp;
        }

        //DataTable判断字段是否变更
        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);

            // Any column edit, whether from a control or from code such as Btn_Sh_Click, marks the
            // record dirty for the close prompt.
            isDataChanged = true;//设置记录数据是否变更状态
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }
        //保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Checks run in the order employee, date, reason, result; the first empty field shows
            // a message, gets focus and stops the save, leaving isDataChanged as it was.
            if (UserNO.Text.Trim()=="")
            {
                BaseOp.Msg("请选择需要体检的员工！");
                ActiveControl = UserNO;
                return;
            }
            if (Checkday.Text.Trim()=="")
            {
                BaseOp.Msg("请输入总检日期！");
                ActiveControl = Checkday;
                return;
            }
            if (Reason.Text.Trim()=="")
            {
                BaseOp.Msg("请输入体检原因！");
                ActiveControl = Reason;
                return;
            }
            if (CheckResult.Text.Trim()=="")
            {
                BaseOp.Msg("请输入体检结果！");
                ActiveControl = CheckResult;
                return ;
            }

            MyBinding.EndCurrentEdit();
            // A return of -1 means failure; the dirty flag stays set, so closing still prompts.
            if (Logic.SaveData(MySet)==-1)
            {
                BaseOp.Msg("保存失败！");
            }
            else
            {
                if (TableList!=null)
                {
                    // Copies the saved row into the caller's list table, passing "recordid" as the
                    // column name to ShareData.
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "recordid");
                }
                // Clearing the flag lets the form close without a prompt and tells Frm_FormClosing
                // that the save succeeded.
                isDataChanged = false;
            }
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDataChanged)
            {
                DialogResult dr = BaseOp.Msg("是否保存对单据的更改?", BaseOp.MsgType.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // If a required field is empty or the save fails, the edits are still pending
                    // and the close is cancelled so the form stays open.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                // Choosing No closes without saving; Cancel keeps the form open.
                if (dr == System.Windows.Forms.DialogResult.Cancel)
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
            // Opens a user picker; null means nothing was picked, and otherwise only the first
            // returned row is used.
            DataRow[] drSelected= BaseOp.SelectUser("提交人", " and 1=1");
            if (drSelected!=null)
            {
                // Writing these columns raises ColumnChanged, so picking a user marks the record
                // as changed.
                MySet.Tables[0].Rows[0]["userid"]=drSelected[0]["userid"];
                MySet.Tables[0].Rows[0]["UserNO"]=drSelected[0]["UserNO"];
                MySet.Tables[0].Rows[0]["UserName"]=drSelected[0]["UserName"];
                // The picked user's dept and duty columns fill Bdept and Bduty, which are
                // read-only on the form.
                MySet.Tables[0].Rows[0]["Bdept"]=drSelected[0]["dept"];
                MySet.Tables[0].Rows[0]["Bduty"]=drSelected[0]["duty"];
                ActiveControl = Reason;
                MyBinding.EndCurrentEdit();
            }
        }
    }
}
