/*
 * Adds the copy, Excel import, export and stock-sync actions to the contract form, all working on
 * the shared MySet data set. Table 0 holds the single header row, table 1 the product detail rows
 * shown in MainList and bound through MyPdBinding, and table 2 the bill-plan rows. The copy
 * methods turn loaded rows into Added rows with new ids from BaseOp.GetTableId, so a later save
 * inserts them as a new bill. The import and sync handlers check that a customer is entered or the
 * header has a nonzero FID, then pass rows to ExcelToData or Logic and refresh totals with
 * SumPdInfo.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Job.UI;
using System.Runtime.CompilerServices;
using GalteZo.Contract.Logic;
namespace GalteZo.Contract.UI
{
	public partial class FrmInContract : FrmAutoSizeBase
	{
		/// <summary>
		/// 复制头
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyHead()
		{
			MainTab.SelectTab(0);
			Btn_AddPd.Enabled = true;
			Btn_DelPd.Enabled = true;
			Btn_TempSave.Enabled = true;
			Btn_Save.Enabled = true;
			Btn_Copy.Enabled = true;
			MainPanel.Enabled = true;
			PalPd.Enabled = true;
			ActiveControl = this.contractno;
			// Both the new id and the timestamp are taken before any field changes, so every
			// stamped field below shares one server time and FID equals REFBILLNO.
			long NewId = BaseOp.GetTableId("Bor_M_Contract");
			DateTime date = BaseOp.GetServerDateTime();
			isDataChanged = true;
			// SetAdded only works on a row whose state is Unchanged, so this depends on the header
			// having just been loaded or accepted. It makes the next save insert the header
			// instead of updating the source bill.
			MySet.Tables[0].Rows[0].SetAdded();
			MySet.Tables[0].Rows[0]["THEMEIDS"] = "";
			MySet.Tables[0].Rows[0]["THEME"] = "";
			MySet.Tables[0].Rows[0]["DEPARTURE"] = "";
			MySet.Tables[0].Rows[0]["ORIGIN"] = "";
			MySet.Tables[0].Rows[0]["DESTINATION"] = "";
			MySet.Tables[0].Rows[0]["DESTINATION"] = "";
			MySet.Tables[0].Rows[0]["FORWARD"] = "";
			MySet.Tables[0].Rows[0]["REMARK"] = "";
			MySet.Tables[0].Rows[0]["ALLQTY"] = 0;
			MySet.Tables[0].Rows[0]["TEMP2"] = 0;
			MySet.Tables[0].Rows[0]["BILLSTATE"] = 0;
			MySet.Tables[0].Rows[0]["FID"] = NewId;
			MySet.Tables[0].Rows[0]["REFBILLNO"] = NewId;
			MySet.Tables[0].Rows[0]["CREATOR"] = BaseOp.Username;
			MySet.Tables[0].Rows[0]["DEPT"] = BaseOp.Dept;
			MySet.Tables[0].Rows[0]["DEPTID"] = BaseOp.Deptid;
			MySet.Tables[0].Rows[0]["USERID"] = BaseOp.Userid;
			MySet.Tables[0].Rows[0]["ORGID"] = BaseOp.Orgid;
			MySet.Tables[0].Rows[0]["B_BIZORGID"] = "VIC";
			MySet.Tables[0].Rows[0]["B_GROUP"] = "VIC";
			MySet.Tables[0].Rows[0]["B_ORG"] = "VIC";
			MySet.Tables[0].Rows[0]["B_BIZORG"] = "VIC";
			// DAT_CREATE keeps the time of day, but DAT_UPDATE and the audit dates keep only the
			// date part.
			MySet.Tables[0].Rows[0]["DAT_CREATE"] = date.ToString("yyyy-MM-dd HH:mm:ss");
			MySet.Tables[0].Rows[0]["DAT_UPDATE"] = date.ToString("yyyy-MM-dd");
			MySet.Tables[0].Rows[0]["BIGCURAMOUNT"] = 0;
			MySet.Tables[0].Rows[0]["UPLOADSTATUS"] = 0;
			MySet.Tables[0].Rows[0]["ISPDSTK"] = 0;
			MySet.Tables[0].Rows[0]["ISSENDED"] = 0;
			MySet.Tables[0].Rows[0]["ISSHIPPED"] = 0;
			MySet.Tables[0].Rows[0]["ISGEN_IL"] = 0;
			MySet.Tables[0].Rows[0]["DEALSTATE"] = "未处理";
			MySet.Tables[0].Rows[0]["VERIFYDATE"] = System.DBNull.Value;
			MySet.Tables[0].Rows[0]["RECEIVEDATE"] = System.DBNull.Value;
			MySet.Tables[0].Rows[0]["AUDITDATE"] = date.ToString("yyyy-MM-dd");
			MySet.Tables[0].Rows[0]["AUDITOR"] = BaseOp.Username;
			MySet.Tables[0].Rows[0]["AUDIT_DAT"] = date.ToString("yyyy-MM-dd");
			// Rebinding comes after all header values are set, so the controls show the cleared
			// copy. Detail and plan rows are then dropped, which means a head copy starts with no
			// products.
			DataBinds();
			MySet.Tables[1].Rows.Clear();
			MySet.Tables[2].Rows.Clear();
			MyMainBinding.EndCurrentEdit();
			Btn_Files.Enabled = false;
		}
		/// <summary>
		/// 复制明细
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyDetail()
		{
			MainTab.SelectTab(0);
			isDataChanged = true;
			Btn_AddPd.Enabled = true;
			Btn_DelPd.Enabled = true;
			Btn_TempSave.Enabled = true;
			Btn_Save.Enabled = true;
			Btn_Copy.Enabled = true;
			MainPanel.Enabled = true;
			PalPd.Enabled = true;
			ActiveControl = this.contractno;
			// The header is rebuilt from a fresh row, so the copy gets its own id while the
			// existing detail and plan rows are kept.
			MySet.Tables[0].Rows.Clear();
			Logic.AddHeadRow(MySet.Tables[0], Jobtype);
			// The new header's key is read from its "id" column; long.Parse throws if AddHeadRow
			// left it empty or non-numeric.
			long mfid = long.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
			DataBinds();
			// Each detail row gets its own new id in both FID and FENTRYID, is re-parented to the
			// new header through MFID, and is unlocked, so the copy can be edited and saved as new
			// rows.
			foreach (DataRow dr in MySet.Tables[1].Rows)
			{
				long newid = BaseOp.GetTableId("Bor_M_ContractDetail");
				dr.SetAdded();
				dr["FID"] = newid;
				dr["FENTRYID"] = newid;
				dr["MFID"] = mfid;
				dr["ROWLOCK"] = 0;
			}
			// Plan rows are handled the same way, using ids from their own table sequence.
			foreach (DataRow dr in MySet.Tables[2].Rows)
			{
				long newid = BaseOp.GetTableId("Bor_m_billplan");
				dr.SetAdded();
				dr["FID"] = newid;
				dr["MFID"] = mfid;
				dr["ROWLOCK"] = 0;
			}
			// Totals are recalculated once the detail rows are final, before pending edits are
			// committed on both bindings.
			SumPdInfo();
			MyMainBinding.EndCurrentEdit();
			MyPdBinding.EndCurrentEdit();
			Btn_Files.Enabled = false;
		}    
		/// <summary>
		/// 导入excel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_ImportFile_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(csname.Text))
			{
				BaseOp.Msg("客户简称不能为空,请先输入再操作!");
				ActiveControl = csname;
				return;
			}
			// customerid is read before the dialog overwrites CUSTOMERID, so the import call below
			// gets the previous value. long.Parse throws if that value is empty.
			string customerid = MySet.Tables[0].Rows[0]["CUSTOMERID"].ToString();
			using (FrmSelectImport frm1 = new FrmSelectImport(customerid, csname.Text,this.Jobtype))
			{
				if (frm1.ShowDialog() == DialogResult.OK)
				{
					string Importid = frm1.Importid;
					string ImportObj = frm1.strExeclName;
					MySet.Tables[0].Rows[0]["CUSTOMERID"] = frm1.storetype;
					//判断明细是否为空
					if (cspdname.Text == "" && MainList.Rows.Count == 1)//明细为空行时，单据编码为空，有一行信息的行需要移除
					{
						MainList.Rows.RemoveAt(0);
					}
					// Both change handlers are detached so the rows written by the import do not
					// fire them cell by cell. Each exit path after this point attaches them again.
					MySet.Tables[0].ColumnChanged -= StoreChanged;
					MySet.Tables[1].ColumnChanged -= ContractDetailChanged;
					ExcelToData importer = new ExcelToData();
					int flag = importer.ImportContract(MainTab, MainList, long.Parse(customerid), Importid, Jobtype, MySet.Tables[0], MySet.Tables[1], ImportObj);
					if (flag == 2 && BaseOp.Msg("所选模板和单据类型不匹配,是否继续操作?", MessageBoxButtons.OKCancel) != DialogResult.Yes)
					{
						MySet.Tables[0].ColumnChanged += StoreChanged;
						MySet.Tables[1].ColumnChanged += ContractDetailChanged;
						return;
					}
					// A positive flag means rows were imported. The second sort number is rebuilt
					// only when no detail row has SORTNO1 different from SORTNO.
					if (flag > 0)
					{
						SumPdInfo();
						DataRow[] dr1 = MySet.Tables[1].Select("SORTNO1 <> SORTNO");
						if (dr1.Length == 0)
						{
							SetSortNo2();
						}
					}
					MySet.Tables[0].ColumnChanged += StoreChanged;
					MySet.Tables[1].ColumnChanged += ContractDetailChanged;
					isDataChanged = true;
				}
			}
		}
		/// <summary>
		/// 对方币别
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void billcur_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			//对方币别
			exchange.Text = BaseOp.QpExchangerate(billcur.Text).ToString();
			//币别
			for (int i = 0; i < MainList.RowCount; i++)
			{
				MainList["MONEYTYPE", i].Value = e.Row["ENAME"];
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void carno_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			// Vehicle details are copied from the selected entry into the header, and
			// EndCurrentEdit commits them to the bound row.
			MySet.Tables[0].Rows[0]["DRIVERNO"] = e.Row["DRIVERNO"];
			MySet.Tables[0].Rows[0]["REGISTERCERT"] = e.Row["REGISTERCERT"];
			MySet.Tables[0].Rows[0]["Drivemodel"] = e.Row["Drivemodel"];
			MySet.Tables[0].Rows[0]["isWeight"] = e.Row["isWeight"];
			MySet.Tables[0].Rows[0]["ControlNo"] = e.Row["ControlNo"];
			MyMainBinding.EndCurrentEdit();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// The whole row is coloured from its CONTRACTCODE cell: "未修改" gives red, "已更新" gives
			// green and any other value gives black. SelectionForeColor is set as well, so the
			// colour stays when the row is selected.
			if (this.MainList.Columns[e.ColumnIndex].Name == "CONTRACTCODE")
			{
				if (e.Value.ToString() == "未修改")
				{
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
				}
				else if (e.Value.ToString() == "已更新")
				{
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Green;
				}
				else
				{
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
					this.MainList.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				}
			}
		}
		/// <summary>
		/// 产品-更新库存
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_AddToPd_Click_1(object sender, EventArgs e)
		{
			if (MainList.Rows.Count == 0) return;
			// The current grid row is mapped back to its DataRow, and EndEdit commits any value
			// still being edited before CONTRACTCODE is read.
			DataRow xdr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
			xdr.EndEdit();
			string contractcode = xdr["CONTRACTCODE"] == DBNull.Value ? "" : xdr["CONTRACTCODE"].ToString();
			// A header without FID counts as 0, which blocks the action until the header is saved.
			long mfid = MySet.Tables[0].Rows[0]["FID"] == DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["FID"].ToString());
			if (mfid == 0)
			{
				BaseOp.Msg("保存主档信息后才能进行此操作！");
				MainTab.SelectTab(0);
				ActiveControl = csname;
				return;
			}
			if (contractcode == "")
			{
				BaseOp.Msg("产品编码为空,不允许进行此操作！");
				ActiveControl = pdno;
				return;
			}
			if (BaseOp.Msg("是否进行更新操作？", MessageBoxButtons.OKCancel) == DialogResult.Yes)
			{
				// A result of 0 or more marks the row "已更新", which turns it green through
				// MainList_CellFormatting. A result of -1 shows the not-in-warehouse message;
				// other negative results give no feedback.
				int result = Logic.UpdateStoreToPd(xdr, mfid, csname.Text);
				if (result >= 0)
				{
					xdr["CONTRACTCODE"] = "已更新";
				}
				if (result == -1)
				{
					BaseOp.Msg("所选产品在仓库不存在，请重时选择或者手动录入产品编码!");
				}
			}
		}
		/// <summary>
		/// 到达仓库
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void arrive_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			// The job type check does not change inside the loop, so for other job types nothing
			// is written. For Other_Groupproducts every row gets the FID of the selected
			// warehouse.
			for (int i = 0; i < MainList.RowCount; i++)
			{
				if (Jobtype == GalteZo.BaseClass.Pledge.Other_Groupproducts)
				{
					MainList.Rows[i].Cells["MTIMECLASSID"].Value = e.Row["FID"];//明细中去赋值
				}
			}
		}
		/// <summary>
		/// 删除产品
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_DelPd_OnSpliteButtonClick(object sender, EventArgs e)
		{
			// The menu opens under the dropdown part of the split button. For example, a width of
			// 100 and a split width of 20 place it at x 80, just below the button.
			ClrearData.Show(Btn_DelPd, new System.Drawing.Point(Btn_DelPd.Width - Btn_DelPd.SpliteButtonWidth, Btn_DelPd.Height));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_ClearPd_Click(object sender, EventArgs e)
		{
			if (BaseOp.Msg("将删除当前所有明细记录，是否继续？", MessageBoxButtons.OKCancel) == DialogResult.Yes)
			{
				// The count is taken once and index 0 is always removed, because each removal
				// shrinks the collection and moves the next row to the front.
				int qty = MainList.Rows.Count;
				for (int i = 0; i < qty; i++)
				{
					MainList.Rows.RemoveAt(0);
				}
				SumPdInfo();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_ImportFile_OnSpliteButtonClick(object sender, EventArgs e)
		{
			ExportData.Show(Btn_ImportFile, new System.Drawing.Point(Btn_ImportFile.Width - Btn_ImportFile.SpliteButtonWidth, Btn_ImportFile.Height));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Bnt_OutData_Click(object sender, EventArgs e)
		{
			// The default file name joins the customer short name and the contract number with no
			// separator.
			SaveFileDialog sdlg = new SaveFileDialog();
			sdlg.Filter = "2003版Excel(*.xls)|*.xls|2007、2010版Excel(*.xlsx)|*.xlsx";
			sdlg.FilterIndex = 0;
			sdlg.RestoreDirectory = true;
			sdlg.CreatePrompt = true;
			sdlg.Title = "导出Excel文件到";
			sdlg.FileName = csname.Text + contractno.Text;
			if (sdlg.ShowDialog() == DialogResult.OK)
			{
				//设置过磅件数
				foreach (DataRow dr in MySet.Tables[1].Rows)
				{
					// AMOUNT is copied into Temp1 on every detail row before export. These
					// assignments also mark the rows as modified in the data set.
					dr["Temp1"] = dr["AMOUNT"];
				}
				MyPdBinding.EndCurrentEdit();

				// The whole data set is passed to the export, so header and detail rows are
				// written together.
				Logic.ExportStoredetail(MySet, sdlg.FileName);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_AddToPd_OnSpliteButtonClick(object sender, EventArgs e)
		{
			SysnData.Show(Btn_AddToPd, new System.Drawing.Point(Btn_AddToPd.Width - Btn_AddToPd.SpliteButtonWidth, Btn_AddToPd.Height));
		}
		/// <summary>
		/// 同步库存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_SysnData_Click(object sender, EventArgs e)
		{
			int idx = MainList.RowCount;
			if (idx == 0) return;
			// As in Btn_AddToPd_Click_1, the sync needs a saved header with a nonzero FID.
			long mfid = MySet.Tables[0].Rows[0]["FID"] == DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["FID"].ToString());
			if (mfid == 0)
			{
				BaseOp.Msg("保存主档信息后才能进行此操作！");
				MainTab.SelectTab(0);
				ActiveControl = csname;
				return;
			}
			if (BaseOp.Msg("是否进行同步产品台账，说明：所有从仓库无法匹配的产品将被忽略，请对无法同步的产品手动更新！", MessageBoxButtons.OKCancel) == DialogResult.Yes)
			{
				// The progress bar is sized to the grid's row count. Application.DoEvents in each
				// pass keeps the form painting and lets the bar update during the long loop.
				Progress.Progressbar(idx, true);
				for (int i = 0; i < idx; i++)
				{
					string contractcode = MainList.Rows[i].Cells["CONTRACTCODE"].Value == DBNull.Value ? "" : MainList.Rows[i].Cells["CONTRACTCODE"].Value.ToString();
					string status = MainList.Rows[i].Cells["CONTRACTCODE"].Value == DBNull.Value ? "" : MainList.Rows[i].Cells["CONTRACTCODE"].Value.ToString();
					// Only rows whose status is "未修改" are sent to UpdateStoreToPd. Rows that
					// return a negative result keep their status and stay red, so they can be
					// updated by hand.
					if (status == "未修改" && contractcode != "")
					{
						DataRow xdr = ((DataRowView)MainList.Rows[i].DataBoundItem).Row;
						int result = Logic.UpdateStoreToPd(xdr, mfid, csname.Text);
						if (result >= 0)
						{
							xdr["CONTRACTCODE"] = "已更新";
						}
					}
					Progress.Position(i);
					Application.DoEvents();
				}
				// The bar is reset and hidden once all rows have been visited.
				Progress.Progressbar(0, false);
			}
		}
	}
}
