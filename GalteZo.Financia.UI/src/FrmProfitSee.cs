using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 查看利润 (added for Store.UI FrmOtheFeeList): the amounts of one fee bill (STORE row
    /// arg_id: AMOUNT receivable, AMOUNT1 paid, AMOUNT2 single paid) and its profit, receivable less both.
    /// </summary>
    public class FrmProfitSee : FrmAutoSizeBase
    {
        private readonly long Id;
        private DataGridView ProfitList;

        public FrmProfitSee(long arg_id)
        {
            Id = arg_id;
            ProfitList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            PanrentPanel.Controls.Add(ProfitList);
            ClientSize = new System.Drawing.Size(520, 120);
            Text = "查看利润";
            Load += FrmProfitSee_Load;
        }

        private void FrmProfitSee_Load(object sender, EventArgs e)
        {
            ProfitList.DataSource = new CallCommonService().ReturnDataTable(
                "select AMOUNT as 应收金额, AMOUNT1 as 已付金额, AMOUNT2 as 单付金额,"
                + " isnull(AMOUNT,0)-isnull(AMOUNT1,0)-isnull(AMOUNT2,0) as 利润 from STORE where STOREID=@id",
                new[] { "@id" }, new object[] { Id });
        }
    }
}
