/*
 * Collects fee-query criteria in a modal dialog. Fee names come from a FrmFindFeeName picker, a
 * creation date range is pre-filled on load, and four combo boxes offer optional code-list
 * filters. Btn_FindFee_Click builds FeeList and ShowFee. Btn_OK_Click then checks the inputs,
 * fills DateList and ShowList, and returns OK so the caller can read the public strings.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using GalteZo.Common;
using GalteZo.Financia.Logic;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Financia.UI
{
    public partial class FrmSelectCheckFee : FrmBase
    {
        /// <summary>
        /// Holds the picked fee names, each in single quotes and joined by commas, for example
        /// 'A','B'.
        /// </summary>
        public string FeeList = "";
        public string DateList = "";
        public string ShowList = "";
        /// <summary>
        /// Holds the same names without quotes, joined by a full-width comma. It is shown in
        /// Feename and copied into ShowList.
        /// </summary>
        private string ShowFee = "";
        public FrmSelectCheckFee()
        {
            InitializeComponent();
        }

        private void FrmSelectCheckFee_Load(object sender, EventArgs e)
        {
            this.ActiveControl = Feename;
            // The first returned string is the start date and the second is the end date.
            string[] vers = BaseOp.PreMonthFirstDAyAndLastDay();
            Bedate.Text = vers[0];
            eddate.Text = vers[1];
            // storetype takes its rows from SysCodeTable filtered by TypeID, while the other
            // combos take theirs from BaseOp.CodeView by code.
            DataView dv = new DataView(BaseOp.SysCodeTable);
            dv.RowFilter = "TypeID=43590";
            DataTable dt;
            dt= dv.ToTable();
            storetype.Dt = dt;
            dt = BaseOp.CodeView("C0078").ToTable();
            port.Dt = dt;
            dt = BaseOp.CodeView("C0054").ToTable();
            conveyancetype.Dt = dt;
            dt = BaseOp.CodeView("C0085").ToTable();
            supervisetype.Dt = dt;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Fields are checked in order; at the first empty one the dialog shows a message,
            // focuses that field and returns without setting any output.
            if (Feename.Text == "")
            {
                BaseOp.Msg("请选择要费用查询的费用名称！");
                Feename.Focus();
                return;
            }
            if (Bedate.Text == "")
            {
                BaseOp.Msg("传统日期不能为空");
                Bedate.Focus();
                return;
            }
            if (eddate.Text == "")
            {
                BaseOp.Msg("平台日期不能为空");
                eddate.Focus();
                return;
            }
            // Every segment ends with a single quote, and a filter segment is added only when its
            // combo text is non-empty.
            DateList = " 创建日期从 " + Bedate.Text + " 到 " + eddate.Text + "'";
            if (storetype.Text != "")
            {
                DateList += "操作模式 " + storetype.Text + "'";
            }
            if (port.Text != "")
            {
                DateList += "监管场所 " + port.Text + "'";
            }
            if (conveyancetype.Text != "")
            {
                DateList += "运输工具类型 " + conveyancetype.Text + "'";
            }
            if (supervisetype.Text != "")
            {
                DateList += "监管方式 " + supervisetype.Text + "'";
            }
            ShowList = "创建日期从 " + Bedate.Text + " 到 " + eddate.Text + " 费用： " + ShowFee;
            // OK tells the caller to read FeeList, DateList and ShowList; the Close button closes
            // without setting OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_FindFee_Click(object sender, EventArgs e)
        {
            using (FrmFindFeeName bc = new FrmFindFeeName("2"))
            {
                if (bc.ShowDialog() == DialogResult.OK)
                {
                    DataRow[] all = bc.SelectRow;
                    string code;
                    foreach (DataRow dr in all)
                    {
                        code = dr["FeeName"].ToString();


                        // The first code starts both lists with no separator, and each later code
                        // is prefixed. Picking A and then B gives FeeList 'A','B' and ShowFee A，B;
                        // a second picker session appends to these.
                        if (FeeList == "")
                        {
                            FeeList = "'" + code + "'";
                            ShowFee = code;
                        }
                        else
                        {
                            FeeList += ",'" + code + "'";
                            ShowFee += "，" + code;
                        }
                    }
                    Feename.Text = ShowFee;
                }

            }
        }

    }
}
