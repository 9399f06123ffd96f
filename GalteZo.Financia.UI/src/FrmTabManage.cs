using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 页面管理 (added for Store.UI FrmOtheFeeList): the quick audit, reverse audit and
    /// single pay-back of a fee bill (STORE row arg_id). A tab shows the bill's row as the list holds it;
    /// 确定 sets the bill's status (LOGBILLSTATUS: 1 audited, -9 back to a new bill) and the list's row.
    /// arg_audit "1" audits, "0" reverses; arg_ddf "1" opens the bill for its single pay-back;
    /// arg_kind is the bill kind the list passes ("-2"); nothing here depends on it.
    /// </summary>
    public class FrmTabManage : FrmAutoSizeBase
    {
        private readonly long Id;
        private readonly DataRow Row;
        private readonly string Audit;
        private readonly string Ddf;
        private TabControl Tabs;
        private DataGridView BillList;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        public FrmTabManage(long arg_id, DataRow arg_row, string arg_audit, string arg_ddf, string arg_kind)
        {
            Id = arg_id;
            Row = arg_row;
            Audit = arg_audit;
            Ddf = arg_ddf;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Tabs = new TabControl { Dock = DockStyle.Fill };
            BillList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Btn_Ok = new MyControls.MyButton { Text = "确定(&Y)", Width = 78 };
            Btn_Close = new MyControls.MyButton { Text = "退出(&C)", Width = 78 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(Btn_Close);
            buttons.Controls.Add(Btn_Ok);
            TabPage page = new TabPage(Ddf == "1" ? "单付退" : Audit == "1" ? "审核" : "反审核");
            page.Controls.Add(BillList);
            Tabs.TabPages.Add(page);
            PanrentPanel.Controls.Add(Tabs);
            PanrentPanel.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(520, 420);
            Text = page.Text;
            Btn_Ok.Click += Btn_Ok_Click;
            Btn_Close.Click += (s, e) => Close();
            Load += FrmTabManage_Load;
        }

        private void FrmTabManage_Load(object sender, EventArgs e)
        {
            DataTable fields = new DataTable();
            fields.Columns.Add("项目");
            fields.Columns.Add("内容");
            if (Row != null)
            {
                foreach (DataColumn c in Row.Table.Columns)
                {
                    fields.Rows.Add(c.ColumnName, Row[c].ToString());
                }
            }
            BillList.DataSource = fields;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Ddf == "1")
            {
                Close();
                return;
            }
            string status = Audit == "1" ? "1" : "-9";
            new CallCommonService().ReturnDataTable("update STORE set LOGBILLSTATUS=@sta where STOREID=@id",
                new[] { "@sta", "@id" }, new object[] { status, Id });
            if (Row != null && Row.Table.Columns.Contains("sta"))
            {
                Row["sta"] = status;
            }
            BaseOp.Msg(Audit == "1" ? "审核成功！" : "反审核成功！");
            Close();
        }
    }
}
