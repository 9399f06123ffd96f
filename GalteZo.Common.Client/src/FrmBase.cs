using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 弹出窗体的基类:自绘标题栏(MyControls.SkinFormBase),内容放在PanrentPanel中
	/// </summary>
	public class FrmBase : MyControls.SkinFormBase
	{
		/// <summary>
		/// 内容面板:填满标题栏以下的区域,各窗体把控件放在其中
		/// </summary>
		protected Panel PanrentPanel;

		/// <summary>
		/// 是否允许调整窗体大小(显示最大化按钮)
		/// </summary>
		public bool IsResize { get; set; }

		public FrmBase()
		{
			PanrentPanel = new Panel();
			PanrentPanel.Name = "PanrentPanel";
			PanrentPanel.Dock = DockStyle.Fill;
			Controls.Add(PanrentPanel);
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			KeyPreview = true;
		}

		protected override void OnLoad(EventArgs e)
		{
			if (IsResize)
			{
				MaximizeBox = true;
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// CenterParent centres the window on its owner's bounds; for a list inside a tab of the main window these are
		/// the tab's, so a window taller than the list would lie above the screen: once shown, a window off the screen is brought onto it.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			Rectangle area = Screen.GetWorkingArea(this);
			if (TopLevel && !area.Contains(Bounds))
			{
				Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
			}
			base.OnShown(e);
		}

		/// <summary>
		/// Esc关闭窗体
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				Close();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}
	}
}
