/*
 * Edits one truck record of a given bill type in a Windows Forms dialog derived from FrmBase. Each
 * constructor creates the OparateReceipts logic object and builds the controls. It then either
 * asks the logic for a fresh DataSet through AddRow, or loads an existing one by truck id through
 * RetrieveRow, and binds the result with DataBinds. The DataSet held in MySet is the shared state
 * behind the bound controls. For an existing record, the company id in its first row is used to
 * fetch factory names into the factory combo box, and Save As is enabled.
 */
namespace GalteZo.Receipts.UI
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using GalteZo.Common.Client;
	using MyControls;
	using GalteZo.Receipts.Logic;

	/// <summary>
	/// FrmTruck 的摘要说明。
	/// </summary>
	public partial class FrmTruck : FrmBase
	{
		private System.ComponentModel.IContainer components;
		private MyControls.MyButton Btn_Close;
		private MyControls.MyButton Btn_SaveAs;
		private MyControls.MyButton Btn_Save;

		/// <summary>
		/// DataSet returned by the logic layer; AddRow or RetrieveRow replaces it before DataBinds
		/// runs.
		/// </summary>
		DataSet MySet;
		bool BillNoChanged;
		bool BoolDataChanged;
		BindingManagerBase MyBinding;
		private System.Windows.Forms.GroupBox Gpb_Truck;
		protected MyControls.MyLabel myLabel48;
		protected MyControls.MyLabel myLabel47;
		private MyControls.MyTextBox customsaddress;
		private MyControls.MyTextBox toteark;
		private MyControls.MyTextBox shipCo;
		private MyControls.MyCheckBox bigcar;
		private MyControls.MyCheckBox ower;
		protected MyControls.MyComBox tanktype;
		protected MyControls.MyComBox tradetype;
		protected MyControls.MyComBox ciq;
		private MyControls.MyTextBox motorcade;
		private MyControls.MyTextBox driver;
		private MyControls.MyTextBox customsbroker;
		protected MyControls.MyLabel myLabel14;
		protected MyControls.MyDateTimePaicker harbordate;
		protected MyControls.MyDateTimePaicker leavedate;
		protected MyControls.MyDateTimePaicker factorydate;
		protected MyControls.MyLabel myLabel53;
		protected MyControls.MyDateTimePaicker returetankdate;
		protected MyControls.MyLabel myLabel40;
		protected MyControls.MyLabel myLabel44;
		protected MyControls.MyLabel myLabel17;
		protected MyControls.MyLabel myLabel43;
		protected MyControls.MyLabel myLabel15;
		protected MyControls.MyLabel myLabel16;
		private MyControls.MyTextBox bracketno;
		protected MyControls.MyLabel myLabel32;
		private MyControls.MyTextBox sealnoB;
		protected MyControls.MyLabel myLabel25;
		private MyControls.MyTextBox sealnoA;
		private MyControls.MyTextBox tanknoB;
		protected MyControls.MyLabel myLabel21;
		protected MyControls.MyLabel myLabel52;
		protected MyControls.MyLabel myLabel28;
		protected MyControls.MyLabel myLabel37;
		private MyControls.MyTextBox tanknoA;
		protected MyControls.MyLabel myLabel24;
		protected MyControls.MyLabel myLabel22;
		private MyControls.MyTextBox transitnoB;
		protected MyControls.MyLabel myLabel26;
		protected MyControls.MyLabel myLabel20;
		protected MyControls.MyLabel myLabel23;
		private MyControls.MyTextBox transitnoA;
		protected MyControls.MyLabel myLabel19;
		private MyControls.MyTextBox passriver;
		private MyControls.MyTextBox vol;
		private MyControls.MyTextBox voy;
		private MyControls.MyTextBox weight;
		private MyControls.MyTextBox useoil;
		private MyControls.MyTextBox followmemo;
		private MyControls.MyTextBox consignmemo;
		private MyControls.MyTextBox stowage;
		private MyControls.MyTextBox returnark;
		private MyControls.MyTextBox unburden;
		private MyControls.MyTextBox shipname;
		private MyControls.MyTextBox qty;
		protected MyControls.MyLabel myLabel51;
		protected MyControls.MyLabel myLabel36;
		protected MyControls.MyLabel myLabel39;
		private MyControls.MyTextBox kilometre;
		protected MyControls.MyLabel myLabel46;
		protected MyControls.MyLabel myLabel35;
		protected MyControls.MyLabel myLabel45;
		protected MyControls.MyLabel myLabel31;
		protected MyControls.MyLabel myLabel41;
		protected MyControls.MyLabel myLabel42;
		protected MyControls.MyLabel myLabel50;
		private MyControls.MyTextBox goodsname;
		protected MyControls.MyLabel myLabel38;
		private MyControls.MyTextBox drivertel;
		protected MyControls.MyLabel myLabel34;
		protected MyControls.MyLabel myLabel33;
		protected MyControls.MyLabel myLabel30;
		protected MyControls.MyLabel myLabel29;
		private MyControls.MyTextBox carno;
		private MyControls.MyTextBox Trucktype;
		private MyControls.MyTextBox Truckcount;
		protected MyControls.MyLabel myLabel55;
		private MyControls.MyTextBox tankqty;
		protected MyControls.MyLabel myLabel54;
		protected MyControls.MyLabel myLabel18;
		protected MyControls.MyLabel myLabel27;
		private System.Windows.Forms.GroupBox Gpb_Main;
		private System.Windows.Forms.PictureBox Btn_FindCsno;
		private MyControls.MyButton Btn_Fxd;
		private MyControls.MyButton Btn_Fzd;
		protected MyControls.MyComBox factory;
		protected MyControls.MyComBox customstype;
		protected MyControls.MyDateTimePaicker tankdate;
		protected MyControls.MyDateTimePaicker connectdate;
		protected MyControls.MyLabel myLabel4;
		private MyControls.MyTextBox appointer;
		private MyControls.MyTextBox fax;
		private MyControls.MyTextBox tel;
		private MyControls.MyTextBox factoryadress;
		private MyControls.MyTextBox linkman;
		private MyControls.MyTextBox csname;
		private MyControls.MyTextBox trackno;
		private MyControls.MyTextBox consigno;
		protected MyControls.MyLabel myLabel9;
		protected MyControls.MyLabel myLabel12;
		protected MyControls.MyLabel myLabel11;
		protected MyControls.MyLabel myLabel8;
		protected MyControls.MyLabel myLabel13;
		protected MyControls.MyLabel myLabel10;
		protected MyControls.MyLabel myLabel49;
		protected MyControls.MyLabel myLabel7;
		protected MyControls.MyLabel myLabel6;
		private PictureBox pictureBox4;
		private PictureBox pictureBox3;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		protected MyControls.MyLabel myLabel3;
		protected MyControls.MyLabel myLabel2;
		private MyControls.MyTextBox csno;
		protected MyControls.MyLabel myLabel5;
		protected MyControls.MyLabel myLabel1;
		/// <summary>
		/// Bill type given to either constructor, stored for both new and retrieved records.
		/// </summary>
		string Billtype;
		/// <summary>
		/// Factory rows for the record's company; stays null when the record has no rows or when
		/// the lookup throws first.
		/// </summary>
		DataTable TableFactory;
		/// <summary>
		/// Logic object that produces both the record DataSet and the factory list; each form
		/// creates its own.
		/// </summary>
		OparateReceipts Logic;
		/// <summary>
		/// Table handed in by the caller and stored as given.
		/// </summary>
		DataTable TableList;
		/// <summary>
		/// Opens the form for a new record. Logic must be created before AddRow calls it, and
		/// InitializeComponent runs first so the controls exist before any data is bound to them.
		/// </summary>
		public FrmTruck(string arg_billtype, System.Data.DataTable arg_table)
		{
			Logic = new OparateReceipts();
			InitializeComponent();
			Billtype = arg_billtype;
			this.AddRow(arg_billtype);
			TableList = arg_table;

		}
		/// <summary>
		/// Opens an existing record by truck id. The steps follow the other constructor, except
		/// that TableList is stored before the record is loaded rather than after.
		/// </summary>
		public FrmTruck(string arg_billtype, long arg_truckopid, System.Data.DataTable arg_table)
		{
			Logic = new OparateReceipts();
			InitializeComponent();
			Billtype = arg_billtype;
			TableList = arg_table;
			this.RetrieveRow(arg_truckopid);

		}
		private void AddRow(string arg_billtype)
		{
			MySet = Logic.AddRow(arg_billtype);
			this.DataBinds();
		}
		/// <summary>
		/// Loads and binds the stored record, enables Save As, then fills the factory list for the
		/// record's company.
		/// </summary>
		private void RetrieveRow(long arg_truckopid)
		{
			MySet = Logic.RetrieveRow(arg_truckopid);
			this.DataBinds();
			this.Btn_SaveAs.Enable(true);

			// Factory names are loaded only when the query returned at least one row. With zero
			// rows, the combo box keeps whatever items InitializeComponent gave it.
			if (MySet.Tables[0].Rows.Count > 0)
			{
				// A null or non-numeric companyid makes long.Parse throw, and the factory lookup
				// may throw as well. The empty catch absorbs either, so the form still opens, with
				// no factory names or with only those added before the failure.
				try
				{
					long id = long.Parse(MySet.Tables[0].Rows[0]["companyid"].ToString());
					TableFactory = this.Logic.Factoryinfo(id);
					// Each factory row appends its companyname to the combo box items. Existing
					// items are kept, not replaced.
					foreach (DataRow R in TableFactory.Rows)
					{
						factory.Items.Add(R["companyname"]);
					}
				}
				catch (System.Exception)
				{

				}
			}
		}
	}
}
