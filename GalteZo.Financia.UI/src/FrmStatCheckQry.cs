/*
 * Dialog that collects a customer name, supplier name, year and month and hands them back through
 * public fields. On load, year and month are preset to today. The query button requires both,
 * copies the inputs into the fields, pads a one-digit month to two digits and returns OK; the
 * close button returns No. Each picker icon fills its name box from the first row BaseOp.SelectCs
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Financia.UI
{
    public partial class FrmStatCheckQry : FrmBase
	{	
        /// <summary>
        /// Callers read these after the dialog returns OK; until then they stay empty.
        /// </summary>
        public string _csname = "";
        public string _supplier = "";
        public string _year = "";
        public string _month = "";

        public FrmStatCheckQry()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            if (Txt_Year.Text == "" || Txt_Month.Text == "")
            {
                BaseOp.Msg("年份和月份不能为空！");
                return;
            }

            this._csname = csname.Text;
            this._supplier = supplier.Text;
            this._year = Txt_Year.Text;
            this._month = Txt_Month.Text;
            // Example: "3" becomes "03", while "12" stays as typed.
            if (_month.Length == 1)
            {
                _month = "0" + _month;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Returns No rather than Cancel, so callers should test for OK.
            base.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmStatCheckQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = csname;

            this.Txt_Year.Text = DateTime.Now.Year.ToString();
            // Written unpadded, e.g. "3", to match the month item texts "1" to "12".
            this.Txt_Month.Text = DateTime.Now.Month.ToString();
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] drs = BaseOp.SelectCs("");
            if (drs != null)
            {
                // Only the first returned row is used, even if several are selected.
                this.csname.Text = drs[0]["csname"].ToString();
            }
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_supplier_Click(object sender, EventArgs e)
        {
            DataRow[] drs = BaseOp.SelectCs("");
            if (drs != null)
            {
                this.supplier.Text = drs[0]["csname"].ToString();
            }
        }
	}
}
