/*
 * Shows the first table of a report DataSet in a read-only grid with Print and Close buttons.
 * Print passes the whole DataSet and report file name to BaseOp.RptPrint, choosing the overload by
 * which of department and dates are present. All three constructors end in the five-argument one,
 * so the fields it stores are the only state the print handler reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 报表打印窗体:显示报表数据,打印时按报表文件输出(BaseOp.RptPrint)
	/// </summary>
	public class FrmPrint : FrmBase
	{
		private DataSet MySet;
		private string FileName;
		private string DateBg;
		private string DateEd;
		private string Dept;
		private DataGridView MainList;

		public FrmPrint(DataSet arg_MySet, string arg_FileName, string arg_date_bg, string arg_date_ed)
			: this(arg_MySet, arg_FileName, arg_date_bg, arg_date_ed, null)
		{
		}

		public FrmPrint(DataSet arg_MySet, string arg_FileName, string arg_date_bg, string arg_date_ed, string arg_dept)
		{
			MySet = arg_MySet;
			FileName = arg_FileName;
			DateBg = arg_date_bg;
			DateEd = arg_date_ed;
			Dept = arg_dept;
			Text = "打印 " + arg_FileName;
			IsResize = true;
			ClientSize = new Size(760, 480);
			MainList = new DataGridView();
			MainList.Dock = DockStyle.Fill;
			MainList.ReadOnly = true;
			MainList.AllowUserToAddRows = false;
			// A DataSet with no tables leaves the grid empty instead of failing on Tables[0].
			if (arg_MySet.Tables.Count > 0)
			{
				MainList.DataSource = arg_MySet.Tables[0];
			}
			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Bottom;
			panel.FlowDirection = FlowDirection.RightToLeft;
			panel.Height = 34;
			Button btnClose = new Button();
			btnClose.Text = "关闭";
			btnClose.Click += delegate { Close(); };
			Button btnPrint = new Button();
			btnPrint.Text = "打印";
			btnPrint.Click += Btn_Print_Click;
			panel.Controls.Add(btnClose);
			panel.Controls.Add(btnPrint);
			PanrentPanel.Controls.Add(MainList);
			PanrentPanel.Controls.Add(panel);
		}

		/// <param name="arg_parm">参数:起始日期、结束日期</param>
		public FrmPrint(DataSet arg_MySet, string arg_FileName, string[] arg_parm)
			: this(arg_MySet, arg_FileName, arg_parm.Length > 0 ? arg_parm[0] : null, arg_parm.Length > 1 ? arg_parm[1] : null, null)
		{
		}

		private void Btn_Print_Click(object sender, EventArgs e)
		{
			try
			{
				// Dept wins whenever it is non-null, and the dates go with it as they are.
				// Otherwise a non-null start date picks the dated call, with a missing end date
				// sent as empty. For example, the string[] constructor given one element sets
				// DateBg and leaves DateEd null, so the call becomes RptPrint(MySet, FileName,
				// DateBg, ""). With neither, only the data and file name are sent.
				if (Dept != null)
				{
					BaseOp.RptPrint(MySet, FileName, DateBg, DateEd, Dept);
				}
				else if (DateBg != null)
				{
					BaseOp.RptPrint(MySet, FileName, DateBg, DateEd ?? "");
				}
				else
				{
					BaseOp.RptPrint(MySet, FileName);
				}
			}
			catch (Exception ex)
			{
				// Print errors are shown to the user and not rethrown, so the form stays open for
				// another try.
				BaseOp.Msg("打印失败:" + ex.Message);
			}
		}
	}
}
