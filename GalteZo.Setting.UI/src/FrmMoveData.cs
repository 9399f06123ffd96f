/*
 * Backs up and restores port and box data through one BackgroundWorker whose task is chosen by the
 * shared Stype field: "1" means backup and "2" means restore. For a backup, the worker thread only
 * collects source table names into three DataTables. The completed handler then runs, on the UI
 * thread, one INSERT...SELECT per table into the backup table and advances a progress bar as it
 * goes. For a restore, the worker runs one two-statement update batch and the completed handler
 * only reports the result. Exceptions from the worker are shown in Lbl_Show.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Setting.UI
{
    public partial class FrmMoveData : FrmBase
    {
        #region 变量

        /// <summary>
        /// Mode flag read by both MyWork_DoWork and MyWork_RunWorkerCompleted. The button handlers
        /// set it before the worker starts, so both handlers of one run see the same value.
        /// </summary>
        string Stype;
        /// <summary>
        /// Filled on the worker thread by MoveData and read later in MyWork_RunWorkerCompleted.
        /// Each table holds one column, N_HERENAME, with distinct source table names.
        /// </summary>
        DataTable PortTable;
        DataTable WhsInTable;
        DataTable WhsOutTable;

        #endregion

        #region 构造方法

        public FrmMoveData()
        {
            // Starts in backup mode.
            Stype = "1";
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Begin_Click(object sender, EventArgs e)
        {
            // The mode changes only after the user confirms and only when the worker is idle, so a
            // running job keeps the Stype it started with.
            if (BaseOp.Msg("确定要备份数据吗？", ConstMsgType.MsgType_Question) == DialogResult.Yes && !MyWork.IsBusy)
            {
                Stype = "1";
                Lbl_Show.Text = "备份中，请稍等...";
                Btn_Begin.Enabled = false;
                BeginWork();
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Stop_Click(object sender, EventArgs e)
        {
            if (BaseOp.Msg("确定要还原数据吗？", ConstMsgType.MsgType_Question) == DialogResult.Yes && !MyWork.IsBusy)
            {
                Stype = "2";
                Lbl_Show.Text = "数据还原中，请稍等...";
                Btn_Stop.Enabled = false;
                BeginWork();
            }
        }

        private void BeginWork()
        {
            // RunWorkerAsync returns at once. DoWork then runs on a pool thread, and
            // RunWorkerCompleted runs back on the UI thread.
            if (!MyWork.IsBusy)
            {
                Lbl_Show.Visible = true;
                MyWork.RunWorkerAsync();
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 后台执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Any value other than "1" takes the restore path.
            if (Stype == "1")
            {
                MoveData();
            }
            else
            {
                RestoreData();
            }
        }

        /// <summary>
        /// 后台执行结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here. Returning early avoids reading tables
            // that MoveData may not have filled.
            if (e.Error != null)
            {
                Lbl_Show.Text = e.Error.Message;
                return;
            }
            if (Stype == "1")
            {
                MyProgress.Visible = true;
                Lbl_Show.Text = "数据备份中...";
                //使用数据源的行数来作为列数
                MyProgress.Maximum = this.PortTable.Rows.Count + this.WhsInTable.Rows.Count + this.WhsOutTable.Rows.Count;
                // Progress treats all three lists as one range. With 3, 2 and 1 rows, Maximum is
                // 6, and Value goes 0–2 in this loop, 3–4 in the next and 5 in the last.
                int PortTable_Count = this.PortTable.Rows.Count;
                for (int index = 0; index < PortTable_Count; index++)
                {
                    // The name is used as an identifier, bracketed with "]" doubled, and also
                    // stored as the N'' literal in c_SourceTable, with "'" doubled. Every row of
                    // the table is copied, and organ and operator names come from correlated
                    // lookups in Sys_SetUp and Sys_User.
                    string SourceTable = this.PortTable.Rows[index]["N_HERENAME"].ToString();
                    string insertSQL = "insert into [GalteZo_10_ItemCode_Port_Backup]";
                    insertSQL += "(s_Organ,N_Organ,s_Oper,N_Oper,c_SourceTable,c_PortCode,PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID)";
                    insertSQL += " select c_Organ,(select top 1 c_Memo from Sys_SetUp where c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code='ORGAN') as N_Organ,";
                    insertSQL += "c_Oper,(select top 1 n_Name from Sys_User where  c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code=c_Oper) as N_Oper,N'" + SourceTable.Replace("'", "''") + "',c_PortCode,N_PortCode as PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID  from [" + SourceTable.Replace("]", "]]") + "] ";
                    // These inserts run on the UI thread, so Application.DoEvents below keeps the
                    // window repainting between tables.
                    BaseOp.ExcStr(insertSQL);
                    //使指定的进度条在进度区域中前进一步。
                    MyProgress.Value = index;
                    //用于重绘界面
                    Application.DoEvents();
                }

                int WhsIn_Count = this.WhsInTable.Rows.Count;
                // Same insert for the inbound tables; progress continues where the first loop
                // stopped.
                for (int index = 0; index < WhsIn_Count; index++)
                {
                    string SourceTable = this.WhsInTable.Rows[index]["N_HERENAME"].ToString();
                    string insertSQL = "insert into [GalteZo_10_ItemCode_Port_Backup]";
                    insertSQL += "(s_Organ,N_Organ,s_Oper,N_Oper,c_SourceTable,c_PortCode,PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID)";
                    insertSQL += " select c_Organ,(select top 1 c_Memo from Sys_SetUp where c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code='ORGAN') as N_Organ,";
                    insertSQL += "c_Oper,(select top 1 n_Name from Sys_User where  c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code=c_Oper) as N_Oper,N'" + SourceTable.Replace("'", "''") + "',c_PortCode,N_PortCode as PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID  from [" + SourceTable.Replace("]", "]]") + "] ";
                    BaseOp.ExcStr(insertSQL);
                    //使指定的进度条在进度区域中前进一步。
                    MyProgress.Value = index + PortTable_Count;
                    //用于重绘界面
                    Application.DoEvents();
                }

                int WhsOut_Count = this.WhsOutTable.Rows.Count;
                // Outbound tables; progress is offset by both earlier counts.
                for (int index = 0; index < WhsOut_Count; index++)
                {
                    string SourceTable = this.WhsOutTable.Rows[index]["N_HERENAME"].ToString();
                    string insertSQL = "insert into [GalteZo_10_ItemCode_Port_Backup]";
                    insertSQL += "(s_Organ,N_Organ,s_Oper,N_Oper,c_SourceTable,c_PortCode,PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID)";
                    insertSQL += " select c_Organ,(select top 1 c_Memo from Sys_SetUp where c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code='ORGAN') as N_Organ,";
                    insertSQL += "c_Oper,(select top 1 n_Name from Sys_User where  c_Organ=[" + SourceTable.Replace("]", "]]") + "].c_Organ and c_Code=c_Oper) as N_Oper,N'" + SourceTable.Replace("'", "''") + "',c_PortCode,N_PortCode as PortName,c_State,c_Up,c_Load,c_Type,Num_ID,ISZERO,Note,InputState,OID  from [" + SourceTable.Replace("]", "]]") + "] ";
                    BaseOp.ExcStr(insertSQL);
                    //使指定的进度条在进度区域中前进一步。
                    MyProgress.Value = index + WhsIn_Count + PortTable_Count;
                    //用于重绘界面
                    Application.DoEvents();
                }
                // The bar is hidden again, leaving only the completion text.
                Lbl_Show.Text = "数据备份完成";
                MyProgress.Visible = false;
            }
            else
            {
                // Restore has no per-table progress because its whole update already ran in
                // DoWork.
                Lbl_Show.Text = "数据还原完成";
            }
        }

        #endregion

        #region 自定义方法

        private void MoveData()
        {
            // The port list leaves out the temp and backup tables themselves and the S15_Whs% and
            // FSDSS% names. This means the warehouse in/out tables picked up by the next two
            // queries are not copied twice.
            string strSQL = "Select distinct N_HERENAME from S11_BASEPORT where N_HERENAME  not in('GalteZo_10_ItemCode_Port_Tmp','GalteZo_10_ItemCode_Port_Backup') and N_HERENAME  not like 'S15_Whs%' and N_HERENAME  not like 'FSDSS%' ";
            this.PortTable = BaseOp.GetDt(strSQL);
            //入库
            string sqlIn = "Select distinct N_HERENAME from S11_BASEPORT where N_HERENAME not in('GalteZo_10_ItemCode_Port_Tmp','GalteZo_10_ItemCode_Port_Backup') and N_HERENAME like 'S15_WhsInPort%'";
            this.WhsInTable = BaseOp.GetDt(sqlIn);
            //出库
            string sqlOut = "Select distinct N_HERENAME from S11_BASEPORT where N_HERENAME not in('GalteZo_10_ItemCode_Port_Tmp','GalteZo_10_ItemCode_Port_Backup') and N_HERENAME like 'S15_WhsOutPort%'";
            this.WhsOutTable = BaseOp.GetDt(sqlOut);
        }

        private void RestoreData()
        {
            string strSQL = "";
            // The first statement refreshes S_BOX and N_BOX in the temp port table from backup
            // rows with the same non-empty c_PortCode.
            strSQL = "Update p set p.S_BOX=b.S_BOX,p.N_BOX=b.N_BOX from [GalteZo_10_ItemCode_Port_Tmp] p INNER JOIN [GalteZo_10_ItemCode_Port_Backup] b ON p.c_PortCode=b.c_PortCode WHERE p.c_PortCode!='' ";
            // The second statement runs after the first in the same batch, so it reads the
            // just-restored p.S_BOX. It writes that value to components linked through the
            // box-load barcode and skips null boxes and codes that are empty or '无'.
            strSQL += " update c set c.s_Box=p.S_BOX from GalteZo_10_BaseMat_ComponentMsg C INNER JOIN GalteZo_08_ItemMat_BoxLoad L ON C.iText=L.s_BoxLoadCode ";
            strSQL += " INNER JOIN [GalteZo_10_ItemCode_Port_Tmp] p ON L.cBarcodeValue=p.c_PortCode where p.S_BOX is not null AND P.C_PORTCODE!='' AND P.C_PORTCODE!='无'";
            BaseOp.ExcStr(strSQL);
        }
        #endregion
    }
}
