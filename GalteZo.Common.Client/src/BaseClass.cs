namespace GalteZo.Common.Client
{
	/// <summary>
	/// 公用常量: bill-type keys (单据头) of the finance bills, the company name and the save
	/// messages the finance edit screens show. For Financia.UI FrmExpenseEdit, the only caller.
	/// </summary>
	public static class BaseClass
	{
		/// <summary>单据类型 (bill numbers, approval, attachments and vouchers are kept per type)</summary>
		public static class 单据头
		{
			public const string 付_现金费用单 = "付_现金费用单";
			public const string 付_现金凭证单 = "付_现金凭证单";
		}

		/// <summary>本公司名称</summary>
		public static string CompenyName
		{
			get { return BaseOp.OrgName; }
		}

		public const string 存盘失败 = "存盘失败!";
		public const string 离开存盘 = "数据已修改, 是否存盘?";
	}
}
