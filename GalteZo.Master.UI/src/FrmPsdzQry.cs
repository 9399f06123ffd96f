/*
 * Builds a SQL condition fragment from the filled-in fields, then closes with OK so the caller can
 * read it. Each nonempty field appends one "And" clause on a fixed table alias, so the fragment
 * must follow an existing WHERE condition.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmPsdzQry : FrmBase
    {
        public string StrWhere = "";
        public FrmPsdzQry()
        {
            InitializeComponent();
        }
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            if (this.billno.Text != "")
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal,
                // e.g. O'Neil becomes O''Neil.
                StrWhere += " And et.psdjbillno='" + this.billno.Text.Replace("'", "''") + "' ";
            }
            if (this.csname.Text != "")
            {
                StrWhere += " And vcsl.csname='" + this.csname.Text.Replace("'", "''") + "' ";
            }
            if (this.PsJc.Text != "")
            {
                StrWhere += " And toydtwo.ToyName='" + this.PsJc.Text.Replace("'", "''") + "' ";
            }
            if (this.username.Text != "")
            {
                StrWhere += " And k.username='" + this.username.Text.Replace("'", "''") + "' ";
            }
            if (this.billdate_bg.Text != "")
            {
                // The date is compared as the text the picker shows in its short format.
                StrWhere += " And et.billdate >= '" + this.billdate_bg.Text.Replace("'", "''") + "'";
            }
            if (this.billdate_ed.Text != "")
            {
                StrWhere += " And et.billdate <= '" + this.billdate_ed.Text.Replace("'", "''") + "'";
            }
            // Setting DialogResult closes the modal form and tells the caller to read StrWhere.
            this.DialogResult = DialogResult.OK;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmPsdzQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.billno;
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            System.Data.DataRow[] csvr = GalteZo.Common.Client.BaseOp.SelectUseCs("CS", "合同单位");
            if (csvr != null)
            {
                // Only the CSName column of the first returned row is used.
                this.csname.Text = csvr[0]["CSName"].ToString();
            }
        }
    }
}
