/*
 * Collects a customer name, year and month as query criteria and hands them back through the
 * public fields, signalling the outcome by setting DialogResult. Load fills the period with the
 * current year and month. The query button checks that both are set, then copies the three inputs
 * into the fields before setting OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public partial class FrmStatCsFeeCheckQry : FrmBase
    {
        public FrmStatCsFeeCheckQry()
        {
            InitializeComponent();
        }

        public string _csname = "";
        public string _year = "";
        public string _month = "";

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Only year and month are required; an empty customer name is accepted and passed on
            // as "".
            if (Txt_Year.Text == "" || Txt_Month.Text == "")
            {
                BaseOp.Msg("请选择年月份!");
                return;
            }

            _csname = csname.Text;
            _year = Txt_Year.Text;           
            _month = Txt_Month.Text;
            // Pads single-digit months, so "3" becomes "03"; the year is passed unchanged.
            if (_month.Length == 1)
            {
                _month = "0" + _month;
            }

            this.DialogResult  = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void FrmStatCsFeeCheckQry_Load(object sender, EventArgs e)
        {
            ActiveControl = csname;
            Txt_Year.Text = DateTime.Now.Year.ToString();
            Txt_Month.Text = DateTime.Now.Month.ToString();
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // A null result leaves the name box unchanged; otherwise the first row's csname value
            // fills it.
            DataRow[] dr = BaseOp.SelectCs("0");
            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }
    }
}
