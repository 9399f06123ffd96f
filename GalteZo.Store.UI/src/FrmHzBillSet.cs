/*
 * A dialog for choosing one setting row from AP_HZDJSet. On load, the form reads all rows of that
 * table, sorted by Pzmc, into the Pzmc selector combo box. When the user picks an entry, the
 * combo's AfterSelector event stores that row's HzDJSetID and shows its Pzmc text. The OK button
 * shows a message and refocuses the combo if its text is empty. The store id and type passed to
 * the constructor are kept in fields.
 */
using MyControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
	public class FrmHzBillSet : FrmBase
	{
		private string storeid;

		private string HzBillSetID;

		private string storetype;

		private IContainer components;

		private MyButton Btn_Close;

		private MyButton Btn_OK;

		private MyLabel myLabel1;

		private MyComBox Pzmc;

		public FrmHzBillSet(string arg_storeid, string arg_storetype)
		{
			this.storeid = "";
			this.HzBillSetID = "";
			this.storetype = "";
			this.InitializeComponent();
			this.storeid = arg_storeid;
			this.storetype = arg_storetype;
		}

		private void FrmHzBillSet_Load(object sender, EventArgs e)
		{
			DataTable dt = BaseOp.GetDt("Select * from AP_HZDJSet order by Pzmc");
			this.Pzmc.DisplayField = "Pzmc";
			this.Pzmc.SetFilterCol = "HzDjSetID";
			this.Pzmc.SetColName = "Pzmc";
			// The display and filter column names are set before Dt is assigned.
			this.Pzmc.Dt = dt;
		}

		private void Btn_OK_Click(object sender, EventArgs e)
		{
			if (this.Pzmc.Text == "")
			{
				BaseOp.Msg("冲销科目不允许为空！");
				base.ActiveControl = this.Pzmc;
			}
		}

		private void SetYtOutstoreData(string arg_xml)
		{
			string str = "";
			try
			{
				DataTable dt = BaseOp.GetDt(string.Concat("Select * from XtGroup where Orgid = ", BaseOp.Orgid.ToString(), " and ZdyID = 115"));
				if (dt.Rows.Count > 0)
				{
					dt.Rows[0]["Groupcode"].ToString();
					dt.Rows[0]["GroupName"].ToString();
					dt.Rows[0]["FjgroupName"].ToString();
				}
			}
			catch (Exception exception)
			{
				BaseOp.Msg(string.Concat("同步用途出现异常：", exception.Message));
				return;
			}
			BaseOp.Msg(str);
			base.Close();
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void Pzmc_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
		{
			// Keeps the chosen row's key, since the combo only shows its name.
			this.HzBillSetID = e.Row["HzDJSetID"].ToString();
			this.Pzmc.Text = e.Row["Pzmc"].ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Btn_OK is set as AcceptButton, so pressing Enter runs the same empty-text check as
		/// clicking it.
		/// </summary>
		private void InitializeComponent()
		{
			this.myLabel1 = new MyLabel();
			this.Btn_OK = new MyButton();
			this.Btn_Close = new MyButton();
			this.Pzmc = new MyComBox();
			this.PanrentPanel.SuspendLayout();
			base.SuspendLayout();
			this.PanrentPanel.Controls.Add(this.Pzmc);
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.PanrentPanel.Controls.Add(this.Btn_OK);
			this.PanrentPanel.Controls.Add(this.myLabel1);
			this.PanrentPanel.Size = new System.Drawing.Size(315, 89);
			this.myLabel1.AutoSize = true;
			this.myLabel1.BackColor = System.Drawing.Color.Transparent;
			this.myLabel1.Location = new System.Drawing.Point(15, 18);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.ShowBordColor = false;
			this.myLabel1.Size = new System.Drawing.Size(77, 12);
			this.myLabel1.TabIndex = 0;
			this.myLabel1.Text = "冲销科目：";
			this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
			this.Btn_OK.Location = new System.Drawing.Point(180, 51);
			this.Btn_OK.Name = "Btn_OK";
			this.Btn_OK.Size = new System.Drawing.Size(58, 23);
			this.Btn_OK.TabIndex = 2;
			this.Btn_OK.Text = "确定(&O)";
			this.Btn_OK.UseVisualStyleBackColor = true;
			this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Location = new System.Drawing.Point(242, 51);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(58, 23);
			this.Btn_Close.TabIndex = 2;
			this.Btn_Close.Text = "退出(&X)";
			this.Btn_Close.UseVisualStyleBackColor = true;
			this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
			this.Pzmc.DisplayField = "";
			this.Pzmc.DisplayMember = "Text";
			this.Pzmc.DrawMode = DrawMode.OwnerDrawFixed;
			this.Pzmc.Dt = null;
			this.Pzmc.FormattingEnabled = true;
			this.Pzmc.IsExists = false;
			this.Pzmc.ItemHeight = 15;
			this.Pzmc.Location = new System.Drawing.Point(98, 16);
			this.Pzmc.Name = "Pzmc";
			this.Pzmc.PopAutosize = true;
			this.Pzmc.SetColName = "";
			this.Pzmc.SetFilterCol = "";
			this.Pzmc.Size = new System.Drawing.Size(202, 21);
			this.Pzmc.TabIndex = 3;
			this.Pzmc.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.Pzmc_AfterSelector);
			base.AcceptButton = this.Btn_OK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(317, 116);
			base.MinimizeBox = false;
			base.Name = "FrmHzBillSet";
			this.Text = "冲销科目设置";
			base.Load += new EventHandler(this.FrmHzBillSet_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.PanrentPanel.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
