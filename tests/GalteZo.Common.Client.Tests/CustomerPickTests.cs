using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	/// <summary>The customer pick (FrmFindAllcs) for a user with customer limits (rows in useracl).</summary>
	public partial class SharedDialogTests
	{
		[Fact]
		public void FindAllcs_ForAUserWithCustomerLimits_PicksTheCustomerByName()
		{
			// Two customers of the name; the user's limit (useracl) holds the first.
			string name = "限定客户" + DateTime.Now.Ticks, no = "U" + DateTime.Now.Ticks;
			Client(BaseOp.GetTableId("client"), no, name);
			Client(BaseOp.GetTableId("client"), no + "B", name + "乙");
			DataRow[] rows = null;
			// As the finance queries pick a customer (BaseOp.SelectCs("")): the name typed, the query, a double-click.
			Limited(no, () => Pick<FrmFindAllcs>(() => rows = BaseOp.SelectCs(""), "txt_csname", name, "CsName"));

			Assert.Equal(new[] { name + ":1", name + "乙:0" }, Assert.Single(rows).Table.Rows.Cast<DataRow>().Select(r => r["CsName"] + ":" + r["byuser"]));
			Assert.Equal(no, rows[0]["CsNo"]);
			Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
		}
	}
}
