using System.Data;
using GalteZo.Master.Logic;
using Xunit;

namespace GalteZo.Tests.Shared
{
	/// <summary>
	/// The partners the screen tests pick, saved as FrmCs's 保存 saves one (OparateClient). One source file, linked into
	/// the test projects that reference GalteZo.Master.Logic.
	/// </summary>
	public static class Partners
	{
		/// <summary>
		/// A customer (InsertCs) named name, its full name name + 有限公司, its number C + csid, with its default contact
		/// line, whose name FrmCs also writes into linkman; columns (name, value, ...) sets further head columns. Gives its head row.
		/// </summary>
		public static DataRow Save(OparateClient logic, string name, string contact, params object[] columns)
		{
			DataSet set = logic.InsertCs("客户");
			DataRow head = set.Tables[0].Rows[0], link = set.Tables[1].NewRow();
			head["csname"] = name;
			head["fullname"] = name + "有限公司";
			head["csno"] = "C" + head["csid"];
			for (int i = 0; i < columns.Length; i += 2)
			{
				head[(string)columns[i]] = columns[i + 1];
			}
			link["csid"] = head["csid"];
			head["linkman"] = link["LINKER"] = contact;
			link["isdef"] = true;
			set.Tables[1].Rows.Add(link);
			Assert.Equal(2, logic.SaveData(set));
			return head;
		}
	}
}
