using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 列表窗体的基类(在主窗体的标签页中打开):工具栏下方为groupBox1,底部为标题lbl_Title
	/// </summary>
	public partial class FrmBaseList : Form
	{
		protected GroupBox groupBox1;
		protected PictureBox PicTitle;
		protected Label lbl_Title;

		/// <summary>
		/// 单据类型(由各列表窗体设定,传给编辑和查询窗体)
		/// </summary>
		public string Billtype { get; set; }

		/// <summary>
		/// 窗体标题
		/// </summary>
		public string Title
		{
			get { return Text; }
			set { Text = value; }
		}

		public FrmBaseList()
		{
			groupBox1 = new GroupBox();
			groupBox1.Name = "groupBox1";
			groupBox1.Location = new Point(0, 22);
			// the list area of the base design (ClientSize 880 x 523), kept by the list forms whose designer doesn't size it
			groupBox1.Size = new Size(880, 501);
			groupBox1.TabStop = false;
			PicTitle = new PictureBox();
			PicTitle.Name = "PicTitle";
			PicTitle.Size = new Size(16, 16);
			PicTitle.SizeMode = PictureBoxSizeMode.Zoom;
			PicTitle.Visible = false;
			lbl_Title = new Label();
			lbl_Title.Name = "lbl_Title";
			lbl_Title.AutoSize = false;
			// the title at the bottom of the base design, where the list forms' designers place it
			lbl_Title.Location = new Point(0, 498);
			lbl_Title.Size = new Size(300, 24);
			lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
			lbl_Title.ForeColor = Color.SteelBlue;
			Controls.Add(groupBox1);
			Controls.Add(PicTitle);
			Controls.Add(lbl_Title);
			Billtype = "";
			BackColor = Color.White;
			FormBorderStyle = FormBorderStyle.None;
		}

		protected override void OnLoad(EventArgs e)
		{
			// the designer has set the sizes by now; from here on the parts follow the window
			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lbl_Title.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			if (lbl_Title.Text == "")
			{
				lbl_Title.Text = Text;
			}
			base.OnLoad(e);
		}
	}
}
