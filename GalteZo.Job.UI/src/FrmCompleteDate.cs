/*
 * Lets the user pick a completion time for one operation status of a bill, saves it as a status
 * record, and copies it into the calling grid. The constructor labels the picker with the status
 * and starts it at the server's current time. OK writes the record first and touches the grid only
 * after that, so a failed write leaves the list unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Job.UI
{
    /// <summary>
    /// 完成日期: records that a bill reached an operation status on a chosen date, as one status
    /// record (PublicClass.BillStatus with that time), which FrmOpStatusDetail lists. The list
    /// the form was opened from shows the date in its "completedate" column when it has one.
    /// </summary>
    public class FrmCompleteDate : FrmBase
    {
        private long BillID;
        private string BillType;
        private string OpStatus;
        /// <summary>
        /// Grid the form was opened from; it may be null, in which case only the status record is
        /// written.
        /// </summary>
        private DataGridView OwnerList;

        private Label Lbl_status;
        private DateTimePicker completedate;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        public FrmCompleteDate(long arg_billid, string arg_billtype, string arg_opstatus, DataGridView arg_list)
        {
            InitializeComponent();
            BillID = arg_billid;
            BillType = arg_billtype;
            OpStatus = arg_opstatus;
            OwnerList = arg_list;
            Lbl_status.Text = arg_opstatus + " 完成日期:";
            completedate.Value = BaseOp.GetServerDateTime();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Saved with seconds even though the picker shows only minutes; the same string goes
            // to the database and to the grid cell.
            string optime = completedate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // A negative result is treated as failure: a message is shown and the form stays open.
            if (PublicClass.BillStatus(BillID, 0, OpStatus, BillType, optime) < 0)
            {
                BaseOp.Msg("完成日期保存失败!");
                return;
            }
            // The value goes into whichever row is current in the grid, and only when the grid has
            // a completedate column.
            if (OwnerList != null && OwnerList.CurrentRow != null && OwnerList.Columns.Contains("completedate"))
            {
                OwnerList["completedate", OwnerList.CurrentRow.Index].Value = optime;
            }
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Lbl_status = new Label();
            this.completedate = new DateTimePicker();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.SuspendLayout();
            this.Lbl_status.AutoSize = true;
            this.Lbl_status.Location = new Point(16, 22);
            this.Lbl_status.Name = "Lbl_status";
            this.completedate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.completedate.Format = DateTimePickerFormat.Custom;
            this.completedate.Location = new Point(130, 18);
            this.completedate.Name = "completedate";
            this.completedate.Size = new Size(150, 21);
            this.Btn_Ok.Location = new Point(110, 60);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(82, 28);
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(200, 60);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.ClientSize = new Size(302, 127);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.Lbl_status, this.completedate, this.Btn_Ok, this.Btn_Close });
            this.Name = "FrmCompleteDate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "完成日期";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
