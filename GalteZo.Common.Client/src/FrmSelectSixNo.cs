/*
 * Lets the user search records by bill number, customer name, SixNo and car plate, and hands back
 * the chosen row through SelectRow with DialogResult.OK. The query button builds an SQL filter,
 * and BeginWork starts MyWork with it while a FrmMessage window is shown. DoWork fills Mytable
 * through SelectStore, and the completion handler binds it to GridList and closes the message
 * window. OK or a double-click on the grid then reads the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    public partial class FrmSelectSixNo : FrmBase
    {
        public FrmSelectSixNo()
        {
            InitializeComponent();
        }
               

        /// <summary>
        /// Each non-empty box adds an "and ... like '%text%' " clause, with single quotes doubled
        /// so they stay literal; bill text A'1 gives "and h.billno like '%A''1%' ". If every box is
        /// empty, no clause is added.
        /// </summary>
        private void Btn_qry_Click(object sender, EventArgs e)
        {
            string Arg_where = "";
            if (Txt_billno.Text.Length > 0)
            {
                Arg_where += "and h.billno like '%" + Txt_billno.Text.Replace("'", "''") + "%' ";
            }
            if (Txt_csname.Text.Length > 0)
            {
                Arg_where += "and cs.csname like '%" + Txt_csname.Text.Replace("'", "''") + "%' ";
            }
            if (Txt_SixNono.Text.Length > 0)
            {
                Arg_where += "and sc.SixNo like '%" + Txt_SixNono.Text.Replace("'", "''") + "%' ";
            }
            if (Txt_carno.Text.Length > 0)
            {
                Arg_where += "and cs.carno like '%" + Txt_carno.Text.Replace("'", "''") + "%' ";
            }
            BeginWork(Arg_where);
        }


        /// <summary>
        /// A click while a query is still running is ignored. FrmMessage is opened here and closed
        /// in MyWork_RunWorkerCompleted.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, so it only stores the table; the grid is bound on
            // completion.
            Mytable = this.SelectStore(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the message window closes and the grid keeps its earlier data.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.GridList.DataSource = this.Mytable;
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // There is nothing to return before any query has finished or when it found no rows.
            if (this.Mytable == null) { return; }
            if (this.GridList.Rows.Count == 0) { return; }
            // Returns the DataRow behind the current grid row.
            this.SelectRow = ((System.Data.DataRowView)(this.GridList.Rows[this.GridList.CurrentRow.Index].DataBoundItem)).Row;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        public DataRow SelectRow;
        private DataTable Mytable;
        private FrmMessage FrmMessage;

        private void FrmSelectSixNo_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.Txt_SixNono;
        }

        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            this.Btn_Ok_Click(null, null);
        }

        #region --事物--
        private DataTable SelectStore(string arg_where)
        {
            // A row passes if h.isdel and scd.isdel are both 0, or if scd.isdel is anything but 0.
            // A null becomes 2, so a store row with no SixNo_check match passes, and scd.isdel=1
            // passes too.
            string strSql = @"
select  sc.SixNoID,
        h.billdate, 
        cs.csname, 
        cs.carno, 
        cs.carynrname, 
        h.billno, 
        h.isuse,
        d.deptname,
        u.username updater,
        h.memo ,
        h.memo1,
        sc.SixNoDetailID,
        sc.SixNo,
        scd.isdel
 from SixNoStore sc  
        left join SixNo_check scd on scd.SixNoDetailID=sc.SixNoDetailID 
        left join check_out h on sc.InoutId=h.CheckId and h.isdel=0
        left  join csinfo cs  on h.csid=cs.csid  
        left join dept d on d.deptid=cs.deptid   
        left join mg07 u on u.sysid=h.mtnr 
where ((h.isdel=0 and scd.isdel=0) or not ISNULL(scd.isdel,2)=0)
" + arg_where + @"
order by sc.SixNo
";
            return BaseOp.GetDt(strSql);
        }
        #endregion

    }
}
