/*
 * Read-only view of one seal: two stacked grids, the upper filled with its t_seal row and the
 * lower with its handovers from t_sealmove in SealMoveID order, both looked up by the id passed
 * in.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 印章资料 (opened from FrmSealMove "查看印章"): the seal's record and its handovers, read only
    /// (the caller's handover table is not needed: both are read afresh).
    /// </summary>
    public class FrmSeal : FrmAutoSizeBase
    {
        private DataGridView SealList;
        private DataGridView MoveList;

        public FrmSeal(DataTable arg_table, long arg_sealid)
        {
            this.Text = "印章资料";
            this.ClientSize = new Size(760, 420);
            SealList = NewGrid(new Point(10, 10), new Size(740, 110));
            MoveList = NewGrid(new Point(10, 130), new Size(740, 280));
            SealList.DataSource = new CallCommonService().ReturnDataTable("select * from t_seal where SealID = @id",
                new string[] { "@id" }, new object[] { arg_sealid });
            // ifnull(isdel, 0) treats a null flag as not deleted, so only rows flagged otherwise
            // are hidden.
            MoveList.DataSource = new CallCommonService().ReturnDataTable("select * from t_sealmove where SealID = @id and ifnull(isdel, 0) = 0 order by SealMoveID",
                new string[] { "@id" }, new object[] { arg_sealid });
        }

        /// <summary>
        /// Shared setup for both grids: read only, no new-row line, added to the panel at the given
        /// place and size.
        /// </summary>
        private DataGridView NewGrid(Point arg_at, Size arg_size)
        {
            DataGridView grid = new MyDataGridView();
            grid.Location = arg_at;
            grid.Size = arg_size;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            this.PanrentPanel.Controls.Add(grid);
            return grid;
        }
    }
}
