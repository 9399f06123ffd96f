/*
 * Creates, lists, loads, saves, approves, deletes and prints pack-fee bills kept in the
 * fl_packfee_m and fl_packfee_d tables, building SQL text and running it through BaseOp. AddRow
 * builds an in-memory DataSet of three tables in a fixed order: store header, fee master, fee
 * detail. SaveData later turns those same three tables into SQL in that order. Approval status
 * links the methods: FeeRefered sets it to 1 or 0, and CanIfDele refuses deletion once it is 1.
 * BillPrint pads the print result so that its first table fills whole pages.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace GalteZo.Financia.Logic{
using GalteZo.Common.Client;
public class OparatePackFee
{
	[MethodImpl(MethodImplOptions.NoInlining)]
public int IfExistbillno(string Arg_billno)
{
	// Counts header rows whose store_no equals the given text, doubling single quotes so the value
	// stays inside the literal. A null argument is matched as an empty string. int.Parse assumes
	// GetValue returns the count as digits.
	return int.Parse(BaseOp.GetValue("select count(store_id)  from fl_packfee_m where store_no='"+(Arg_billno ?? "").Replace("'","''")+"'" ));
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public void  IniStore(DataTable arg_table)
{
	// Adds the header schema, with each column typed through Type.GetType. Calling this twice on
	// the same table throws, because DataTable rejects duplicate column names. AddRow always
	// passes a fresh table.
	arg_table.Columns.Add("store_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("store_no",System.Type.GetType("System.String"));
	arg_table.Columns.Add("store_date",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("yhr_spare3",System.Type.GetType("System.String"));
	arg_table.Columns.Add("yhr_spare1",System.Type.GetType("System.String"));
	arg_table.Columns.Add("yhr_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("yhr_spare2",System.Type.GetType("System.String"));
	arg_table.Columns.Add("store_remarks",System.Type.GetType("System.String"));
	arg_table.Columns.Add("frc_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("clm_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("wh_id",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("approval_status",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("approver_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("approver_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("approval_datetime",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("updator_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("updator_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("update_datetime",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("note_left_count",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("is_make_voucher",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("make_voucher_operator_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("make_voucher_operator_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("voucher_datetime",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("print_times",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("print_operator_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("print_operator_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("print_datetimes",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("valid_status",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("reversed_by_redoutno",System.Type.GetType("System.String"));
	arg_table.Columns.Add("reversed_redoutno",System.Type.GetType("System.String"));
	arg_table.Columns.Add("reversed_begdatetime",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("reversed_enddatetime",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("reversed_operatorcode",System.Type.GetType("System.String"));
	arg_table.Columns.Add("reversed_operatorname",System.Type.GetType("System.String"));
	arg_table.Columns.Add("mt",System.Type.GetType("System.String"));
	arg_table.Columns.Add("pc_type",System.Type.GetType("System.Int32"));
	arg_table.Columns.Add("mt_declare",System.Type.GetType("System.String"));
	arg_table.Columns.Add("advice_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("rent_draw_ratio",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("advice_no",System.Type.GetType("System.String"));
	arg_table.Columns.Add("total_amount",System.Type.GetType("System.Decimal"));
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public void  IniFee_M(DataTable arg_table)
{
	// Fee master schema, tied to its header through store_id. fee_detail_id is the key that detail
	// rows reference.
	arg_table.Columns.Add("fee_detail_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("store_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("create_operator_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("create_operator_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("create_datetimes",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("mod_operator_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("mod_operator_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("mod_datetimes",System.Type.GetType("System.DateTime"));
	arg_table.Columns.Add("clm_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("frc_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("currency_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("currency_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("currency_rate",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("total_quantity",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("fee_amount",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("fee_amount_local",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("fee_remarks",System.Type.GetType("System.String"));
	arg_table.Columns.Add("fee_status",System.Type.GetType("System.Int32"));
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public void  IniFee_D(DataTable arg_table)
{
	// Fee detail schema, which refers to both fee_detail_id and store_id. AddRow leaves this table
	// empty.
	arg_table.Columns.Add("fee_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("fee_detail_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("store_id",System.Type.GetType("System.Int64"));
	arg_table.Columns.Add("tf_category_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("fee_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("biz_type",System.Type.GetType("System.String"));
	arg_table.Columns.Add("unit_name",System.Type.GetType("System.String"));
	arg_table.Columns.Add("quantity",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("price",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("amount",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("amount_local",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("currency_code",System.Type.GetType("System.String"));
	arg_table.Columns.Add("currency_rate",System.Type.GetType("System.Decimal"));
	arg_table.Columns.Add("remarks",System.Type.GetType("System.String"));
	arg_table.Columns.Add("sort_no",System.Type.GetType("System.Int32"));
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public DataSet AddRow(string arg_intype)
{
	// Builds a new, unsaved bill. Table order in the returned set (store, master, detail) is the
	// order SaveData expects when it reads Tables[0..2].
	long iId = 0L;
	DateTime serverTime = default(DateTime);
	DataSet tmpSet = new DataSet();
	DataTable dtStore = new DataTable();
	DataTable dtMain = new DataTable();
	DataTable dtDetail = new DataTable();
	IniStore(dtStore);
	IniFee_M(dtMain);
	IniFee_D(dtDetail);
	tmpSet.Tables.Add(dtStore);
	tmpSet.Tables.Add(dtMain);
	tmpSet.Tables.Add(dtDetail);
	
	DataRow feeRow = dtStore.NewRow();
	// The new header id comes from BaseOp.GetTableId and is reused below as the master's store_id,
	// so the two rows stay linked.
	iId = BaseOp.GetTableId("FL_PACKFEE_M");
	serverTime = BaseOp.GetServerDateTime();
	feeRow["store_id"] = iId;
	feeRow["store_no"] = "PFS";
	feeRow["store_date"] = serverTime;
	feeRow["yhr_spare3"] = BaseOp.Username;
	feeRow["yhr_spare1"] = BaseOp.Userid;
	feeRow["yhr_name"] = BaseOp.Orgid;
	// The same server time is stored twice: as a DateTime in store_date and as text in yhr_spare2.
	feeRow["yhr_spare2"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
	feeRow["store_remarks"] = "";
	feeRow["frc_code"] = "示例商户甲";
	feeRow["clm_code"] = "CN01";
	feeRow["mt"] = "";
	// wh_id starts at 0 and is filled in only when the user's warehouse table holds exactly one
	// row. With zero rows or several rows it stays 0.
	feeRow["wh_id"] = 0;
	DataTable dtWhs= BaseOp.whs;
	if(dtWhs.Rows.Count==1)
	{
		feeRow["wh_id"] = dtWhs.Rows[0]["wh_id"].ToString();
	}
	dtStore.Rows.Add(feeRow);
	
	DataRow billRow = dtMain.NewRow();
	// The master row gets its own id from a second GetTableId call.
	Int64 iBillId = BaseOp.GetTableId("FL_PACKFEE_M");
	billRow["fee_detail_id"] = iBillId;
	billRow["store_ID"] = iId;
	billRow["create_operator_code"] = "";
	billRow["create_operator_name"] = "";
	billRow["create_datetimes"] = serverTime;
	// mod_datetimes is a DateTime column, so the formatted text is converted back when it is
	// assigned.
	billRow["mod_datetimes"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
	billRow["mod_operator_code"] = BaseOp.Userid;
	billRow["mod_operator_name"] = BaseOp.Username;
	billRow["currency_code"] = BaseOp.Orgcurrency;
	billRow["frc_code"] = "示例商户甲";
	billRow["clm_code"] = "CN01";
	dtMain.Rows.Add(billRow);
	
	return tmpSet;
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public DataTable PackFeeList(string Arg_where)
{
	string strSql = "";
	// Narrows the list according to BaseOp.Datarang. "WS-YY-CN" limits rows to the user's org and
	// user id, "WS-BM-CN" to the org only, and "WS-ZJL-CN" applies no limit. Arg_where is appended
	// directly after the filter, so it must be empty or begin with " and ". Any other Datarang
	// value leaves strSql empty, and GetDt receives the empty string.
	switch(BaseOp.Datarang)
	{
		case "WS-YY-CN":
			strSql="select store_id,store_no,store_date,frc_code,clm_code,yhr_name,approval_status from fl_packfee_m where yhr_name="+BaseOp.Orgid.ToString()+" and yhr_spare1="+BaseOp.Userid.ToString()+Arg_where+" order by store_id desc";
			break;
		case "WS-BM-CN":
			strSql="select store_id,store_no,store_date,frc_code,clm_code,yhr_name,approval_status from fl_packfee_m where yhr_name="+BaseOp.Orgid.ToString()+Arg_where+" order by store_id desc";
			break;
		case "WS-ZJL-CN":
			strSql="select store_id,store_no,store_date,frc_code,clm_code,yhr_name,approval_status from fl_packfee_m where 1=1 "+Arg_where+" order by store_id desc";
			break;
	}
	return  BaseOp.GetDt(strSql);
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public DataSet RetrieveRow(long Arg_StoreID)
{
	// Three statements are sent in one batch, so GetDs returns three tables. The first is the
	// header joined to its organization and, through the Oracle-style (+) outer join, to its
	// warehouse, so a header with no matching warehouse still comes back. The second is the master
	// again. The third is the detail rows, newest fee_id first.
	string strSql = "select a.*,b.organize_name,c.warehouse_name from fl_packfee_m a,cbo_organize b,cbo_warehouse c Where b.organize_id=a.yhr_name and a.wh_ID=c.wh_id(+) and a.store_id="+Arg_StoreID.ToString()+";";
	strSql=strSql+"select * from FL_PACKFEE_M where store_ID="+Arg_StoreID.ToString()+";";
	strSql=strSql+"select * from FL_Packfee_D where store_ID="+Arg_StoreID.ToString()+" order by fee_id desc ;";
	return BaseOp.GetDs(strSql);
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public string CanIfDele(long arg_StoreID)
{
	// A bill counts as undeletable only when its approval_status is 1, which FeeRefered sets. An
	// empty return means deletion may proceed, and any other text is the message to show.
	string iCnt = BaseOp.GetValue("select count(store_id) from fl_packfee_m where store_id="+arg_StoreID.ToString()+" and approval_status=1;");
	if(int.Parse(iCnt)>0)
	{
		return "此单据已审核，不能删除";
	}
	return "";
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public int DelBill(long arg_StoreID)
{
	int functionReturnValue = 0;
	// All statements go to ExcStr as one semicolon-joined batch. The returned int is whatever
	// ExcStr reports for that batch.
	string strSql = "delete from fl_packfee_m Where store_id="+arg_StoreID.ToString();
	strSql=strSql+";delete from fl_packfee_d Where store_id="+arg_StoreID.ToString();
	strSql=strSql+";delete from fl_packfee_d Where store_id="+arg_StoreID.ToString();
	functionReturnValue = BaseOp.ExcStr(strSql);
	return functionReturnValue;
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public int SaveData(DataSet Arg_Set)
{
	string strSql = "";
	int iCont = 0;
	// SQL from the three tables is concatenated in dataset order: header, master, detail. If all
	// three yield empty text, nothing runs and the method returns 0.
	strSql = BaseOp.SaveSql(Arg_Set.Tables[0],"","");
	strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[1],"","");
	strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[2],"","");
	if(strSql.Length>0)
	{
		try
		{
			iCont = BaseOp.ExcStr(strSql);
			// AcceptChanges runs only after a positive result. On 0 or failure the rows keep their
			// pending state, so a later call generates the same SQL again.
			if(iCont>0)
			{
				Arg_Set.AcceptChanges();
				BaseOp.OpenSaved();
			}
		}
		catch(Exception)
		{
			// Any exception from execution or from the follow-up calls is turned into -1. That
			// lets callers tell a failure apart from the 0 returned when nothing was saved.
			iCont = -1;
		}
	}
	return iCont;
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public int FeeRefered(long arg_StoreID, string arg_stype)
{
	int functionReturnValue = 0;
	string strSql = "";
	// Only the exact string "Y" approves the bill. Every other value, null included, resets
	// approval_status to 0.
	if(arg_stype == "Y")
	{
		strSql = "update fl_packfee_m set approval_status=1 where store_id="+arg_StoreID.ToString();
	}else{
		strSql = "update fl_packfee_m set approval_status=0 where store_id="+arg_StoreID.ToString();
	}
	functionReturnValue = BaseOp.ExcStr(strSql);
	return functionReturnValue;
}
	[MethodImpl(MethodImplOptions.NoInlining)]
public DataSet BillPrint(long arg_StoreID)
{
	// Runs the print procedure with the store id as its argument. The first table is assumed to
	// have store_id, width2 and fee_name columns.
	DataSet tmpPtSet = BaseOp.GetDs("sp_fl_packfee_print "+arg_StoreID.ToString());
	int iCount = tmpPtSet.Tables[0].Rows.Count;
	int iLeft = 0;
	int iPageCnt = 21;
	if(iCount>0)
	{
		// Pads the rows to a multiple of 21 per page. For example, 25 rows gives 25 % 21 = 4, so
		// 21 - 4 = 17 blank rows are added, making 42. An exact multiple gets no padding, and an
		// empty result is left empty.
		iLeft = iCount%iPageCnt == 0?0:iPageCnt-iCount%iPageCnt;
		for(int i=0;i<iLeft;i++)
		{
			// Each filler row carries the store id, the same fixed width2 text and a blank
			// fee_name. All other columns are left at their defaults.
			DataRow tmpPtRow = tmpPtSet.Tables[0].NewRow();
			tmpPtRow["store_id"] = arg_StoreID;
			tmpPtRow["width2"] = "202.5,321.5,202.5,202.5,202.5,202.5,202.5,202.5,202.5,202.5";
			tmpPtRow["fee_name"] = "";
			tmpPtSet.Tables[0].Rows.Add(tmpPtRow);
		}
	}
	return tmpPtSet;
}
}
}
