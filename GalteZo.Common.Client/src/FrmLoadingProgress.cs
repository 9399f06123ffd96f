/*
 * Shows a small, always-on-top wait window while a file transfer runs, with a fixed caption above
 * an animated progress bar. It never closes itself, so the caller must close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 文件传输中的等待提示窗体
	/// </summary>
	public class FrmLoadingProgress : Form
	{
		private Label Lbl_Show;
		private ProgressBar Bar;

		public FrmLoadingProgress()
		{
			Lbl_Show = new Label();
			Lbl_Show.Dock = DockStyle.Top;
			Lbl_Show.TextAlign = ContentAlignment.MiddleCenter;
			Lbl_Show.Text = "正在传输文件,请稍候...";
			Bar = new ProgressBar();
			Bar.Dock = DockStyle.Bottom;
			// Marquee style animates on its own with no Value to update, since the transfer
			// reports no progress.
			Bar.Style = ProgressBarStyle.Marquee;
			Controls.Add(Lbl_Show);
			Controls.Add(Bar);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ClientSize = new Size(300, 60);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
		}
	}
}
