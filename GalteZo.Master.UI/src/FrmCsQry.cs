/*
 * A modal dialog with four text boxes; each filled box becomes a LIKE condition that a caller can
 * append to its own query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 纳税人资料查询条件 (FrmTaxpayer): StrWhere is a list of conditions, each ending in "and ",
    /// that the caller completes with its own last condition.
    /// </summary>
    public class FrmCsQry : FrmBase
    {
        /// <summary>
        /// Empty until 确定 is pressed, and also when every box is blank. Cancelling leaves whatever
        /// the field held before.
        /// </summary>
        public string StrWhere = "";
        private MyTextBox csname;
        private MyTextBox taxpayer;
        private MyTextBox taxno;
        private MyTextBox financetel;
        private MyButton Btn_Qry;
        private MyButton Btn_Close;

        public FrmCsQry()
        {
            this.Text = "纳税人资料查询";
            this.ClientSize = new Size(330, 200);
            this.csname = AddBox("客户简称", 0);
            this.taxpayer = AddBox("纳税人", 1);
            this.taxno = AddBox("税号", 2);
            this.financetel = AddBox("财务电话", 3);
            this.Btn_Qry = new MyButton();
            this.Btn_Qry.Text = "确定";
            this.Btn_Qry.Location = new Point(130, 150);
            this.Btn_Qry.Click += new EventHandler(this.Btn_Qry_Click);
            this.Btn_Close = new MyButton();
            this.Btn_Close.Text = "取消";
            this.Btn_Close.Location = new Point(220, 150);
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
        }

        /// <summary>
        /// Each index moves the label and its box 30 pixels down, so index 0 sits at y 20 and index
        /// 3 at y 110.
        /// </summary>
        private MyTextBox AddBox(string arg_label, int arg_index)
        {
            MyLabel label = new MyLabel();
            label.Text = arg_label;
            label.Location = new Point(20, 20 + arg_index * 30);
            label.Size = new Size(80, 21);
            MyTextBox box = new MyTextBox();
            box.Location = new Point(110, 18 + arg_index * 30);
            box.Size = new Size(190, 21);
            this.PanrentPanel.Controls.Add(label);
            this.PanrentPanel.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Blank input yields no condition at all. Otherwise the trimmed text is wrapped in %
        /// wildcards and each single quote is doubled, so "O'Neil" for csname gives "csname like
        /// '%O''Neil%' and ".
        /// </summary>
        private static string Like(string arg_col, string arg_text)
        {
            return arg_text.Trim() == "" ? "" : arg_col + " like '%" + arg_text.Trim().Replace("'", "''") + "%' and ";
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The conditions always keep this order, whichever boxes are filled.
            StrWhere = Like("csname", csname.Text) + Like("taxpayer", taxpayer.Text) + Like("taxno", taxno.Text)
                + Like("financetel", financetel.Text);
            // Setting DialogResult closes the modal form, and the caller then reads StrWhere.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
