/*
 * Event handlers of the truck order form, all working on the single header row
 * MySet.Tables[0].Rows[0] that MyBinding shows. Lookup buttons copy the chosen record's fields
 * into that row and then call EndCurrentEdit so the bound controls show them; the consigner pick
 * also rebuilds TableFactory and the factory dropdown, which ChangeLinkInfo later searches. Save
 * As turns the loaded row into a new one, and closing asks to save when BoolDataChanged is set.
 */
namespace GalteZo.Receipts.UI
{
	public partial class FrmTruck : global::GalteZo.Common.Client.FrmBase
	{
		private void Btn_SaveAs_Click(object sender, global::System.EventArgs e)
		{
			using (global::GalteZo.Receipts.UI.FrmTruckSaveAs frmTruckSaveAs = new global::GalteZo.Receipts.UI.FrmTruckSaveAs())
			{
				if (frmTruckSaveAs.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					// Server time is read once so createdate and surdate get the same value.
					global::System.DateTime serverDateTime = global::GalteZo.Common.Client.BaseOp.GetServerDateTime();
					this.BillNoChanged = true;
					this.BoolDataChanged = true;
					// AcceptChanges then SetAdded marks the row as new rather than modified, so
					// the next save inserts a copy instead of updating the loaded order; SetAdded
					// needs an Unchanged row, which AcceptChanges provides.
					this.MySet.Tables[0].Rows[0].AcceptChanges();
					this.MySet.Tables[0].Rows[0].SetAdded();
					// The copy is unlinked from the old consigner id and takes the number typed in
					// the dialog.
					this.MySet.Tables[0].Rows[0]["consigid"] = "";
					this.MySet.Tables[0].Rows[0]["consigno"] = frmTruckSaveAs.consigno.Text;
					// orgid gets a fresh id from GetTableId for receipts_truck.
					this.MySet.Tables[0].Rows[0]["orgid"] = global::GalteZo.Common.Client.BaseOp.GetTableId("receipts_truck");
					this.MySet.Tables[0].Rows[0]["operatorname"] = global::GalteZo.Common.Client.BaseOp.Username;
					this.MySet.Tables[0].Rows[0]["createdate"] = serverDateTime;
					this.MySet.Tables[0].Rows[0]["surdate"] = serverDateTime;
					this.MyBinding.EndCurrentEdit();
					base.ActiveControl = this.consigno;
				}
			}
		}

		private void Btn_Close_Click(object sender, global::System.EventArgs e)
		{
			base.Close();
		}

		private void Frm_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			// Commits the control still being edited before the unsaved-change check.
			this.MyBinding.EndCurrentEdit();
			if (this.BoolDataChanged)
			{
				// Yes saves and then lets the form close, No closes without saving, Cancel keeps
				// the form open.
				global::System.Windows.Forms.DialogResult dialogResult = global::System.Windows.Forms.MessageBox.Show("当前有数据更改尚未保存，是否返回进行保存?", "系统提示", global::System.Windows.Forms.MessageBoxButtons.YesNoCancel, global::System.Windows.Forms.MessageBoxIcon.Question, global::System.Windows.Forms.MessageBoxDefaultButton.Button1);
				if (dialogResult == global::System.Windows.Forms.DialogResult.Yes)
				{
					this.Btn_Save_Click(sender, e);
				}
				if (dialogResult == global::System.Windows.Forms.DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		private void Btn_FindCsno_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.DataRow[] picked = global::GalteZo.Common.Client.BaseOp.SelectCs("窗口查询", "consigufind");
			if (picked != null)
			{
				// long.Parse throws when the picked consigid is empty or not a number.
				long consigId = long.Parse(picked[0]["consigid"].ToString());
				this.MySet.Tables[0].Rows[0]["consigid"] = consigId;
				this.MySet.Tables[0].Rows[0]["consigno"] = picked[0]["consigno"];
				this.MySet.Tables[0].Rows[0]["consigname"] = picked[0]["consigname"];
				// The factory fields are blanked first so nothing of the previous consigner's
				// factory remains when the new one has no default.
				this.MySet.Tables[0].Rows[0]["factory"] = "";
				this.MySet.Tables[0].Rows[0]["factoryloadaddr"] = "";
				this.MySet.Tables[0].Rows[0]["factoryrcpaddr"] = "";
				this.MySet.Tables[0].Rows[0]["factoryid"] = "";
				this.MySet.Tables[0].Rows[0]["factorylinkinfo"] = "";
				this.factory.Items.Clear();
				// TableFactory is replaced here, so the dropdown and ChangeLinkInfo's lookups
				// always belong to the consigner picked last.
				this.TableFactory = this.Logic.Factoryinfo(consigId);
				foreach (global::System.Data.DataRow dataRow in this.TableFactory.Rows)
				{
					this.factory.Items.Add(dataRow["factory"]);
				}
				// Rows with diff=1 mark a default factory; the first one fills the fields.
				global::System.Data.DataRow[] defaultFactory = this.TableFactory.Select("diff=1");
				if (defaultFactory.Length > 0)
				{
					this.MySet.Tables[0].Rows[0]["factory"] = defaultFactory[0]["factory"];
					this.MySet.Tables[0].Rows[0]["factoryloadaddr"] = defaultFactory[0]["factoryloadaddr"];
					this.MySet.Tables[0].Rows[0]["factoryrcpaddr"] = defaultFactory[0]["factoryrcpaddr"];
					this.MySet.Tables[0].Rows[0]["factoryid"] = defaultFactory[0]["factoryid"];
					this.MySet.Tables[0].Rows[0]["factorylinkinfo"] = defaultFactory[0]["factorylinkinfo"];
				}
				this.MyBinding.EndCurrentEdit();
			}
		}

		private void factory_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			try
			{
				string boundFactory = this.MySet.Tables[0].Rows[0]["factory"].ToString();
				// Acts only when the chosen text differs from the bound value, so an event raised
				// after the row already holds that factory does nothing; any exception in the
				// handler is ignored.
				if (boundFactory != this.factory.Text)
				{
					this.ChangeLinkInfo(this.factory.Text);
				}
			}
			catch (global::System.Exception)
			{
			}
		}

