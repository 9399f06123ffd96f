/*
 * Drives FrmMulNo as a user would: it seeds the number box with "A1,B2" and a count of 3, checks
 * the grid, types a third number into the empty row and presses OK.
 */
using System.Windows.Forms;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	public class DialogTests
	{
		[Fact]
		public void MulNoGivesBackTheNumbersTheUserEnteredAndTheirCount()
		{
			TextBox count = new TextBox();
			TextBox billno = new TextBox();
			billno.Text = "A1,B2";
			using (FrmMulNo frm = new FrmMulNo("3", count, billno))
			{
				frm.Show();
				DataGridView dgv = (DataGridView)frm.Controls.Find("Dgv", true)[0];
				// A count of "3" gives three rows, the first two filled from the comma-separated
				// text.
				Assert.Equal(3, dgv.Rows.Count);
				Assert.Equal("B2", dgv["Billno", 1].Value);

				dgv["Billno", 2].Value = "C3";
				((Button)frm.Controls.Find("Btn_Ok", true)[0]).PerformClick();

				// OK writes the rows back joined by commas, and the count box gets the number of
				// rows.
				Assert.Equal("A1,B2,C3", billno.Text);
				Assert.Equal("3", count.Text);
			}
		}
	}
}
