/*
 * Shows a grid of requests loaded from OparateContract.ContractDelAuditList on a BackgroundWorker,
 * with toolbar actions to open, approve or read, reverse, track approval, export and close.
 * Loading starts on form load, on the query button or on Enter in the search box. Each path goes
 * through BeginWork, and the grid is rebound only in the completed handler. Approve and reverse
 * read the current row's id, status and flag cells and call the server. After a successful write
 * they update those cells in place, so the grid shows the new state without reloading.
 */
using MyControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;

namespace GalteZo.Contract.UI
{
	public class FrmContracDelAuditList : FrmBaseList
	{
		/// <summary>
		/// Progress window. A new one is created for each load that starts and is closed by the
		/// completed handler, whether the load succeeded or failed.
		/// </summary>
		private FrmMessage FrmMessage;

		/// <summary>
		/// Holds the result of the last load. The worker thread replaces it and the completed
		/// handler binds it, so the grid never shows a table that is only partly filled.
		/// </summary>
		public DataTable Mytable;

		/// <summary>
		/// Server calls for the list, status checks, approval writes and related status updates.
		/// </summary>
		private OparateContract Logic;

		private System.ComponentModel.IContainer components;

		public MyDataGridView MainList;

		/// <summary>
		/// Runs the list load off the UI thread. Its DoWork and RunWorkerCompleted handlers are
		/// wired in InitializeComponent.
		/// </summary>
		protected BackgroundWorker MyWork;

		private ToolStrip MainTool;

		private MyToolStripButton Btn_Close;

		private ToolStripSeparator toolStripSeparator1;

		private MyToolStripButton Btn_Out;

		private ToolStripSeparator toolStripSeparator;

		private ToolStripButton Btn_Qry;

		private WatermarkSearchBox TxtSearch;

		private MyToolStripButton Btn_Fdx;

		private MyToolStripButton Btn_Cash;

		private MyToolStripButton Btn_Modify;

		private MyToolStripButton Btn_Track;

		private DataGridViewTextBoxColumn isAuditing;

		private DataGridViewTextBoxColumn billno;

		private DataGridViewTextBoxColumn keeper;

		private DataGridViewTextBoxColumn billdate;

		private DataGridViewTextBoxColumn csname;

		private DataGridViewTextBoxColumn contractno;

		private DataGridViewTextBoxColumn contractdate;

		private DataGridViewTextBoxColumn Sumcost;

		private DataGridViewTextBoxColumn memo;

		private DataGridViewTextBoxColumn creater;

		private DataGridViewTextBoxColumn createtime;

		private DataGridViewTextBoxColumn Result;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn ContracDelID;

		private DataGridViewTextBoxColumn ContractID;

		private DataGridViewTextBoxColumn isdel;

		public FrmContracDelAuditList()
		{
			Mytable = new DataTable();
			// Mytable and Logic are created before InitializeComponent, so both exist before any
			// event handler can run.
			Logic = new OparateContract();
			InitializeComponent();
		}

		/// <summary>
		/// Starts the background load only when no load is running, so repeated refresh or search
		/// requests while busy are ignored and no second progress window opens. The argument is the
		/// filter text passed to ContractDelAuditList; an empty string loads the unfiltered list.
		/// </summary>
		private void BeginWork(string Arg_where)
		{
			if (!MyWork.IsBusy)
			{
				FrmMessage = new FrmMessage();
				FrmMessage.Show();
				FrmMessage.Owner = this;
				MyWork.RunWorkerAsync(Arg_where);
				MyWork.WorkerReportsProgress = true;
			}
		}

		/// <summary>
		/// Runs on the worker thread. It only replaces Mytable; binding happens in the completed
		/// handler, which runs back on the UI thread.
		/// </summary>
		private void MyWork_DoWork(object sender, DoWorkEventArgs e)
		{
			// An exception thrown here does not crash the worker; it reaches the completed handler
			// as e.Error.
			Mytable = Logic.ContractDelAuditList(e.Argument.ToString());
		}

