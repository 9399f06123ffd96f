namespace GalteZo.Receipts.UI
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using GalteZo.Common.Client;
	using GalteZo.Controls;
	using GalteZo.Receipts.Logic;

	/// <summary>
	/// FrmTruck 的摘要说明。
	/// </summary>
	public partial class FrmTruck : FrmBase
	{
		private System.ComponentModel.IContainer components;
		private GalteZo.Controls.MyButton Btn_Close;
		private GalteZo.Controls.MyButton Btn_SaveAs;
		private GalteZo.Controls.MyButton Btn_Save;

		DataSet MySet;
		bool BillNoChanged;
		bool BoolDataChanged;
		BindingManagerBase MyBinding;
		private System.Windows.Forms.GroupBox Gpb_Truck;
		protected GalteZo.Controls.MyLabel myLabel48;
		protected GalteZo.Controls.MyLabel myLabel47;
		private GalteZo.Controls.MyTextBox customsaddress;
		private GalteZo.Controls.MyTextBox toteark;
		private GalteZo.Controls.MyTextBox shipCo;
		private GalteZo.Controls.MyCheckBox bigcar;
		private GalteZo.Controls.MyCheckBox ower;
		protected GalteZo.Controls.MyComBox tanktype;
		protected GalteZo.Controls.MyComBox tradetype;
		protected GalteZo.Controls.MyComBox ciq;
		private GalteZo.Controls.MyTextBox motorcade;
		private GalteZo.Controls.MyTextBox driver;
		private GalteZo.Controls.MyTextBox customsbroker;
		protected GalteZo.Controls.MyLabel myLabel14;
		protected GalteZo.Controls.MyDateTimePaicker harbordate;
		protected GalteZo.Controls.MyDateTimePaicker leavedate;
		protected GalteZo.Controls.MyDateTimePaicker factorydate;
		protected GalteZo.Controls.MyLabel myLabel53;
		protected GalteZo.Controls.MyDateTimePaicker returetankdate;
		protected GalteZo.Controls.MyLabel myLabel40;
		protected GalteZo.Controls.MyLabel myLabel44;
		protected GalteZo.Controls.MyLabel myLabel17;
		protected GalteZo.Controls.MyLabel myLabel43;
		protected GalteZo.Controls.MyLabel myLabel15;
		protected GalteZo.Controls.MyLabel myLabel16;
		private GalteZo.Controls.MyTextBox bracketno;
		protected GalteZo.Controls.MyLabel myLabel32;
		private GalteZo.Controls.MyTextBox sealnoB;
		protected GalteZo.Controls.MyLabel myLabel25;
		private GalteZo.Controls.MyTextBox sealnoA;
		private GalteZo.Controls.MyTextBox tanknoB;
		protected GalteZo.Controls.MyLabel myLabel21;
		protected GalteZo.Controls.MyLabel myLabel52;
		protected GalteZo.Controls.MyLabel myLabel28;
		protected GalteZo.Controls.MyLabel myLabel37;
		private GalteZo.Controls.MyTextBox tanknoA;
		protected GalteZo.Controls.MyLabel myLabel24;
		protected GalteZo.Controls.MyLabel myLabel22;
		private GalteZo.Controls.MyTextBox transitnoB;
		protected GalteZo.Controls.MyLabel myLabel26;
		protected GalteZo.Controls.MyLabel myLabel20;
		protected GalteZo.Controls.MyLabel myLabel23;
		private GalteZo.Controls.MyTextBox transitnoA;
		protected GalteZo.Controls.MyLabel myLabel19;
		private GalteZo.Controls.MyTextBox passriver;
		private GalteZo.Controls.MyTextBox vol;
		private GalteZo.Controls.MyTextBox voy;
		private GalteZo.Controls.MyTextBox weight;
		private GalteZo.Controls.MyTextBox useoil;
		private GalteZo.Controls.MyTextBox followmemo;
		private GalteZo.Controls.MyTextBox consignmemo;
		private GalteZo.Controls.MyTextBox stowage;
		private GalteZo.Controls.MyTextBox returnark;
		private GalteZo.Controls.MyTextBox unburden;
		private GalteZo.Controls.MyTextBox shipname;
		private GalteZo.Controls.MyTextBox qty;
		protected GalteZo.Controls.MyLabel myLabel51;
		protected GalteZo.Controls.MyLabel myLabel36;
		protected GalteZo.Controls.MyLabel myLabel39;
		private GalteZo.Controls.MyTextBox kilometre;
		protected GalteZo.Controls.MyLabel myLabel46;
		protected GalteZo.Controls.MyLabel myLabel35;
		protected GalteZo.Controls.MyLabel myLabel45;
		protected GalteZo.Controls.MyLabel myLabel31;
		protected GalteZo.Controls.MyLabel myLabel41;
		protected GalteZo.Controls.MyLabel myLabel42;
		protected GalteZo.Controls.MyLabel myLabel50;
		private GalteZo.Controls.MyTextBox goodsname;
		protected GalteZo.Controls.MyLabel myLabel38;
		private GalteZo.Controls.MyTextBox drivertel;
		protected GalteZo.Controls.MyLabel myLabel34;
		protected GalteZo.Controls.MyLabel myLabel33;
		protected GalteZo.Controls.MyLabel myLabel30;
		protected GalteZo.Controls.MyLabel myLabel29;
		private GalteZo.Controls.MyTextBox carno;
		private GalteZo.Controls.MyTextBox Trucktype;
		private GalteZo.Controls.MyTextBox Truckcount;
		protected GalteZo.Controls.MyLabel myLabel55;
		private GalteZo.Controls.MyTextBox tankqty;
		protected GalteZo.Controls.MyLabel myLabel54;
		protected GalteZo.Controls.MyLabel myLabel18;
		protected GalteZo.Controls.MyLabel myLabel27;
		private System.Windows.Forms.GroupBox Gpb_Main;
		private System.Windows.Forms.PictureBox Btn_FindCsno;
		private GalteZo.Controls.MyButton Btn_Fxd;
		private GalteZo.Controls.MyButton Btn_Fzd;
		protected GalteZo.Controls.MyComBox factory;
		protected GalteZo.Controls.MyComBox customstype;
		protected GalteZo.Controls.MyDateTimePaicker tankdate;
		protected GalteZo.Controls.MyDateTimePaicker connectdate;
		protected GalteZo.Controls.MyLabel myLabel4;
		private GalteZo.Controls.MyTextBox appointer;
		private GalteZo.Controls.MyTextBox fax;
		private GalteZo.Controls.MyTextBox tel;
		private GalteZo.Controls.MyTextBox factoryadress;
		private GalteZo.Controls.MyTextBox linkman;
		private GalteZo.Controls.MyTextBox csname;
		private GalteZo.Controls.MyTextBox trackno;
		private GalteZo.Controls.MyTextBox consigno;
		protected GalteZo.Controls.MyLabel myLabel9;
		protected GalteZo.Controls.MyLabel myLabel12;
		protected GalteZo.Controls.MyLabel myLabel11;
		protected GalteZo.Controls.MyLabel myLabel8;
		protected GalteZo.Controls.MyLabel myLabel13;
		protected GalteZo.Controls.MyLabel myLabel10;
		protected GalteZo.Controls.MyLabel myLabel49;
		protected GalteZo.Controls.MyLabel myLabel7;
		protected GalteZo.Controls.MyLabel myLabel6;
		private PictureBox pictureBox4;
		private PictureBox pictureBox3;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		protected GalteZo.Controls.MyLabel myLabel3;
		protected GalteZo.Controls.MyLabel myLabel2;
		private GalteZo.Controls.MyTextBox csno;
		protected GalteZo.Controls.MyLabel myLabel5;
		protected GalteZo.Controls.MyLabel myLabel1;
		string Billtype;
		DataTable TableFactory;
		OparateReceipts Logic;
		DataTable TableList;
		/// <summary>
		/// Opens a new order of the given bill type. Logic must exist before AddRow, and
		/// InitializeComponent must run first so DataBinds has controls to bind to.
		/// </summary>
		public FrmTruck(string arg_billtype, System.Data.DataTable arg_table)
		{
			Logic = new OparateReceipts();
			InitializeComponent();
			Billtype = arg_billtype;
			// DataBinds runs inside AddRow, so TableList is not yet assigned while binding here.
			this.AddRow(arg_billtype);
			TableList = arg_table;

		}
		/// <summary>
		/// Opens an existing order by id. TableList is assigned before RetrieveRow, so it is
		/// already set while binding and filling the factory list.
		/// </summary>
		public FrmTruck(string arg_billtype, long arg_truckopid, System.Data.DataTable arg_table)
		{
			Logic = new OparateReceipts();
			InitializeComponent();
			Billtype = arg_billtype;
			TableList = arg_table;
			this.RetrieveRow(arg_truckopid);

		}
		/// <summary>
		/// Replaces MySet with a fresh set from Logic for the bill type and rebinds the controls to
		/// it.
		/// </summary>
		private void AddRow(string arg_billtype)
		{
			MySet = Logic.AddRow(arg_billtype);
			this.DataBinds();
		}
		/// <summary>
		/// Loads the order into MySet, binds it, enables "save as", and fills the factory list for
		/// the order's company.
		/// </summary>
		private void RetrieveRow(long arg_truckopid)
		{
			MySet = Logic.RetrieveRow(arg_truckopid);
			// Binding and enabling "save as" happen even when the lookup returns no rows.
			this.DataBinds();
			this.Btn_SaveAs.Enable(true);

			// With no row there is no companyid to read, so the factory list stays as the designer
			// left it.
			if (MySet.Tables[0].Rows.Count > 0)
			{
				try
				{
					// A null or DBNull companyid turns into an empty string, and long.Parse then
					// throws. The catch below turns that into an unfilled factory list.
					long id = long.Parse(MySet.Tables[0].Rows[0]["companyid"].ToString());
					// TableFactory is kept in a field, so the list items can be matched back to
					// their company rows by position.
					TableFactory = this.Logic.Factoryinfo(id);
					foreach (DataRow R in TableFactory.Rows)
					{
						// Items are appended without clearing first. That is fine here because
						// this runs once, from the constructor.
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
