/*
 * Modal dialog that collects a consignment number: 确定 closes with DialogResult.OK only when the
 * box is not blank, while 取消 or Esc close with Cancel through CancelButton. The caller reads the
 * consigno box after ShowDialog returns, which is why that field is internal.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Receipts.UI
{
	/// <summary>
	/// 另存为: asks for the new order's consignment number (委托书号); FrmTruck reads consigno.Text
	/// after OK.
	/// </summary>
	public class FrmTruckSaveAs : FrmBase
	{
		internal MyTextBox consigno;
		private MyLabel Lbl_consigno;
		private MyButton Btn_Ok;
		private MyButton Btn_Close;

		public FrmTruckSaveAs()
		{
			this.Lbl_consigno = new MyLabel();
			this.consigno = new MyTextBox();
			this.Btn_Ok = new MyButton();
			this.Btn_Close = new MyButton();
			this.SuspendLayout();
			this.Lbl_consigno.Location = new System.Drawing.Point(16, 22);
			this.Lbl_consigno.Size = new System.Drawing.Size(80, 21);
			this.Lbl_consigno.Text = "委托书号:";
			this.consigno.Location = new System.Drawing.Point(100, 20);
			this.consigno.Size = new System.Drawing.Size(180, 21);
			this.Btn_Ok.Location = new System.Drawing.Point(124, 60);
			this.Btn_Ok.Size = new System.Drawing.Size(75, 25);
			this.Btn_Ok.Text = "确定";
			this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
			this.Btn_Close.Location = new System.Drawing.Point(205, 60);
			this.Btn_Close.Size = new System.Drawing.Size(75, 25);
			this.Btn_Close.Text = "取消";
			// A DialogResult on the button closes the modal dialog with Cancel without any click
			// handler.
			this.Btn_Close.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(302, 127);
			this.PanrentPanel.Controls.Add(this.Lbl_consigno);
			this.PanrentPanel.Controls.Add(this.consigno);
			this.PanrentPanel.Controls.Add(this.Btn_Ok);
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.CancelButton = this.Btn_Close;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "另存为";
			this.ResumeLayout(false);
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			// Only the blank check trims; the typed text is handed back as entered.
			if (this.consigno.Text.Trim() == "")
			{
				BaseOp.Msg("委托书号不能为空。");
				this.ActiveControl = this.consigno;
				return;
			}
			// Setting DialogResult already ends ShowDialog; Close follows for the same effect.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