		private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// When the worker failed, its error is shown and the grid keeps what it showed.
			if (e.Error != null)
			{
				if (FrmMessage != null)
				{
					FrmMessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			// Rebinding replaces the whole source, so status and flag edits made locally by
			// approve or reverse are dropped on every reload.
			MainList.DataSource = Mytable;
			if (FrmMessage != null)
			{
				FrmMessage.Close();
			}
		}

		private void FrmContracDelAuditList_Load(object sender, EventArgs e)
		{
			MainList.SetCol();
			BeginWork("");
		}

		private void Btn_Modify_Click(object sender, EventArgs e)
		{
			long num = 0L;
			// Rows.Count > 0 guards the CurrentRow access; with no rows there is nothing to open.
			if (MainList.Rows.Count > 0)
			{
				// The id comes from the current row. The window opens modeless, so several request
				// windows can be open at once, and the list is not refreshed when they close.
				num = long.Parse(MainList[StringTable.StringLookup.D75ygOBQH(5862), MainList.CurrentRow.Index].Value.ToString());
				FrmContracDel frmContracDel = new FrmContracDel(num);
				frmContracDel.Owner = this;
				frmContracDel.Show();
			}
		}

		private void MainList_DoubleClick(object sender, EventArgs e)
		{
			// Double-click opens the request only when the modify button is visible, so hiding
			// that button also turns off this shortcut.
			if (Btn_Modify.Visible)
			{
				Btn_Modify_Click(sender, e);
			}
		}

		private void Btn_Out_Click(object sender, EventArgs e)
		{
			// The form caption is passed along with the grid.
			BaseOp.ExportToExcel(MainList, Text, false);
		}

		private void Btn_Qry_Click(object sender, EventArgs e)
		{
			// Always reloads with no filter and ignores any text in the search box.
			BeginWork("");
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Enter key triggers a search. Empty text shows a message and returns focus
			// to the inner text box without loading anything.
			if (e.KeyCode == Keys.Return)
			{
				if (TxtSearch.Text == "")
				{
					BaseOp.Msg(StringTable.StringLookup.D75ygOBQH(22312));
					TxtSearch._textBox.Focus();
				}
				else
				{
					// Single quotes in the search text are doubled before it is placed between the
					// looked-up prefix and suffix, so a quote in the input does not end the string
					// literal early.
					string text = StringTable.StringLookup.D75ygOBQH(22332) + TxtSearch.Text.Replace("'", "''") + StringTable.StringLookup.D75ygOBQH(942);
					BeginWork(text);
				}
			}
		}

		/// <summary>
		/// Approves or reads the current row. A row whose status matches either of the first two
		/// looked-up values only opens the request read-only, after marking the cell with a new
		/// status. Every other row goes through approval unless its second flag column already
		/// holds the value written after a completed action.
		/// </summary>
		private void Btn_Cash_Click(object sender, EventArgs e)
		{
			if (MainList.Rows.Count > 0)
			{
				long delid = long.Parse(MainList[StringTable.StringLookup.D75ygOBQH(5862), MainList.CurrentRow.Index].Value.ToString());
				// The status cell decides the branch below. It is read as text, so the comparisons
				// are exact string matches.
				string text = MainList[StringTable.StringLookup.D75ygOBQH(5950), MainList.CurrentRow.Index].Value.ToString();
				if (text == StringTable.StringLookup.D75ygOBQH(604) || text == StringTable.StringLookup.D75ygOBQH(1506))
				{
					// On this read path the new status is written only to the grid cell before the
					// dialog opens; nothing is sent to the server here.
					MainList[StringTable.StringLookup.D75ygOBQH(5950), MainList.CurrentRow.Index].Value = StringTable.StringLookup.D75ygOBQH(22376);
					// The using block disposes the dialog once ShowDialog returns.
					using (FrmContracDel frmContracDel = new FrmContracDel(delid.ToString(), true))
					{
						frmContracDel.Owner = this;
						frmContracDel.ShowDialog();
					}
				}
				else if (MainList[StringTable.StringLookup.D75ygOBQH(22386), MainList.CurrentRow.Index].Value.ToString() != StringTable.StringLookup.D75ygOBQH(22402))
				{
					// The row index and the value in text2 are captured before the server calls,
					// because text2 is needed later by UpdateStatus.
					int index = MainList.CurrentRow.Index;
					string text2 = MainList[StringTable.StringLookup.D75ygOBQH(544), index].Value.ToString();
					// When this code equals the compared lookup value, the handler ends silently
					// with no message and no write.
					string code = Logic.DelisAuditing(delid);
					if (code != StringTable.StringLookup.D75ygOBQH(1264))
					{
						// The approval result is split on ';' and only its first field is checked.
						// One first-field value aborts with no write, another sets the status
						// written back to the request, and anything else keeps the default status.
						string[] array = Approval.AuditBill(StringTable.StringLookup.D75ygOBQH(1368), delid, StringTable.StringLookup.D75ygOBQH(22446), code).Split(new char[1] { ';' });
						// Split always returns at least one element, so array[0] exists even when
						// the approval result is empty.
						if (array[0] == StringTable.StringLookup.D75ygOBQH(1416))
						{
							return;
						}
						string text3 = StringTable.StringLookup.D75ygOBQH(1090);
						if (array[0] == StringTable.StringLookup.D75ygOBQH(1422))
						{
							text3 = StringTable.StringLookup.D75ygOBQH(1264);
						}
						// The grid is updated only when DelApprove reports at least one affected
						// row, so a failed write leaves the row as it was.
						if (Logic.DelApprove(delid, text3) > 0)
						{
							if (text3 != StringTable.StringLookup.D75ygOBQH(1264))
							{
								// Any status other than the completion code is shown in the grid
								// as the same lookup value that the read path writes.
								text3 = StringTable.StringLookup.D75ygOBQH(22376);
							}
							else
							{
								// This branch runs only when the approval returned the same code
								// DelisAuditing is compared against above. It then also updates
								// the record keyed by the value read from the current row.
								Logic.UpdateStatus(text2, StringTable.StringLookup.D75ygOBQH(1110), StringTable.StringLookup.D75ygOBQH(676));
							}
							MainList[StringTable.StringLookup.D75ygOBQH(5950), MainList.CurrentRow.Index].Value = text3;
							// Setting this flag column makes a second approve or reverse on the
							// same row show a message instead of repeating the action, until the
							// list is reloaded.
							MainList[StringTable.StringLookup.D75ygOBQH(22386), MainList.CurrentRow.Index].Value = StringTable.StringLookup.D75ygOBQH(22402);
						}
					}
				}
				else
				{
					BaseOp.Msg(StringTable.StringLookup.D75ygOBQH(22412));
				}
			}
		}

		/// <summary>
		/// Reverses an approval. It stops when the row is flagged as already handled, or when
		/// DelisAuditing returns the code that shows a message. It does nothing for the two codes
		/// excluded below. Any exception (a parse, lookup or server failure) is shown.
		/// </summary>
		private void Btn_Fdx_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.Rows.Count <= 0)
				{
					return;
				}
				// This is the same flag check used by approval, so a row already handled in this
				// session cannot be reversed until the list reloads.
				if (MainList[StringTable.StringLookup.D75ygOBQH(22386), MainList.CurrentRow.Index].Value.ToString() == StringTable.StringLookup.D75ygOBQH(22402))
				{
					BaseOp.Msg(StringTable.StringLookup.D75ygOBQH(22412));
					return;
				}
				long contracdelid = long.Parse(MainList[StringTable.StringLookup.D75ygOBQH(5862), MainList.CurrentRow.Index].Value.ToString());
				// The server is asked for the current status rather than trusting the grid cell,
				// which may be out of date.
				string text = Logic.DelisAuditing(contracdelid);
				if (text == StringTable.StringLookup.D75ygOBQH(1264))
				{
					BaseOp.Msg(StringTable.StringLookup.D75ygOBQH(1484));
				}
				else if (text != StringTable.StringLookup.D75ygOBQH(594) && text != StringTable.StringLookup.D75ygOBQH(604))
				{
					// Only the first ';'-separated field of the BackBill result is checked,
					// against the same two lookup values used by approval.
					string[] array = Approval.BackBill(StringTable.StringLookup.D75ygOBQH(1368), contracdelid).Split(new char[1] { ';' });
					if (array[0] != StringTable.StringLookup.D75ygOBQH(1416))
					{
						string text2 = StringTable.StringLookup.D75ygOBQH(1506);
						if (array[0] == StringTable.StringLookup.D75ygOBQH(1422))
						{
							text2 = StringTable.StringLookup.D75ygOBQH(604);
						}
						if (Logic.DelApprove(contracdelid, text2) > 0)
						{
							// The grid cell is set from one fixed lookup value, whichever of the
							// two statuses was sent to DelApprove.
							MainList[StringTable.StringLookup.D75ygOBQH(5950), MainList.CurrentRow.Index].Value = StringTable.StringLookup.D75ygOBQH(604);
							MainList[StringTable.StringLookup.D75ygOBQH(22386), MainList.CurrentRow.Index].Value = StringTable.StringLookup.D75ygOBQH(22402);
						}
					}
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg(ex.Message);
			}
		}

