using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's out-line statistics (FrmOutOrderDetailStat).</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>
        /// The search box, a product code typed and Enter, lists the out lines of that product (picked from stock received
        /// without a batch, as the program saves them) and leaves out another product's.
        /// </summary>
        [Fact]
        public void OutOrderDetailStat_SearchByProductCode_ListsThatProductsLinesOnly()
        {
            string pdno = StoreTestData.NewPdno(), other = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-01");
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, other, 10), "A-01-01");
            Picked(pdno, 4, "Invoice");
            Picked(other, 3, "Invoice");
            using (Form stat = Open(UI, "FrmOutOrderDetailStat"))
            {
                Search(stat, pdno);
                Assert.Equal(new[] { pdno }, Products(stat));
                Assert.Equal("", Convert.ToString(Listed(stat)["batchno", 0].Value));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }
    }
}
