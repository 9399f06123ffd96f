/*
 * Shows a borderless, always-on-top wait notice that the caller opens before background work and
 * closes afterwards. SetText can change the caption while the window is open.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 数据处理中的等待提示窗体(后台工作开始时显示,完成后关闭)
	/// </summary>
	public class FrmMessage : Form
	{
		private Label Lbl_Show;

		public FrmMessage()
		{
			Lbl_Show = new Label();
			Lbl_Show.Dock = DockStyle.Fill;
			Lbl_Show.TextAlign = ContentAlignment.MiddleCenter;
			Lbl_Show.Text = "正在处理数据,请稍候...";
			Controls.Add(Lbl_Show);
			FormBorderStyle = FormBorderStyle.None;
			BackColor = Color.White;
			ClientSize = new Size(260, 60);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
		}

		/// <summary>
		/// 更新提示文字
		/// </summary>
		public void SetText(string arg_text)
		{
			Lbl_Show.Text = arg_text;
			// Refresh repaints the label at once, so the new text appears even while the UI thread
			// is busy with the work and not handling paint messages.
			Lbl_Show.Refresh();
		}
	}
}
