/*
 * Edits one fee record held in a DataSet from OparateOtherFee. The constructor that takes only a
 * table and a type starts a new row with AddRow, and the others load an existing one with
 * RetrieveRow. Build then lays out one label and one bound text box per field, plus Save and Close
 * buttons. Saving commits the pending binding edit, calls SaveData, and on a positive result
 * passes the saved row to the caller's list table keyed by STOREID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 其他费用单 (FrmOtheFeeList): one other-fee bill of the STORE table, new (the list's kind
    /// in arg_type) or saved; saved through OparateOtherFee.
    /// </summary>
    public class FrmOtheJob : FrmBase
    {
        /// <summary>
        /// Holds the data logic used to create, load and save the record. MySet must come from the
        /// same instance.
        /// </summary>
        private readonly OparateOtherFee Logic = new OparateOtherFee();
        private DataSet MySet;
        private readonly DataTable TableList;
        private MyButton Btn_Save;

        /// <summary>修改</summary>
        public FrmOtheJob(long arg_storeid, DataTable arg_table)
            : this(arg_storeid, arg_table, "")
        {
        }

        /// <summary>新增</summary>
        public FrmOtheJob(DataTable arg_table, string arg_type)
        {
            TableList = arg_table;
            // Build and Btn_Save_Click both work only on MySet.Tables[0], and the save reads its
            // Rows[0].
            MySet = Logic.AddRow();
            Build();
        }

        /// <summary>打开 (arg_type: the list's kind of bill)</summary>
        public FrmOtheJob(long arg_storeid, DataTable arg_table, string arg_type)
        {
            TableList = arg_table;
            MySet = Logic.RetrieveRow(arg_storeid);
            Build();
        }

        private void Build()
        {
            this.Text = "其他费用";
            int y = 10;
            foreach (string[] f in new string[][] {
                new string[] { "LOGDOC", "单号:" }, new string[] { "STOREDATE", "日期:" }, new string[] { "STORETYPE", "类型:" },
                new string[] { "AMOUNT", "金额:" }, new string[] { "AMOUNT1", "应收:" }, new string[] { "AMOUNT2", "应付:" },
                new string[] { "Summary", "摘要:" } })
            {
                MyLabel l = new MyLabel();
                l.Text = f[1];
                l.Location = new Point(10, y + 3);
                l.Size = new Size(70, 20);
                MyTextBox box = new MyTextBox();
                box.Location = new Point(85, y);
                box.Size = new Size(220, 21);
                // A box is bound only when its column exists and a row is present. Otherwise it
                // stays unbound and empty instead of failing when the binding is created.
                if (MySet.Tables[0].Columns.Contains(f[0]) && MySet.Tables[0].Rows.Count > 0)
                {
                    box.DataBindings.Add(new Binding("Text", MySet.Tables[0], f[0], false));
                }
                this.PanrentPanel.Controls.Add(l);
                this.PanrentPanel.Controls.Add(box);
                // The rows are 30 px apart. With the seven fields, y goes from 10 to 220, so the
                // buttons sit at 225 and the client height is 220 + 45 = 265.
                y += 30;
            }
            Btn_Save = new MyButton();
            Btn_Save.Text = "保存";
            Btn_Save.Location = new Point(150, y + 5);
            Btn_Save.Size = new Size(75, 25);
            Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            MyButton close = new MyButton();
            close.Text = "关闭";
            close.Location = new Point(230, y + 5);
            close.Size = new Size(75, 25);
            close.Click += delegate { this.Close(); };
            this.PanrentPanel.Controls.Add(Btn_Save);
            this.PanrentPanel.Controls.Add(close);
            this.ClientSize = new Size(320, y + 45);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // With no row there is nothing bound and nothing to save, so the click does nothing.
            if (MySet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // This pushes text still being typed in the focused box into the DataRow. Without it,
            // SaveData could miss the last edit.
            this.BindingContext[MySet.Tables[0]].EndCurrentEdit();
            if (Logic.SaveData(MySet) > 0 && TableList != null)
            {
                try
                {
                    // This runs only after a positive SaveData result and only when a list table
                    // was given. Any exception here is swallowed, so the save already made still
                    // stands and no message appears.
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "STOREID");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
