using System.Data;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// Passes a saved row back to the list of the window that opened the editor, matched by its
    /// key (the row is updated, or added at the top). BaseOp.ShareData does the same, but its
    /// filter text is built from hidden strings, so this part's new editors use this instead.
    /// </summary>
    internal static class ListShare
    {
        internal static void Share(DataTable arg_list, DataRow arg_row, string arg_key)
        {
            DataRow target = null;
            foreach (DataRow r in arg_list.Rows)
            {
                if (r.RowState != DataRowState.Deleted && r[arg_key].ToString() == arg_row[arg_key].ToString())
                {
                    target = r;
                    break;
                }
            }
            bool added = target == null;
            if (added)
            {
                target = arg_list.NewRow();
            }
            foreach (DataColumn col in arg_list.Columns)
            {
                if (arg_row.Table.Columns.Contains(col.ColumnName) && !col.ReadOnly)
                {
                    target[col.ColumnName] = arg_row[col.ColumnName];
                }
            }
            if (added)
            {
                arg_list.Rows.InsertAt(target, 0);
            }
            target.AcceptChanges();
        }
    }
}
