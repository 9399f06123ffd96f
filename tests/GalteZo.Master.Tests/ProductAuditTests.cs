using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>The product audit list (FrmPdAuditList): rows ticked and approved, and what an approved product does after.</summary>
    public partial class MasterScreenTests
    {
        /// <summary>A product of the test's own, not yet approved; gives its pdid.</summary>
        static long NewProduct(string pdname)
        {
            long pdid = BaseOp.GetTableId("pdinfo");
            Insert("pdinfo", "pdid", "pdid", pdid, "orgid", BaseOp.Orgid, "pdno", Unique("PN-"), "pdname", pdname, "Auditing", "0", "isdel", 0);
            return pdid;
        }

        /// <summary>
        /// Ticks the row's check box: the cell, made current as a click makes it, commits its column's TrueValue ("1"), as the
        /// check-box cell does under .NET (Mono's cell parses a tick into the bound column's own type instead).
        /// </summary>
        static void TickAndApprove(Form list, long pdid)
        {
            DataGridView grid = Listed(list);
            grid.CurrentCell = Select(grid, "pdid", pdid).Cells["selec"];
            grid.CurrentCell.Value = ((DataGridViewCheckBoxColumn)grid.Columns["selec"]).TrueValue;
            Click(list, "Btn_Cash_Click");
            Click(list, "Btn_Qry_Click");
        }

        [Fact]
        public void PdAuditList_ApprovesTheRowTickedByAClick_NotTheOneUntickedByASecondClick()
        {
            long ticked = NewProduct(Unique("轴承")), other = NewProduct(Unique("齿轮"));
            using (Form list = Open(UI, "FrmPdAuditList"))
            {
                // the other row's box clicked, then (after a click on the row's name) clicked again; the first row's clicked
                DataGridView grid = Listed(list);
                foreach (long pdid in new[] { other, other, ticked })
                {
                    DataGridViewRow row = Select(grid, "pdid", pdid);
                    ClickBox(grid, row.Cells["selec"]);
                    grid.CurrentCell = row.Cells["pdname"];
                }
                Click(list, "Btn_Cash_Click");
                Click(list, "Btn_Qry_Click");
                Assert.Equal("1", Select(Listed(list), "pdid", ticked).Cells["Auditing"].Value);
                Assert.Equal("0", Select(Listed(list), "pdid", other).Cells["Auditing"].Value);
            }
        }

        [Fact]
        public void PdAuditList_ApprovedProduct_OpensLockedInFrmPd_AndASameNamedOneIsRefused()
        {
            string name = Unique("轴承");
            long approved = NewProduct(name), twin = NewProduct(name);
            using (Form list = Open(UI, "FrmPdAuditList"))
            {
                TickAndApprove(list, approved);
                Select(Listed(list), "pdid", approved);
                Click(list, "Btn_Modify_Click");
                using (Form pd = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmPd"))
                {
                    Assert.True(((TextBoxBase)pd.Controls.Find("pdname", true).Single()).ReadOnly);
                    Assert.False(Field<Control>(pd, "Btn_Save").Enabled);
                }

                TickAndApprove(list, twin);
                Assert.Equal("0", Select(Listed(list), "pdid", twin).Cells["Auditing"].Value);
                Assert.Equal("0", BaseOp.GetValue("select Auditing from pdinfo where pdid = " + twin));
            }
        }

        [Fact]
        public void PdAuditList_ProductWithoutNumbers_SavesAnEditInFrmPd_WhichThenCloses()
        {
            long pdid = NewProduct(Unique("轴承"));
            string name = Unique("齿轮");
            using (Form list = Open(UI, "FrmPdAuditList"))
            {
                Select(Listed(list), "pdid", pdid);
                Click(list, "Btn_Modify_Click");
                Form pd = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmPd");
                // As a user does: through the empty 单价 box into 品名, typed there, then 保存.
                pd.Controls.Find("prc", true).Single().Focus();
                pd.Controls.Find("pdname", true).Single().Focus();
                pd.ActiveControl.Text = name;
                Field<Control>(pd, "Btn_Save").Focus();
                Click(pd, "Btn_Save_Click");
                pd.Close();
                Assert.True(pd.IsDisposed);
            }
            System.Data.DataRow row = BaseOp.GetDt("select pdname, prc, unitvol from pdinfo where pdid = " + pdid).Rows[0];
            Assert.Equal(new object[] { name, System.DBNull.Value, System.DBNull.Value }, row.ItemArray);
        }
    }
}
