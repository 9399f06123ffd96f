/*
 * Lets the user pick a folder, by typing it or through a folder browser, and stores it as the
 * personal work directory in the ini file. WorkDir reads the entry back using the same two
 * KX0HrYNeb values, 21920 and 21938, that Btn_Save_Click writes with. The text box starts with the
 * stored value. Save writes only an existing path and closes with OK when the write succeeds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 设置个人工作目录(导出文件存放处),保存在ini中BaseOp导出时读取的同一项
	/// </summary>
	public class FrmSetMyWork : FrmBase
	{
		private TextBox Txt_Path;
		private Button Btn_Browse;
		private Button Btn_Save;
		private Button Btn_Close;

		public FrmSetMyWork()
			: this(false)
		{
		}

		/// <param name="arg_fromExport">由导出时调用(工作目录未设置或不存在)</param>
		public FrmSetMyWork(bool arg_fromExport)
		{
			Text = "设置工作目录";
			ClientSize = new Size(460, 110);
			Label lbl = new Label();
			lbl.Text = "工作目录:";
			lbl.Location = new Point(10, 14);
			lbl.AutoSize = true;
			Txt_Path = new TextBox();
			Txt_Path.Location = new Point(80, 10);
			Txt_Path.Width = 290;
			Txt_Path.Text = WorkDir;
			Btn_Browse = new Button();
			Btn_Browse.Text = "浏览...";
			Btn_Browse.Location = new Point(376, 9);
			Btn_Browse.Click += Btn_Browse_Click;
			Btn_Save = new Button();
			Btn_Save.Text = "保存";
			Btn_Save.Location = new Point(290, 46);
			Btn_Save.Click += Btn_Save_Click;
			Btn_Close = new Button();
			Btn_Close.Text = "关闭";
			Btn_Close.Location = new Point(376, 46);
			Btn_Close.Click += delegate { Close(); };
			PanrentPanel.Controls.AddRange(new Control[] { lbl, Txt_Path, Btn_Browse, Btn_Save, Btn_Close });
		}

		/// <summary>
		/// ini中的个人工作目录
		/// </summary>
		internal static string WorkDir
		{
			// Uses the same two KX0HrYNeb values as Btn_Save_Click, so whatever Save writes is
			// what this returns next time.
			get { return BaseOp.ReadIniData(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21938), ""); }
		}

		private void Btn_Browse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				// The browser opens at the typed path. Cancelling leaves the text box unchanged.
				dlg.SelectedPath = Txt_Path.Text;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					Txt_Path.Text = dlg.SelectedPath;
				}
			}
		}

		private void Btn_Save_Click(object sender, EventArgs e)
		{
			// An empty or nonexistent path is rejected before anything is written, since
			// Directory.Exists returns false for both.
			if (!Directory.Exists(Txt_Path.Text))
			{
				BaseOp.Msg("目录不存在!");
				return;
			}
			// When WriteIniData returns false, the dialog stays open with an error, so the user
			// can retry or close.
			if (BaseOp.WriteIniData(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21920), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21938), Txt_Path.Text))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				BaseOp.Msg("保存失败!");
			}
		}
	}
}
