/*
 * Builds and runs SQL for warehouse bills (a tblWarehouse header plus tblWarehouseDetail lines)
 * through BaseOp, returning DataSets and DataTables to the caller. Bills are never removed: Status
 * 3 marks them deleted, and the lookups filter it out. A typical edit cycle is InsertRow or
 * RetrieveRow to get the two-table set, then edits by the caller, then SaveData to write it back.
 * AutoStore runs that cycle itself: it copies a tblStore bill into a new or existing warehouse
 * bill, totals it with Sum and saves it through AutoSaveData. String values reach SQL through
 * SqlText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Job.Logic
{	
	/// <summary>
	/// Holds no state of its own; user, organisation, department and data range are read from
	/// BaseOp on each call.
	/// </summary>
	public class OparateWarehouse
	{
		#region 检测单号是否存在
		public int IsExistWarehouseno(string Arg_Warehouseno)
		{
			// Counts bills with this number that are not deleted, so 0 means the number is free.
			// The returned text is parsed directly, and non-numeric text throws FormatException.
			return int.Parse(BaseOp.GetValue("select count(*) from tblWarehouse where status<>3 and Warehouseno='" + SqlText(Arg_Warehouseno) + "'"));
		}
		#endregion
		#region 新建后自动返回一个空白数据集
		/// <summary>
		/// 新建后自动返回一个空白数据集
		/// </summary>
		public DataSet InsertRow()
		{
			// The always-false 1=2 filter returns no rows but keeps the full column schemas. Sent
			// as one batch, the two queries arrive as Tables[0] (header) and Tables[1] (detail),
			// the order SaveData relies on.
			string strSql = "SELECT * FROM tblWarehouse where 1=2 ";
			strSql += "SELECT * FROM tblWarehouseDetail where 1=2";
			DataSet ds = BaseOp.GetDs(strSql);

			DataRow wtord;
			wtord = ds.Tables[0].NewRow();

			System.DateTime d = BaseOp.GetServerDateTime();

			// The key is taken before anything is saved, so detail rows added later can point to
			// it.
			long t_tableid = BaseOp.GetTableId("tblWarehouse");
			wtord["Warehouseid"] = t_tableid;
			wtord["BillType"] = "0";
			wtord["Orgid"] = BaseOp.Orgid;
			wtord["Creator"] = BaseOp.Username;
			// One server timestamp feeds every stamp, so the creation and last-edit times match;
			// BillDate and LastApprove keep only the date.
			wtord["CreateDateTime"] = d.ToString("yyyy-MM-dd HH:mm:ss");
			wtord["LastModifier"] = BaseOp.Username;
			wtord["LastEditTime"] = d.ToString("yyyy-MM-dd HH:mm:ss");
			wtord["BillDate"] = d.ToString("yyyy-MM-dd");
			wtord["LastApprove"] = d.ToString("yyyy-MM-dd");
			wtord["Orgid"] = BaseOp.Orgid;
			wtord["Deptid"] = BaseOp.Deptid;
			wtord["Userid"] = BaseOp.Userid;
			wtord["Handler"] = 0;
			wtord["CheckWork"] = 0;
			wtord["Receiveid"] = 0;
			wtord["Status"] = 0;
			// Only the header gets a row; the detail table stays empty for the caller to fill.
			ds.Tables[0].Rows.Add(wtord);

			return ds;
		}
		#endregion

		#region 租载权限过滤
		/// <summary>
		/// Adds the user's data-range limit: USER keeps only bills the user created, ORG and DEPT
		/// keep the user's organisation or department, and any other value adds nothing. The header
		/// table must be aliased A. Example: with DEPT and Deptid 7, the input text gets ' and
		/// A.Deptid=7' appended.
		/// </summary>
		private string CreateWhere(string arg_where)
		{
			string s_where = "";
			switch (BaseOp.Datarang)
			{
				case "USER":
					s_where += " and A.Creator='" + SqlText(BaseOp.Username) + "'";
					break;
				case "ORG":
					s_where += " and A.Orgid=" + BaseOp.Orgid.ToString();
					break;
				case "DEPT":
					s_where += " and A.Deptid=" + BaseOp.Deptid.ToString();
					break;
			}
			return arg_where + s_where;
		}
		#endregion

		#region 取仓库的入库单
		/// <summary>
		/// arg_where is appended as raw SQL before the range filter, so it must begin with ' and';
		/// the newest bill date comes first.
		/// </summary>
		public DataTable RetrieveList(string arg_where, string arg_billtype)
		{
			string strSql;
			strSql = " SELECT Warehouseid,Warehouseno,Billtype,Billdate" +
				" from tblWarehouse A " +
				" where 1=1" +
				" and (status<>3) and Billtype = '" + SqlText(arg_billtype) + "'";
			strSql = strSql + CreateWhere(arg_where) + " ORDER BY Billdate DESC";

			return BaseOp.GetDt(strSql);
		}
		#endregion

		#region 产品列表
		public DataTable WareList(string WarehouseID)
		{
			string strSql;
			strSql = strSql = "Select * From tblWarehouseDetail where Warehouseid  ='" + SqlText(WarehouseID) + "'";
			return BaseOp.GetDt(strSql);
		}
		#endregion

		#region 物料清单
		public DataTable ShowstorageList(string arg_where)
		{
			string strSql;
			// arg_where is inserted verbatim between the join and ORDER BY, so it must be empty or
			// a complete clause starting with ' where'.
			strSql = strSql = "select A.Goodsid, A.Goodsno, A.Goodsname, A.Spec, B.Goodskindname, A.Shortno "
				+ "  from Bas_Goods A"
				+ " left join Bas_Goodskind B on Bas_Goodskindid = Goodskindid" + arg_where + ""
				+ " order by Goodsid";
			return BaseOp.GetDt(strSql);
		}
		#endregion

		#region 删除
		/// <summary>
		/// Soft delete in one batch: sets the bill to Status 3, together with the tblStore rows of
		/// BillType 3 whose Orderno equals this id. Warehouseno is not used.
		/// </summary>
		public int DelRow(long arg_Warehouseid, string Warehouseno)
		{
			int Li_Result;
		
			string strSql = "update tblWarehouse set Status = 3 where Warehouseid  =" + arg_Warehouseid.ToString();
				strSql = strSql + ";update tblStore set Status = 3 where BillType=3 and Orderno=" + arg_Warehouseid.ToString();
			Li_Result = BaseOp.ExcStr(strSql);
			return Li_Result;
		}
		#endregion

		#region 取某入库单信息
		/// <summary>
		/// 取某入库单信息
		/// </summary>
		public DataSet RetrieveRow(long Arg_Warehouseid)
		{
			// Returns the same two-table layout as InsertRow, so the result can go straight to
			// SaveData.
			string strSql = "SELECT * FROM tblWarehouse where Warehouseid =" + Arg_Warehouseid.ToString();
			strSql = strSql + " Select * From tblWarehouseDetail where Warehouseid  ='" + Arg_Warehouseid.ToString() + "'";

			return BaseOp.GetDs(strSql);
		}
		#endregion

		#region 保存数据
		/// <summary>
		/// Returns 0 when no changes produced SQL, -1 if execution threw, and otherwise the result
		/// of ExcStr.
		/// </summary>
		public int SaveData(DataSet Arg_Set)
		{
			string strSql = "";
			int Li_Result = 0;

			// SaveSql turns each table's pending row changes into SQL keyed on the named column:
			// header first, then details, in one batch.
			strSql = BaseOp.SaveSql(Arg_Set.Tables[0], "tblWarehouse", "Warehouseid");
			strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[1], "tblWarehouseDetail", "Warehousedetailid");

			if (strSql.Length > 0)
			{
				try
				{
					Li_Result = BaseOp.ExcStr(strSql);
					if (Li_Result > 0)
					{
						// Row states are cleared only after success, so a failed save keeps the
						// changes pending; clearing them earlier would make the next SaveSql
						// produce nothing.
						Arg_Set.AcceptChanges();
						BaseOp.OpenSaved();
					}
				}
				catch (Exception)
				{
					Li_Result = -1;
				}
			}
			return Li_Result;
		}
		#endregion

		#region 保存数据
		/// <summary>
		/// Same as SaveData except that OpenSaved is never called; AutoStore uses this path.
		/// </summary>
		public int AutoSaveData(DataSet Arg_Set)
		{
			string strSql = "";
			int Li_Result = 0;

			strSql = BaseOp.SaveSql(Arg_Set.Tables[0], "tblWarehouse", "Warehouseid");
			strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[1], "tblWarehouseDetail", "Warehousedetailid");

			if (strSql.Length > 0)
			{
				
				try
				{
					Li_Result = BaseOp.ExcStr(strSql);
					if (Li_Result > 0)
					{
						Arg_Set.AcceptChanges();						
					}
				}
				catch (Exception)
				{					
					Li_Result = -1;					
				}
			}	
			return Li_Result;
		}
		#endregion

		#region 审批否?
		/// <summary>
		/// 审批否?
		/// </summary>
		public string isAuditing(long arg_Warehouseid)
		{
			// Returns the raw status text for the caller to compare.
			return BaseOp.GetValue("select top 1  status from tblWarehouse where Warehouseid=" + arg_Warehouseid.ToString() + "");
		}
		#endregion

		#region 审核
		/// <summary>
		/// 审核
		/// </summary>
		public int Approve(long arg_Warehouseid, string arg_approve)
		{
			// The procedure call and the LastApprove stamp run in one batch; the stamp takes the
			// database clock via getdate().
			string strSql = "exec proc_tb_StockPosting2 @kind,@vid,@instockwarehouseID,@outstockwarehouseID,@arg_Approve ='" + SqlText(arg_approve) + "'"
						  +" update tblWarehouse set LastApprove=getdate() where Warehouseid=" + arg_Warehouseid.ToString();
			return BaseOp.ExcStr(strSql);
		}
		#endregion

		#region 生产入库单自动入库

		/// <summary>
		/// Syncs the warehouse bill that matches storeid and Billtype with the tblStore bill of the
		/// same number. For type 6 it returns early when the store bill's SupplierID is empty or
		/// "0".
		/// </summary>
		public void AutoStore(string storeid, string Billtype, string arg_billdate)
		{
		
		     if (Billtype == "6")
			 {
				//处理货商仓库
				string strSql = BaseOp.GetValue("select top 1 SupplierID from tblStore where Warehouseno ='" + SqlText(storeid) + "'");
				if ((strSql == "") || (strSql == "0"))
					return;
			 }
			string strSql1 = "select top 1 Warehouseid from tblWarehouse where Warehouseno='" + SqlText(storeid) + "' and Billtype='" + SqlText(Billtype) + "'";
			DataSet ds = null;
			string s_ID = BaseOp.GetValue(strSql1);
			// "0" from GetValue selects the new-bill branch; any other non-numeric text makes
			// long.Parse throw.
			if (s_ID != "0")
			{
				ds = RetrieveRow(long.Parse(s_ID));
			}
			else
			{
				ds = InsertRow();
				ds.Tables[0].Rows[0]["Remark"] = "生产自动生成";
			}

			string strSql2 = "select top 1 Warehouseno,Orderno,Custbatch,customerID,supplierID,receiveid,receivename,linkman,dutyman,costrate,money,courierID,Warehouseid from tblStore where Warehouseno ='" + SqlText(storeid) + "'";
			if (Billtype == "6")
				strSql2 = strSql2 + " select a.finalqty as qty,a.notetext,a.notetext as Remark,s.Orderno,a.location as Location,a.custbatch as Customerbatch,a.price,a.amount,a.goodsid,a.custbatch as batch,a.Drawingno,c.locationno,a.offerprice,a.StoreDetailid,'' as 'unitname' from tblStoreDetail a left join  tblLocation c on a.location=c.locationid left join tblStore s on  A.Warehouseid  =s.Warehouseid where s.Warehouseno ='" + SqlText(storeid) + "'";
			else
				strSql2 = strSql2 + " select a.outfinalqty as qty,a.notetext,a.notetext as Remark,s.Orderno,a.location as Location,a.outcustbatch as Customerbatch,a.outprice as price,a.outamount as amount,a.goodsid,a.outcustbatch as batch,a.Drawingno,c.locationno,a.offerprice,a.StoreDetailid,'' as 'unitname' from tblStoreDetail a left join  tblLocation c on a.location=c.locationid left join tblStore s on  A.Warehouseid  =s.Warehouseid where s.Warehouseno ='" + SqlText(storeid) + "'";


			// Tables[0] is the store header and Tables[1] its lines. Type 6 reads the
			// final-quantity and plain price columns, and other types read the out-side columns,
			// aliased to the same names so the copy below serves both. With no store row, Rows[0]
			// throws.
			DataSet ds2 = BaseOp.GetDs(strSql2);

			ds.Tables[0].Rows[0]["Orderno"] = ds2.Tables[0].Rows[0]["Orderno"];
			ds.Tables[0].Rows[0]["Custbatch"] = ds2.Tables[0].Rows[0]["Custbatch"];
			ds.Tables[0].Rows[0]["supplierID"] = ds2.Tables[0].Rows[0]["supplierID"];
			ds.Tables[0].Rows[0]["Receiveid"] = ds2.Tables[0].Rows[0]["Receiveid"];
			ds.Tables[0].Rows[0]["Receiverate"] = ds2.Tables[0].Rows[0]["Costrate"];
			ds.Tables[0].Rows[0]["RelationOrderNo"] = ds2.Tables[0].Rows[0]["Warehouseno"];
			ds.Tables[0].Rows[0]["Money"] = ds2.Tables[0].Rows[0]["money"];
			ds.Tables[0].Rows[0]["Billdate"] = arg_billdate;
			ds.Tables[0].Rows[0]["Billtype"] = Billtype;
			ds.Tables[0].Rows[0]["customerID"] = ds2.Tables[0].Rows[0]["customerID"];

			string t_ioid = ds.Tables[0].Rows[0]["Warehouseno"].ToString();
            // A number is drawn only when the bill has none, so a reused bill keeps its number.
            if (t_ioid == "")
            {
                if (Billtype == "6")
                    ds.Tables[0].Rows[0]["Warehouseno"] = BaseOp.GetBillNo("WareHouse");
                else
                    ds.Tables[0].Rows[0]["Warehouseno"] = BaseOp.GetBillNo("WareHouse");
            }

			// Status is reset to 0 even on a reused bill.
			ds.Tables[0].Rows[0]["Status"] = 0;			

			// Lines are matched by goodsid alone: an existing line is overwritten, otherwise one
			// is added. Two store lines with the same goods leave only the last one's values.
			// goodsid goes unquoted into the filter, so it must be numeric.
			foreach (DataRow ls in ds2.Tables[1].Rows)
			{
				string s_goodsid = ls["goodsid"].ToString();
				DataRow[] wards = ds.Tables[1].Select("goodsid =" + s_goodsid);
				if (wards.Length == 0)
				{
					long t_detailid = long.Parse(ds.Tables[0].Rows[0]["Warehouseid"].ToString());
					// AddRow gives the line its own key; Warehouseid links it to the header.
					DataRow drow1 = BaseOp.AddRow(ds.Tables[1], "tblWarehouseDetail", "Warehousedetailid");
					drow1["Warehouseid"] = t_detailid;
					drow1["Orderno"] = ls["Orderno"];
					drow1["Qty"] = ls["qty"];
					drow1["Price"] = ls["price"];
					drow1["amount"] = ls["amount"];
					drow1["goodsid"] = s_goodsid;
					drow1["batch"] = ls["batch"];
					drow1["Remark"] = ls["Remark"];
					drow1["Drawingno"] = ls["Drawingno"];
					drow1["Location"] = ls["Location"];
					drow1["offerprice"] = ls["offerprice"];
					drow1["StoreDetailId"] = ls["StoreDetailId"];
					drow1["Unitname"] = ls["Unitname"];
                    drow1["Customerbatch"] = ls["Customerbatch"];
					drow1["Billtype"] = Billtype;
				}
				else
                {
					wards[0]["Qty"] = ls["qty"];
					wards[0]["Price"] = ls["price"];
					wards[0]["amount"] = ls["amount"];
					wards[0]["batch"] = ls["batch"];
					wards[0]["Drawingno"] = ls["Drawingno"];
					wards[0]["Remark"] = ls["Remark"];
					wards[0]["Location"] = ls["Location"];
					wards[0]["Offerprice"] = ls["offerprice"];
					wards[0]["StoreDetailId"] = ls["StoreDetailId"];
					wards[0]["Unitname"] = ls["Unitname"];
					wards[0]["Customerbatch"] = ls["Customerbatch"];
				}
			}
			// Totals are recomputed before saving so the header agrees with the lines.
			Sum(ds);
			AutoSaveData(ds);

		}
		#endregion

		#region 仓库入库表体汇总
		/// <summary>
		/// Sums amount, qty and offerprice over all lines, counting DBNull as 0. Custbatch takes
		/// the first line's batch. Example: amounts 1200.5 and 300 give TotalAmount "1,500.5".
		/// </summary>
		private void Sum(DataSet MySet)
		{
			double d_sum_m = 0, d_sum_mont = 0, d_sum_g = 0;
			string lsbatch = "", lsDrawingno = "", s_Location = "";
			for (int j = 0; j < MySet.Tables[1].Rows.Count; j++)
			{
				double ld_mount = MySet.Tables[1].Rows[j]["amount"] == System.DBNull.Value ? 0 : Convert.ToDouble(MySet.Tables[1].Rows[j]["amount"]);
				d_sum_m = d_sum_m + ld_mount;
				double ld_gmount = MySet.Tables[1].Rows[j]["qty"] == System.DBNull.Value ? 0 : Convert.ToDouble(MySet.Tables[1].Rows[j]["qty"]);
				d_sum_g = d_sum_g + ld_gmount;
				double ld_offerprice = MySet.Tables[1].Rows[j]["offerprice"] == System.DBNull.Value ? 0 : Convert.ToDouble(MySet.Tables[1].Rows[j]["offerprice"]);
				d_sum_mont = d_sum_mont + ld_offerprice;
				if (j == 0)
				{
					s_Location = MySet.Tables[1].Rows[j]["Location"] == System.DBNull.Value ? "" : MySet.Tables[1].Rows[j]["Location"].ToString();
					lsbatch = MySet.Tables[1].Rows[j]["batch"] == System.DBNull.Value ? "" : MySet.Tables[1].Rows[j]["batch"].ToString();
					lsDrawingno = MySet.Tables[1].Rows[j]["Drawingno"] == System.DBNull.Value ? "" : MySet.Tables[1].Rows[j]["Drawingno"].ToString();
				}
			}
			if (MySet.Tables[1].Select("Batch ='" + SqlText(s_Location) + "'").Length == MySet.Tables[1].Rows.Count)
			{
				MySet.Tables[0].Rows[0]["Location"] = s_Location;
			}
			else
			{
				MySet.Tables[0].Rows[0]["Location"] = "*";
			}
			// Drawingno goes to the header only when every line shares the first line's value,
			// else "*". With no lines both counts are 0, so the header gets "".
			if (MySet.Tables[1].Select("Drawingno ='" + SqlText(lsDrawingno) + "'").Length == MySet.Tables[1].Rows.Count)
			{
				MySet.Tables[0].Rows[0]["Drawingno"] = lsDrawingno;
			}
			else
			{
				MySet.Tables[0].Rows[0]["Drawingno"] = "*";
			}
			// The pattern adds group separators and at most two decimals; a total of exactly 0
			// formats as "".
			MySet.Tables[0].Rows[0]["TotalCount"] = d_sum_g.ToString("###,###.##");
			MySet.Tables[0].Rows[0]["TotalAmount"] = d_sum_m.ToString("###,###.##");
			MySet.Tables[0].Rows[0]["offertotal"] = d_sum_mont.ToString("###,###.##");
			MySet.Tables[0].Rows[0]["Custbatch"] = lsbatch;
		}
		#endregion

		#region 仓库作业单打印
		/// <summary>
		/// Prints one bill's distinct Location, Custbatch and Drawingno combinations with the
		/// SmlWarehouse layout.
		/// </summary>
		public void PrintSum(string WarehouseID)
		{
			DataSet ds = BaseOp.GetDs("select distinct Location,Custbatch,Drawingno from tblWarehouseDetail where WarehouseID  ='" + SqlText(WarehouseID) + "'");
			BaseOp.Print(ds, "SmlWarehouse", "", "");
		}
		#endregion

		/// <summary>
		/// Doubles single quotes so a value can sit inside a '...' literal, so a'b becomes a''b;
		/// null becomes "".
		/// </summary>
		private static string SqlText(string arg_value)
		{
			return arg_value == null ? "" : arg_value.Replace("'", "''");
		}
	}
}
