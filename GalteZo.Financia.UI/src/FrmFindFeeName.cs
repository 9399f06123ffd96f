/*
 * Lets the user pick fee names from a private copy of BaseOp.FeeName, shown in a grid with a
 * leading tick column. Typing in the text box filters the view by a substring of FeeName.
 * Double-click and the OK button both run Ok, which commits pending edits, collects the rows and
 * closes with DialogResult.OK. Cancel closes without setting SelectRow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 费用名称选择 (like FrmFindcs for customers): the fee names of BaseOp.FeeName with a tick
    /// column and a name filter; OK returns the ticked rows (or the current row) in SelectRow.
    /// arg_isMulSelect "0" or "" allows one name, any other value several.
    /// </summary>
    public class FrmFindFeeName : FrmAutoSizeBase
    {
        public DataRow[] SelectRow;
        readonly bool IsMulSelect;
        readonly DataTable Mytable;
        readonly DataGridView MainList;
        readonly TextBox Txt_Find;

        public FrmFindFeeName(string arg_isMulSelect)
        {
            Text = "选择费用名称";
            IsMulSelect = !(arg_isMulSelect == "0" || arg_isMulSelect == "");
            // The copy keeps the added tick column and the ticks out of the shared table. When
            // there is no source table, the FeeName column is added so the filter expression still
            // finds its column.
            Mytable = BaseOp.FeeName == null ? new DataTable() : BaseOp.FeeName.Copy();
            if (!Mytable.Columns.Contains("FeeName"))
            {
                Mytable.Columns.Add("FeeName", typeof(string));
            }
            DataColumn selec = Mytable.Columns.Add("selec", typeof(bool));
            selec.SetOrdinal(0);
            foreach (DataRow r in Mytable.Rows)
            {
                r["selec"] = false;
            }
            Txt_Find = new TextBox { Dock = DockStyle.Top };
            // Quotes are doubled, and [, % and * are wrapped in brackets so they match literally.
            // Typing a%b gives FeeName like '%a[%]b%'.
            Txt_Find.TextChanged += (s, e) =>
                Mytable.DefaultView.RowFilter = "FeeName like '%" + Txt_Find.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            MainList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, BackgroundColor = Color.White, DataSource = Mytable };
            MainList.DoubleClick += (s, e) => Ok();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            MyControls.MyButton close = new MyControls.MyButton { Text = "取消(&Q)", Size = new Size(70, 24) };
            MyControls.MyButton ok = new MyControls.MyButton { Text = "确定(&S)", Size = new Size(70, 24) };
            close.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            ok.Click += (s, e) => Ok();
            buttons.Controls.Add(close);
            buttons.Controls.Add(ok);
            PanrentPanel.Controls.Add(MainList);
            PanrentPanel.Controls.Add(Txt_Find);
            PanrentPanel.Controls.Add(buttons);
            ClientSize = new Size(420, 420);
            StartPosition = FormStartPosition.CenterParent;
            ActiveControl = Txt_Find;
        }

        void Ok()
        {
            // Validate and EndCurrentEdit push a tick that is still being edited in the grid into
            // its row; without them the last tick would be missed.
            Validate();
            BindingContext[Mytable].EndCurrentEdit();
            // Select reads the whole table, so ticked rows hidden by the current filter are still
            // returned. In single mode the ticks are ignored and the current row is used.
            DataRow[] rows = IsMulSelect ? Mytable.Select("selec = true") : new DataRow[0];
            if (rows.Length == 0 && MainList.CurrentRow != null)
            {
                rows = new DataRow[] { ((DataRowView)MainList.CurrentRow.DataBoundItem).Row };
            }
            // With no ticks and no current row, for example when the filter hides every row, the
            // dialog stays open.
            if (rows.Length == 0)
            {
                BaseOp.Msg("请选择费用名称!");
                return;
            }
            SelectRow = rows;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
