/*
 * A ProgressBar whose Position, PositionMin and PositionMax read and write Value, Minimum and
 * Maximum, with Position clamped into range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 进度条：Position、PositionMin、PositionMax 即进度条的当前值、最小值、最大值。
    /// </summary>
    public class MyProgressBar : ProgressBar
    {
        public int Position
        {
            get { return Value; }
            // Clamped because Value throws outside Minimum..Maximum. With 0..100, setting 150
            // gives 100 and setting -5 gives 0.
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int PositionMin
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public int PositionMax
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        public Color ColorBackGround { get; set; }
        public Color ColorBarBorder { get; set; }
        public Color ColorBarCenter { get; set; }
        public Color ColorText { get; set; }
        public GradientMode GradientStyle { get; set; }
        public byte SteepDistance { get; set; }
    }
}
