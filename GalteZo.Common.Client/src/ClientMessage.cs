/*
 * Gives static, read-only message texts, each named after a table or screen and a field. Every
 * text is a property, so a caller reads it like a constant.
 */
namespace GalteZo.Common.Client
{
	/// <summary>
	/// 客户端提示文字(资源):the message texts (a resource file) are not held in this project,
	/// so each returns an empty string.
	/// </summary>
	public static class ClientMessage
	{
		/// <summary>
		/// Each getter returns the same literal and never null, so callers can concatenate or
		/// compare the texts without null checks. Anything built from them, such as a prompt or
		/// caption, comes out blank.
		/// </summary>
		public static string msg_Button_Close { get { return ""; } }
		public static string msg_Button_Delete { get { return ""; } }
		public static string msg_Button_save { get { return ""; } }
		public static string msg_b_PeripheryBinD_place { get { return ""; } }
		public static string msg_pk_stffrminstore { get { return ""; } }
		public static string msg_pk_stffrminstore_Produdate { get { return ""; } }
		public static string msg_pk_stffrminstore_gridView_InStockView { get { return ""; } }
		public static string msg_pk_stffrminstore_opqty { get { return ""; } }
		public static string msg_pk_stffrminstore_pdno { get { return ""; } }
		/// <summary>
		/// Properties are grouped only by name prefix. A new text needs just another getter in the
		/// same form, since nothing here looks names up at run time.
		/// </summary>
		public static string msg_pk_stockout { get { return ""; } }
		public static string msg_pk_stockout_clientname { get { return ""; } }
		public static string msg_pk_stockout_whsname { get { return ""; } }
		public static string msg_sd_stockoutdetail_memo { get { return ""; } }
		public static string msg_sd_stockoutdetail_pdname { get { return ""; } }
		public static string msg_sd_stockoutdetail_spec { get { return ""; } }
		public static string msg_sd_stockoutdetail_stockoutid { get { return ""; } }
		public static string msg_st_picking_distributionist { get { return ""; } }
		public static string msg_st_picking_inqty { get { return ""; } }
		public static string msg_st_picking_optotal { get { return ""; } }
		public static string msg_st_stockout_clientname { get { return ""; } }
		public static string msg_st_stockout_instoreno { get { return ""; } }
		public static string msg_st_stockout_makeremark { get { return ""; } }
		public static string msg_st_stockout_operator { get { return ""; } }
		public static string msg_st_stockout_orderno { get { return ""; } }
		public static string msg_st_stockoutdetail_batchno { get { return ""; } }
		public static string msg_st_stockoutdetail_informqty { get { return ""; } }
		public static string msg_st_stockoutdetailtrack_gridView_showSD { get { return ""; } }
		public static string msg_st_stockoutdetial_packtype { get { return ""; } }
		public static string msg_st_stockouttrack_overqty { get { return ""; } }
		public static string msg_st_storearea_areano { get { return ""; } }
	}
}
