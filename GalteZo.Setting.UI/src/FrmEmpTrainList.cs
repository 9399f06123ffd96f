/*
 * Lists training records in a grid and drives add, edit, delete, audit, export and query actions
 * on them. Every query path builds a filter string and hands it to BeginWork, which calls
 * Logic.RetrieveList on the background worker and binds the resulting Mytable to MainList when the
 * worker completes. Mytable is shared state: the worker fills it, the grid shows it, and the add
 * and edit dialogs receive it. Row actions read the current row's hidden EmpTrainID and the
 * isAuditing text, where "是" marks an audited record and "否" an unaudited one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using System.Drawing;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpTrainList : FrmBaseList
    {
        #region 声明变量
        /// <summary>
        /// Progress window shown while a query runs and closed in MyWork_RunWorkerCompleted.
        /// </summary>
        private FrmMessage FrmMessage;
        public DataTable Mytable;

        private OparateEmpTrain Logic = new OparateEmpTrain();
        #endregion
        public FrmEmpTrainList()
        {
            InitializeComponent();
        }

        #region 自定义方法
        /// <summary>
        /// A request made while the worker is still busy is dropped, not queued. The progress form
        /// is created before the worker starts so the completed handler can always find it and
        /// close it.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (MyWork.IsBusy==false)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion

        #region MyWork
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only fills the field here; binding to the grid waits for the completed handler, and
            // any exception from RetrieveList arrives there as e.Error.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Binds only on success, so a failed query leaves the earlier rows on screen; the
            // progress form is closed before any error message appears.
            if (e.Error == null)
            {
                this.MainList.DataSource = this.Mytable;
            }
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        #endregion
        #region 事件
        private void FrmEmpTrainList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            // The first load uses the same bill type, 3062, that the designer assigns to Billtype.
            BeginWork("BillType='3062'");
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Without a key the dialog gets only the shared table; the edit path also passes the
            // record key.
            FrmEmpTrain _Dialog = new FrmEmpTrain(Mytable);
            _Dialog.Owner = this;
            _Dialog.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                // Int64.Parse throws if the hidden EmpTrainID cell does not hold a number.
                Int64 Key = Int64.Parse(MainList["EmpTrainID", MainList.CurrentRow.Index].Value.ToString());
                FrmEmpTrain _Dialog = new FrmEmpTrain(Key, Mytable);
                _Dialog.Owner = this;
                _Dialog.Show();
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while the modify button is visible, so it follows the
            // button's visibility.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("是否确定删除当前记录?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    // The audit check runs after the user confirms, so an audited row is refused
                    // even after a Yes.
                    string Isaudit = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                    if (Isaudit == "是")
                    {
                        BaseOp.Msg("审核的记录不能删除!");
                        return;
                    }
                    Int64 Keyvalue = Int64.Parse(MainList["EmpTrainID", MainList.CurrentRow.Index].Value.ToString());
                    BaseOp.DeleteRow(MainList, "OP_EmpTrain", "EmpTrainID", Keyvalue);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmEmpQry Frm = new FrmEmpQry() { })
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(Frm.StrWhere);
                }
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请先输入查询条件");
                    this.TxtSearch._textBox.Focus();
                    return;
                }
                else
                {
                    // Doubling single quotes keeps the typed text inside the SQL literals, e.g.
                    // O'Neil becomes O''Neil. The text must match the ID (converted to text), the
                    // audit flag or the training content exactly.
                    string text = TxtSearch.Text.Replace("'", "''");
                    string strwhere = "convert(varchar(30),EmpTrainID)='" + text + "' or isAuditing='" + text + "' or Reason='" + text + "'";
                    this.BeginWork(strwhere);
                }
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unaudited flags stay red whether or not the row is selected.
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing" && e.Value.ToString() == "否")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void Btn_Audit_Click(object sender, EventArgs e)
        {
            if (this.MainList.Rows.Count > 0)
            {
                string Keyvalue = MainList["EmpTrainID", MainList.CurrentRow.Index].Value.ToString();
                string isAudit = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                string create_user = MainList["empid", MainList.CurrentRow.Index].Value.ToString();
                // Only "否" rows are audited; a positive count from Logic.Audit updates the cell in
                // place with no reload.
                if (isAudit == "否")
                {
                    if (Logic.Audit(Keyvalue) > 0)
                    {
                        MainList["isAuditing", MainList.CurrentRow.Index].Value = "是";
                    }
                }
                else
                {
                    BaseOp.Msg("该记录已审核,不需要再次操作！");
                }
            }
        }

        private void Btn_Qry_ButtonClick(object sender, EventArgs e)
        {
            using (FrmEmpTrainQry Frm = new FrmEmpTrainQry() { })
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's StrWhere is used only when it closes with OK.
                    BeginWork(Frm.StrWhere);
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string whereString = MainList.ReturnWhere();
            // An empty string from ReturnWhere means no filter was chosen, so no query runs.
            if (whereString != "")
            {
                BeginWork(whereString);
            }
        }
    }
}
