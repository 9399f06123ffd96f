/*
 * Hosts two flow panels of buttons; on load each panel is passed to SetItemRole.ItemRole, and
 * button clicks route through one shared handler to BaseOp.ButtonClicked.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;

namespace GalteZo
{
    public partial class UserLogistic : UserControl
    {
        public UserLogistic()
        {
            InitializeComponent();
        }

        private void UserFileManage_Load(object sender, EventArgs e)
        {
            SetItemRole.ItemRole(MyFlowButtons);
            SetItemRole.ItemRole(MyDataPanel);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // Passes the original sender on, since this one handler serves all the buttons.
            BaseOp.ButtonClicked(sender, e);
        }
    }
}