		/// <summary>
		/// Colours only the status column. Values matching none of the four compared strings keep
		/// the default style.
		/// </summary>
		private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// The column is matched by name rather than index, so reordering columns (which the
			// grid allows) does not break the colouring. The handler runs whenever a cell is
			// painted, so cells changed in place by approve or reverse are recoloured at once.
			if (MainList.Columns[e.ColumnIndex].Name == StringTable.StringLookup.D75ygOBQH(5950))
			{
				if (e.Value.ToString() == StringTable.StringLookup.D75ygOBQH(594))
				{
					e.CellStyle.ForeColor = Color.Red;
					e.CellStyle.SelectionForeColor = Color.Red;
				}
				else if (e.Value.ToString() == StringTable.StringLookup.D75ygOBQH(1506))
				{
					e.CellStyle.ForeColor = Color.OrangeRed;
					e.CellStyle.SelectionForeColor = Color.OrangeRed;
				}
				else if (e.Value.ToString() == StringTable.StringLookup.D75ygOBQH(1090))
				{
					e.CellStyle.ForeColor = Color.Blue;
					e.CellStyle.SelectionForeColor = Color.Blue;
				}
				else if (e.Value.ToString() == StringTable.StringLookup.D75ygOBQH(604))
				{
					e.CellStyle.ForeColor = Color.Green;
					e.CellStyle.SelectionForeColor = Color.Green;
				}
			}
		}

		private void Btn_Track_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.Rows.Count > 0)
				{
					// Any failure while parsing the id or opening the window is swallowed.
					long id = long.Parse(MainList[StringTable.StringLookup.D75ygOBQH(5862), MainList.CurrentRow.Index].Value.ToString());
					// The same id plus a looked-up type string open the approval history window,
					// which is modeless and owned by this form.
					FrmApproveStatus frmApproveStatus = new FrmApproveStatus(id, StringTable.StringLookup.D75ygOBQH(22446));
					frmApproveStatus.Owner = this;
					frmApproveStatus.Show();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The components container is disposed only on explicit disposal and before the base form
		/// releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid, toolbar and search box. Each bound column's DataPropertyName must match
		/// a column of the loaded table, or its cells stay empty. Column1 has no binding and fills
		/// leftover width. The hidden columns carry the id and flag values that the handlers read.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContracDelAuditList));
			this.MainList = new MyControls.MyDataGridView();
			this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.keeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contractdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ContracDelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MyWork = new System.ComponentModel.BackgroundWorker();
			this.MainTool = new System.Windows.Forms.ToolStrip();
			this.Btn_Close = new MyControls.MyToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_Out = new MyControls.MyToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_Track = new MyControls.MyToolStripButton();
			this.Btn_Fdx = new MyControls.MyToolStripButton();
			this.Btn_Cash = new MyControls.MyToolStripButton();
			this.Btn_Modify = new MyControls.MyToolStripButton();
			this.Btn_Qry = new System.Windows.Forms.ToolStripButton();
			this.TxtSearch = new MyControls.WatermarkSearchBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
			this.MainTool.SuspendLayout();
			this.SuspendLayout();
			this.lbl_Title.Location = new System.Drawing.Point(0, 533);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MainList);
			this.groupBox1.Location = new System.Drawing.Point(0, 24);
			this.groupBox1.Size = new System.Drawing.Size(1019, 534);
			// 
			// MainList
			// 
			this.MainList.AllowUserToAddRows = false;
			this.MainList.AllowUserToOrderColumns = true;
			this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.MainList.BackgroundColor = System.Drawing.Color.White;
			this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			dataGridViewCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.MainList.ColumnHeadersHeight = 22;
			this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isAuditing,
            this.billno,
            this.keeper,
            this.billdate,
            this.csname,
            this.contractno,
            this.contractdate,
            this.Sumcost,
            this.memo,
            this.creater,
            this.createtime,
            this.Result,
            this.Column1,
            this.ContracDelID,
            this.ContractID,
            this.isdel});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
			this.MainList.GridColor = System.Drawing.Color.Silver;
			this.MainList.HighlightSelectedColumnHeaders = false;
			this.MainList.Location = new System.Drawing.Point(1, 7);
			this.MainList.MultiSelect = false;
			this.MainList.Name = "MainList";
			this.MainList.PaintEnhancedSelection = false;
			this.MainList.ReadOnly = true;
			this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
			this.MainList.SelectColName = "";
			this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.MainList.Size = new System.Drawing.Size(1016, 523);
			this.MainList.TabIndex = 13;
			this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
			this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
			// 
			// isAuditing
			// 
			this.isAuditing.DataPropertyName = "isAuditing";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.isAuditing.DefaultCellStyle = dataGridViewCellStyle5;
			this.isAuditing.HeaderText = "状态";
			this.isAuditing.MinimumWidth = 58;
			this.isAuditing.Name = "isAuditing";
			this.isAuditing.ReadOnly = true;
			this.isAuditing.Width = 58;
			// 
			// billno
			// 
			this.billno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.billno.DataPropertyName = "billno";
			this.billno.HeaderText = "申请单号";
			this.billno.Name = "billno";
			this.billno.ReadOnly = true;
			this.billno.Width = 120;
			// 
			// keeper
			// 
			this.keeper.DataPropertyName = "keeper";
			this.keeper.HeaderText = "申请人";
			this.keeper.Name = "keeper";
			this.keeper.ReadOnly = true;
			this.keeper.Width = 88;
			// 
			// billdate
			// 
			this.billdate.DataPropertyName = "billdate";
			this.billdate.HeaderText = "申请日期";
			this.billdate.Name = "billdate";
			this.billdate.ReadOnly = true;
			this.billdate.Width = 88;
			// 
			// csname
			// 
			this.csname.DataPropertyName = "csname";
			this.csname.HeaderText = "公司";
			this.csname.Name = "csname";
			this.csname.ReadOnly = true;
			this.csname.Width = 88;
			// 
			// contractno
			// 
			this.contractno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.contractno.DataPropertyName = "contractno";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Format = "N2";
			this.contractno.DefaultCellStyle = dataGridViewCellStyle6;
			this.contractno.FillWeight = 55F;
			this.contractno.HeaderText = "合同编号";
			this.contractno.MinimumWidth = 110;
			this.contractno.Name = "contractno";
			this.contractno.ReadOnly = true;
			this.contractno.Width = 110;
			// 
			// contractdate
			// 
			this.contractdate.DataPropertyName = "contractdate";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "N2";
			this.contractdate.DefaultCellStyle = dataGridViewCellStyle7;
			this.contractdate.HeaderText = "签订日期";
			this.contractdate.Name = "contractdate";
			this.contractdate.ReadOnly = true;
			// 
			// Sumcost
			// 
			this.Sumcost.DataPropertyName = "Sumcost";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			this.Sumcost.DefaultCellStyle = dataGridViewCellStyle8;
			this.Sumcost.HeaderText = "退款金额（￥）";
			this.Sumcost.Name = "Sumcost";
			this.Sumcost.ReadOnly = true;
			// 
			// memo
			// 
			this.memo.DataPropertyName = "memo";
			this.memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.memo.HeaderText = "备注";
			this.memo.MinimumWidth = 160;
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			// 
			// creater
			// 
			this.creater.DataPropertyName = "creater";
			this.creater.HeaderText = "制单人";
			this.creater.Name = "creater";
			this.creater.ReadOnly = true;
			this.creater.Width = 80;
			// 
			// createtime
			// 
			this.createtime.DataPropertyName = "createtime";
			this.createtime.HeaderText = "制单时间";
			this.createtime.Name = "createtime";
			this.createtime.ReadOnly = true;
			this.createtime.Width = 115;
			// 
			// Result
			// 
			this.Result.DataPropertyName = "Result";
			this.Result.HeaderText = "Result";
			this.Result.Name = "Result";
			this.Result.ReadOnly = true;
			this.Result.Visible = false;
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column1.HeaderText = "";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// ContracDelID
			// 
			this.ContracDelID.DataPropertyName = "ContracDelID";
			this.ContracDelID.HeaderText = "ContracDelID";
			this.ContracDelID.Name = "ContracDelID";
			this.ContracDelID.ReadOnly = true;
			this.ContracDelID.Visible = false;
			// 
			// ContractID
			// 
			this.ContractID.DataPropertyName = "ContractID";
			this.ContractID.HeaderText = "ContractID";
			this.ContractID.Name = "ContractID";
			this.ContractID.ReadOnly = true;
			this.ContractID.Visible = false;
			// 
			// isdel
			// 
			this.isdel.DataPropertyName = "isdel";
			this.isdel.HeaderText = "isdel";
			this.isdel.Name = "isdel";
			this.isdel.ReadOnly = true;
			this.isdel.Visible = false;
			// 
			// MyWork
			// 
			this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
			this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
			// 
			// MainTool
			// 
			this.MainTool.AutoSize = false;
			this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Track,
            this.Btn_Fdx,
            this.Btn_Cash,
            this.Btn_Modify,
            this.Btn_Qry});
			this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new System.Drawing.Point(0, 0);
			this.MainTool.Name = "MainTool";
			this.MainTool.Size = new System.Drawing.Size(1018, 27);
			this.MainTool.TabIndex = 66;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Close.Size = new System.Drawing.Size(50, 26);
			this.Btn_Close.Text = "关闭";
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// Btn_Out
			// 
			this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
			this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Out.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Out.Name = "Btn_Out";
			this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Out.Size = new System.Drawing.Size(50, 26);
			this.Btn_Out.Text = "导出";
			this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 26);
			// 
			// Btn_Track
			// 
			this.Btn_Track.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Track.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Track.Image")));
			this.Btn_Track.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Track.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Track.Name = "Btn_Track";
			this.Btn_Track.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Track.Size = new System.Drawing.Size(74, 24);
			this.Btn_Track.Text = "审批状态";
			this.Btn_Track.Click += new System.EventHandler(this.Btn_Track_Click);
			// 
			// Btn_Fdx
			// 
			this.Btn_Fdx.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Fdx.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Fdx.Image")));
			this.Btn_Fdx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Fdx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Fdx.Name = "Btn_Fdx";
			this.Btn_Fdx.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Fdx.Size = new System.Drawing.Size(50, 26);
			this.Btn_Fdx.Text = "反审";
			this.Btn_Fdx.Click += new System.EventHandler(this.Btn_Fdx_Click);
			// 
			// Btn_Cash
			// 
			this.Btn_Cash.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Cash.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cash.Image")));
			this.Btn_Cash.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Cash.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Cash.Name = "Btn_Cash";
			this.Btn_Cash.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Cash.Size = new System.Drawing.Size(80, 26);
			this.Btn_Cash.Text = "审核/阅读";
			this.Btn_Cash.Click += new System.EventHandler(this.Btn_Cash_Click);
			// 
			// Btn_Modify
			// 
			this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
			this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Modify.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Modify.Name = "Btn_Modify";
			this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Modify.Size = new System.Drawing.Size(50, 26);
			this.Btn_Modify.Text = "修改";
			this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
			// 
			// Btn_Qry
			// 
			this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
			this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Qry.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Btn_Qry.Name = "Btn_Qry";
			this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Qry.Size = new System.Drawing.Size(50, 26);
			this.Btn_Qry.Text = "查询";
			this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
			// 
			// TxtSearch
			// 
			this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
			this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.EmptyTextTip = "输入一个简单得查询单号";
			this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
			this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
			this.TxtSearch.Location = new System.Drawing.Point(1, 0);
			this.TxtSearch.Name = "TxtSearch";
			this.TxtSearch.Size = new System.Drawing.Size(247, 24);
			this.TxtSearch.TabIndex = 69;
			this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
			// 
			// FrmContracDelAuditList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Billtype = "公司";
			this.ClientSize = new System.Drawing.Size(1018, 557);
			this.Controls.Add(this.TxtSearch);
			this.Controls.Add(this.MainTool);
			this.Name = "FrmContracDelAuditList";
			this.Text = "合同违约金审核列表";
			this.Load += new System.EventHandler(this.FrmContracDelAuditList_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.lbl_Title, 0);
			this.Controls.SetChildIndex(this.PicTitle, 0);
			this.Controls.SetChildIndex(this.MainTool, 0);
			this.Controls.SetChildIndex(this.TxtSearch, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
			this.MainTool.ResumeLayout(false);
			this.MainTool.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
