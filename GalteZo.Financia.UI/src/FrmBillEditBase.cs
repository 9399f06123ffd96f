using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 单据编辑窗口的共同部分：上面表头(单据的一行)，下面明细，保存/关闭按钮。
    /// The bill editors that the finance lists and FrmFeeSta open (FrmFeeAdjust, FrmFeeStrike,
    /// FrmInvo, FrmFinanciaEdit, FrmPaymentEdit, FrmBillEdit, FrmCredenceInput) each load their
    /// DataSet through their Logic class and save it back through it.
    /// </summary>
    public abstract class FrmBillEditBase : FrmAutoSizeBase
    {
        protected DataSet MySet;            // 单据数据集: Tables[0] 表头, Tables[1] 明细
        protected DataTable TableList;      // 调用列表的数据表, 保存后同步
        protected string KeyName;           // 表头主键列
        protected bool ReadOnlyBill;        // 已审核的单据只能查看
        protected DataGridView HeadList;
        protected DataGridView GridList;
        protected FlowLayoutPanel BtnList;
        protected MyControls.MyButton Btn_Save;
        protected MyControls.MyButton Btn_Close;
        DataRow BlankLine;                  // 可编辑单据明细末尾的空行 (Mono's grid loses lines typed into its new row)

        protected FrmBillEditBase()
        {
            HeadList = NewGrid();
            HeadList.Dock = DockStyle.Top;
            HeadList.Height = 80;
            GridList = NewGrid();
            GridList.Dock = DockStyle.Fill;
            BtnList = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Btn_Close = new MyControls.MyButton { Text = "关闭(&C)", Size = new Size(75, 24) };
            Btn_Save = new MyControls.MyButton { Text = "保存(&S)", Size = new Size(75, 24) };
            Btn_Close.Click += (s, e) => Close();
            Btn_Save.Click += (s, e) => SaveBill();
            BtnList.Controls.Add(Btn_Close);
            BtnList.Controls.Add(Btn_Save);
            PanrentPanel.Controls.Add(GridList);
            PanrentPanel.Controls.Add(HeadList);
            PanrentPanel.Controls.Add(BtnList);
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
        }

        static DataGridView NewGrid()
        {
            return new DataGridView
            {
                AllowUserToAddRows = false,
                BackgroundColor = Color.White,
            };
        }

        /// <summary>装入单据并绑定两个表格。</summary>
        protected void Bind(DataSet arg_set, string arg_key, DataTable arg_list)
        {
            MySet = arg_set;
            KeyName = arg_key;
            TableList = arg_list;
            HeadList.DataSource = MySet.Tables[0];
            if (MySet.Tables.Count > 1)
            {
                GridList.DataSource = MySet.Tables[1];
                MySet.Tables[1].TableNewRow += (s, e) => NewItem(e.Row);
                // a value put into the blank line makes it a line: the next blank line goes below it
                MySet.Tables[1].ColumnChanged += (s, e) =>
                {
                    if (e.Row == BlankLine && e.ProposedValue != DBNull.Value)
                    {
                        AddBlankLine();
                    }
                };
            }
            else
            {
                GridList.Visible = false;
                HeadList.Dock = DockStyle.Fill;
            }
            SetReadOnly(ReadOnlyBill);
        }

        protected void SetReadOnly(bool arg_readonly)
        {
            ReadOnlyBill = arg_readonly;
            HeadList.ReadOnly = arg_readonly;
            GridList.ReadOnly = arg_readonly;
            Btn_Save.Enabled = !arg_readonly;
            if (!arg_readonly && MySet.Tables.Count > 1)
            {
                AddBlankLine();
            }
        }

        /// <summary>明细末尾加一空行 (NewItem fills its defaults), typed into as the grid's new row would be.</summary>
        void AddBlankLine()
        {
            BlankLine = MySet.Tables[1].NewRow();
            MySet.Tables[1].Rows.Add(BlankLine);
        }

        /// <summary>明细新增行: 填表头主键与行标识。</summary>
        protected virtual void NewItem(DataRow arg_row) { }

        /// <summary>经Logic保存, 返回受影响行数(-1 失败)。</summary>
        protected abstract int SaveSet(DataSet arg_set);

        protected void SaveBill()
        {
            Validate();
            BindingContext[MySet.Tables[0]].EndCurrentEdit();
            if (MySet.Tables.Count > 1)
            {
                BindingContext[MySet.Tables[1]].EndCurrentEdit();
            }
            // the blank line is no line of the bill: saved without it, then a new one
            if (BlankLine != null)
            {
                MySet.Tables[1].Rows.Remove(BlankLine);
            }
            int saved = SaveSet(MySet);
            if (BlankLine != null)
            {
                AddBlankLine();
            }
            if (saved < 0)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            DataRow listRow = TableList == null ? null : ListRow();
            if (listRow != null)
            {
                ShareRow(TableList, listRow, KeyName);
            }
        }

        /// <summary>保存后写回调用列表的行 (the list's columns); by default the header row.</summary>
        protected virtual DataRow ListRow()
        {
            return MySet.Tables[0].Rows.Count > 0 ? MySet.Tables[0].Rows[0] : null;
        }

        /// <summary>
        /// 保存后把表头行写回调用列表(按主键找行, 没有则插在最前)。BaseOp.ShareData does the same
        /// but builds its row filter from a hidden string, so it cannot be used here.
        /// </summary>
        static void ShareRow(DataTable arg_table, DataRow arg_fromrow, string arg_keyname)
        {
            DataRow myrow = null;
            foreach (DataRow r in arg_table.Rows)
            {
                if (r.RowState != DataRowState.Deleted && r[arg_keyname].ToString() == arg_fromrow[arg_keyname].ToString())
                {
                    myrow = r;
                    break;
                }
            }
            if (myrow == null)
            {
                myrow = arg_table.NewRow();
                arg_table.Rows.InsertAt(myrow, 0);
            }
            foreach (DataColumn col in arg_table.Columns)
            {
                if (arg_fromrow.Table.Columns.Contains(col.ColumnName) && !col.ReadOnly)
                {
                    myrow[col.ColumnName] = arg_fromrow[col.ColumnName];
                }
            }
        }
    }
}
