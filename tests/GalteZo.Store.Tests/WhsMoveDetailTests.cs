using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's move detail list (FrmWhsMoveDetail) and its 查询 dialog (FrmWhsMoveDetailQry).</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>
        /// 查询 with 货品代码 and the dialog's dates lists that product's move line and leaves the other out; with every box
        /// of the dialog filled with the other line's values, that line only.
        /// </summary>
        [Fact]
        public void WhsMoveDetail_Query_ListsTheMatchingMoveLinesOnly()
        {
            // the warehouses and the user's own ones the login reads (FrmLogin), which the query dialog lists
            GetBaseData.Getwhs();
            GetBaseData.UserQryRole();
            string moved = StoreTestData.NewPdno(), other = StoreTestData.NewPdno();
            long movedid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, moved, 10), "A-01-01");
            long otherid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, other, 10), "A-01-01");
            // No screen of this part records a move: the move lines are written here, as the freeze test writes its bill's line.
            StoreTestData.Exec("update wms_storage set csno='C001', spec='10x10', batchno='LOT-'||pdno where storageid in (@p0, @p1); " +
                "insert into wms_whsop (opid, optype, billno, opdate, storageid, whsbinno, movebinno, whsqty) values " +
                "(@p0, 'MOVE', 'YK'||@p0, @p2, @p0, 'A-01-01', 'B-02-02', 10), (@p1, 'MOVE', 'YK'||@p1, @p2, @p1, 'A-01-01', 'B-02-02', 10)",
                movedid, otherid, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            using (Form list = Open(UI, "FrmWhsMoveDetail"))
            {
                Assert.Equal(new[] { moved }, Queried<FrmWhsMoveDetailQry>(list, "pdno", moved));
                Assert.Equal(new[] { other }, Queried<FrmWhsMoveDetailQry>(list, "batchno", "LOT-" + other, "pdno", other, "pdname", "货品" + other,
                    "placeno", "A-01-01", "whsname", "一号仓", "csno", "C001", "billno", "YK" + otherid, "spec", "10x10"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }
    }
}
