/*
 * Shows every status record whose refid is the given bill id, read-only and ordered by opdate,
 * with the bill type in the caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Job.UI
{
    /// <summary>
    /// 操作状态明细: the status records kept for one bill (PublicClass.BillStatus /
    /// ContractStatus write them with the bill as refid), oldest first.
    /// </summary>
    public class FrmOpStatusDetail : FrmBase
    {
        private DataGridView GridList;
        private MyControls.MyButton Btn_Close;

        public FrmOpStatusDetail(string arg_billtype, long arg_billid)
        {
            InitializeComponent();
            this.Text = "操作状态 - " + arg_billtype;
            // The bill id is passed as a parameter; arg_billtype only sets the caption and does
            // not filter the rows.
            GridList.DataSource = new CallCommonService().ReturnDataTable(
                "select opdate, opstatus, opusername, memo, computername from billstatus where refid=@id order by opdate",
                new string[] { "@id" }, new object[] { arg_billid });
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.GridList = new DataGridView();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.ClientSize = new Size(626, 405);
            this.SuspendLayout();
            this.GridList.AllowUserToAddRows = false;
            this.GridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GridList.Location = new Point(12, 12);
            this.GridList.Name = "GridList";
            this.GridList.ReadOnly = true;
            this.GridList.Size = new Size(600, 320);
            this.Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Close.Location = new Point(530, 340);
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.GridList, this.Btn_Close });
            this.Name = "FrmOpStatusDetail";
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
