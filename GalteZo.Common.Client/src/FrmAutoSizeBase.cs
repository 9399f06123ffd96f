/*
 * SetSize snapshots the bounds of every control, nested ones included, together with the client
 * size at that moment. OnSizeChanged then scales each snapshot by the width and height ratios.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 控件随窗体大小按比例缩放的窗体基类:SetSize记下各控件的原始位置和大小,
	/// IbAutoSize为true时窗体改变大小后按比例重排
	/// </summary>
	public class FrmAutoSizeBase : FrmBase
	{
		private readonly Dictionary<Control, Rectangle> OldBounds = new Dictionary<Control, Rectangle>();
		private Size OldSize;

		/// <summary>
		/// 是否按比例缩放控件
		/// </summary>
		public bool IbAutoSize { get; set; }

		/// <summary>
		/// 记录窗体中所有控件的原始位置和大小(在InitializeComponent之后调用)
		/// </summary>
		public void SetSize(Form arg_frm)
		{
			OldBounds.Clear();
			OldSize = arg_frm.ClientSize;
			Record(arg_frm);
		}

		private void Record(Control arg_parent)
		{
			foreach (Control ctl in arg_parent.Controls)
			{
				OldBounds[ctl] = ctl.Bounds;
				Record(ctl);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// With no snapshot or a zero original size, scaling is skipped, which also keeps the
			// ratios below from dividing by zero.
			if (!IbAutoSize || OldBounds.Count == 0 || OldSize.Width == 0 || OldSize.Height == 0)
			{
				return;
			}
			// For example, a form recorded at 800x600 and resized to 1000x600 gives x=1.25 and
			// y=1, so a control at X=80 with width 160 moves to X=100 with width 200.
			float x = (float)ClientSize.Width / OldSize.Width;
			float y = (float)ClientSize.Height / OldSize.Height;
			SuspendLayout();
			foreach (KeyValuePair<Control, Rectangle> kv in OldBounds)
			{
				// Docked controls are left to their dock layout.
				if (kv.Key.Dock == DockStyle.None)
				{
					Rectangle r = kv.Value;
					kv.Key.SetBounds((int)(r.X * x), (int)(r.Y * y), (int)(r.Width * x), (int)(r.Height * y));
				}
			}
			ResumeLayout();
		}
	}
}
