/*
 * Collects vehicle search criteria from the dialog's fields and turns them into a SQL filter
 * fragment held in StrWhere. On query, each non-empty field adds one clause on a Voitures column,
 * and the dialog then returns OK. Loading fills the two combos and focuses the vehicle number box,
 * and the lookup button can fill the fleet box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Master.UI
{
    public partial class FrmVoitureQry : FrmBase
    {
        /// <summary>
        /// Starts empty, and each added clause begins with " and". The value is therefore either
        /// empty or a chain of and-clauses.
        /// </summary>
        public string StrWhere;
        public FrmVoitureQry()
        {
            InitializeComponent();
            StrWhere = "";
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Text filters use LIKE '%value%' for a substring match. Single quotes are doubled so
            // the input stays inside the SQL literal.
            if (VoitureNo.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.VoitureNo Like '%" + VoitureNo.Text.Replace("'", "''") + "%'";
            }

            if (carno.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.carno Like '%" + carno.Text.Replace("'", "''") + "%'";
            }

            if (Wcarno.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.Wcarno Like '%" + Wcarno.Text.Replace("'", "''") + "%'";
            }

            if (ciqno.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.ciqno Like '%" + ciqno.Text.Replace("'", "''") + "%'";
            }

            if (cartype.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.cartype Like '%" + cartype.Text.Replace("'", "''") + "%'";
            }

            if (drivename.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.drivename Like '%" + drivename.Text.Replace("'", "''") + "%'";
            }

            if (motorcade.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.motorcade Like '%" + motorcade.Text.Replace("'", "''") + "%'";
            }

            if (Dw.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.Dw Like '%" + Dw.Text.Replace("'", "''") + "%'";
            }

            if (Wb.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.Wb Like '%" + Wb.Text.Replace("'", "''") + "%'";
            }

            if (creater.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.creater Like '%" + creater.Text.Replace("'", "''") + "%'";
            }


            // The pickers use the yyyy-MM-dd format. Appending 00:00:00 here and 23:59:59 below
            // makes both end days fully included.
            if (indate_bg.Text.Length > 0)
            {
                StrWhere = StrWhere + " and Voitures.indate >= '" + indate_bg.Text.Replace("'", "''") + " 00:00:00'";
            }


            if (indate_ed.Text.Length > 0)
            {
                StrWhere = StrWhere + " and Voitures.indate <= '" + indate_ed.Text.Replace("'", "''") + " 23:59:59'";
            }

            if (Auditing.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.Auditing Like '%" + Auditing.Text.Replace("'", "''") + "%'";
            }

            if (isuse.Text != "")
            {
                StrWhere = StrWhere + " and Voitures.isuse Like '%" + isuse.Text.Replace("'", "''") + "%'";
            }

            // Setting DialogResult on a modally shown form closes it and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FrmVoitureQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = VoitureNo;
            // isuse starts with the text 是, so its filter applies unless the user clears it.
            isuse.Items.AddRange(new object[] { "是", "否" });
            Auditing.Items.AddRange(new object[] { "已经验收", "未验收" });
        }


        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used, and its Name column goes into the fleet box.
            DataRow[] dr = BaseOp.SelectUseCs("", "");
            if (dr != null)
            {
                motorcade.Text = dr[0]["Name"].ToString();
            }
        }
    }
}
