/*
 * Builds and saves tax-setup vouchers for one store, and gives small SQL helpers keyed by the same
 * store id. BeComeTaxFee reads the store row, then handles two voucher kinds, '61' and '62', the
 * same way. For each it either builds a new voucher_info header with one voucher_detail line, or
 * overwrites the amounts on the first existing pair. It saves both tables and finally sets the
 * store_work audit flag. Every string id passes through SqlId before it is concatenated into SQL.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using GalteZo.Common.Client;

namespace GalteZo.Job.Logic
{
	public partial class OparateJob
	{
		/// <summary>
		/// Turns the caller's id into a numeric SQL literal. For example, " 42" parses and becomes
		/// "42", while "abc" becomes "NULL", so a filter like "pk_store =NULL" matches no rows.
		/// </summary>
		private static string SqlId(string value)
		{
			long id;
			return long.TryParse(value, out id) ? id.ToString() : "NULL";
		}

		/// <summary>
		/// 财务审计
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int BeComeTaxFee(string arg_storeid)
		{
			string text = "";
			// Holds the result of the most recent ExcStr call in the try block: 0 if nothing was
			// executed, -1 after any exception.
			int num = 0;
			string storeId = SqlId(arg_storeid);
			string str = "select * from store where pk_store =" + storeId + "";
			// This query runs outside the try, so a failure here is not turned into -1.
			DataTable dt = BaseOp.GetDt(str);
			try
			{
				// If no store row exists, both voucher blocks are skipped but store_work is still
				// updated below.
				if (dt.Rows.Count > 0)
				{
					string creditor = dt.Rows[0]["creditor"].ToString();
					string creditType = dt.Rows[0]["ccredittypeid"].ToString();
					string taxpayCodeRela = dt.Rows[0]["taxpaycoderela"].ToString();
					string businessEnd = dt.Rows[0]["businessend"].ToString();
					string licenceEnd = dt.Rows[0]["businesslicenceusefulenddate"].ToString();
					// Empty dates become "0" so the money columns below receive a numeric value
					// rather than an empty string.
					if (licenceEnd == string.Empty)
					{
						licenceEnd = "0";
					}
					if (businessEnd == string.Empty)
					{
						businessEnd = "0";
					}
					// Finds an existing '61' voucher for the store, or a live 库存现金 account group
					// row for it. The next block creates a new pair only when neither exists.
					string text2 = "select * from glk_accountgroup where voucher_id ='61' and (pk_store =" + storeId + ")";
					text2 = text2 + "  or ( t_name ='库存现金' and deleted =0 and pk_store =" + storeId + ")";
					// The code expects the DataSet to hold at least two tables: Tables[0] takes
					// header rows and Tables[1] takes detail rows.
					DataSet ds = BaseOp.GetDs(text2);
					if (ds.Tables[0].Rows.Count == 0)
					{
						DataRow dataRow = ds.Tables[0].NewRow();
						// The new header's id is reused as the detail's pk_voucher_info below,
						// which links the two rows.
						long tableId = BaseOp.GetTableId("voucher_info");
						dataRow["pk_voucher_info"] = tableId;
						dataRow["pk_store"] = arg_storeid;
						dataRow["pk_company"] = "0";
						dataRow["voucher_id"] = "61";
						dataRow["pk_accountperiod"] = arg_storeid;
						dataRow["pk_store_show"] = "337";
						dataRow["pk_currency"] = "592100";
						dataRow["pk_rate_group"] = "0";
						dataRow["pk_operate_user"] = "0";
						dataRow["creditor"] = creditor;
						dataRow["ccredittypeid"] = creditType;
						dataRow["taxpaycoderela"] = taxpayCodeRela;
						dataRow["voucher_code"] = BaseOp.GetBillNo("60");
						dataRow["local_money_debit"] = licenceEnd;
						dataRow["local_money_credit"] = licenceEnd;
						dataRow["d_billdate"] = BaseOp.GetServerDateTime();
						dataRow["billdate"] = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd hh:mm:ss");
						dataRow["userid"] = BaseOp.Userid;
						dataRow["username"] = BaseOp.Username;
						dataRow["pk_org_currency"] = BaseOp.Orgcurrency;
						dataRow["pk_prepared"] = "1000";
						dataRow["discountrate"] = "1.0";
						dataRow["approved"] = "0";
						dataRow["optflag"] = "337";
						ds.Tables[0].Rows.Add(dataRow);
						DataRow row = ds.Tables[1].NewRow();
						long tableId2 = BaseOp.GetTableId("voucher_detail");
						row["pk_voucher_info"] = tableId;
						row["pk_voucher_detail"] = tableId2;
						row["express_id"] = "337";
						row["serial_no"] = 1;
						row["express_name"] = "成立税务账套";
						row["local_money_debit"] = licenceEnd;
						row["local_money_credit"] = licenceEnd;
						row["create_date"] = "1900-01-01 00:00:00";
						row["pk_operate_user"] = "0";
						ds.Tables[1].Rows.Add(row);
					}
					else
					{
						// Only the first header row and the first detail row are updated. If
						// Tables[1] is empty, this throws and the method returns -1.
						ds.Tables[0].Rows[0]["local_money_debit"] = licenceEnd;
						ds.Tables[0].Rows[0]["local_money_credit"] = licenceEnd;
						ds.Tables[1].Rows[0]["local_money_debit"] = licenceEnd;
						ds.Tables[1].Rows[0]["local_money_credit"] = licenceEnd;
						text = "";
						text = BaseOp.SaveSql(ds.Tables[0], "voucher_info", "pk_voucher_info");
						text += BaseOp.SaveSql(ds.Tables[1], "voucher_detail", "pk_voucher_detail");
						if (text.Length > 0)
						{
							// AcceptChanges runs only when ExcStr reports more than zero, so a
							// save that changes nothing leaves the rows marked as pending.
							num = BaseOp.ExcStr(text);
							if (num > 0)
							{
								ds.AcceptChanges();
							}
						}
					}
					// This save runs after either branch. It is the only save that writes the
					// newly built rows.
					text = "";
					text = BaseOp.SaveSql(ds.Tables[0], "voucher_info", "pk_voucher_info");
					text += BaseOp.SaveSql(ds.Tables[1], "voucher_detail", "pk_voucher_detail");
					if (text.Length > 0)
					{
						num = BaseOp.ExcStr(text);
						if (num > 0)
						{
							ds.AcceptChanges();
						}
					}
					// Same flow as the '61' block, but for voucher '62' and the 应交业务税 account
					// group, using businessEnd as the amount.
					string text3 = "select * from glk_accountgroup where voucher_id ='62' and (pk_store =" + storeId + ")";
					text3 = text3 + "  or ( t_name ='应交业务税' and deleted =0 and pk_store =" + storeId + ")";
					DataSet ds2 = BaseOp.GetDs(text3);
					if (ds2.Tables[0].Rows.Count == 0)
					{
						DataRow dataRow2 = ds2.Tables[0].NewRow();
						long tableId3 = BaseOp.GetTableId("voucher_info");
						dataRow2["pk_voucher_info"] = tableId3;
						dataRow2["pk_store"] = arg_storeid;
						dataRow2["pk_company"] = "0";
						// This header gets voucher_id "62", matching the lookup above.
						dataRow2["voucher_id"] = "62";
						dataRow2["pk_accountperiod"] = arg_storeid;
						dataRow2["pk_store_show"] = "341";
						dataRow2["pk_currency"] = "592100";
						dataRow2["pk_rate_group"] = "0";
						dataRow2["pk_operate_user"] = "0";
						dataRow2["creditor"] = creditor;
						dataRow2["ccredittypeid"] = creditType;
						dataRow2["taxpaycoderela"] = taxpayCodeRela;
						dataRow2["voucher_code"] = BaseOp.GetBillNo("61");
						dataRow2["local_money_debit"] = businessEnd;
						dataRow2["local_money_credit"] = businessEnd;
						dataRow2["d_billdate"] = BaseOp.GetServerDateTime();
						dataRow2["billdate"] = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd hh:mm:ss");
						dataRow2["userid"] = BaseOp.Userid;
						dataRow2["username"] = BaseOp.Username;
						dataRow2["pk_org_currency"] = BaseOp.Orgcurrency;
						dataRow2["pk_prepared"] = "614";
						dataRow2["discountrate"] = "1.0";
						dataRow2["approved"] = "0";
						dataRow2["optflag"] = "341";
						ds2.Tables[0].Rows.Add(dataRow2);
						DataRow row2 = ds2.Tables[1].NewRow();
						long tableId4 = BaseOp.GetTableId("voucher_detail");
						row2["pk_voucher_info"] = tableId3;
						row2["pk_voucher_detail"] = tableId4;
						row2["express_id"] = "341";
						row2["serial_no"] = 1;
						row2["express_name"] = "成立税务账套";
						row2["local_money_debit"] = businessEnd;
						row2["local_money_credit"] = businessEnd;
						row2["create_date"] = "1900-01-01 00:00:00";
						row2["pk_operate_user"] = "0";
						ds2.Tables[1].Rows.Add(row2);
					}
					else
					{
						ds2.Tables[0].Rows[0]["local_money_debit"] = businessEnd;
						ds2.Tables[0].Rows[0]["local_money_credit"] = businessEnd;
						ds2.Tables[1].Rows[0]["local_money_debit"] = businessEnd;
						ds2.Tables[1].Rows[0]["local_money_credit"] = businessEnd;
						text = "";
						text = BaseOp.SaveSql(ds2.Tables[0], "voucher_info", "pk_voucher_info");
						text += BaseOp.SaveSql(ds2.Tables[1], "voucher_detail", "pk_voucher_detail");
						if (text.Length > 0)
						{
							num = BaseOp.ExcStr(text);
							if (num > 0)
							{
								ds2.AcceptChanges();
							}
						}
					}
					text = "";
					text = BaseOp.SaveSql(ds2.Tables[0], "voucher_info", "pk_voucher_info");
					text += BaseOp.SaveSql(ds2.Tables[1], "voucher_detail", "pk_voucher_detail");
					if (text.Length > 0)
					{
						num = BaseOp.ExcStr(text);
						if (num > 0)
						{
							ds2.AcceptChanges();
						}
					}
				}
				// Runs whether or not a store row was found. Its result is not stored in num, so
				// the return value reflects only the voucher saves.
				BaseOp.ExcStr("update store_work set tax_is_audit='1' where pk_store_work= " + storeId);
			}
			catch (Exception ex)
			{
				// Any exception inside the try, including a missing table or row, is reported
				// through BaseOp.Msg rather than rethrown.
				num = -1;
				BaseOp.Msg("BeComeTaxFee Error:" + ex.Message);
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int NotApprove(string arg_storeid)
		{
			// Removes every glk_accountgroup row for the store, including any voucher rows this
			// class added. An unparsable id gives "=NULL" and deletes nothing.
			return BaseOp.ExcStr("   delete from glk_accountgroup where pk_store =" + SqlId(arg_storeid));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int NotApprove2(string arg_storeid)
		{
			// Copies the store row into store_app, reusing pk_store as pk_storeapp, so running it
			// twice for one store inserts that key twice.
			return BaseOp.ExcStr("insert into store_app (pk_storeapp,pk_accountperiod,pk_department,pk_store,pk_store_show,source_type \r\n                            ,creditor,publisher,pk_prepared,d_createdate,username,userid,pk_auditor,approved) \r\n                            select pk_store,pk_accountperiod,pk_department,pk_store,pk_store_show,source_type \r\n                            ,creditor,publisher,pk_prepared,d_createdate,username,userid,pk_auditor,approved  from store where pk_store =" + SqlId(arg_storeid));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string taxaudit2(long arg_storeid)
		{
			// The id is a long here, so it is concatenated directly without SqlId.
			return BaseOp.GetValue("select tax_is_audit from store_work where pk_store_work=" + arg_storeid + "");
		}
	}
}
