using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 收讫: the voucher lines made from one source record (pre_ID), shown read-only with their
    /// debit and credit totals; arg_type (银行/现金) is the voucher type shown in the title.
    /// </summary>
    public class FrmCredence : FrmAutoSizeBase
    {
        readonly DataGridView MainList;
        readonly Label Lbl_Sum;

        public FrmCredence(long arg_pre_ID, string arg_type)
        {
            Text = "凭证 " + (arg_type ?? "");
            MainList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, BackgroundColor = Color.White };
            Lbl_Sum = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleRight };
            PanrentPanel.Controls.Add(MainList);
            PanrentPanel.Controls.Add(Lbl_Sum);
            ClientSize = new Size(800, 420);
            StartPosition = FormStartPosition.CenterParent;
            DataTable table = new OparateCredence().BillCredenceList(arg_pre_ID);
            MainList.DataSource = table;
            object d = table.Compute("sum(debitamt)", "");
            object c = table.Compute("sum(creditamt)", "");
            Lbl_Sum.Text = "借方合计: " + (d == DBNull.Value ? 0 : Convert.ToDecimal(d)).ToString("F2")
                + "    贷方合计: " + (c == DBNull.Value ? 0 : Convert.ToDecimal(c)).ToString("F2");
        }
    }
}
