/*
 * Edits one employee training record held in the first table of a DataSet, which comes from
 * Logic.InsertRow for a new record or Logic.RetrieveRow for an existing one. DataBinds ties each
 * input control to a column of that table. Any column change sets a dirty flag. A successful save
 * clears the flag, and FormClosing checks it to offer saving before the form closes. Saving checks
 * three required fields, commits the pending binding edit, calls SaveData, and then hands the
 * saved row to the caller's list table through BaseOp.ShareData.
 */
namespace GalteZo.Setting.UI
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using GalteZo.Common.Client;
    using GalteZo.Setting.Logic;

    public partial class FrmEmpTrain : FrmBase
    {
        private OparateEmpTrain Logic = new OparateEmpTrain();
        private DataSet MySet;
        private BindingManagerBase MyBinding;
        private DataTable TableList;
        /// <summary>
        /// Set by Frm_ColumnChanged and cleared only after SaveData succeeds. Frm_FormClosing reads
        /// it to decide whether to prompt.
        /// </summary>
        private bool isDataChanged = false;

        public FrmEmpTrain(DataTable arg_table)
        {
            InitializeComponent();
            this.Insertrow();
            this.TableList = arg_table;
        }

        public FrmEmpTrain(long Arg_Userid, DataTable arg_table)
        {
            InitializeComponent();
            MySet = Logic.RetrieveRow(Arg_Userid);
            this.DataBinds();
            TableList = arg_table;
            // Reads Rows[0], so RetrieveRow must return at least one row; an empty table would
            // throw here. A Flag of "S" makes the whole form read-only.
            if (MySet.Tables[0].Rows[0]["Flag"].ToString() == "S") { GroupMain.Enabled = false; Btn_save.Enabled = false; }
        }

        private void Insertrow()
        {
            MySet = Logic.InsertRow();
            DataBinds();
        }

        private void DataBinds()
        {
            UserNO.DataBindings.Clear();
            UserNO.DataBindings.Add(new Binding("Text", MySet.Tables[0], "USERNO", false));
            UserName.DataBindings.Clear();
            UserName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "USERNAME", false));
            Checkman.DataBindings.Clear();
            Checkman.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Checkman", false));
            Reason.DataBindings.Clear();
            Reason.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Reason", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo", false));
            Trainday.DataBindings.Clear();
            Trainday.DataBindings.Add(new Binding("Value", MySet.Tables[0], "Trainday", false));
            Bduty.DataBindings.Clear();
            Bduty.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bduty", false));
            Bdept.DataBindings.Clear();
            Bdept.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Bdept", false));
            amt.DataBindings.Clear();
            amt.DataBindings.Add(new Binding("Text", MySet.Tables[0], "amt", false));
            // Keeps the table's binding manager so save and the employee picker can call
            // EndCurrentEdit on it.
            this.MyBinding = this.BindingContext[MySet.Tables[0]];
            // Removing the handler before adding it leaves exactly one subscription, even if
            // DataBinds runs more than once on the same table.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            this.ActiveControl = UserNO;
        }

        private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler only marks the form dirty and never changes a value, so the detach and
            // reattach around it have no effect on the row.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            isDataChanged = true;
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (UserNO.Text.Trim() == "")
            {
                BaseOp.Msg("请选择员工！");
                this.ActiveControl = UserNO;
                return;
            }
            if (Reason.Text.Trim() == "")
            {
                BaseOp.Msg("请输入培训事由！");
                this.ActiveControl = Reason;
                return;
            }
            if (Trainday.Text.Trim() == "")
            {
                BaseOp.Msg("请输入培训时间！");
                this.ActiveControl = Trainday;
                return;
            }
            // Pushes text still being edited in the focused control into the DataRow. Without
            // this, SaveData could miss the last edit.
            this.MyBinding.EndCurrentEdit();
            // A return value of -1 means failure. In that case isDataChanged stays true, so
            // closing the form prompts again.
            if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存失败！");
                return;
            }
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "USERID");
            }
            isDataChanged = false;
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDataChanged)
            {
                DialogResult result = BaseOp.Msg("数据还未保存,确定要关闭窗口", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Saving reuses the button handler. If validation or SaveData fails, the flag
                    // stays set and the close is cancelled. Answering No closes without saving.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        e.Cancel = true;
                    }
                }
                if (result == DialogResult.Cancel)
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
            // A null result means nothing was picked. Only the first returned row is used, and
            // several fields are read by column position (0, 3, 4, 9), so the picker's column
            // order must stay the same.
            DataRow[] dr = BaseOp.SelectUser("请选择员工", "8134");
            if (dr != null)
            {
                MySet.Tables[0].Rows[0]["UserId"] = dr[0][0];
                MySet.Tables[0].Rows[0]["USERNO"] = dr[0]["USERNO"];
                MySet.Tables[0].Rows[0]["USERNAME"] = dr[0]["USERNAME"];
                MySet.Tables[0].Rows[0]["Bdept"] = dr[0][3];
                MySet.Tables[0].Rows[0]["Bduty"] = dr[0][4];
                MySet.Tables[0].Rows[0]["deptid"] = dr[0][9];
                this.ActiveControl = Reason;
                // Commits the fields filled above so they reach the bound controls and count as
                // changed data.
                this.MyBinding.EndCurrentEdit();
            }
        }
    }
}
