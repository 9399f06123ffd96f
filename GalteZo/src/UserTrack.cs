/*
 * User control whose load handler passes both button panels to Main.SetItemRole.ItemRole, and
 * whose shared click handler forwards every button click to one opener.
 */
using System;
using System.Windows.Forms;

namespace GalteZo
{
    public partial class UserTrack : UserControl
    {
        public UserTrack()
        {
            InitializeComponent();
        }

        private void UserTrack_Load(object sender, EventArgs e)
        {
            Main.SetItemRole.ItemRole(MyFlowButtons);
            Main.SetItemRole.ItemRole(MyDataPanel);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // The clicked button is passed on unchanged as sender.
            Common.Client.BaseOp.ButtonOpen(sender, e);
        }
    }
}
