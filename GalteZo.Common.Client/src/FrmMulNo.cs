/*
 * Edits a list of bill numbers that the caller holds as comma-separated text in a textbox. The
 * three-argument constructor stores the caller's two textboxes and the expected count. Load binds
 * a one-column DataTable to the grid, and SetSpec fills it from the text and pads it with blank
 * rows up to the count. New and Delete add or remove rows, and OK writes the joined values and the
 * row count back to the caller's textboxes before closing. The parameterless constructor leaves
 * TxtBillno null, but Load reads it.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace GalteZo.Common.Client
{
    public partial class FrmMulNo : Form
    {
        private TextBox TxtBillno;
        private TextBox TxtCount;
        private string strBillCount = "";
        private int intCount = 0;
        private DataTable BillTable = new DataTable();
        
        public FrmMulNo()
        {
            InitializeComponent();
        }
        public FrmMulNo(string arg_BillCount, TextBox arg_TxtCount,TextBox arg_TxtBillno)
        {
            InitializeComponent();
            strBillCount = arg_BillCount;
            TxtBillno = arg_TxtBillno;
            TxtCount = arg_TxtCount;
        }

        private void FrmMulNo_Load(object sender, EventArgs e)
        {
            //初始化表设置
            BillTable.Columns.Add("Billno");           
            Dgv.DataSource = BillTable;
            SetSpec();

        }
        //设置表格信息
        private void SetSpec()
        {
            if (strBillCount == "" ||strBillCount=="0")
            {
                intCount = 0;
            }
            else
            {
                // int.Parse throws on a non-numeric count; an empty string and "0" both mean no
                // padding.
                intCount = int.Parse(strBillCount);
            }
            // Empty pieces are dropped, so "A,,B," yields two rows, A and B.
            string[] ls_bill = TxtBillno.Text.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int ls_count = 0;
            foreach (string ls_str in ls_bill)
            {
                
                ls_count += 1;
                DataRow dr = BillTable.NewRow();
                // The value is set before the row joins the bound table: under Mono a value set
                // while the grid's current cell sits on that row is dropped.
                dr["Billno"] = ls_str;
                BillTable.Rows.Add(dr);
                //把光标定位到第一行
                Dgv.Focus();
                Dgv.CurrentCell = Dgv[0, 0];
            }
            // AllowUserToAddRows is off, so the grid's row count equals the table's row count.
            // With A,B and a count of 5, three blank rows are added and the cursor lands on row 2,
            // the first blank one.
            int yy = Dgv.Rows.Count;
            if (intCount > yy)
            {
                var ls_newrow= intCount-yy;
                for (int i = 0; i < ls_newrow; i++)
                {
                    DataRow dr = BillTable.NewRow();
                    BillTable.Rows.Add(dr);
                }
                    //把光标定位到第一行
                    Dgv.Focus();
                    if (yy > 0)
                    {
                        Dgv.CurrentCell = Dgv[0, yy];
                    }
                    else
                    {
                        Dgv.CurrentCell = Dgv[0, 0];
                    }
                
            }
            // Marks every loaded row as unchanged in the table.
            BillTable.AcceptChanges();
        }
        //Add new one Text
        private void Btn_New_Click(object sender, EventArgs e)
        {
            //Number of rows before adding
            int zsl = Dgv.Rows.Count;
            DataRow dr = BillTable.NewRow();
            BillTable.Rows.Add(dr);           
            //把光标定位到刚增加的行上
            Dgv.Focus();
            // With no placeholder row in the grid, the count taken before adding is the new row's
            // index.
            Dgv.CurrentCell = Dgv[0, zsl];
        }
        /// <summary>
        /// Delete a new Text
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (Dgv.Rows.Count > 0)
            {
                Dgv.Rows.RemoveAt(Dgv.CurrentRow.Index);
            }
        }
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string strTrayno = "";
            for (int i = 0; i < Dgv.Rows.Count; i++)
            {
                string strtally = Dgv["Billno", i].Value == null ? "" : Dgv["Billno", i].Value.ToString();
                // Any blank or whitespace-only row stops OK: a message is shown, that row gets
                // focus, and the caller's textboxes stay unchanged.
                if (strtally.Trim() != "")
                {
                    if (strTrayno == "")
                    {
                        strTrayno = strtally;
                    }
                    else
                    {
                        // Only the trimmed value is tested, but the untrimmed value is joined.
                        // Rows A and B give the text A,B and a count of 2.
                        strTrayno = strTrayno + "," + strtally;
                    }

                }
                else
                {
                    BaseOp.Msg("账册不能为空,请双击打开文本框输入");
                    Dgv.Focus();
                    Dgv.CurrentCell = Dgv[0, i];
                    return;
                }
            }
            TxtBillno.Text = strTrayno;
            TxtCount.Text = Dgv.Rows.Count.ToString();
            this.Close();
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
