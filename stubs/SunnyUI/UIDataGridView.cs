// Stand-in for Sunny.UI.UIDataGridView of the SunnyUI library (not served by any registry here):
// a plain System.Windows.Forms.DataGridView with only the members this project's code sets or reads.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public Color StripeOddColor { get; set; }
        public Color StripeEvenColor { get; set; }
        public int SelectedIndex { get; set; }
        public bool ShowGridLine { get; set; }
        public bool ShowRect { get; set; }
    }
}
