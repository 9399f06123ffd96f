/*
 * Maintains the table that maps each goods-receipt import field to a sheet position or a default
 * value, and writes it to ImportPd through BaseOp.SaveData. Mytable is the shared state. Load
 * binds it empty to MainList, the read button fills it with a fixed field list through IsInsert
 * and then assigns IDs and default positions, and save validates the rows before writing them. The
 * grid's cell events keep each row consistent while the user edits: unticking a field clears its
 * mapping, a default value clears its sheet position, and entering a mapping cell of an unticked
 * row moves down. The Excel column drop-down shows letters but stores the 1-based numbers built in
 * GetExcelCol, which Load sets up before it binds the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
	/// <summary>
	/// Lets the user map each importable goods-receipt field to a sheet column, start row or
	/// default value, and saves the mapping to ImportPd.
	/// </summary>
	public class FrmSetImportPd : FrmBase
	{
		/// <summary>
		/// Shared by every handler: bound to MainList in Load, filled by Btn_ReadCol_Click through
		/// IsInsert, and written to ImportPd by Btn_Save_Click. Grid edits reach it through the
		/// binding.
		/// </summary>
		private DataTable Mytable;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBox1;
		/// <summary>
		/// Handlers look cells up by column Name, which does not always match the bound field; see
		/// the stype and dataGridViewTextBoxColumn1 fields.
		/// </summary>
		public MyControls.MyDataGridView MainList;
		private MyControls.MyButton Btn_ReadCol;
		private MyControls.MyButton Btn_Close;
		private MyControls.MyButton Btn_Save;
		private MyControls.MyComBox storetype;
		private MyControls.MyColorPanel PanelBorder;
		private MyControls.MyButton Btn_ClearData;
		private MyControls.MyCheckBox Bnt_SelectAll;
		/// <summary>
		/// This column object is named "stname" and bound to stname, while
		/// dataGridViewTextBoxColumn1 is named "stype" and bound to stype. So MainList["stype", i]
		/// reads the type code, not the display name.
		/// </summary>
		private DataGridViewTextBoxColumn stype;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewCheckBoxColumn isimp;
		private DataGridViewTextBoxColumn tableID;
		private DataGridViewTextBoxColumn Excelrow;
		/// <summary>
		/// Its item list comes from GetExcelCol. The cell value is the Colid number and the cell
		/// shows the letter.
		/// </summary>
		private DataGridViewComboBoxColumn Excelcol;
		/// <summary>
		/// Reconfigured in MainList_CellEnter each time one of its cells is entered, according to
		/// that row's codetype.
		/// </summary>
		private MyControls.DataGridViewDataWindowColumn defValue;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		/// <summary>
		/// Hidden column that MainList_CellEnter reads to choose the defValue popup source.
		/// </summary>
		private DataGridViewTextBoxColumn codetype;
		private DataGridViewTextBoxColumn isdel;
		/// <summary>
		/// Hidden key column. DBNull here marks a row that Btn_ReadCol_Click has not yet given an
		/// ID or defaults.
		/// </summary>
		private DataGridViewTextBoxColumn ImportPdID;

		public FrmSetImportPd()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Runs once when the form loads. The Excel column list is attached to Excelcol before the
		/// table is bound to the grid.
		/// </summary>
		private void FrmSetImportPd_Load(object sender, EventArgs e)
		{
			GetExcelCol();
			// The 1 = 2 filter returns no rows, only the column layout. The grid starts empty
			// until the field list is loaded.
			this.Mytable =  GalteZo.Common.Client.BaseOp.GetDt("select stype,stname,isimp,'0' as tableID,'' as Excelrow,'' Excelcol,defValue,'--' Expr,codetype,isdel,ImportPdID from ImportPd where 1 = 2");
			this.MainList.DataSource = Mytable;
		}

		/// <summary>
		/// Builds the Excel column list, "A" to "BZ", with Colid running from "1" to "78".
		/// </summary>
		private void GetExcelCol()
		{
			DataTable excelDt = new DataTable();
			excelDt.Columns.Add("Colid", Type.GetType("System.String"));
			excelDt.Columns.Add("ColLetter", Type.GetType("System.String"));
			// count is raised before use, so the first letter gets Colid "1". "AA" is the 27th
			// entry and gets "27", and "BZ" is the 78th.
			int count = 0;
			foreach (string str in new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "AA", "AB", "AC", "AD", "AE", "AF", "AG", "AH", "AI", "AJ", "AK", "AL", "AM", "AN", "AO", "AP", "AQ", "AR", "AS", "AT", "AU", "AV", "AW", "AX", "AY", "AZ", "BA", "BB", "BC", "BD", "BE", "BF", "BG", "BH", "BI", "BJ", "BK", "BL", "BM", "BN", "BO", "BP", "BQ", "BR", "BS", "BT", "BU", "BV", "BW", "BX", "BY", "BZ" })
			{
                
				count++;
				DataRow _drnew = excelDt.NewRow();
				_drnew["Colid"] = count.ToString();
				_drnew["ColLetter"] = str;
				excelDt.Rows.Add(_drnew);
			}
			{
				DataRow _drnew = excelDt.NewRow();
				_drnew["Colid"] = "";
				_drnew["ColLetter"] = "";
				excelDt.Rows.Add(_drnew);

				// With ValueMember bound to Colid, a cell stores a value such as "3" and shows its
				// ColLetter, "C".
				this.Excelcol.DataSource = excelDt;
				this.Excelcol.DisplayMember = "ColLetter";
				this.Excelcol.ValueMember = "Colid";
			}
		}

		/// <summary>
		/// Adds the fixed list of importable fields, then gives each new row an ID and default
		/// mapping values while a progress bar runs.
		/// </summary>
		private void Btn_ReadCol_Click(object sender, EventArgs e)
		{
			// Each field row is built with NewRow, which does not add it to the table, and is then
			// passed to IsInsert, which adds it only when its stname is new. Every row gets
			// codetype "" and Expr "Date".
			DataRow _dr = null;
			_dr = Mytable.NewRow();
			_dr["stname"] = "入库日期";
			_dr["stype"] = "ReceiveDate";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "供应商";
			_dr["stype"] = "SupplierCode";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "立即入库";
			_dr["stype"] = "Balanced";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "仓库";
			_dr["stype"] = "WhsCode";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "备注";
			_dr["stype"] = "Remark";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);

			// The fields with the "Item-" prefix come after the header-level fields. On an empty
			// table IsInsert keeps this order, and the Excelcol defaults below follow it.
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-品号";
			_dr["stype"] = "Code";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-名称";
			_dr["stype"] = "Nameas";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-库存单位";
			_dr["stype"] = "Unit";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-大小包参照";
			_dr["stype"] = "IputMode";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-单位转换率";
			_dr["stype"] = "New_Conversion";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-每箱数量";
			_dr["stype"] = "NumPer";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-件数";
			_dr["stype"] = "ToalCount";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-数量";
			_dr["stype"] = "Totalnum";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-单价";
			_dr["stype"] = "Price";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-金额";
			_dr["stype"] = "";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-货位";
			_dr["stype"] = "LocationCode";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-批次";
			_dr["stype"] = "BatchCode";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-生产日期";
			_dr["stype"] = "ProductDate";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-过期天数";
			_dr["stype"] = "ExpiredDay";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-有效期时长";
			_dr["stype"] = "VaildPeriod";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);

			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Remark";
			_dr["stype"] = "Remark";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat1";
			_dr["stype"] = "C1";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat2";
			_dr["stype"] = "C2";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat3";
			_dr["stype"] = "C3";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat4";
			_dr["stype"] = "C4";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat5";
			_dr["stype"] = "C5";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat6";
			_dr["stype"] = "C6";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat7";
			_dr["stype"] = "C7";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat8";
			_dr["stype"] = "C8";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat9";
			_dr["stype"] = "C9";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Cat10";
			_dr["stype"] = "C10";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Item_c1";
			_dr["stype"] = "Item_c1";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Item_c2";
			_dr["stype"] = "Item_c2";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Item_c3";
			_dr["stype"] = "Item_c3";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Item_c4";
			_dr["stype"] = "Item_c4";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
			_dr = Mytable.NewRow();
			_dr["stname"] = "Item-Item_c5";
			_dr["stype"] = "Item_c5";
			_dr["codetype"] = "";
			_dr["Expr"] = "Date";
			IsInsert(_dr);
             
			// The progress bar's range is the grid row count. That count includes rows that were
			// there before this press as well as the rows just added.
			GalteZo.Common.Client.Progress.Progressbar(this.MainList.Rows.Count, true);
			// On the first press after Load the table is empty, so all 36 field rows are new and
			// get Excelcol 1 to 36, which is A to AJ.
			for (int i = 0; i < this.MainList.Rows.Count; i++)
			{
				GalteZo.Common.Client.Progress.Position(i);
				// Keeps the window responsive and lets the progress bar repaint during the loop.
				System.Windows.Forms.Application.DoEvents();

				// Only rows without an ImportPdID get defaults, so rows that already have an ID
				// keep the user's mapping.
				if (this.MainList["ImportPdID", i].Value == System.DBNull.Value)
				{
					// Each new row takes its own ID from the table sequence, one call per row.
					long _tableID = BaseOp.GetTableId("ImportPd");
					// ImportPdID is filled first, so a later press sees a non-null ID and leaves
					// the row alone.
					this.MainList["ImportPdID", i].Value = _tableID;
					this.MainList["tableID", i].Value = 1;
					this.MainList["isimp", i].Value = 1;
					this.MainList["tableID", i].Value = 1;
					// The start row defaults to 2.
					this.MainList["Excelrow", i].Value = 2;
					// Column defaults follow row order. Colid is 1-based, so row index 0 maps to
					// Colid "1" ("A") and row index 2 to Colid "3" ("C"). The Excelcol list stops
					// at Colid 78 ("BZ").
					this.MainList["Excelcol", i].Value = i + 1;
					this.MainList["isdel", i].Value = "0";
					// Moving the current cell to this row keeps it in view while the bar advances.
					this.MainList.CurrentCell = this.MainList[0, i];
				}
			}
			System.Threading.Thread.Sleep(100);

			// Progressbar(0, false) closes the bar opened above with Progressbar(count, true). It
			// runs after a 100 ms pause.
			GalteZo.Common.Client.Progress.Progressbar(0, false);
		}


		/// <summary>
		/// Checks every ticked row, then saves the whole table. It stops at the first row with a
		/// missing entry and focuses that cell.
		/// </summary>
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			//检查数据
			this.BindingContext[Mytable].EndCurrentEdit();
			// EndCurrentEdit has pushed the pending cell edit into Mytable, so the loop sees the
			// value just typed. Rows are checked in grid order, and a failing row ends the method
			// before anything is saved.
			for (int i = 0; i < this.MainList.Rows.Count; i++)
			{
				// isimp is compared as text, so the string "1" from the checkbox and the integer 1
				// written by the read and select-all handlers both pass.
				string isimp = this.MainList["isimp", i].Value == System.DBNull.Value ? "" : this.MainList["isimp", i].Value.ToString();
				// A default made only of spaces trims to empty, so that row still needs a sheet
				// position.
				string Expr = this.MainList["defValue", i].Value == System.DBNull.Value ? "" : this.MainList["defValue", i].Value.ToString().Trim();
				// Only ticked rows without a default value need a sheet position. A default value
				// replaces the tableID, row and column entries.
				if (isimp == "1" && Expr == "")
				{

					// The first check reads the tableID cell. The row check and the Excelcol check
					// follow, each with its own message and focus column.
					string _Excelcol = this.MainList["tableID", i].Value == System.DBNull.Value ? "" : this.MainList["tableID", i].Value.ToString();
					if (string.IsNullOrEmpty(_Excelcol))
					{
						BaseOp.Msg("当前列未填写导入时在Excel中所对应的列,请填写或去掉导入！");
						this.MainList.Focus();
						// Indexes 3, 4 and 5 follow the column order set in InitializeComponent:
						// tableID, Excelrow, Excelcol. Reordering the columns changes which cell
						// gets focus.
						this.MainList.CurrentCell = this.MainList[3, i];
						return;
					}
					string _Excelrow =  this.MainList["Excelrow", i].Value == System.DBNull.Value ? "" : this.MainList["Excelrow", i].Value.ToString();
					if (string.IsNullOrEmpty(_Excelrow))
					{
						BaseOp.Msg("当前列未填写导入时在Excel中所对应的行,请填写或去掉导入！");
						this.MainList.Focus();
						this.MainList.CurrentCell = this.MainList[4, i];
						return;
					}

					// Excelcol holds the Colid. The blank list entry has an empty Colid, so a row
					// that selects it fails this check.
					string _ID1 = this.MainList["Excelcol", i].Value == System.DBNull.Value ? "" : this.MainList["Excelcol", i].Value.ToString();
					if (string.IsNullOrEmpty(_ID1))
					{
						BaseOp.Msg("当前列未填写导入优先级,请填写！");
						this.MainList.Focus();
						this.MainList.CurrentCell = this.MainList[5, i];
						return;
					}
				}
			}

			// SaveRow returns -1 on failure. The window then stays open with the data still
			// unsaved.
			if (GalteZo.Common.Client.BaseOp.SaveData(Mytable, "ImportPd", "ImportPdID") == -1)
			{
				GalteZo.Common.Client.BaseOp.Msg("处理失败,请重试,或联系开发人员!");
				return;
			}
            
			// Reached only when SaveData did not return -1.
			GalteZo.Common.Client.BaseOp.OpenSaved();
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}



		/// <summary>
		/// Sets up the defValue popup for the row being entered and skips the mapping cells of
		/// unticked rows.
		/// </summary>
		private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
		{

			#region 格式." DataGridViewDataWindowColumn"
			if (this.MainList.Columns[e.ColumnIndex] is MyControls.DataGridViewDataWindowColumn)
			{
				// The settings below go on the column object itself, so they change on each cell
				// entry to follow the current row's codetype.
				MyControls.DataGridViewDataWindowColumn dc = (MyControls.DataGridViewDataWindowColumn)this.MainList.Columns[e.ColumnIndex];

				// codetype picks the popup source for defValue. When it is empty, the cell is
				// plain free entry (IsExists = true, no table).
				string _colname = this.MainList["codetype", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["codetype", e.RowIndex].Value.ToString();
				// A DBNull codetype reads as empty and takes the free-entry branch.
				if (_colname != "")
				{
					dc.IsExists = false;
					dc.PopAutosize = true;
					#region 具体的编写方法,按实际情况进行编写
					
					// "Date" offers a fixed 0/1 (否/是) choice rather than a code table.
					if (_colname == "Date")
					{						
						DataTable dt = BaseOp.GetDt("select '0' as Ind,'否' Name,'1' as Ind1,'是' Name1");
						dc.DisplayField = "Ind,Name,Ind1,Name1";
						dc.SetFilterCol = "";
						dc.SetColName = "Ind,Ind1";
						dc.Dt = dt;
					}
					else if (_colname == "Whs")
					{						
						// Whs and Port_Inf both show and filter on Code and Name, and put Code
						// into the cell.
						dc.DisplayField = "Code,Name";
						dc.SetFilterCol = "Code,Name";
						dc.SetColName = "Code";
						// Uses the user's own warehouses when there are any, and the full
						// warehouse list otherwise. Port_Inf below follows the same fallback.
						if (GalteZo.Common.Client.GetBaseData.UserWhs.Rows.Count > 0)
						{
							dc.Dt = GalteZo.Common.Client.GetBaseData.UserWhs;
						}
						else
						{
							dc.Dt = GalteZo.Common.Client.BaseOp.whs;
						}
					}
					else
					{
						dc.DisplayField = "Code,Name";
						dc.SetFilterCol = "Code,Name";
						dc.SetColName = "Code";
						if (_colname == "Port_Inf")
						{
							if (GalteZo.Common.Client.GetBaseData.UserPort.Rows.Count > 0)
							{
								dc.Dt = GalteZo.Common.Client.GetBaseData.UserPort;
							}
							else
							{
								dc.Dt = GalteZo.Common.Client.BaseOp.CodeView("Port_Inf").ToTable();
							}
						}
						else
						{
							// Any other codetype is passed by name to BaseOp.CodeView, so codetype
							// also serves as the code-table name. ToTable turns the view into a
							// table for the popup.
							dc.Dt = GalteZo.Common.Client.BaseOp.CodeView(_colname).ToTable();
						}
					}
					#endregion
				}
				else
				{
					// Every row added by Btn_ReadCol_Click has an empty codetype, so those rows
					// land here.
					dc.IsExists = true;
					dc.Dt = null;
				}
			}
			#endregion

			// For an unticked row, entering any mapping cell moves the cursor down a row, so those
			// cells are skipped during entry. The same rule repeats for Excelcol, defValue and
			// tableID.
			if (this.MainList.Columns[e.ColumnIndex].Name == "Excelrow")
			{
				
				// Only an explicit "0" triggers the skip. A DBNull isimp reads as "", so the cell
				// is entered normally.
				string v = this.MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["isimp", e.RowIndex].Value.ToString();
				if (v == "0")
				{
					// SendKeys queues a Down key press for the focused control, so the move takes
					// effect after this handler returns.
					System.Windows.Forms.SendKeys.Send("{down}");
				}
			}

			if (this.MainList.Columns[e.ColumnIndex].Name == "Excelcol")
			{
				
				string v = this.MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["isimp", e.RowIndex].Value.ToString();
				if (v == "0")
				{
					System.Windows.Forms.SendKeys.Send("{down}");
				}
			}

			if (this.MainList.Columns[e.ColumnIndex].Name == "defValue")
			{
				
				string v = this.MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["isimp", e.RowIndex].Value.ToString();
				if (v == "0")
				{
					System.Windows.Forms.SendKeys.Send("{down}");
				}
			}

			if (this.MainList.Columns[e.ColumnIndex].Name == "tableID")
			{
				string v = this.MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["isimp", e.RowIndex].Value.ToString();
				if (v == "0")
				{
					System.Windows.Forms.SendKeys.Send("{down}");
				}
			}
            

		}

		/// <summary>
		/// A default value and a sheet position are exclusive. Entering a non-blank default clears
		/// tableID, Excelrow and Excelcol for that row.
		/// </summary>
		private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// This event also fires when code sets cells, such as the defaults in
			// Btn_ReadCol_Click, but only changes to defValue are acted on here.
			if (this.MainList.Columns[e.ColumnIndex].Name == "defValue")
			{				
				string _expr = this.MainList["defValue", e.RowIndex].Value == System.DBNull.Value ? "" : this.MainList["defValue", e.RowIndex].Value.ToString().Trim();
				// Clearing the default does not bring back the old position; the user has to enter
				// it again.
				if (_expr != "")
				{					
					// Writing these three cells raises this event again for their columns. Those
					// columns fail the defValue test, so the handler does not loop.
					this.MainList["tableID", e.RowIndex].Value = System.DBNull.Value;
					this.MainList["Excelrow", e.RowIndex].Value = System.DBNull.Value;
					this.MainList["Excelcol", e.RowIndex].Value = System.DBNull.Value;
				}
			}
		}

		private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.MainList.CurrentCell.ColumnIndex == 5)
			{
			}
		}

		//处理 DataGridViw1 中的错误。如果不处理这个错误，Grid 也会显示它

		private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Ticks or unticks every row. It writes 1 or 0 directly, so the clearing done on a click
		/// does not run here.
		/// </summary>
		private void Bnt_SelectAll_CheckedChanged(object sender, EventArgs e)
		{
			// With no rows the loops do nothing. The values are written as the integers 1 and 0,
			// and Btn_Save_Click compares their text, so they count the same as the checkbox's "1"
			// and "0".
			if (this.Bnt_SelectAll.Checked)
			{
				for (int i = 0; i < MainList.Rows.Count; i++)
				{
					this.MainList["isimp", i].Value = 1;
				}
			}
			else
			{
				for (int i = 0; i < MainList.Rows.Count; i++)
				{
					this.MainList["isimp", i].Value = 0;
				}
			}
		}

		private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// For a checkbox cell, CellContentClick fires on a click on the box itself, not on the
			// rest of the cell.
			if (this.MainList.Columns[e.ColumnIndex].Name == "isimp")
			{
				// Commits the checkbox edit so that the cell holds the new state and not the old
				// one.
				this.MainList.EndEdit();
				// The isimp column stores "1" or "0" as set by TrueValue and FalseValue, so the
				// value parses as an integer.
				int _isimp = Int32.Parse(this.MainList["isimp", e.RowIndex].Value.ToString());
				// Unticking a field clears its whole mapping, including any default value.
				if (_isimp == 0)
				{
					this.MainList["tableID", e.RowIndex].Value = System.DBNull.Value;
					this.MainList["Excelrow", e.RowIndex].Value = System.DBNull.Value;
					this.MainList["Excelcol", e.RowIndex].Value = System.DBNull.Value;
					this.MainList["defValue", e.RowIndex].Value = System.DBNull.Value;
				}
			}
		}

		/// <summary>
		/// Adds the row only if no row with the same stname exists yet, so pressing the load button
		/// again never duplicates fields. The match is on the display name, not on stype, so two
		/// fields may share an stype such as "Remark" as long as their names differ.
		/// </summary>
		private void IsInsert(DataRow arg_row)
		{
			// stname is the only key checked. When a duplicate name comes in, the existing row's
			// stype, codetype and other fields are left as they are.
			string value = arg_row["stname"].ToString();
			// Select scans the rows already in Mytable with a filter expression. arg_row came from
			// NewRow and is not in the table yet, so it cannot match itself.
			DataRow[] _drS = Mytable.Select("stname='" + value + "'");
			if (_drS.Length == 0)
			{
				Mytable.Rows.Add(arg_row);
			}
		}



		private void Btn_ClearData_Click(object sender, EventArgs e)
		{
			// With no rows there is nothing to clear, and no prompt is shown.
			if (this.MainList.Rows.Count > 0)
			{
				if (BaseOp.Msg("是否确认清空数据", BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					// The row count is captured first, and the row at index 0 is removed each
					// time, because every removal shifts the remaining rows up.
					int count = this.MainList.Rows.Count;
					for (int i = 0; i < count; i++)
					{
						// Through the grid's binding, each removal acts on the bound Mytable row,
						// not only on what the grid displays.
						this.MainList.Rows.RemoveAt(0);
					}
				}
			}
		}

private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
{
    // Highlights the Balanced field in red. Only the column named "stype" is tested, which is the
    // one bound to the stype data, not the stname column.
    if (MainList.Columns[e.ColumnIndex].Name == "stype" && e.Value.ToString() == "Balanced")
    {
        e.CellStyle.ForeColor = System.Drawing.Color.Red;
        e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
    }
}

		#region 释放使用的资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer. The base
			// class then releases the rest of the form.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.storetype = new MyControls.MyComBox();
			this.MainList = new MyControls.MyDataGridView();
			this.Btn_ReadCol = new MyControls.MyButton();
			this.Btn_Save = new MyControls.MyButton();
			this.Btn_Close = new MyControls.MyButton();
			this.PanelBorder = new MyControls.MyColorPanel();
			this.Btn_ClearData = new MyControls.MyButton();
			this.Bnt_SelectAll = new MyControls.MyCheckBox();
			this.stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isimp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.tableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Excelrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Excelcol = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.defValue = new MyControls.DataGridViewDataWindowColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.codetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ImportPdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PanrentPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
			this.PanelBorder.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanrentPanel
			// 
			this.PanrentPanel.Controls.Add(this.Bnt_SelectAll);
			this.PanrentPanel.Controls.Add(this.PanelBorder);
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.PanrentPanel.Controls.Add(this.Btn_Save);
			this.PanrentPanel.Controls.Add(this.Btn_ClearData);
			this.PanrentPanel.Controls.Add(this.Btn_ReadCol);
			this.PanrentPanel.Controls.Add(this.groupBox1);
			this.PanrentPanel.Size = new System.Drawing.Size(985, 578);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.storetype);
			this.groupBox1.Location = new System.Drawing.Point(7, 67);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(850, 43);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Visible = false;
			// 
			// storetype
			// 
			this.storetype.DisplayField = "Code,Name";
			this.storetype.DisplayMember = "Text";
			this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.storetype.Dt = null;
			this.storetype.FormattingEnabled = true;
			this.storetype.IsExists = false;
			this.storetype.ItemHeight = 15;
			this.storetype.Location = new System.Drawing.Point(67, 13);
			this.storetype.Name = "storetype";
			this.storetype.PopAutosize = true;
			this.storetype.SetColName = "Code";
			this.storetype.SetFilterCol = "Code,Name";
			this.storetype.Size = new System.Drawing.Size(154, 21);
			this.storetype.TabIndex = 10;
			this.storetype.Visible = false;
			// 
			// MainList
			// 
			this.MainList.AllowUserToAddRows = false;
			this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.MainList.BackgroundColor = System.Drawing.Color.White;
			this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.MainList.ColumnHeadersHeight = 22;
			this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stype,
            this.dataGridViewTextBoxColumn1,
            this.isimp,
            this.tableID,
            this.Excelrow,
            this.Excelcol,
            this.defValue,
            this.dataGridViewTextBoxColumn4,
            this.codetype,
            this.isdel,
            this.ImportPdID});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
			this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.MainList.GridColor = System.Drawing.Color.Silver;
			this.MainList.HighlightSelectedColumnHeaders = false;
			this.MainList.IsShowMenu = true;
			this.MainList.Location = new System.Drawing.Point(1, 1);
			this.MainList.MultiSelect = false;
			this.MainList.Name = "MainList";
			this.MainList.PaintEnhancedSelection = false;
			this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.MainList.RowHeadersWidth = 40;
			this.MainList.Roworder = true;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.MainList.RowTemplate.Height = 21;
			this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.MainList.Size = new System.Drawing.Size(967, 523);
			this.MainList.TabIndex = 40;
			this.MainList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellValueChanged);
			this.MainList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
			this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
			this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
			this.MainList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellEnter);
			this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
			// 
			// Btn_ReadCol
			// 
			this.Btn_ReadCol.BackColor = System.Drawing.Color.Transparent;
			this.Btn_ReadCol.Location = new System.Drawing.Point(616, 541);
			this.Btn_ReadCol.Name = "Btn_ReadCol";
			this.Btn_ReadCol.Size = new System.Drawing.Size(85, 24);
			this.Btn_ReadCol.TabIndex = 17;
			this.Btn_ReadCol.TabStop = false;
			this.Btn_ReadCol.Text = "获取导入列";
			this.Btn_ReadCol.UseVisualStyleBackColor = true;
			this.Btn_ReadCol.Click += new System.EventHandler(this.Btn_ReadCol_Click);
			// 
			// Btn_Save
			// 
			this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Save.Location = new System.Drawing.Point(794, 541);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Size = new System.Drawing.Size(85, 24);
			this.Btn_Save.TabIndex = 50;
			this.Btn_Save.Text = "保存";
			this.Btn_Save.UseVisualStyleBackColor = true;
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Location = new System.Drawing.Point(883, 541);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(85, 24);
			this.Btn_Close.TabIndex = 17;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Text = "关闭";
			this.Btn_Close.UseVisualStyleBackColor = true;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// PanelBorder
			// 
			this.PanelBorder.Controls.Add(this.MainList);
			this.PanelBorder.Location = new System.Drawing.Point(7, 6);
			this.PanelBorder.Name = "PanelBorder";
			this.PanelBorder.Padding = new System.Windows.Forms.Padding(1);
			this.PanelBorder.Pathcolor = System.Drawing.Color.Empty;
			this.PanelBorder.Pencolor = System.Drawing.Color.DarkGray;
			this.PanelBorder.Radius = 1;
			this.PanelBorder.Size = new System.Drawing.Size(969, 525);
			this.PanelBorder.TabIndex = 51;
			// 
			// Btn_ClearData
			// 
			this.Btn_ClearData.BackColor = System.Drawing.Color.Transparent;
			this.Btn_ClearData.Location = new System.Drawing.Point(705, 541);
			this.Btn_ClearData.Name = "Btn_ClearData";
			this.Btn_ClearData.Size = new System.Drawing.Size(85, 24);
			this.Btn_ClearData.TabIndex = 17;
			this.Btn_ClearData.TabStop = false;
			this.Btn_ClearData.Text = "清空数据";
			this.Btn_ClearData.UseVisualStyleBackColor = true;
			this.Btn_ClearData.Click += new System.EventHandler(this.Btn_ClearData_Click);
			// 
			// Bnt_SelectAll
			// 
			this.Bnt_SelectAll.AutoSize = true;
			this.Bnt_SelectAll.BaseColor = System.Drawing.Color.SteelBlue;
			this.Bnt_SelectAll.Location = new System.Drawing.Point(8, 537);
			this.Bnt_SelectAll.Name = "Bnt_SelectAll";
			this.Bnt_SelectAll.Size = new System.Drawing.Size(48, 16);
			this.Bnt_SelectAll.TabIndex = 54;
			this.Bnt_SelectAll.Text = "全选";
			this.Bnt_SelectAll.UseVisualStyleBackColor = true;
			this.Bnt_SelectAll.CheckedChanged += new System.EventHandler(this.Bnt_SelectAll_CheckedChanged);
			// 
			// stype
			// 
			this.stype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.stype.DataPropertyName = "stname";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.stype.DefaultCellStyle = dataGridViewCellStyle5;
			this.stype.HeaderText = "值名称";
			this.stype.Name = "stname";
			this.stype.ReadOnly = true;
			this.stype.Width = 70;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "stype";
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn1.FillWeight = 50F;
			this.dataGridViewTextBoxColumn1.HeaderText = "值类型(通用内源单Balanced只有为True时才创建负数负数不发WMS)";
			this.dataGridViewTextBoxColumn1.Name = "stype";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.Width = 166;
			// 
			// isimp
			// 
			this.isimp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.isimp.DataPropertyName = "isimp";
			this.isimp.FalseValue = "0";
			this.isimp.FillWeight = 60F;
			this.isimp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.isimp.HeaderText = "是否导入";
			this.isimp.Name = "isimp";
			this.isimp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.isimp.TrueValue = "1";
			this.isimp.Width = 70;
			// 
			// tableID
			// 
			this.tableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.tableID.DataPropertyName = "tableID";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.tableID.DefaultCellStyle = dataGridViewCellStyle7;
			this.tableID.HeaderText = "tableID";
			this.tableID.Name = "tableID";
			this.tableID.Width = 70;
			// 
			// Excelrow
			// 
			this.Excelrow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Excelrow.DataPropertyName = "Excelrow";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Excelrow.DefaultCellStyle = dataGridViewCellStyle8;
			this.Excelrow.FillWeight = 118F;
			this.Excelrow.HeaderText = "Excel行";
			this.Excelrow.MinimumWidth = 30;
			this.Excelrow.Name = "Excelrow";
			this.Excelrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Excelrow.Width = 76;
			// 
			// Excelcol
			// 
			this.Excelcol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Excelcol.DataPropertyName = "Excelcol";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
			this.Excelcol.DefaultCellStyle = dataGridViewCellStyle9;
			this.Excelcol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.Excelcol.FillWeight = 70F;
			this.Excelcol.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Excelcol.HeaderText = "Excel列";
			this.Excelcol.Name = "Excelcol";
			this.Excelcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Excelcol.Width = 76;
			// 
			// defValue
			// 
			this.defValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.defValue.DataPropertyName = "defValue";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.defValue.DefaultCellStyle = dataGridViewCellStyle10;
			this.defValue.DisplayField = "";
			this.defValue.Dt = null;
			this.defValue.FillWeight = 36F;
			this.defValue.HeaderText = "默认值";
			this.defValue.IsExists = true;
			this.defValue.Name = "defValue";
			this.defValue.PopAutosize = false;
			this.defValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.defValue.SetColName = "";
			this.defValue.SetFilterCol = "";
			this.defValue.Width = 188;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn4.HeaderText = "";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// codetype
			// 
			this.codetype.DataPropertyName = "codetype";
			this.codetype.HeaderText = "codetype";
			this.codetype.Name = "codetype";
			this.codetype.Visible = false;
			// 
			// isdel
			// 
			this.isdel.DataPropertyName = "isdel";
			this.isdel.HeaderText = "isdel";
			this.isdel.Name = "isdel";
			this.isdel.Visible = false;
			// 
			// ImportPdID
			// 
			this.ImportPdID.DataPropertyName = "ImportPdID";
			this.ImportPdID.HeaderText = "ImportPdID";
			this.ImportPdID.Name = "ImportPdID";
			this.ImportPdID.Visible = false;
			// 
			// FrmSetImportPd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(991, 607);
			this.Name = "FrmSetImportPd";
			this.Text = "获取Excel中的列";
			this.Load += new System.EventHandler(this.FrmSetImportPd_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.PanrentPanel.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
			this.PanelBorder.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
