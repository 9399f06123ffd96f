using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's out-line statistics (FrmOutOrderDetailStat), and the in-line statistics' month item.</summary>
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

        /// <summary>
        /// The in- and out-line statistics' month item (30天内数据, Within one month) lists the line of an order of ten days
        /// ago and leaves out one of two months ago.
        /// </summary>
        [Theory]
        [InlineData(true, "FrmInOrderDetailStat")]
        [InlineData(false, "FrmOutOrderDetailStat")]
        public void OrderDetailStat_ThirtyDays_ListsTheMonthsLines(bool instore, string screen)
        {
            string recent = StoreTestData.NewPdno(), old = StoreTestData.NewPdno();
            long recentid = StoreTestData.SaveOrder(instore, recent, 2), oldid = StoreTestData.SaveOrder(instore, old, 3);
            StoreTestData.Exec("update wms_store set informdate=@p0 where storeid=@p1; update wms_store set informdate=@p2 where storeid=@p3",
                DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"), recentid, DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"), oldid);
            using (Form stat = Open(UI, screen))
            {
                Click(stat, "Rbt_Thirty_Click");
                Assert.Contains(recent, Products(stat));
                Assert.DoesNotContain(old, Products(stat));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }
    }
}
