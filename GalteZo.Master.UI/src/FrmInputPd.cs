/*
 * Keeps a grid of goods lines that share one header: a customer, a declaration number and the
 * fields filled from that declaration. A query runs through BeginWork on a background worker. The
 * completed handler then binds the result, copies row 0's header values into the top boxes, and
 * splits each row's combined text into the numbered grid columns. Pressing Enter on the
 * declaration number fills the header through GetDeclareKey, and the entries in declareitem decide
 * which numbered columns are shown and how they are titled. Save checks every row, writes the
 * header into each one, and joins the numbered columns back into a single text before the table is
 * saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;
using GalteZo.GetDeclarekey;
using StringTable;
namespace GalteZo.Master.UI
{
	/// <summary>
	/// 出口货物信息
	/// </summary>
	public partial class FrmInputPd : GalteZo.Common.Client.FrmBaseList	
	{
	
		#region 变量声明
		
		/// <summary>
		/// Waiting window, created anew by each BeginWork and closed by the completed handler on
		/// both the error path and the success path.
		/// </summary>
		private GalteZo.Common.Client.FrmMessage FrmMessage;
		
		/// <summary>
		/// The table bound to MainList; Load fills it in place and each query replaces it with a
		/// new table.
		/// </summary>
		public DataTable Mytable = new DataTable();
		
		
		
		
		private GalteZo.Master.Logic.OparatePd Logic = new GalteZo.Master.Logic.OparatePd();
		
		
		#endregion

		#region 系统变量定义
		
		/// <summary>
		/// Starts at the same lookup value that Save and Btn_New compare against, so that value
		/// means no customer has been chosen; Btn_Add resets it to this.
		/// </summary>
		private string csid = StringLookup.Get(292);
		
		/// <summary>
		/// Header entry list taken from the declaration or from row 0; while it is empty, Save and
		/// Btn_New refuse to go on.
		/// </summary>
		private string declareitem = "";
		
		private IContainer components = null;

		
		public MyControls.MyDataGridView MainList;
		// 等待消息处理组件
		protected BackgroundWorker MyWork;
		private ToolStrip MainTool;
		private MyControls.MyToolStripButton Btn_Close;
		private ToolStripSeparator toolStripSeparator1;
		private MyControls.MyToolStripButton Btn_Out;
		private ToolStripSeparator toolStripSeparator;
		private MyControls.MyToolStripButton Btn_Modify;
		private MyControls.MyToolStripButton Btn_Add;
		private GroupBox GroupMain;
		private MyControls.MyButton Btn_New;
		private MyControls.MyButton Btn_Del;
		private MyControls.MyFlatButton Btn_FindCsno;
		private MyControls.MyTextBox supervise;
		private MyControls.MyTextBox packtype2;
		private MyControls.MyTextBox ciqno;
		private MyControls.MyTextBox returntaxp;
		private MyControls.MyTextBox taxg;
		private MyControls.MyTextBox taxs;
		private MyControls.MyTextBox taxp;
		private MyControls.MyLabel myLabel16;
		private MyControls.MyLabel myLabel28;
		private MyControls.MyLabel myLabel34;
		private MyControls.MyLabel myLabel32;
		private MyControls.MyLabel myLabel33;
		private MyControls.MyLabel myLabel27;
		private MyControls.MyLabel myLabel31;
		private MyControls.MyLabel myLabel24;
		private MyControls.MyLabel myLabel13;
		private MyControls.MyTextBox lawpacktype;
		private MyControls.MyTextBox csname;
		private MyControls.MyLabel myLabel20;
		private MyControls.MyLabel myLabel23;
		private MyControls.MyLabel myLabel21;
		private MyControls.MyLabel myLabel14;
		private MyControls.MyButton Btn_Copy;
		private MyControls.MyToolStripButton Btn_Save;
		private MyControls.MyToolStripButton Btn_Qry;
		private DataGridViewTextBoxColumn pdno;
		private DataGridViewTextBoxColumn pdname;
		private DataGridViewTextBoxColumn brand;
		private DataGridViewTextBoxColumn pdspec;
		private DataGridViewTextBoxColumn cspdno;
		private DataGridViewTextBoxColumn pdename;
		private MyControls.DataGridViewDataWindowColumn pdtype;
		private MyControls.DataGridViewDataWindowColumn packtype;
		private DataGridViewTextBoxColumn prc;
		private MyControls.DataGridViewDataWindowColumn cur;
		private MyControls.DataGridViewDataWindowColumn country;
		private DataGridViewTextBoxColumn unitnetweight;
		private DataGridViewTextBoxColumn unitgrossweight;
		private DataGridViewTextBoxColumn barcode;
		private DataGridViewTextBoxColumn spec;
		private DataGridViewTextBoxColumn spec1;
		private DataGridViewTextBoxColumn spec2;
		private DataGridViewTextBoxColumn spec3;
		private DataGridViewTextBoxColumn spec4;
		private DataGridViewTextBoxColumn spec5;
		private DataGridViewTextBoxColumn spec6;
		private DataGridViewTextBoxColumn spec7;
		private DataGridViewTextBoxColumn spec8;
		private DataGridViewTextBoxColumn spec9;
		private DataGridViewTextBoxColumn spec10;
		private DataGridViewTextBoxColumn spec11;
		private DataGridViewTextBoxColumn spec12;
		private DataGridViewTextBoxColumn spec13;
		private DataGridViewTextBoxColumn spec14;
		private DataGridViewTextBoxColumn spec15;
		private DataGridViewTextBoxColumn spec16;
		private DataGridViewTextBoxColumn spec17;
		private DataGridViewTextBoxColumn spec18;
		private DataGridViewTextBoxColumn spec19;
		private DataGridViewTextBoxColumn spec20;
		private DataGridViewTextBoxColumn pdid;
		private DataGridViewTextBoxColumn isdel;
		private DataGridViewTextBoxColumn Dgvcsid;
		private DataGridViewTextBoxColumn Dgvdeclareitem;
		private DataGridViewTextBoxColumn Dgvcsname;
		private DataGridViewTextBoxColumn Dgvciqno;
		private DataGridViewTextBoxColumn Dgvlawpacktype;
		private DataGridViewTextBoxColumn Dgvpacktype2;
		private DataGridViewTextBoxColumn Dgvsupervise;
		private DataGridViewTextBoxColumn Dgvtaxp;
		private DataGridViewTextBoxColumn Dgvtaxs;
		private DataGridViewTextBoxColumn Dgvtaxg;
		private DataGridViewTextBoxColumn Dgvreturntaxp;
		#endregion

		/// <summary>
		/// 构造方法
		/// </summary>
		public FrmInputPd()
		{
		
		
			
			
			// Builds the controls, wires the handlers and sets the column bindings that the rest
			// of the class reaches by name.
			this.InitializeComponent();
			
			
		}

		#region 功能处理
		#region 消息处理
		// 开始线程
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BeginWork(string Arg_where)
		{
		
		
			
			
				// A request made while a query is still running is ignored, so no second waiting
				// window opens; the filter text reaches MyWork_DoWork as e.Argument.
				if (!MyWork.IsBusy)
				{
					FrmMessage = new GalteZo.Common.Client.FrmMessage();
					FrmMessage.Show();
					FrmMessage.Owner = this;
					MyWork.RunWorkerAsync(Arg_where);
					MyWork.WorkerReportsProgress = true;
				}
			
		}
        
		// 线程中的工作流程
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MyWork_DoWork(Object sender, DoWorkEventArgs e)
		{
		
		
			
			// Runs on the worker thread and only replaces the table; the grid is not bound to it
			// until RunWorkerCompleted, which runs on the UI thread.
			Mytable = Logic.RetrievePdList(e.Argument.ToString());
			// The new table lacks the extra columns that Load added to the old one, so they are
			// added again before binding.
			CreateCol();

        
		}

		// 处理完成而关闭消息窗口
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		
		
			
			// On failure the grid keeps its previous table and the error text is shown once the
			// waiting window is closed.
			if (e.Error != null)
			{
				if (FrmMessage != null)
				{
					FrmMessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			// Binding happens before SetData because SetData reads its values back through the
			// grid's rows and cells.
			MainList.DataSource =Mytable;
			SetData();
			if (FrmMessage != null)
			{
				FrmMessage.Close();
			}
		}
		
		/// <summary>
		/// Puts a loaded result into view mode: it locks the grid and the header, fills the header
		/// boxes from row 0, shows the numbered columns, and then splits each row's combined text
		/// into them. An empty result returns at once and leaves the controls as they were.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetData()
		{
		
		
			
			if (MainList.Rows.Count > 0)
			{
				MainList.ReadOnly = true;
				this.GroupMain.Enabled = false;
				this.Btn_New.Enabled = false;
				this.Btn_Copy.Enabled = false;
				this.Btn_Del.Enabled = false;
				// A DBNull cell becomes an empty string, so csid can no longer equal the sentinel
				// value after a load.
				csid = MainList.Rows[0].Cells[StringLookup.Get(57196)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57196)].Value.ToString();
				declareitem = MainList.Rows[0].Cells[StringLookup.Get(57214)].Value ==DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57214)].Value.ToString();
				csname.Text = MainList.Rows[0].Cells[StringLookup.Get(57246)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57246)].Value.ToString();
				ciqno.Text = MainList.Rows[0].Cells[StringLookup.Get(57268)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57268)].Value.ToString();
				lawpacktype.Text = MainList.Rows[0].Cells[StringLookup.Get(57288)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57288)].Value.ToString();
				packtype2.Text = MainList.Rows[0].Cells[StringLookup.Get(57320)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57320)].Value.ToString();
				supervise.Text = MainList.Rows[0].Cells[StringLookup.Get(57348)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57348)].Value.ToString();			
				taxp.Text = MainList.Rows[0].Cells[StringLookup.Get(57376)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57376)].Value.ToString();	
				taxs.Text = MainList.Rows[0].Cells[StringLookup.Get(57394)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57394)].Value.ToString();	
				taxg.Text = MainList.Rows[0].Cells[StringLookup.Get(57412)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57412)].Value.ToString();	
				returntaxp.Text = MainList.Rows[0].Cells[StringLookup.Get(57430)].Value == DBNull.Value ? "" : MainList.Rows[0].Cells[StringLookup.Get(57430)].Value.ToString();
				// Must come after declareitem is set here, because SetColShow reads the field and
				// ignores its argument.
				SetColShow(declareitem);
				
				Progress.Progressbar(MainList.Rows.Count, true);
				for (int i = 0; i < MainList.Rows.Count; i++)
				{
					string spec = MainList.Rows[i].Cells[StringLookup.Get(12332)].Value == DBNull.Value ? "" : MainList.Rows[i].Cells[StringLookup.Get(12332)].Value.ToString();
					SetData(i, spec);
			
			
					Progress.Position(i + 1);
					// Lets the progress bar repaint during the loop, which runs on the UI thread.
					Application.DoEvents();
				}
				Progress.Progressbar(0, false);
	
			}
		
		}
		
		#endregion
		
		/// <summary>
		/// Order matters: the grid is bound before the four code lists go into the popup columns,
		/// and the extra columns are added last to the table that is already bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmInputPd_Load(object sender, EventArgs e)
		{
		
		
			
			MainList.SetCol();
			BaseOp.ButtonRole(this);
			// Prepares Mytable through the logic layer before the grid is bound to it.
			Logic.Inipd(Mytable);
			this.MainList.DataSource=Mytable;
			
			DataTable dt=null;
			dt = BaseOp.CodeView(StringLookup.Get(11626)).ToTable();
			pdtype.Dt = dt;
			dt = BaseOp.CodeView(StringLookup.Get(21732)).ToTable();
			packtype.Dt = dt;
			dt = BaseOp.CodeView(StringLookup.Get(21668)).ToTable();
			country.Dt = dt;
			dt = BaseOp.CodeView(StringLookup.Get(21740)).ToTable();
			cur.PopAutosize=false;
			cur.Dt = dt;
			
			CreateCol();
		}
		
		/// <summary>
		/// Adds twenty plain columns to Mytable. Adding a name that already exists throws, so this
		/// runs once for each table: in Load and after each query.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateCol()
		{
		
		
			
			Mytable.Columns.Add(StringLookup.Get(57460));
			Mytable.Columns.Add(StringLookup.Get(57480));
			Mytable.Columns.Add(StringLookup.Get(57500));
			Mytable.Columns.Add(StringLookup.Get(57520));
			Mytable.Columns.Add(StringLookup.Get(57540));
			Mytable.Columns.Add(StringLookup.Get(57560));
			Mytable.Columns.Add(StringLookup.Get(57580));
			Mytable.Columns.Add(StringLookup.Get(57600));
			Mytable.Columns.Add(StringLookup.Get(57620));
			Mytable.Columns.Add(StringLookup.Get(57640));
			Mytable.Columns.Add(StringLookup.Get(57662));
			Mytable.Columns.Add(StringLookup.Get(57684));
			Mytable.Columns.Add(StringLookup.Get(57706));
			Mytable.Columns.Add(StringLookup.Get(57728));
			Mytable.Columns.Add(StringLookup.Get(57750));
			Mytable.Columns.Add(StringLookup.Get(57772));
			Mytable.Columns.Add(StringLookup.Get(57794));
			Mytable.Columns.Add(StringLookup.Get(57816));
			Mytable.Columns.Add(StringLookup.Get(57838));
			Mytable.Columns.Add(StringLookup.Get(57860));
		}

		/// <summary>
		/// 增加单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Add_Click(object sender, EventArgs e)
		{
		
		
			
			
			// Clears the header back to the no-customer state and unlocks the declaration number.
			// Only GroupMain is enabled here; the grid lock and the detail buttons are left as
			// they were.
			csid = StringLookup.Get(292);
			declareitem = "";
			csname.Text ="";
			ciqno.Text = "";
			ciqno.ReadOnly=false;
			lawpacktype.Text = "";
			packtype2.Text = "";
			supervise.Text = "";
			taxp.Text = "";
			taxs.Text = "";
			taxg.Text = "";
			returntaxp.Text = "";

			this.GroupMain.Enabled = true;
			// Removes every row from the bound table, so nothing from the previous document
			// carries into the new one.
			Mytable.Rows.Clear();

		}

		/// <summary>
		/// 修改单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Modify_Click(object sender, EventArgs e)
		{
		
		
			
			
			// Turns a loaded, locked result back into edit mode. The declaration number stays
			// locked so that the header already applied to the rows is not replaced.
			this.GroupMain.Enabled = true;
			this.MainList.ReadOnly = false;
			this.Btn_New.Enabled = true;
			this.Btn_Copy.Enabled = true;
			this.Btn_Del.Enabled = true;
			ciqno.ReadOnly=true;
		}

		/// <summary>
		/// 保存单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Save_Click(object sender, EventArgs e)
		{
		
		
			
			
			//-----判断是否输入客户,并且默认焦点放在此控件
			this.ActiveControl = csname;
			// The customer and declaration checks come first, so no row is touched until both
			// header values exist.
			if (csid == StringLookup.Get(292))
			{
				BaseOp.Msg(StringLookup.Get(17524));
				this.ActiveControl = csname;
				return;
			}
			if (declareitem == "")
			{
				BaseOp.Msg(StringLookup.Get(57882));
				this.ActiveControl = ciqno;
				return;
			}


			// Counts the rows already checked, and so equals the grid index of the current row
			// when a check fails; it also drives the progress bar.
			int Rcx = 0;

			// 进度条
			Progress.Progressbar(MainList.Rows.Count, true);
			foreach (DataGridViewRow Row in MainList.Rows)
			{
				string v_pdno = Row.Cells[StringLookup.Get(12122)].Value ==DBNull.Value ? "" : Row.Cells[StringLookup.Get(12122)].Value.ToString();
				// The first row that fails a check stops the whole save. Focus moves to that row
				// at column 0, 1 or 4, and rows checked earlier keep the header values already
				// written into them.
				if (v_pdno == "")
				{
					BaseOp.Msg(StringLookup.Get(49540));
					MainList.CurrentCell = MainList[0, Rcx];
					return;
				}
				
				DataRow MyRow = (Row.DataBoundItem as DataRowView).Row;
				// The store is searched only when this row's code was edited, so a loaded row
				// whose code is unchanged is not reported as a duplicate of its own stored record.
				if (GalteZo.Common.Client.PublicClass.IsDataChanged(MyRow, StringLookup.Get(12122))&&Logic.IsExistpdno(v_pdno) > 0)
				{
					BaseOp.Msg(StringLookup.Get(57906) + v_pdno + StringLookup.Get(57926));
					MainList.CurrentCell = MainList[0, Rcx];
					return;
				}
				//-----判断品名不能为空
				string v_pdname = Row.Cells[StringLookup.Get(16636)].Value ==DBNull.Value ? "" : Row.Cells[StringLookup.Get(16636)].Value.ToString();
				if (v_pdname == "")
				{
					
					
					BaseOp.Msg(StringLookup.Get(49578));
					MainList.CurrentCell = MainList[1, Rcx];
					return;
				}
				
				string v_stdsign = Row.Cells[StringLookup.Get(16782)].Value  ==DBNull.Value ? "" : Row.Cells[StringLookup.Get(16782)].Value.ToString();
				if (v_stdsign == "")
				{
					BaseOp.Msg(StringLookup.Get(49646));
					MainList.CurrentCell = MainList[4, Rcx];
					return;
				}
				
				//-----存储单据的表头记录
				Row.Cells[StringLookup.Get(57196)].Value = csid;
				Row.Cells[StringLookup.Get(57214)].Value = declareitem;
				Row.Cells[StringLookup.Get(57246)].Value = csname.Text;
				Row.Cells[StringLookup.Get(57268)].Value = ciqno.Text;
				Row.Cells[StringLookup.Get(57288)].Value = lawpacktype.Text;
				Row.Cells[StringLookup.Get(57320)].Value = packtype2.Text;
				Row.Cells[StringLookup.Get(57348)].Value = supervise.Text;
				// An empty tax box leaves that cell as it was instead of writing an empty string
				// over a stored value.
				if (taxp.Text != "")
				{
					Row.Cells[StringLookup.Get(57376)].Value = taxp.Text;
				}
				if (taxs.Text != "")
				{
					Row.Cells[StringLookup.Get(57394)].Value = taxs.Text;
				}
				if (taxg.Text != "")
				{
					Row.Cells[StringLookup.Get(57412)].Value = taxg.Text;
				}
				if (returntaxp.Text != "")
				{
					Row.Cells[StringLookup.Get(57430)].Value = returntaxp.Text;
				}
				

				// Joins the visible numbered columns into the row's single text cell, which is the
				// form that is stored and that SetData splits again when the row is loaded.
				Row.Cells[StringLookup.Get(12332)].Value = SetSpec(Row);

				Rcx += 1;
				Progress.Position(Rcx);
				Application.DoEvents();
			}
			Progress.Progressbar(0, false);

            //-----保存单据新增记录
			int ra = BaseOp.SaveData(Mytable, StringLookup.Get(12150), StringLookup.Get(12222));

			// A negative count from SaveData is the failure case; zero or more counts as saved.
			if (ra >= 0)
			{
				BaseOp.OpenSaved();
            }
			else
			{
				BaseOp.Msg(StringLookup.Get(57952));
				return;
			}
		}
		
		
		
		/// <summary>
		/// Builds the combined text from columns 1 to 20 in order, using only the visible ones. A
		/// null cell takes a fixed lookup value, and a value that trims to empty is left out. For
		/// example, visible columns 1 and 2 holding A and B give A, then the separator, then B.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string SetSpec(DataGridViewRow Row)
		{
		
		
			
			string myspec= "";
			for (int i = 1; i < 21; i++)
			{
				if (Row.Cells[StringLookup.Get(12332)+i.ToString()].Visible)
				{
					// Only null is tested here; a DBNull cell turns into its ToString text, not
					// into the fallback value.
					string tmp = Row.Cells[StringLookup.Get(12332)+i.ToString()].Value == null ? "" : Row.Cells[StringLookup.Get(12332)+i.ToString()].Value.ToString();
					if (tmp == "")
					{
						tmp = StringLookup.Get(6090);
					}
					if (tmp.Trim() != "")
					{
						if (myspec == "")
						{
							myspec = tmp;
						}
						else
						{
							myspec = myspec + StringLookup.Get(12566) + tmp;
						}
					}
				}
			}
			return myspec;
			
		}
		
		/// <summary>
		/// 导出单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Out_Click(object sender, EventArgs e)
		{
		
		
			
			
			// Exports the grid as it is shown, using the form title as the name.
			BaseOp.ExportToExcel(MainList, this.Text ,false);
		}
		
		/// <summary>
		/// 查询单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Qry_Click(object sender, EventArgs e)
		{
		
		
			
			
			// The dialog is disposed when the block ends, and a query starts only when the dialog
			// returns OK.
			using (FrmInputPdQry FQry = new FrmInputPdQry())
			{
				if (FQry.ShowDialog() == DialogResult.OK)
				{
					BeginWork(FQry.StrWhere);
				}
			}
		}
		

		/// <summary>
		/// 关闭窗体的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Close_Click(object sender, EventArgs e)
		{
		
		
			
			
			this.Close();
		}


  
		#endregion
		

		/// <summary>
		/// 取报关表头数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GetDeclareKey()
		{
		
		
			
			// Nothing is looked up for an empty number, and the header keeps its current values.
			if (string.IsNullOrEmpty(ciqno.Text))
			{
				return;
			}
			GetTongGuanData myTgD = new GetTongGuanData();
			DataTable dt = myTgD.DataContent(ciqno.Text);
			// A null result leaves the header unchanged. Otherwise the first row supplies the
			// header fields and the entry list.
			if (dt != null)
			{
				DataRow myRow = dt.Rows[0];
				lawpacktype.Text = myRow[StringLookup.Get(12634)].ToString();
				supervise.Text = myRow[StringLookup.Get(12672)].ToString();
				string myStr = myRow[StringLookup.Get(12688)].ToString();
				if (myStr == StringLookup.Get(12704))
				{
					myStr = "";
				}
				packtype2.Text = myStr;
				string feejz = myRow[StringLookup.Get(12732)].ToString();
				string tariffp = myRow[StringLookup.Get(12744)].ToString();
				string payvat = myRow[StringLookup.Get(12758)].ToString();
				string exciseax = myRow[StringLookup.Get(12770)].ToString();
				double myNum =0;
				// A fixed lookup text is removed before parsing. A value that still fails to parse
				// leaves its tax box as it was, and each of the four values fills a different box.
				if (double.TryParse(feejz.Replace(StringLookup.Get(12788), ""), out myNum))
				{
					taxp.Text = myNum.ToString();
				}
				if (double.TryParse(tariffp.Replace(StringLookup.Get(12788), ""), out myNum))
				{
					returntaxp.Text = myNum.ToString();
				}
				if (double.TryParse(payvat.Replace(StringLookup.Get(12788), ""), out myNum))
				{
					taxs.Text = myNum.ToString();
				}
				if (double.TryParse(exciseax.Replace(StringLookup.Get(12788), ""), out myNum))
				{
					taxg.Text = myNum.ToString();
				}
				// Replacing declareitem here changes which numbered columns SetColShow reveals for
				// every row.
				declareitem = myRow[StringLookup.Get(12880)].ToString();

				SetColShow(declareitem);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetColShow(string arg_declareitem)
		{
		
		
			
			// Reads the field declareitem, not the argument. The text is split on any character of
			// the lookup separator, and empty pieces are dropped.
			string[] ohd = declareitem.Split(StringLookup.Get(57970).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			int m = ohd.Length;
			//-----设置所有申报项目为不可见
			for (int i = 1; i < 21; i++)
			{
				// All twenty numbered columns are hidden first, so columns left over from an
				// earlier, longer entry list do not stay visible.
				MainList.Columns[StringLookup.Get(12332)+i.ToString()].Visible = false;
			}
			if (m > 0)
			{
				int j = 0;
				for (int i = 0; i < m; i++)
				{
					// The header is the text after the first marker character. When the marker is
					// missing, IndexOf gives -1 and Substring(0) keeps the whole entry.
					string k = ohd[i].Substring(ohd[i].IndexOf(StringLookup.Get(57976))+1);
					j += 1;
					// Entry i maps to column spec(i+1). With the fixed column after them, more than
					// nineteen entries would ask for a column that does not exist.
					MainList.Columns[StringLookup.Get(12332)+j.ToString()].Visible = true;
					MainList.Columns[StringLookup.Get(12332)+j.ToString()].HeaderText = k;
					MainList.Columns[StringLookup.Get(12332)+j.ToString()].HeaderCell.Style.ForeColor = Color.Blue;
					MainList.Columns[StringLookup.Get(12332)+j.ToString()].DefaultCellStyle.ForeColor = Color.Blue;
				}
				// Column number m + 1, the one after the last entry, is shown too, under a fixed
				// header.
				MainList.Columns[StringLookup.Get(12332)+(m + 1).ToString()].Visible = true;
				MainList.Columns[StringLookup.Get(12332) + (m + 1).ToString()].HeaderText = StringLookup.Get(57982);
				MainList.Columns[StringLookup.Get(12332) + (m + 1).ToString()].HeaderCell.Style.ForeColor = Color.Blue;
			}
		}
		
		/// <summary>
		/// The reverse of SetSpec: it splits one row's combined text on any separator character and
		/// writes piece i into column i+1. Because empty pieces are dropped, for example A,
		/// separator, separator, B fills columns 1 and 2 with A and B.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetData(int arg_row, string arg_spec)
		{
		
		
			
			string[] ohd = arg_spec.Split(StringLookup.Get(12566).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			//-----将规格型号放入DataGridView
			int m = ohd.Length;
			int j = 0;
			if (m > 0)
			{
				for (int i = 0; i < m; i++)
				{
					j = i + 1;
					MainList[StringLookup.Get(12332)+j.ToString(), arg_row].Value=ohd[i];
				}
			}
		}

		/// <summary>
		/// 查询客户名称的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
		
		
			
			
			// A customer already picked blocks a new pick; Btn_Add has to clear it first.
			if (csname.Text != "")
			{
				BaseOp.Msg(StringLookup.Get(57990));
				return;
			}
			// A null result means no choice was made, and the header keeps its values; otherwise
			// the first row supplies the customer id and the name.
			DataRow[] Row = BaseOp.SelectUseCs(StringLookup.Get(292));
			if (Row != null)
			{
				csid = Row[0][StringLookup.Get(338)].ToString();
				csname.Text = Row[0][StringLookup.Get(90)].ToString();
				this.ActiveControl = ciqno;
			}
		}

		/// <summary>
		/// 报关单号确认的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ciqno_KeyDown(object sender, KeyEventArgs e)
		{
		
		
			
			
			if (e.KeyCode == Keys.Return)
			{
				// Input shorter than 8 or longer than 10 characters is wiped, and no lookup runs.
				if (ciqno.Text.Length < 8 || ciqno.Text.Length > 10)
				{
					ciqno.Text = "";
					return;
				}
				// The two length checks run in sequence, so text lengthened by the first append is
				// tested again by the second.
				if (ciqno.Text.Length == 8)
				{
					ciqno.Text = ciqno.Text + StringLookup.Get(11290);
				}
				if (ciqno.Text.Length == 9)
				{
					ciqno.Text = ciqno.Text + StringLookup.Get(292);
				}
				GetDeclareKey();
			}
		}
		
		// 增加明细记录的处理
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_New_Click(object sender, EventArgs e)
		{
		
		
			
			
			// The same header checks as Save, so no detail line can exist without a customer and a
			// declaration.
			if (csid == StringLookup.Get(292))
			{
				BaseOp.Msg(StringLookup.Get(17524));
				this.ActiveControl = csname;
				return;
			}
			if (declareitem == "")
			{
				BaseOp.Msg(StringLookup.Get(57882));
				this.ActiveControl = ciqno;
				return;
			}
			
			// The count is taken before the add, so index n is one past the previous last row and
			// is where the cursor goes afterwards.
			int n = MainList.Rows.Count;
			// The fixed values set on the new row below match the ones Btn_Copy sets on its copy.
			DataRow Row = BaseOp.AddRow(MainList, Mytable, StringLookup.Get(12150), StringLookup.Get(12222), false);
			Row[StringLookup.Get(8882)] = StringLookup.Get(4618);
			Row[StringLookup.Get(12158)] = 0;
			Row[StringLookup.Get(12180)] = 0;
			Row[StringLookup.Get(12200)] = 0;
			Row[StringLookup.Get(2312)] = StringLookup.Get(292);
			Row[StringLookup.Get(11238)] = BaseOp.Orgid;
			Row[StringLookup.Get(4842)] = DateTime.Now.ToString(StringLookup.Get(9174));
			this.MainList.Focus();
			MainList.CurrentCell = MainList[0, n];
    
		}

		/// <summary>
		/// 删除单据的处理
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Del_Click(object sender, EventArgs e)
		{
		
		
			
			
			// Asks only when a row is current, and deletes only on a Yes answer.
			if (MainList.CurrentRow != null)
			{
				if (BaseOp.Msg(StringLookup.Get(58020), BaseOp.MsgType.YesNo) ==System.Windows.Forms.DialogResult.Yes)
				{
					BaseOp.DeleteRow(MainList);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Copy_Click(object sender, EventArgs e)
		{
		
		
			
			// With no rows there is nothing to copy, and a message is shown instead.
			if (MainList.Rows.Count > 0)
			{
				int n = MainList.Rows.Count;
				DataRow drOrig = ((MainList.Rows[MainList.CurrentRow.Index].DataBoundItem) as DataRowView).Row;
				DataRow Row = BaseOp.AddRow(MainList, Mytable, StringLookup.Get(12150), StringLookup.Get(12222), false);
				// The new row's own key is saved here because the column loop below overwrites it
				// with the source row's key.
				long pdid = long.Parse(Row[StringLookup.Get(12222)].ToString());
				foreach (DataColumn dc in Mytable.Columns)
				{
					Row[dc.ColumnName]=drOrig[dc.ColumnName];
				}
				Row[StringLookup.Get(12222)] = pdid;
				Row[StringLookup.Get(8882)] = StringLookup.Get(4618);
				// The code cell is cleared so the copy cannot be saved until the user enters a new
				// code.
				Row[StringLookup.Get(12122)] = "";
				this.MainList.Focus();
				MainList.CurrentCell = MainList[0, n];
			}
			else
			{
				BaseOp.Msg(StringLookup.Get(24478));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		
		
			
			// Reacts only to edits in the code column; edits to every other column pass through.
			string v_col = MainList.Columns[e.ColumnIndex].Name;
			if (v_col == StringLookup.Get(12122))
			{
				try
				{
					string tmps = MainList[StringLookup.Get(12122), e.RowIndex].Value.ToString();
					// A value that is already used in another row is wiped. Writing the empty
					// string raises this event again, but the length test stops it there.
					if (tmps.Length > 0 && BaseOp.Repetion(MainList, StringLookup.Get(12122), e.RowIndex, tmps) == true)
					{

						MainList[StringLookup.Get(12122), e.RowIndex].Value = "";
						return;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// 报关单号控制
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ciqno_Leave(object sender, EventArgs e)
		{
		
		
			
			
			// Leaving the box with a number in it locks it; leaving it empty keeps it open for
			// input.
			if (ciqno.Text != "")
			{
				ciqno.ReadOnly = true;
			}
			else
			{
				ciqno.ReadOnly = false;
			}
		}


	}
}
