/*
 * Loads report scheme rows into the grid on a background worker, marks the rows that match the
 * stored default, and handles add, modify, delete, export, search and choosing a default. Load
 * sets up the grid and starts BeginWork with a where clause. MyWork_DoWork fills the shared
 * Mytable through Logic.ImXmlList. The completion handler then binds Mytable, marks rows whose
 * CopCode and MyEnterpriseCode match the SETINIT Enterprise and imxml ini values, and closes the
 * wait form. Btn_Default writes those same ini keys, so the marker it sets is found again on the
 * next reload.
 */
using MyControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// 报表方案列表
    /// </summary>
    public partial class FrmSetImXmlList : FrmBaseList
    {
        /// <summary>
        /// 报表方案业务类
        /// </summary>
        OparateReportXml Logic;
        /// <summary>
        /// 提示等待类
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// 表类
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetImXmlList()
        {
            Logic = new OparateReportXml();
            InitializeComponent();
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetImXmlList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            BeginWork(SQLDefine.W_READY);
        }
        /// <summary>
        /// 开启线程做
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A call made while a load is still running is dropped silently. In that case no wait
            // form is created and the new where clause is lost.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                // The wait form is shown before the worker starts and is closed only in the
                // completion handler, on both the error path and the success path.
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// 正在做
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so it only assigns Mytable and never touches
            // controls. An exception thrown here reaches the completion handler as e.Error.
            Mytable = Logic.ImXmlList(e.Argument.ToString());
        }
        /// <summary>
        /// 做完
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source, and only the wait form and the
            // message are handled.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The def column has no DataPropertyName, so its values live only in the grid cells
            // and are lost on every rebind. That is why the marker is recomputed below after each
            // load.
            MainList.DataSource = Mytable;

            string Enterprise = BaseOp.ReadIniData("SETINIT", "Enterprise", "");
            string imxml = BaseOp.ReadIniData("SETINIT", "imxml", "");
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                // DBNull is read as an empty string. A row with CopCode A1 and MyEnterpriseCode E9
                // is marked only when Enterprise is A1 and imxml is E9. Every matching row gets
                // the marker.
                string COPCode = MainList["CopCode", i].Value == DBNull.Value ? "" : MainList["CopCode", i].Value.ToString();
                string MyEnterprise = MainList["MyEnterpriseCode", i].Value == DBNull.Value ? "" : MainList["MyEnterpriseCode", i].Value.ToString();

                if (COPCode == Enterprise && imxml == MyEnterprise)
                {
                    MainList["def", i].Value = "默认";
                }
            }



            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmSetImXml Frm = new FrmSetImXml(Mytable);
            Frm.Owner = this;
            Frm.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // DoubleClick on the grid also calls this handler, so a hidden Modify button blocks
            // editing by double-click too.
            if (!Btn_Modify.Visible || MainList.Rows.Count == 0)
            {
                return;
            }
            // The hidden ReportXmlid column is bound to OprID and must hold an integer text for
            // long.Parse to succeed.
            long Reportid = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["ReportXmlid"].Value.ToString());
            FrmSetImXml Frm = new FrmSetImXml(Mytable, Reportid);
            Frm.Owner = this;
            Frm.Show();
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.RowCount > 0)
            {
                if (BaseOp.Msg("您确定要删除吗?", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    long RowId = long.Parse(MainList.Rows[MainList.CurrentRow.Index].
                        Cells["ReportXmlid"].Value.ToString());
                    // The row is removed from SI_ReportXml by its ReportXmlid key, taken from the
                    // current row.
                    BaseOp.DeleteRow(MainList, "SI_ReportXml", "ReportXmlid", RowId);

                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BeginWork(SQLDefine.W_READY);
                }
                else
                {
                    // Single quotes are doubled because the keyword is spliced into the SQL text.
                    // For example, a'b becomes (CopName like '%a''b%' or copcode like '%a''b%' ).
                    string keyword = TxtSearch.Text.Replace("'", "''");
                    string wheresearch = "(CopName like '%" + keyword + "%' or copcode like '%" + keyword + "%' ) ";


                    BeginWork(wheresearch);
                }
                // Selecting the text lets the next search replace it by typing.
                TxtSearch._textBox.SelectAll();
            }
        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are rethrown instead of being swallowed by the grid.
            e.ThrowException = true;
        }
        /// <summary>
        /// 设获默认报表方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Default_Click(object sender, EventArgs e)
        {

            if (MainList.Rows.Count > 0)
            {
                string COPCode = MainList["CopCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["CopCode", MainList.CurrentRow.Index].Value.ToString();
                string MyEnterprise = MainList["MyEnterpriseCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["MyEnterpriseCode", MainList.CurrentRow.Index].Value.ToString();
                string Address = MainList["WebAddress", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["WebAddress", MainList.CurrentRow.Index].Value.ToString();
                string MyCOPCode = MainList["MyCopCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["MyCopCode", MainList.CurrentRow.Index].Value.ToString();
                // Enterprise and imxml are the keys the load compares against, so this choice
                // survives reloads. EnterpriseName stores the web address.
                BaseOp.WriteIniData("SETINIT", "Enterprise", COPCode);
                BaseOp.WriteIniData("SETINIT", "imxml", MyEnterprise);
                BaseOp.WriteIniData("SETINIT", "EnterpriseName", Address);
                BaseOp.WriteIniData("SETINIT", "COPCode", MyCOPCode);

                // Every marker is cleared first, so after this exactly one row shows as the
                // default, unlike the load, which can mark several.
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["def", i].Value = "";
                }
                MainList["def", MainList.CurrentRow.Index].Value = "默认";

            }

        }
    }
}
