/*
 * Queries the STORE rows whose LOGBILLSTATUS is not -1 and whose ids are not in the given list,
 * then shows them in an editable grid behind a leading unticked boolean column. OK commits any
 * pending edit and collects the ticked rows into SelectRow. It closes with OK only when at least
 * one row is ticked; Cancel closes with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// 选择入库单 (FrmExpenseEdit 添加费用): the store bills not yet on the expense bill, with a
    /// tick column; OK returns the ticked rows in SelectRow, in the columns that
    /// OparateExpense.SetItem copies (id, code, name, datefirstbill, trx_id, typename, curr, deptid).
    /// </summary>
    public class FrmSelectStore : FrmAutoSizeBase
    {
        /// <summary>
        /// Null until OK is first pressed. After a DialogResult.OK close it holds at least one
        /// ticked row of Mytable.
        /// </summary>
        public DataRow[] SelectRow;
        readonly DataTable Mytable;
        readonly DataGridView MainList;

        /// <param name="arg_IdList">已在单据上的入库单标识, 以 "','" 连接</param>
        public FrmSelectStore(string arg_IdList)
        {
            Text = "选择入库单";
            string sql = "select STOREID as id, STOREID as storeid, STOREID as code, Summary as name,"
                + " STOREDATE as datefirstbill, BILLTYPE as trx_id, STORETYPE as typename, @curr as curr,"
                + " LOGDEPTID as deptid, AMOUNT as amount from STORE where LOGBILLSTATUS <> -1";
            // Splits on the three-character separator ',' so "A','B" gives the ids A and B. A null
            // or empty list gives no ids, and then no exclusion clause is added.
            string[] ids = string.IsNullOrEmpty(arg_IdList) ? new string[0] : arg_IdList.Split(new[] { "','" }, StringSplitOptions.None);
            // Slot 0 holds @curr and the ids take slots 1 to n as @id0, @id1 and so on, so names
            // and values stay paired by index for ReturnDataTable.
            string[] names = new string[ids.Length + 1];
            object[] values = new object[ids.Length + 1];
            names[0] = "@curr";
            values[0] = BaseOp.Orgcurrency ?? "";
            for (int i = 0; i < ids.Length; i++)
            {
                names[i + 1] = "@id" + i;
                values[i + 1] = ids[i];
            }
            if (ids.Length > 0)
            {
                // Joining from index 1 skips @curr. For two ids this appends " and STOREID not in
                // (@id0, @id1)", so each id stays a bound parameter and never becomes part of the
                // SQL text.
                sql += " and STOREID not in (" + string.Join(", ", names, 1, ids.Length) + ")";
            }
            Mytable = new CallCommonService().ReturnDataTable(sql + " order by STOREID desc", names, values);
            // SetOrdinal(0) makes the tick box the first grid column. The loop then gives every
            // row a definite false, not DBNull.
            Mytable.Columns.Add("selec", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in Mytable.Rows)
            {
                r["selec"] = false;
            }
            MainList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, BackgroundColor = Color.White, DataSource = Mytable };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Text = "取消(&Q)", Size = new Size(70, 24) };
            Button ok = new Button { Text = "确定(&S)", Size = new Size(70, 24) };
            close.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            ok.Click += (s, e) =>
            {
                // Validate and EndCurrentEdit push a tick still being edited in the current cell
                // into Mytable. Without them, the last box clicked could be missed by the Select
                // below.
                Validate();
                BindingContext[Mytable].EndCurrentEdit();
                SelectRow = Mytable.Select("selec = true");
                if (SelectRow.Length == 0)
                {
                    BaseOp.Msg("请选择入库单!");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(ok);
            PanrentPanel.Controls.Add(MainList);
            PanrentPanel.Controls.Add(buttons);
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
