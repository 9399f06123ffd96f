using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Receipts.Logic;

namespace GalteZo.Receipts.UI
{
	/// <summary>
	/// 发货/收货地址: the load and delivery addresses on file for the company of a truck order
	/// (its factories), for reading while the order is filled in.
	/// </summary>
	public class FrmTruckAddress : FrmBase
	{
		private DataGridView MainList;

		public FrmTruckAddress(long arg_companyid, string arg_findname)
		{
			this.MainList = new DataGridView();
			this.MainList.Dock = DockStyle.Fill;
			this.MainList.ReadOnly = true;
			this.MainList.AllowUserToAddRows = false;
			this.MainList.AllowUserToDeleteRows = false;
			this.MainList.Name = arg_findname;
			this.PanrentPanel.Controls.Add(this.MainList);
			this.ClientSize = new System.Drawing.Size(600, 300);
			this.Text = "地址";
			this.MainList.DataSource = new OparateReceipts().Factoryinfo(arg_companyid);
		}
	}
}
