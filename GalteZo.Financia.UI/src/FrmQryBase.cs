/*
 * Gives query windows a shared shape. A subclass constructor calls AddField for each input, and
 * its BuildResult reads those boxes into public fields. OK is also the AcceptButton, so Enter runs
 * BuildResult too. The window closes with OK only when BuildResult returns true. SqlText and
 * CheckDate are the helpers that BuildResult implementations use to escape text and to validate
 * dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 查询条件窗口的共同部分 (FrmCredenceQry, FrmPreCredenceQry, FrmGatheringQry,
    /// FrmMainInvoQry, FrmSetUnionDate): labelled input boxes, OK and cancel; OK asks the
    /// window to build its result and closes with DialogResult.OK.
    /// </summary>
    public abstract class FrmQryBase : FrmAutoSizeBase
    {
        readonly TableLayoutPanel Fields;
        protected MyControls.MyButton Btn_Qry;
        protected MyControls.MyButton Btn_Close;

        protected FrmQryBase()
        {
            // There are two columns: labels sit in the fixed 110-pixel first column and boxes fill
            // the rest. Each AddField call fills one row by adding a label and then a box.
            Fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
            Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Btn_Close = new MyControls.MyButton { Text = "取消(&Q)", Size = new Size(70, 24) };
            Btn_Qry = new MyControls.MyButton { Text = "确定(&S)", Size = new Size(70, 24) };
            Btn_Close.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Btn_Qry.Click += (s, e) =>
            {
                // A false result leaves DialogResult unset, so the window stays open. The shown
                // subclasses and CheckDate display their own message before returning false.
                if (BuildResult())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            buttons.Controls.Add(Btn_Close);
            // With RightToLeft flow, the first-added Close button sits at the right edge and OK
            // sits to its left.
            buttons.Controls.Add(Btn_Qry);
            // Fields is added before the bottom strip. The strip therefore takes its 34 pixels
            // first and Fields fills what is left; adding them the other way round would let them
            // overlap.
            PanrentPanel.Controls.Add(Fields);
            PanrentPanel.Controls.Add(buttons);
            AcceptButton = Btn_Qry;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 260);
        }

        /// <summary>加一个输入项</summary>
        protected TextBox AddField(string arg_label, string arg_text)
        {
            TextBox box = new TextBox { Dock = DockStyle.Fill, Text = arg_text ?? "" };
            Fields.Controls.Add(new Label { Text = arg_label, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
            Fields.Controls.Add(box);
            return box;
        }

        /// <summary>Builds the window's result from its fields; false keeps the window open.</summary>
        protected abstract bool BuildResult();

        /// <summary>SQL 字符串: 单引号加倍</summary>
        protected static string SqlText(string arg_value)
        {
            // Null becomes empty and surrounding spaces are trimmed before quotes are doubled, so
            // " it's " becomes it''s.
            return (arg_value ?? "").Trim().Replace("'", "''");
        }

        /// <summary>日期项: 空或合法日期 (yyyy-MM-dd); 不合法时提示并留在该项</summary>
        protected static bool CheckDate(TextBox arg_box)
        {
            DateTime d;
            // A blank box counts as valid so optional date fields pass. Callers that need a value
            // must check for emptiness themselves.
            if (arg_box.Text.Trim() == "")
            {
                return true;
            }
            if (DateTime.TryParse(arg_box.Text.Trim(), out d))
            {
                // TryParse reads the text with the current culture. The parsed value is written
                // back as yyyy-MM-dd, so BuildResult always reads one format.
                arg_box.Text = d.ToString("yyyy-MM-dd");
                return true;
            }
            BaseOp.Msg("日期格式不对!");
            // Focus returns to the failing box so it can be corrected right away.
            arg_box.Focus();
            return false;
        }
    }
}
