/*
 * Builds a job order from a contract's data set and writes it to joborder and jobdetail. The
 * constructor keeps the header row and copies only the ticked lines into a private table shown in
 * the grid. Save builds one header row, plus one detail row per line, by copying shared columns
 * and then setting keys. It inserts them one statement at a time and fills the job number box, so
 * later clicks return early. For the in-contract list type it also sets the contract's status
 * after the inserts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Job.UI
{
    /// <summary>
    /// 派工单: a job order raised from a contract. The contract screens hand over the contract's
    /// data set (OparateContract.BillSend): the header table followed by the line table, whose
    /// ticked lines (selec=1) go to the job. Saving writes one joborder row for the contract and
    /// one jobdetail row per line, each taking the columns it shares with its source.
    /// </summary>
    public class FrmInJob : FrmBase
    {
        private DataRow HeadRow;
        private DataTable LineTable;
        private string Jobtype;

        private Label Lbl_jobno;
        private TextBox jobno;
        private Label Lbl_jobdate;
        private DateTimePicker jobdate;
        private Label Lbl_remark;
        private TextBox remark;
        private DataGridView MainList;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_Close;

        public FrmInJob(DataSet arg_set, string arg_jobtype)
        {
            InitializeComponent();
            Jobtype = arg_jobtype;
            DataTable head = arg_set.Tables[0];
            // An empty header table gives a null row; CopyShared then copies nothing, and the job
            // row gets only the values set in Save.
            HeadRow = head.Rows.Count > 0 ? head.Rows[0] : null;
            // Clone copies the schema without rows, so ImportRow below keeps every column of the
            // ticked lines and the source table is not changed.
            LineTable = arg_set.Tables[1].Clone();
            foreach (DataRow dr in arg_set.Tables[1].Select("selec=1"))
            {
                LineTable.ImportRow(dr);
            }
            MainList.DataSource = LineTable;
            jobdate.Value = BaseOp.GetServerDateTime();
        }

        /// <summary>
        /// 保存派工单; a second click after a successful save does nothing.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // jobno is read-only and filled only after a successful save, so it works as the saved
            // flag.
            if (jobno.Text != "")
            {
                return;
            }
            if (LineTable.Rows.Count == 0)
            {
                BaseOp.Msg("没有可派工的明细!");
                return;
            }
            DataTable job = BaseOp.GetDt("select * from joborder where 1=0");
            DataRow jobrow = job.NewRow();
            // Copy before assigning keys: if the header shares columns such as jobid or jobno, the
            // values set next overwrite them.
            CopyShared(HeadRow, jobrow);
            long jobid = BaseOp.GetTableId("joborder");
            string no = BaseOp.GetBillNo("Job");
            jobrow["jobid"] = jobid;
            jobrow["jobno"] = no;
            jobrow["jobtype"] = Jobtype;
            // Date only; the time part of the picker is dropped.
            jobrow["jobdate"] = jobdate.Value.ToString("yyyy-MM-dd");
            jobrow["remark"] = remark.Text;
            jobrow["billman"] = BaseOp.Username;
            jobrow["orgid"] = BaseOp.Orgid;
            job.Rows.Add(jobrow);

            DataTable detail = BaseOp.GetDt("select * from jobdetail where 1=0");
            foreach (DataRow line in LineTable.Rows)
            {
                DataRow dr = detail.NewRow();
                CopyShared(line, dr);
                // Each line draws its own id, one GetTableId call per line, and links to the
                // header through jobid.
                dr["jobdetailid"] = BaseOp.GetTableId("jobdetail");
                dr["jobid"] = jobid;
                detail.Rows.Add(dr);
            }

            try
            {
                // Header first, then lines, each as its own insert; an exception stops the
                // sequence at that point and jobno stays empty.
                Insert(jobrow, "joborder");
                foreach (DataRow dr in detail.Rows)
                {
                    Insert(dr, "jobdetail");
                }
                // the dispatch state (派工状态) that the in list's 终止 asks for; its Billtype is the job type it hands over
                if (Jobtype == "FrmInContractList") new GalteZo.Contract.Logic.OparateContract().SetAuditing(jobrow["contractid"].ToString(), "已发送");
            }
            catch (Exception ex)
            {
                BaseOp.Msg("派工单保存失败!" + ex.Message);
                return;
            }
            // Set only after every insert has succeeded; disabling Btn_Save also blocks a repeat.
            jobno.Text = no;
            Btn_Save.Enabled = false;
            BaseOp.Msg("派工单已生成:" + no);
        }

        /// <summary>
        /// Inserts the row's filled columns into arg_tablename, the values as parameters.
        /// </summary>
        private static void Insert(DataRow arg_row, string arg_tablename)
        {
            // Worked example: a row with jobid 5, jobno J1 and remark DBNull gives insert into
            // joborder (jobid,jobno) values (@jobid,@jobno) with 5 and J1 as values. Null columns
            // are left out of the statement entirely.
            string cols = "", pars = "";
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            foreach (DataColumn dc in arg_row.Table.Columns)
            {
                if (arg_row[dc] == DBNull.Value)
                {
                    continue;
                }
                cols += (cols == "" ? "" : ",") + dc.ColumnName;
                pars += (pars == "" ? "@" : ",@") + dc.ColumnName;
                names.Add("@" + dc.ColumnName);
                values.Add(arg_row[dc]);
            }
            new CallCommonService().ReturnDataTable("insert into " + arg_tablename + " (" + cols + ") values (" + pars + ")", names.ToArray(), values.ToArray());
        }

        /// <summary>
        /// Copies every column the two rows share; keys are set after the copy.
        /// </summary>
        private static void CopyShared(DataRow arg_from, DataRow arg_to)
        {
            if (arg_from == null)
            {
                return;
            }
            // Walks the target's columns, so extra source columns are ignored, and a target column
            // that is missing or null in the source keeps its current value.
            foreach (DataColumn dc in arg_to.Table.Columns)
            {
                if (arg_from.Table.Columns.Contains(dc.ColumnName) && arg_from[dc.ColumnName] != DBNull.Value)
                {
                    arg_to[dc.ColumnName] = arg_from[dc.ColumnName];
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Lbl_jobno = new Label();
            this.jobno = new TextBox();
            this.Lbl_jobdate = new Label();
            this.jobdate = new DateTimePicker();
            this.Lbl_remark = new Label();
            this.remark = new TextBox();
            this.MainList = new DataGridView();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.ClientSize = new Size(886, 499);
            this.SuspendLayout();
            this.Lbl_jobno.AutoSize = true;
            this.Lbl_jobno.Location = new Point(12, 16);
            this.Lbl_jobno.Text = "派工单号:";
            this.jobno.Location = new Point(80, 12);
            this.jobno.Name = "jobno";
            this.jobno.ReadOnly = true;
            this.jobno.Size = new Size(150, 21);
            this.Lbl_jobdate.AutoSize = true;
            this.Lbl_jobdate.Location = new Point(246, 16);
            this.Lbl_jobdate.Text = "派工日期:";
            this.jobdate.Format = DateTimePickerFormat.Short;
            this.jobdate.Location = new Point(314, 12);
            this.jobdate.Name = "jobdate";
            this.jobdate.Size = new Size(120, 21);
            this.Lbl_remark.AutoSize = true;
            this.Lbl_remark.Location = new Point(450, 16);
            this.Lbl_remark.Text = "备注:";
            this.remark.Location = new Point(490, 12);
            this.remark.Name = "remark";
            this.remark.Size = new Size(300, 21);
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.Location = new Point(12, 44);
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.Size = new Size(860, 380);
            this.Btn_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Save.Location = new Point(694, 434);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(82, 28);
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            this.Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Close.Location = new Point(790, 434);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.Lbl_jobno, this.jobno, this.Lbl_jobdate, this.jobdate, this.Lbl_remark, this.remark, this.MainList, this.Btn_Save, this.Btn_Close });
            this.Name = "FrmInJob";
            this.Text = "派工单";
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
