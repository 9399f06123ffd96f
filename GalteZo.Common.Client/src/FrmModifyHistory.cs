/*
 * Loads change-history rows from t_modify_history for one main id and big type on a background
 * worker, then shows them in the grid one rowno group at a time. The constructor builds the where
 * clause and starts the worker; DoWork fills Mytable, and RunWorkerCompleted binds it, enables
 * navigation and shows group 1. Paging buttons keep CurCount within 1..MaxCount and call
 * RowsFiletr, which filters the table's default view, while the show-all button removes the
 * filter. Navigation buttons start disabled, so filtering only runs once Mytable holds rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Aspose.Cells;
using GalteZo.Common.Client;
using GalteZo.Common;
using System.Data.SqlClient;
using MyControls;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// 修改痕迹表
    /// </summary>
    public partial class FrmModifyHistory : FrmBase
    {
        /// <summary>
        /// 数据表
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// 最大记录数
        /// </summary>
        int MaxCount;
        /// <summary>
        /// 当前记录
        /// </summary>
        int CurCount;
        /// <summary>
        /// 修改痕迹表
        /// </summary>
        /// <param name="arg_Mainid">主键</param>
        /// <param name="arg_Bigtype">大类</param>
        public FrmModifyHistory(string arg_Mainid,string arg_Bigtype)
        {
            InitializeComponent();
            // Null arguments become empty strings, and single quotes are doubled so each value
            // sits inside a SQL string literal.
            string myTempWhere = "Where MAINID='" + (arg_Mainid ?? "").Replace("'", "''") + "' and Bigtype='" + (arg_Bigtype ?? "").Replace("'", "''") + "'";  
            BeginWork(myTempWhere);
            this.Text = arg_Bigtype + this.Text;
        }

        private void FrmModifyHistory_Load(object sender, EventArgs e)
        {

        }

        private void Btn_First_Click(object sender, EventArgs e)
        {
            CurCount = 1;
            RowsFiletr();
        }

        private void Btn_Pre_Click(object sender, EventArgs e)
        {
            // Stops at group 1; the first and last buttons set CurCount directly without this
            // check.
            if (CurCount - 1 >= 1)
            {
                CurCount--;
                RowsFiletr();
            }
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            if (CurCount + 1 <= MaxCount)
            {
                CurCount++;
                RowsFiletr();
            }
        }

        private void Btn_Last_Click(object sender, EventArgs e)
        {
            CurCount = MaxCount;
            RowsFiletr();

        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A request made while the worker is busy is dropped, not queued.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)//如果MyWork不在执行异步操作
            {
                PanTip.Visible = true;
                loading.Active = true;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only stores the table; the grid is bound later on the
            // UI thread.
            Mytable = BaseOp.GetDt("Select rowno,smalltype,sortno,modifytext,OriginalData,CurrentData" +
                ",ModifiedCount,ModifiedTime,ModifiedUser,Computername,memo,MoveFileid,storeid,customsid,isretr  from t_modify_history " + e.Argument.ToString() + " ");
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.MainList.DataSource = Mytable;
            PanTip.Visible = false;
            loading.Active = false;
            // With no rows the buttons stay disabled and CurCount and MaxCount stay 0.
            if (MainList.Rows.Count > 0)
            {
                Btn_First.Enabled = true;
                Btn_Pre.Enabled = true;
                Btn_Next.Enabled = true;
                Btn_Last.Enabled = true;
                Btn_All.Enabled = true;
                CurCount = 1;
                // MaxCount is the largest rowno, not the row count: rownos 1, 1, 2, 3 give
                // MaxCount 3 and the label "1/3".
                MaxCount = Convert.ToInt32(Mytable.Compute("max(rowno)", ""));
                RowsFiletr();
            }

            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        private void RowsFiletr()
        {
            // Filters the bound view in place, so the grid shows only rows whose rowno equals
            // CurCount.
            Mytable.DefaultView.RowFilter = "rowno=" + CurCount.ToString();
            // Within one group, rows are ordered by modifiedcount.
            Mytable.DefaultView.Sort = "modifiedcount";
            Lbl_Count.Text = "" + CurCount.ToString() + "/" +
                        MaxCount.ToString() + "";
        }
        private void RowsFiletrAll()
        {
            // A filter that is always true shows every row again.
            Mytable.DefaultView.RowFilter = "1=1";
            // Sorting on rowno first keeps each group's rows together.
            Mytable.DefaultView.Sort = "rowno,modifiedcount";
            Lbl_Count.Text = "全部记录";
        }

        private void myToolStripButton1_Click(object sender, EventArgs e)
        {
            RowsFiletrAll();
        }
    }
}