		private void ChangeLinkInfo(string arg_factory)
		{
			// Single quotes in the name are doubled for the Select filter expression, and null
			// counts as an empty name.
			global::System.Data.DataRow[] matches = this.TableFactory.Select("factory='" + (arg_factory ?? "").Replace("'", "''") + "'");
			// The details are cleared before the match is used, so a name not in TableFactory
			// leaves them empty and shows the warning.
			this.MySet.Tables[0].Rows[0]["factoryloadaddr"] = "";
			this.MySet.Tables[0].Rows[0]["factoryrcpaddr"] = "";
			this.MySet.Tables[0].Rows[0]["factoryid"] = "";
			this.MySet.Tables[0].Rows[0]["factorylinkinfo"] = "";
			if (matches.Length > 0)
			{
				this.MySet.Tables[0].Rows[0]["factory"] = matches[0]["factory"];
				this.MySet.Tables[0].Rows[0]["factoryloadaddr"] = matches[0]["factoryloadaddr"];
				this.MySet.Tables[0].Rows[0]["factoryrcpaddr"] = matches[0]["factoryrcpaddr"];
				this.MySet.Tables[0].Rows[0]["factoryid"] = matches[0]["factoryid"];
				this.MySet.Tables[0].Rows[0]["factorylinkinfo"] = matches[0]["factorylinkinfo"];
			}
			else
			{
				global::System.Windows.Forms.MessageBox.Show("运输合同中没有指定该发货单位！", "操作提示", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			this.MyBinding.EndCurrentEdit();
		}

		private void pictureBox1_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.DataRow[] picked = global::GalteZo.Common.Client.BaseOp.SelectCs("窗口查询", "shipperfind", "receipts_consignor");
			if (picked != null)
			{
				this.MySet.Tables[0].Rows[0]["consignorid"] = picked[0]["consignorid"];
				this.MySet.Tables[0].Rows[0]["consignor"] = picked[0]["consignor"];
				this.MyBinding.EndCurrentEdit();
			}
		}

		private void pictureBox4_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.DataRow[] picked = global::GalteZo.Common.Client.BaseOp.SelectCs("窗口查询", "signingincharge", "receipts_signin");
			if (picked != null)
			{
				this.MySet.Tables[0].Rows[0]["signinid"] = picked[0]["signinid"];
				this.MySet.Tables[0].Rows[0]["signin"] = picked[0]["signin"];
				this.MyBinding.EndCurrentEdit();
			}
		}

		private void pictureBox3_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.DataRow[] picked = global::GalteZo.Common.Client.BaseOp.SelectDriver("driverfind");
			if (picked != null)
			{
				this.MySet.Tables[0].Rows[0]["driverid"] = picked[0]["driverid"];
				// The driver table's drivername column feeds the row's driver column.
				this.MySet.Tables[0].Rows[0]["driver"] = picked[0]["drivername"];
				this.MyBinding.EndCurrentEdit();
			}
		}

		private void pictureBox2_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.DataRow[] picked = global::GalteZo.Common.Client.BaseOp.SelectVoiture("carlicenseno");
			if (picked != null)
			{
				this.MySet.Tables[0].Rows[0]["carid"] = picked[0]["carid"];
				this.MySet.Tables[0].Rows[0]["carlicenseno"] = picked[0]["carlicenseno"];
				this.MySet.Tables[0].Rows[0]["carlicenselicense"] = picked[0]["carlicenselicense"];
				this.MySet.Tables[0].Rows[0]["carlicensetrade"] = picked[0]["carlicensetrade"];
				this.MySet.Tables[0].Rows[0]["carlicensename"] = picked[0]["carlicensename"];
				this.MySet.Tables[0].Rows[0]["oil"] = picked[0]["oil"];
				this.MySet.Tables[0].Rows[0]["carcardno"] = picked[0]["carcardno"];
				this.MyBinding.EndCurrentEdit();
			}
		}

		private void Btn_Fzd_Click(object sender, global::System.EventArgs e)
		{
			long id;
			// Returns silently when shipperid is empty or not a number, so no address window opens
			// without a shipper.
			if (!long.TryParse(this.MySet.Tables[0].Rows[0]["shipperid"].ToString(), out id))
			{
				return;
			}
			global::GalteZo.Receipts.UI.FrmTruckAddress frmTruckAddress = new global::GalteZo.Receipts.UI.FrmTruckAddress(id, "shipperaddrfind");
			frmTruckAddress.Owner = this;
			// Show with Owner set keeps the address window above this form while both stay usable.
			frmTruckAddress.Show();
		}

		private void Btn_Fxd_Click(object sender, global::System.EventArgs e)
		{
			long id;
			if (!long.TryParse(this.MySet.Tables[0].Rows[0]["consignorid"].ToString(), out id))
			{
				return;
			}
			global::GalteZo.Receipts.UI.FrmTruckAddress frmTruckAddress = new global::GalteZo.Receipts.UI.FrmTruckAddress(id, "consigneraddrfind");
			frmTruckAddress.Owner = this;
			frmTruckAddress.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
