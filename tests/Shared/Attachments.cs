using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;

namespace GalteZo.Tests.Shared
{
	/// <summary>
	/// The attachment window (Common.Client FrmAddFile, under FrmCsFiles and FrmContractFiles) as the tests work it. One source file,
	/// linked into the test projects that open it.
	/// </summary>
	public static class Attachments
	{
		/// <summary>Sends files (each holding its own name) to the server folder through the program's file service.</summary>
		public static void Upload(string folder, params string[] names)
		{
			foreach (string name in names) Upload(folder, name, Encoding.UTF8.GetBytes(name));
		}

		/// <summary>Sends a file holding content to the server folder through the program's file service.</summary>
		public static void Upload(string folder, string name, byte[] content)
		{
			string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(source);
			File.WriteAllBytes(Path.Combine(source, name), content);
			CallFileManageService service = new CallFileManageService();
			if (service.Decompress(service.Compress(Path.Combine(source, name)), folder, name) <= 0) throw new IOException(name);
			Directory.Delete(source, true);
		}

		/// <summary>Waits until the window has listed the folder's files (count rows) and gives its grid.</summary>
		public static DataGridView ListedFiles(Form files, int count)
		{
			DataGridView grid = Field<DataGridView>(files, "GridList");
			Pump(() => !Field<BackgroundWorker>(files, "BackWorkRetrieve").IsBusy && grid.Rows.Count == count);
			return grid;
		}

		/// <summary>The grid's row of the file.</summary>
		public static DataGridViewRow Row(DataGridView grid, string name)
		{
			return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["filename"].Value.ToString() == name);
		}

		/// <summary>Presses 下载 (Btn_Down_Click), answers its folder dialog with folder, and gives the message it ends with.</summary>
		public static string Download(Form files, string folder)
		{
			string said = null;
			Drive<Form>(() => { Click(files, "Btn_Down_Click"); Pump(() => said != null); }, _ =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
				{
					if (f is FrmMsg)
					{
						said = Field<Label>(f, "Lbl_Show").Text;
						f.Close();
						return true;
					}
					if (f.GetType().Name == "DialogForm")
					{
						Field<FolderBrowserDialog>(f, "owner").SelectedPath = folder;
						f.DialogResult = DialogResult.OK;
					}
				}
				return false;
			});
			return said;
		}
	}
}
