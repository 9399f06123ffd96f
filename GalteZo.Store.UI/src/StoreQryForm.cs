/*
 * Query dialogs for the store screens build an SQL condition string from the fields the user fills
 * in. Subclass constructors call AddText and AddDates in display order. Each call lays out one row
 * through Place, which also moves the buttons under it and resizes the form, and records the
 * column with its controls in fields. 查询 stores BuildWhere's clauses in StrWhere and closes with
 * DialogResult.OK; 关闭 closes with Cancel and leaves StrWhere unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 查询条件窗体 (the store screens' query dialogs): a column of text fields and date ranges;
    /// OK leaves the filled ones in StrWhere as " and ..." clauses on the columns the list shows.
    /// </summary>
    public class StoreQryForm : FrmBase
    {
        /// <summary>查询条件 (" and ..." clauses; empty when nothing was filled in)</summary>
        public string StrWhere = "";

        /// <summary>
        /// Each entry pairs a column name with its controls: one text box for a text condition, or
        /// begin and end pickers for a date range. BuildWhere tells them apart by the array length.
        /// </summary>
        private readonly List<KeyValuePair<string, Control[]>> fields = new List<KeyValuePair<string, Control[]>>();
        /// <summary>
        /// Y of the next row, starting at 12 and growing by 30 for each field.
        /// </summary>
        private int top = 12;
        protected MyButton Btn_Find;
        protected MyButton Btn_Close;

        protected StoreQryForm(string arg_title)
        {
            this.Text = arg_title;
            this.Btn_Find = new MyButton();
            this.Btn_Find.Text = "查询";
            this.Btn_Find.Size = new Size(75, 25);
            this.Btn_Find.Click += new EventHandler(this.Btn_Find_Click);
            this.Btn_Close = new MyButton();
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Size = new Size(75, 25);
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.PanrentPanel.Controls.Add(this.Btn_Find);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            // Pressing Enter in any field runs the query.
            this.AcceptButton = this.Btn_Find;
        }

        /// <summary>文本条件: the column contains the typed text.</summary>
        protected MyTextBox AddText(string arg_label, string arg_column)
        {
            MyTextBox box = new MyTextBox();
            box.Name = arg_column;
            Place(arg_label, box, null);
            fields.Add(new KeyValuePair<string, Control[]>(arg_column, new Control[] { box }));
            return box;
        }

        /// <summary>日期条件: the column lies between the two days (both included).</summary>
        protected void AddDates(string arg_label, string arg_column)
        {
            DateTimePicker bg = new DateTimePicker();
            DateTimePicker ed = new DateTimePicker();
            foreach (DateTimePicker d in new DateTimePicker[] { bg, ed })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "yyyy-MM-dd";
                // Each picker's check box switches its bound on. Both start unchecked, so a date
                // range adds nothing until the user ticks one end.
                d.ShowCheckBox = true;
                d.Checked = false;
            }
            // Only the begin picker gets a default, a month before today, which applies once it is
            // checked. The end picker keeps the current date.
            bg.Value = DateTime.Today.AddMonths(-1);
            Place(arg_label, bg, ed);
            fields.Add(new KeyValuePair<string, Control[]>(arg_column, new Control[] { bg, ed }));
        }

        private void Place(string arg_label, Control arg_first, Control arg_second)
        {
            MyLabel label = new MyLabel();
            label.Text = arg_label;
            label.Location = new Point(12, top + 3);
            label.Size = new Size(90, 20);
            // A single control spans 260 from x 105; a pair is split into two 125-wide controls at
            // 105 and 240.
            arg_first.Location = new Point(105, top);
            arg_first.Size = new Size(arg_second == null ? 260 : 125, 21);
            this.PanrentPanel.Controls.Add(label);
            this.PanrentPanel.Controls.Add(arg_first);
            if (arg_second != null)
            {
                arg_second.Location = new Point(240, top);
                arg_second.Size = new Size(125, 21);
                this.PanrentPanel.Controls.Add(arg_second);
            }
            // Worked size: FrmInstoreQry adds six rows, so top ends at 192, the buttons sit at y
            // 200 and the client height is 237 plus the padding.
            top += 30;
            this.Btn_Find.Location = new Point(205, top + 8);
            this.Btn_Close.Location = new Point(290, top + 8);
            // the drawn title bar (the skin form's top padding) takes its height above the panel
            this.ClientSize = new Size(385, top + 45 + this.Padding.Vertical);
        }

        /// <summary>条件: the clauses of the filled fields.</summary>
        protected virtual string BuildWhere()
        {
            string where = "";
            foreach (KeyValuePair<string, Control[]> f in fields)
            {
                if (f.Value.Length == 1)
                {
                    string text = f.Value[0].Text.Trim();
                    // Text conditions match anywhere in the column using like '%...%', with single
                    // quotes doubled inside the literal.
                    if (text != "")
                    {
                        where += " and " + f.Key + " like '%" + text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    DateTimePicker bg = (DateTimePicker)f.Value[0];
                    DateTimePicker ed = (DateTimePicker)f.Value[1];
                    // The begin day is compared from its start, and the end bound gets 23:59:59
                    // appended so that times on the end day are included.
                    if (bg.Checked)
                    {
                        where += " and " + f.Key + " >= '" + bg.Value.ToString("yyyy-MM-dd") + "'";
                    }
                    if (ed.Checked)
                    {
                        where += " and " + f.Key + " <= '" + ed.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
                    }
                }
            }
            // Every clause starts with " and ", so the caller appends the result to a condition it
            // already has. If nothing is filled in, the result is an empty string.
            return where;
        }

        private void Btn_Find_Click(object sender, EventArgs e)
        {
            // StrWhere is set only here, so a Cancel leaves whatever it held before.
            this.StrWhere = BuildWhere();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }

    /// <summary>入库单查询 (arg_stype: the list it filters, e.g. "IsDel=0" or "应税仓")</summary>
    public class FrmInstoreQry : StoreQryForm
    {
        public FrmInstoreQry(string arg_stype)
            : base("入库单查询")
        {
            // Keys go into the clause unchanged, so they must be column names of the query the
            // caller filters.
            AddText("客户:", "csname");
            AddText("仓库:", "whsname");
            AddText("入库单号:", "billno");
            AddText("订单号:", "orderno");
            AddText("入库类型:", "intype");
            AddDates("通知日期:", "informdate");
        }
    }

    /// <summary>出库单查询</summary>
    public class FrmOutstoreQry : StoreQryForm
    {
        public FrmOutstoreQry(string arg_stype)
            : base("出库单查询")
        {
            AddText("客户:", "csname");
            AddText("仓库:", "whsname");
            AddText("出库单号:", "billno");
            AddText("订单号:", "orderno");
            AddText("收货单位:", "sendname");
            AddDates("通知日期:", "informdate");
        }
    }

    /// <summary>库存查询 (arg_history: not used by the current stock screens, which pass false)</summary>
    public class FrmstorageQry : StoreQryForm
    {
        public FrmstorageQry(bool arg_history)
            : base("库存查询")
        {
            AddText("客户:", "csname");
            AddText("仓库:", "whsname");
            AddText("货品代码:", "pdno");
            AddText("货品名称:", "pdname");
            AddText("库位:", "placeno");
            AddText("批号:", "batchno");
        }
    }

    /// <summary>其他费用查询</summary>
    public class FrmOtheJobQry : StoreQryForm
    {
        public FrmOtheJobQry(string arg_stype)
            : base("其他费用查询")
        {
            // These keys carry table aliases, so the caller's query must use the same aliases.
            AddText("客户:", "c.csname");
            AddText("单号:", "a.LOGDOC");
            AddDates("日期:", "a.STOREDATE");
        }
    }
}
