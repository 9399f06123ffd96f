/*
 * Shows a dialog with two numeric boxes for splitting one total quantity into two parts, the
 * second box following the first. OK is accepted only after both checks pass, and then the caller
 * reads the two quantities from the public fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 数量拆分: splits a line's quantity in two; the first part stays on the line, the second goes
    /// to a copy of it. Both must be above zero and add up to the line's quantity.
    /// </summary>
    public class FrmCountSplit : FrmBase
    {
        /// <summary>第一行数量</summary>
        public double Oneinformqty;
        /// <summary>第二行数量</summary>
        public double Twoinformqty;

        /// <summary>
        /// The total passed in by the caller, against which the two parts are checked.
        /// </summary>
        private readonly double SumQty;
        private NumericUpDown One;
        private NumericUpDown Two;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmCountSplit(double arg_sumqty)
        {
            SumQty = arg_sumqty;
            this.Text = "数量拆分";
            MyLabel sum = new MyLabel();
            sum.Text = "总数量: " + arg_sumqty.ToString();
            sum.Location = new Point(12, 12);
            sum.Size = new Size(260, 20);
            MyLabel l1 = new MyLabel();
            l1.Text = "第一行:";
            l1.Location = new Point(12, 42);
            l1.Size = new Size(70, 20);
            MyLabel l2 = new MyLabel();
            l2.Text = "第二行:";
            l2.Location = new Point(12, 72);
            l2.Size = new Size(70, 20);
            One = new NumericUpDown();
            Two = new NumericUpDown();
            foreach (NumericUpDown n in new NumericUpDown[] { One, Two })
            {
                n.DecimalPlaces = 2;
                // A negative total is clamped to 0, so the boxes never get a negative maximum.
                n.Maximum = (decimal)Math.Max(arg_sumqty, 0);
                n.Size = new Size(150, 21);
            }
            One.Location = new Point(90, 40);
            Two.Location = new Point(90, 70);
            // Two follows One and is clamped to the range 0 to its maximum: with a total of 10,
            // entering 3.5 sets Two to 6.5. Two can still be edited by hand afterwards.
            One.ValueChanged += delegate { Two.Value = Math.Max(0, Math.Min(Two.Maximum, (decimal)SumQty - One.Value)); };
            Btn_Ok = new MyButton();
            Btn_Ok.Text = "确定";
            Btn_Ok.Location = new Point(90, 105);
            Btn_Ok.Size = new Size(75, 25);
            Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            Btn_Close = new MyButton();
            Btn_Close.Text = "取消";
            Btn_Close.Location = new Point(170, 105);
            Btn_Close.Size = new Size(75, 25);
            // Cancel closes the dialog with DialogResult.Cancel and leaves both public fields
            // unset.
            Btn_Close.DialogResult = DialogResult.Cancel;
            this.PanrentPanel.Controls.AddRange(new Control[] { sum, l1, l2, One, Two, Btn_Ok, Btn_Close });
            this.AcceptButton = Btn_Ok;
            this.CancelButton = Btn_Close;
            this.ClientSize = new Size(280, 145);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            double one = (double)One.Value;
            double two = (double)Two.Value;
            if (one <= 0 || two <= 0)
            {
                BaseOp.Msg("拆分数量必须大于0!");
                return;
            }
            // The tolerance absorbs double rounding. For example, 3.3 + 6.7 may differ from 10 by
            // a tiny fraction and still passes.
            if (Math.Abs(one + two - SumQty) > 0.0001)
            {
                BaseOp.Msg("拆分数量之和必须等于总数量!");
                return;
            }
            // These fields are set only on this path, right before the dialog closes with OK.
            Oneinformqty = one;
            Twoinformqty = two;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
