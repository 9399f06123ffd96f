/*
 * Shows a small borderless success notice in BaseOp.MyBackColor that closes itself. The timer
 * starts only once the form is shown, then closes the form 1200 ms later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 保存成功提示:显示片刻后自动关闭
	/// </summary>
	public class FrmSaved : Form
	{
		private Timer CloseTimer;

		public FrmSaved()
		{
			Label lbl = new Label();
			lbl.Dock = DockStyle.Fill;
			lbl.TextAlign = ContentAlignment.MiddleCenter;
			lbl.Text = "保存成功!";
			lbl.ForeColor = Color.White;
			Controls.Add(lbl);
			BackColor = BaseOp.MyBackColor;
			FormBorderStyle = FormBorderStyle.None;
			ClientSize = new Size(160, 44);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			CloseTimer = new Timer();
			CloseTimer.Interval = 1200;
			// Stopping the timer before Close keeps the tick from firing again while the form
			// closes.
			CloseTimer.Tick += delegate { CloseTimer.Stop(); Close(); };
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			CloseTimer.Start();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The timer was created without a container, so it has to be disposed here
				// explicitly.
				CloseTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
