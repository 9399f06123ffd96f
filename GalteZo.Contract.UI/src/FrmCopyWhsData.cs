/*
 * Lists the caller's contracts read-only; 复制 opens FrmInContract with the current row's id, the
 * same table and the chosen mode's text, then closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 复制合同数据: lists the contracts of the calling list and opens a new contract copied from
    /// the chosen one: its head, its goods lines, or both.
    /// </summary>
    public class FrmCopyWhsData : FrmBase
    {
        private DataTable TableList;
        private string CopyType;
        private string Jobtype;

        private DataGridView MainList;
        private ComboBox copymode;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        public FrmCopyWhsData(DataTable arg_table, string arg_copytype, string arg_jobtype)
        {
            InitializeComponent();
            TableList = arg_table;
            CopyType = arg_copytype;
            Jobtype = arg_jobtype;
            MainList.DataSource = arg_table;
            copymode.Items.AddRange(new object[] { "全量", "合同头", "合同表体" });
            // Starts on 全量, the first entry.
            copymode.SelectedIndex = 0;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (MainList.CurrentRow == null)
            {
                BaseOp.Msg("请选择要复制的合同!");
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView.
            DataRow row = ((DataRowView)MainList.CurrentRow.DataBoundItem).Row;
            // The id comes from a contractid column when the table has one, else from id; an empty
            // or non-numeric value makes long.Parse throw.
            long contractid = long.Parse(row[row.Table.Columns.Contains("contractid") ? "contractid" : "id"].ToString());
            FrmInContract frm = new FrmInContract(contractid, TableList, copymode.Text);
            // Taking this form's owner keeps the new form owned by the calling window after this
            // dialog closes.
            frm.Owner = this.Owner;
            frm.Show();
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.MainList = new DataGridView();
            this.copymode = new ComboBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Location = new Point(12, 12);
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(660, 300);
            this.copymode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.copymode.Location = new Point(12, 324);
            this.copymode.Name = "copymode";
            this.copymode.Size = new Size(140, 21);
            this.Btn_Ok.Location = new Point(502, 320);
            this.Btn_Ok.Size = new Size(82, 28);
            this.Btn_Ok.Text = "复制";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(590, 320);
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.ClientSize = new Size(686, 385);
            this.PanrentPanel.Controls.AddRange(new Control[] { this.MainList, this.copymode, this.Btn_Ok, this.Btn_Close });
            this.Name = "FrmCopyWhsData";
            this.Text = "复制合同";
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
