/*
 * Moves the current grid row up or down by swapping its data-bound values with the neighbour's,
 * then moving the current cell with them. The sort column is not swapped, so each position keeps
 * its own sequence number.
 */
using System.Data;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 表格行上移/下移:两行交换除排序列外的全部值,排序列保持原位置的序号
	/// </summary>
	public static class MoveRow
	{
		public static void MoveUp(DataGridView arg_grid, string arg_sortcol)
		{
			Move(arg_grid, arg_sortcol, -1);
		}

		public static void MoveDown(DataGridView arg_grid, string arg_sortcol)
		{
			Move(arg_grid, arg_sortcol, 1);
		}

		private static void Move(DataGridView arg_grid, string arg_sortcol, int arg_step)
		{
			if (arg_grid.CurrentRow == null)
			{
				return;
			}
			int from = arg_grid.CurrentRow.Index;
			int to = from + arg_step;
			// Stops at either end and never swaps into the new-row placeholder, so MoveDown on the
			// last data row does nothing.
			if (to < 0 || to >= arg_grid.Rows.Count || arg_grid.Rows[to].IsNewRow)
			{
				return;
			}
			// EndEdit commits a pending cell edit first, so the edited value moves with its row.
			arg_grid.EndEdit();
			DataRow a = ((DataRowView)arg_grid.Rows[from].DataBoundItem).Row;
			DataRow b = ((DataRowView)arg_grid.Rows[to].DataBoundItem).Row;
			foreach (DataColumn col in a.Table.Columns)
			{
				// The sort column name is matched without regard to case. Read-only columns are
				// skipped too, since assigning them would throw.
				if (string.Compare(col.ColumnName, arg_sortcol, true) != 0 && !col.ReadOnly)
				{
					object v = a[col];
					a[col] = b[col];
					b[col] = v;
				}
			}
			arg_grid.CurrentCell = arg_grid[arg_grid.CurrentCell.ColumnIndex, to];
		}
	}
}
