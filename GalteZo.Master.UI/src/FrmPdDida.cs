/*
 * Collects a supplier and an .xls file, then passes them to ExcelToData.ImportPd together with a
 * DataTable built once in the Load handler. The supplier lookup sets csid and the read-only name
 * box, the file picker sets the path box, and Save checks both before importing. Depending on
 * ImportPd's result, Save either offers the import-layout form or opens FrmPdImport with the same
 * table and TableList. The layout form can also be opened directly from its own button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
	public class FrmPdDida: FrmBase
	{
		private IContainer components = null;
		private MyControls.MyTextBox Txtcsname;
		private MyControls.MyFlatButton Btn_FindCsno;
		private MyControls.MyLabel myLabel15;
		private MyControls.MyTextBox Txtfilepath;
		private MyControls.MyFlatButton Btn_SelectFile;
		private MyControls.MyLabel myLabel4;
		private MyControls.MyButton Btn_Close;
		private MyControls.MyButton Btn_Save;
		private MyControls.MyButton Btn_SetImportPd;
		/// <summary>
		/// The name and path are copied from the text boxes only once Save passes its checks, while
		/// csid is set by the supplier lookup.
		/// </summary>
		public string csname;
		public string filepath;
		public long csid;
		private DataTable TableList = null;
		private OparatePd Logic = new OparatePd();
		private DataTable Mytable;
	    
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager myResources = new ComponentResourceManager(typeof(FrmPdDida));
			this.Txtcsname = new MyControls.MyTextBox();
			this.Btn_FindCsno = new MyControls.MyFlatButton();
			this.myLabel15 = new MyControls.MyLabel();
			this.Txtfilepath = new MyControls.MyTextBox();
			this.Btn_SelectFile = new MyControls.MyFlatButton();
			this.myLabel4 = new MyControls.MyLabel();
			this.Btn_Close = new MyControls.MyButton();
			this.Btn_Save = new MyControls.MyButton();
			this.Btn_SetImportPd = new MyControls.MyButton();
			this.PanrentPanel.SuspendLayout();
			this.SuspendLayout();
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.PanrentPanel.Controls.Add(this.Btn_SetImportPd);
			this.PanrentPanel.Controls.Add(this.Btn_Save);
			this.PanrentPanel.Controls.Add(this.Txtfilepath);
			this.PanrentPanel.Controls.Add(this.Btn_SelectFile);
			this.PanrentPanel.Controls.Add(this.myLabel4);
			this.PanrentPanel.Controls.Add(this.Txtcsname);
			this.PanrentPanel.Controls.Add(this.Btn_FindCsno);
			this.PanrentPanel.Controls.Add(this.myLabel15);
			this.PanrentPanel.Size = new System.Drawing.Size(379, 147);
			this.Txtcsname.Border.Class = "TextBoxBorder";
			this.Txtcsname.ForeColor = System.Drawing.Color.Black;
			this.Txtcsname.Location = new System.Drawing.Point(89, 23);
			this.Txtcsname.Name = "Txtcsname";
			this.Txtcsname.Number = false;
			this.Txtcsname.ReadOnly = true;
			this.Txtcsname.Size = new System.Drawing.Size(239, 21);
			this.Txtcsname.TabIndex = 411;
			this.Txtcsname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_FindCsno.AlwaysShowBorder = true;
			this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
			this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
			this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
			this.Btn_FindCsno.Image = ((System.Drawing.Image)(myResources.GetObject("Btn_FindCsno.Image")));
			this.Btn_FindCsno.ImageHeight = 16;
			this.Btn_FindCsno.ImageWidth = 16;
			this.Btn_FindCsno.Location = new System.Drawing.Point(327, 23);
			this.Btn_FindCsno.Name = "Btn_FindCsno";
			this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
			this.Btn_FindCsno.TabIndex = 413;
			this.Btn_FindCsno.TabStop = false;
			this.Btn_FindCsno.UseVisualStyleBackColor = false;
			this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
			this.myLabel15.AutoSize = true;
			this.myLabel15.BackColor = System.Drawing.Color.Transparent;
			this.myLabel15.ForeColor = System.Drawing.Color.Black;
			this.myLabel15.Location = new System.Drawing.Point(25, 27);
			this.myLabel15.Name = "myLabel15";
			this.myLabel15.ShowBordColor = false;
			this.myLabel15.Size = new System.Drawing.Size(59, 12);
			this.myLabel15.TabIndex = 412;
			this.myLabel15.Text = "供应商名称";
			this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Txtfilepath.Border.Class = "TextBoxBorder";
			this.Txtfilepath.ForeColor = System.Drawing.Color.Black;
			this.Txtfilepath.Location = new System.Drawing.Point(89, 60);
			this.Txtfilepath.Name = "Txtfilepath";
			this.Txtfilepath.Number = false;
			this.Txtfilepath.ReadOnly = true;
			this.Txtfilepath.Size = new System.Drawing.Size(239, 21);
			this.Txtfilepath.TabIndex = 414;
			this.Txtfilepath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.Btn_SelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_SelectFile.AlwaysShowBorder = true;
			this.Btn_SelectFile.BackColor = System.Drawing.Color.Transparent;
			this.Btn_SelectFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.Btn_SelectFile.BaseColorEnd = System.Drawing.Color.PowderBlue;
			this.Btn_SelectFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
			this.Btn_SelectFile.Image = ((System.Drawing.Image)(myResources.GetObject("Btn_SelectFile.Image")));
			this.Btn_SelectFile.ImageHeight = 16;
			this.Btn_SelectFile.ImageWidth = 16;
			this.Btn_SelectFile.Location = new System.Drawing.Point(327, 60);
			this.Btn_SelectFile.Name = "Btn_SelectFile";
			this.Btn_SelectFile.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
			this.Btn_SelectFile.Size = new System.Drawing.Size(21, 21);
			this.Btn_SelectFile.TabIndex = 416;
			this.Btn_SelectFile.TabStop = false;
			this.Btn_SelectFile.UseVisualStyleBackColor = false;
			this.Btn_SelectFile.Click += new System.EventHandler(this.Btn_SelectFile_Click);
			this.myLabel4.AutoSize = true;
			this.myLabel4.BackColor = System.Drawing.Color.Transparent;
			this.myLabel4.ForeColor = System.Drawing.Color.Black;
			this.myLabel4.Location = new System.Drawing.Point(25, 64);
			this.myLabel4.Name = "myLabel4";
			this.myLabel4.ShowBordColor = false;
			this.myLabel4.Size = new System.Drawing.Size(59, 12);
			this.myLabel4.TabIndex = 415;
			this.myLabel4.Text = "PD文档：";
			this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Location = new System.Drawing.Point(274, 98);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(73, 24);
			this.Btn_Close.TabIndex = 417;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Text = "关闭";
			this.Btn_Close.UseVisualStyleBackColor = true;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Save.Location = new System.Drawing.Point(194, 98);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Size = new System.Drawing.Size(73, 24);
			this.Btn_Save.TabIndex = 418;
			this.Btn_Save.Text = "确认";
			this.Btn_Save.UseVisualStyleBackColor = true;
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			this.Btn_SetImportPd.BackColor = System.Drawing.Color.Transparent;
			this.Btn_SetImportPd.Location = new System.Drawing.Point(26, 98);
			this.Btn_SetImportPd.Name = "Btn_SetImportPd";
			this.Btn_SetImportPd.Size = new System.Drawing.Size(104, 24);
			this.Btn_SetImportPd.TabIndex = 418;
			this.Btn_SetImportPd.Text = "设置Import格式";
			this.Btn_SetImportPd.UseVisualStyleBackColor = true;
			this.Btn_SetImportPd.Click += new System.EventHandler(this.Btn_SetImportPd_Click);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(381, 174);
			this.Name = "FrmPdDida";
			this.Text = "PD";
			this.Load += new System.EventHandler(this.FrmPdDida_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.PanrentPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		public FrmPdDida()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// TableList is only passed on to the review screen. It stays null when the parameterless
		/// constructor is used.
		/// </summary>
		public FrmPdDida(DataTable arg_table)
		{
			InitializeComponent();
			TableList = arg_table;
		}
		
		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
			// A null result leaves csid and the name box unchanged; otherwise only the first
			// returned row is used.
			DataRow[] dr = BaseOp.SelectUseCs("数据字典", "Code in ('SUPPLIER','JESUPPLIER','FGSUPPLIER','WAIXUESUPPLIER','GUANGSHENSUPPLIER','DPWTSUPPLIER','SHENGTANGSUPPLIER','ZGJESUPPLIER','BDLSUPPLIER')");
			if (dr != null) {
				csid = long.Parse(dr[0]["csid"].ToString());
				Txtcsname.Text = dr[0]["csname"].ToString();
				
				ActiveControl = Txtfilepath;
			}
		}
		
		private void Btn_SelectFile_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog dlgOFile = new System.Windows.Forms.OpenFileDialog();
			dlgOFile.Title = "选择文件";
			dlgOFile.FileName = "";
			// Only .xls files are offered, and the dialog rejects names of files that do not
			// exist.
			dlgOFile.Filter = "Excel文档(*.xls)|*.xls";
			dlgOFile.ValidateNames = true;
			dlgOFile.CheckFileExists = true;
			dlgOFile.CheckPathExists = true;
			// Cancelling keeps whatever path was chosen before.
			if(dlgOFile.ShowDialog() == DialogResult.OK){
				this.Txtfilepath.Text = dlgOFile.FileName;
			}
		}
		
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			// Txtcsname is read-only and filled only by the supplier lookup, so a non-empty name
			// means csid was set.
			if(Txtcsname.Text == ""){
				BaseOp.Msg("供应商名称不能为空！");
				ActiveControl = Txtcsname;
				return;
			}
			
			if(Txtfilepath.Text == ""){
				BaseOp.Msg("PD文档不能为空！");
				ActiveControl = Txtfilepath;
				return;
			}
			
			csname = Txtcsname.Text;
			filepath = Txtfilepath.Text;
			ExcelToData myExcel = new ExcelToData();
			// The button is disabled while ImportPd runs so a second click cannot start another
			// import, and both later exits turn it back on.
			Btn_Save.Enabled = false;
			// Flag 0 means no import layout is defined yet. A positive value opens the review
			// screen. A negative value does neither and just resets the dialog.
			int Flag = myExcel.ImportPd(Mytable,filepath,csid, csname);
			if (Flag == 0) {
				if (BaseOp.Msg("没有设置Intput格式,是否现在去定义Input格式?", BaseOp.MsgType.YesNo) == DialogResult.Yes) {
					// The handler ignores its arguments, so passing a null sender and null args is
					// fine here.
					Btn_SetImportPd_Click(null,null);
				}
				// The file path is kept here so the import can be retried once the layout is
				// defined.
				Btn_Save.Enabled = true;
				return;
			}else
			if (Flag >0) {
				// The review form receives the same Mytable instance this dialog keeps, and is
				// shown modeless with this dialog as its owner.
				FrmPdImport frmPdImport = new FrmPdImport(Mytable, TableList);
				frmPdImport.Owner = this;
				frmPdImport.Show();
			}
			// Clearing the path means a file must be picked again before the next import.
			Txtfilepath.Text = "";
			Btn_Save.Enabled = true;
		}
		
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void Btn_SetImportPd_Click(object sender, EventArgs e)
		{
			FrmSetImportPd frmSetImportPd = new FrmSetImportPd();
			frmSetImportPd.Owner = this;
			// The form is shown modeless, so this dialog stays usable and Save can be retried
			// while the layout form is open.
			frmSetImportPd.Show();
		}
		
		private void FrmPdDida_Load(object sender, EventArgs e)
		{
			// Mytable is built once, when the form loads, and the import fills it. The two added
			// columns must exist before ImportPd runs and before the review screen reads the
			// table.
			Mytable = this.Logic.RetrievePd(0).Tables[0];
			Mytable.Columns.Add("需要转换",System.Type.GetType("System.Boolean"));
			Mytable.Columns.Add("转换结果",System.Type.GetType("System.String"));
		}
	}
}
