/*
 * Lists the rows of Vic_SetLines in a grid, lets the user edit them and writes them back through
 * BaseOp. Loading binds MainList to MyTable and gives the unit and currency columns their lookup
 * tables. The grid stays read-only until Modify unlocks it along with Add, Delete and Save, and a
 * successful save locks it again. Any column change in MyTable raises isDataChanged, which Close
 * checks to offer a save first. Pressing Enter in the search box narrows the view to one VSL_ID.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using System.Data;

namespace GalteZo.Setting.UI
{
    public partial class FrmSetYunF :  FrmBaseList
	{
        /// <summary>
        /// Raised by column changes after load and cleared only by a successful save;
        /// Btn_Close_Click reads it to decide whether to prompt and whether to stay open.
        /// </summary>
        private bool isDataChanged = false;
        private OparateGroup Logic;
        private DataTable MyTable;
        public FrmSetYunF()
        {
            Logic = new OparateGroup();
            InitializeComponent();

        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            Btn_Modify.Enable(false);
            Btn_Add.Enable(true);
            Btn_Save.Enable(true);
            MainList.ReadOnly = false;//允许新增编辑
            Btn_Del.Enable(true);
        }

        #region 保存逻辑
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends the cell edit in progress, so the value being typed
            // reaches MyTable before SaveData reads it.
            this.TxtSearch.Focus();
            int Int_Return = BaseOp.SaveData(MyTable, "VSL_ID", "VSL_ID");
            // A negative result leaves editing unlocked and isDataChanged true, so a save called
            // from Close keeps the form open.
            if (Int_Return >= 0)//数据保存成功
            {
                Btn_Modify.Enable(true);
                Btn_Add.Enable(false);
                Btn_Save.Enable(false);
                MainList.ReadOnly = true;//不允许新增编辑
                Btn_Del.Enable(false);
                isDataChanged = false;//数据已保存
                BaseOp.OpenSaved();
            }
        }

        #endregion

        #region 窗体加载
        private void FrmSetYunF_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            MyTable = BaseOp.GetDt("select * from  Vic_SetLines");
            this.MainList.DataSource = MyTable;

            DataTable dt1 = BaseOp.CodeView("单位").ToTable();
            // Only the unit column has its designer settings changed here; the currency column
            // just receives its lookup rows below.
            dw.IsExists = false;
            dw.PopAutosize = true;
            dw.Dt = dt1;

            cur.Dt = BaseOp.CodeView("货币").ToTable();

            // Subscribed after the table is already filled, so the loaded rows do not count as a
            // change.
            MyTable.ColumnChanged += MyTable_ColumnChanged;//检测数据发生变化
        }

        #endregion

        #region 检测是否数据已改变
        private void MyTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The added and removed subscriptions cancel out, so the handler stays attached and
            // marks every later change.
            MyTable.ColumnChanged += MyTable_ColumnChanged;
            this.isDataChanged = true;
            MyTable.ColumnChanged -= MyTable_ColumnChanged;
        }

        #region 新增

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Counted before AddRow, so it is the index of a row appended at the end: with 3 rows,
            // the cursor lands on column 0 of row 3.
            int RowCountTmp = MainList.Rows.Count;
            DataRow dr = BaseOp.AddRow(MainList, MyTable, "VSL_ID", "VSL_ID");
            dr["creater"] = BaseOp.Username;
            dr["createtime"] = System.DateTime.Now;
            dr["updater"] = BaseOp.Username;
            dr["updatetime"] = System.DateTime.Now;
            MainList.Focus();
            MainList.CurrentCell = MainList[0, RowCountTmp];
        }
        #endregion

        #region 删除
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                this.BindingContext[MyTable].EndCurrentEdit();//先触发用户意图，再删除
                BaseOp.DeleteRow(MainList);
            }
        }
        #endregion

        #endregion

        private void FrmSetYunF_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Having a handler, even an empty one, stops the grid from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #region 导出Excel
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        #endregion

        #region 关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Only a Yes answer saves; a save that fails keeps the form open with its edits.
            if (this.isDataChanged == true && BaseOp.Msg(BaseOp.MES_SAVE, ConstMsgType.MsgType_Question) == DialogResult.Yes)
            {
                Btn_Save_Click(null, null);
                if (this.isDataChanged)
                {
                    return;
                }
            }
            this.Close();
        }
        #endregion

        #region 根据编码过滤数据
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only text is ignored, so pressing Enter on an empty box keeps
            // any earlier filter.
            if ((e.KeyCode == Keys.Enter)&&(TxtSearch.Text.Trim() != ""))
            {
                // The raw text becomes the right side of the comparison: typing 12 gives the
                // filter VSL_ID = 12.
                this.MyTable.DefaultView.RowFilter = "VSL_ID = " + TxtSearch.Text + "";
                this.TxtSearch.SelectAll();
            }
        }
        #endregion
    }
}
