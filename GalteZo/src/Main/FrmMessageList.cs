/*
 * Shows a read-only grid, built in the constructor rather than in InitializeComponent. On Load it
 * queries Sac_Remind for the rows addressed to BaseOp.Userid and binds the OPStatus and MEMO
 * columns directly to the grid.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Main
{
    /// <summary>
    /// 我的消息:发给当前用户的提醒(在主窗体的页签中打开)
    /// </summary>
    public class FrmMessageList : FrmBase
    {
        private DataGridView MainList;

        public FrmMessageList()
        {
            this.MainList = new DataGridView();
            this.MainList.Dock = DockStyle.Fill;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.AllowUserToAddRows = false;
            this.PanrentPanel.Controls.Add(this.MainList);
            this.Name = "FrmMessageList";
            this.Text = "我的消息";
            this.Load += new EventHandler(this.FrmMessageList_Load);
        }

        private void FrmMessageList_Load(object sender, EventArgs e)
        {
            CallCommonService svr = new CallCommonService();
            // The user id is passed as a named parameter, and the grid is filled once per Load and
            // not refreshed afterwards.
            this.MainList.DataSource = svr.ReturnDataTable("select OPStatus, MEMO from Sac_Remind where Userid=@userid",
                new string[] { "@userid" }, new object[] { BaseOp.Userid });
        }
    }
}
