/*
 * Collects key and caption pairs from a WinForms UI into a caller-supplied DataTable. One overload
 * reads tagged labels, the other reads visible grid columns. Each item becomes one new row whose
 * two columns are named by KX0HrYNeb, so the table must already define those columns.
 */
using System.Windows.Forms;
namespace GalteZo.Common.Client
{
    public static class ControlsTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetControls(System.Data.DataTable arg_table, System.Windows.Forms.Control arg_Control)
        {
            System.Data.DataRow o;

            // Only direct children are visited, so labels inside nested panels or group boxes add
            // no row.
            foreach (Control ctrl in arg_Control.Controls)
            {
                if (ctrl is Label)
                {
                    // Untagged labels are skipped, so the Tag marks which labels count.
                    if (ctrl.Tag != null)
                    {
                        o = arg_table.NewRow();
                        // The row joins the table before its fields are set, so a failing column
                        // lookup leaves a partly empty row behind.
                        arg_table.Rows.Add(o);
                        o[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(26132)] = ctrl.Tag;
                        o[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24618)] = ctrl.Text;
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetControls(System.Data.DataTable arg_table, System.Windows.Forms.DataGridView GridView)
        {
            System.Data.DataRow o;

            for (int i = 0; i < GridView.Columns.Count; i++)
            {
                // Hidden columns are left out, and rows follow column index order, not display
                // order.
                if (GridView.Columns[i].Visible)
                {
                    o = arg_table.NewRow();
                    arg_table.Rows.Add(o);
                    o[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(26132)] = GridView.Columns[i].DataPropertyName;
                    o[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24618)] = GridView.Columns[i].HeaderText;
                }
            }
        }
    }
}
