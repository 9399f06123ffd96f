/*
 * Builds the system message dialog on FrmBase's PanrentPanel: a centred message label above a
 * right-to-left button strip. Each button carries a DialogResult, so clicking it closes a modal
 * ShowDialog with that result. FrmMsgCancle starts from the Yes/No form and adds Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 系统消息框:类型1为提示(确定),类型2为询问(是/否)
	/// </summary>
	public class FrmMsg : FrmBase
	{
		protected Label Lbl_Show;
		protected FlowLayoutPanel PanelButton;

		public FrmMsg(string arg_msg, int arg_msgtype)
		{
			Text = "系统提示";
			ClientSize = new Size(360, 150);
			Lbl_Show = new Label();
			Lbl_Show.Dock = DockStyle.Fill;
			Lbl_Show.TextAlign = ContentAlignment.MiddleCenter;
			Lbl_Show.Text = arg_msg;
			PanelButton = new FlowLayoutPanel();
			PanelButton.Dock = DockStyle.Bottom;
			PanelButton.FlowDirection = FlowDirection.RightToLeft;
			PanelButton.Height = 34;
			PanrentPanel.Controls.Add(Lbl_Show);
			PanrentPanel.Controls.Add(PanelButton);
			// Only 2 gives the Yes/No pair; every other value, including 0 or 1, gives the single
			// OK button.
			if (arg_msgtype == 2)
			{
				// The strip flows right to left, so 否 is added first to sit at the far right,
				// leaving 是 on its left.
				AddButton("否(&N)", DialogResult.No);
				AcceptButton = AddButton("是(&Y)", DialogResult.Yes);
			}
			else
			{
				AcceptButton = AddButton("确定(&O)", DialogResult.OK);
			}
		}

		protected Button AddButton(string arg_text, DialogResult arg_result)
		{
			Button btn = new Button();
			btn.Text = arg_text;
			btn.DialogResult = arg_result;
			btn.Size = new Size(80, 26);
			PanelButton.Controls.Add(btn);
			return btn;
		}
	}

	/// <summary>
	/// 带取消的询问框(是/否/取消)
	/// </summary>
	public class FrmMsgCancle : FrmMsg
	{
		public FrmMsgCancle(string arg_msg)
			: base(arg_msg, 2)
		{
			CancelButton = AddButton("取消(&C)", DialogResult.Cancel);
			// Cancel was added last and would sit leftmost. Moving it to child index 0 makes it
			// first in the right-to-left flow, so the row reads 是 否 取消 from left to right.
			PanelButton.Controls.SetChildIndex(PanelButton.Controls[PanelButton.Controls.Count - 1], 0);
		}
	}
}
