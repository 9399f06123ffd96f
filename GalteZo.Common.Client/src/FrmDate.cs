/*
 * Borderless calendar pop-up tied to one control. It starts on the date parsed from that control's
 * text and writes the chosen day back when the user clicks it or presses Enter.
 */
using System;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 日期选择:选中的日期按给定格式写回控件
	/// </summary>
	public class FrmDate : Form
	{
		private Control Ctl;
		private string Format;
		private MonthCalendar Calendar;

		public FrmDate(Control arg_ctl, string arg_format)
		{
			Ctl = arg_ctl;
			Format = arg_format;
			Calendar = new MonthCalendar();
			Calendar.MaxSelectionCount = 1;
			DateTime d;
			// Text that does not parse leaves the calendar on its default date.
			if (DateTime.TryParse(arg_ctl.Text, out d))
			{
				Calendar.SetDate(d);
			}
			Calendar.DateSelected += Calendar_DateSelected;
			Controls.Add(Calendar);
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			ClientSize = Calendar.Size;
			// KeyPreview lets OnKeyDown see Escape and Enter before the calendar does.
			KeyPreview = true;
		}

		private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			Ctl.Text = e.Start.ToString(Format);
			Close();
		}

		/// <summary>
		/// Losing focus closes the pop-up and leaves the control unchanged.
		/// </summary>
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			Close();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				Ctl.Text = Calendar.SelectionStart.ToString(Format);
				Close();
			}
		}
	}
}
