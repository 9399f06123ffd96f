/*
 * Menu control whose designer-built buttons all forward their clicks, with the sender, to one
 * shared handler; on load it passes the button panel to ItemRole.
 */
using System;
using System.Windows.Forms;

namespace GalteZo
{
    public partial class UserStock : UserControl
    {
        public UserStock()
        {
            InitializeComponent();
        }

        private void UserCustoms_Load(object sender, EventArgs e)
        {
            // Only MyFlowButtons is passed here; the four buttons in panel1 are not.
            GalteZo.Main.SetItemRole.ItemRole(MyFlowButtons);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // The sender is passed through unchanged, and each button's Tag holds its own name.
            GalteZo.Common.Client.BaseOp.ButtonClicked.Invoke(sender, e);
        }
    }
}
