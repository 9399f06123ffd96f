/*
 * Data access for customs declaration records. Each method builds SQL text from
 * StringResources.Lookup fragments and its arguments, then runs it through BaseOp (GetValue for a
 * scalar, GetDt or GetDs for tables, ExcStr for changes) or hands the work to CallCommonService
 * and other services. A declaration is edited as a DataSet from AddRow or RetrieveRow, with its
 * tables in a fixed order (header, detail, truck, bill, optional fifth), and the SaveData
 * overloads write them back by that index. Methods that change status run their statements first
 * and call PublicClass.BillStatus only when ExcStr reports changed rows. List queries append the
 * session's restrictions through CreateWhere or CustomsMangeWhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;
using System.Windows.Forms;
using System.Diagnostics;
namespace GalteZo.Job.Logic
{
	/// <summary>
	/// Holds no state of its own. Every call works from BaseOp session values (Orgid, Userid,
	/// Deptid, Datarang) and the GetBaseData tables, so results depend on who is logged in.
	/// </summary>
	public class OparateCustoms
	{
		/// <summary>
		/// Doubles each apostrophe, the SQL way of writing one inside a quoted literal, before a
		/// text argument is spliced into a statement; null stays null. Numeric ids are spliced
		/// through ToString and skip this step.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Counts matching records within the current organisation. int.Parse throws if the scalar
		/// comes back empty or non-numeric, so the query must always yield a number.
		/// </summary>
		public int IsExistylrno(string Arg_ylrno)
		{
			return int.Parse(BaseOp.GetValue(""+ StringResources.Lookup.Get(15226) + SqlText(Arg_ylrno) + ""+ StringResources.Lookup.Get(15338) + BaseOp.Orgid.ToString() + ""+ StringResources.Lookup.Get(1758)));
		}

		/// <summary>
		/// Returns the scalar text unparsed; callers compare it themselves.
		/// </summary>
		public string isRead(long arg_customsid)
		{
			return BaseOp.GetValue(""+ StringResources.Lookup.Get(15358) + arg_customsid.ToString() + ""+ StringResources.Lookup.Get(7590));
		}

		/// <summary>
		/// Defines the header schema used by AddRow: each column takes its name and a Type.GetType
		/// type name from Lookup. SaveData writes the header by the Lookup 15808 column, and
		/// AddInPd copies that column into new detail rows. The Lookup 664 column recurs in all
		/// four schemas and is set by AddRow, SetInPdItem and TruckStatus. Adding a name twice
		/// throws, so each table must be passed in without these columns.
		/// </summary>
		public void IniCustoms(DataTable arg_table)
		{
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(684), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(10680), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15516), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(760), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15536), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15556), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(10752), Type.GetType(""+ StringResources.Lookup.Get(15582)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15616), Type.GetType(""+ StringResources.Lookup.Get(15582)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15636), Type.GetType(""+ StringResources.Lookup.Get(15582)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15654), Type.GetType(""+ StringResources.Lookup.Get(15582)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15678), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15732), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15760), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15792), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15808), Type.GetType(""+ StringResources.Lookup.Get(15830)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15858), Type.GetType(""+ StringResources.Lookup.Get(15830)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15876), Type.GetType(""+ StringResources.Lookup.Get(15830)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15894), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(698), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15938), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15950), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15966), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15990), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16012), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16038), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16050), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16076), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16106), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16152), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16178), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16206), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16224), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16250), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16276), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16314), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16338), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16358), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16386), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16414), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16430), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16458), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16486), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16512), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16538), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16554), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16568), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16614), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16662), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16686), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16710), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16738), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16766), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16794), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16804), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16822), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16838), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16850), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16862), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16876), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16904), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16928), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16948), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16960), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16984), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(16996), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17012), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17030), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17062), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17092), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(792), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17126), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17144), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17170), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17186), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17206), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17226), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17250), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17272), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17296), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17316), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17346), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17358), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17374), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17392), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17414), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17428), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17440), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17464), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17498), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(10812), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17522), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17554), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17582), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17612), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17630), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17650), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17668), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17680), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17690), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17702), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17728), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17756), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17786), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17810), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17836), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17848), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17862), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17874), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17886), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17906), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17924), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17950), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17976), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17994), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18020), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18046), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18068), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18094), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18116), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18142), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(664), Type.GetType(""+ StringResources.Lookup.Get(15908)));
		}

		/// <summary>
		/// Detail schema. It repeats the header's Lookup 15808 column so that each detail row can
		/// carry its header id, as AddInPd sets it.
		/// </summary>
		public void IniCustomsdetail(DataTable arg_table)
		{
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18158), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15808), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18192), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18208), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18226), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18236), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18246), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18256), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18268), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18284), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18298), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18308), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18334), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18350), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18380), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18396), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18422), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18440), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18458), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18484), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18506), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18530), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18542), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18552), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(15858), Type.GetType(""+ StringResources.Lookup.Get(15830)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18572), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18586), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18602), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18614), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18634), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18644), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18662), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18680), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18710), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18738), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18758), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18780), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18802), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18816), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18842), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18860), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18874), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18914), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18928), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18946), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18966), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(18988), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19012), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19032), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19060), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19082), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19098), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19116), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19128), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19142), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19158), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19174), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19196), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19210), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19236), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19258), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19276), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(664), Type.GetType(""+ StringResources.Lookup.Get(15908)));
		}

		/// <summary>
		/// Truck schema. SaveData writes it by its first column (Lookup 19294), and it shares the
		/// Lookup 19326 column with the bill schema.
		/// </summary>
		public void IniCustomstruck(DataTable arg_table)
		{
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19294), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19326), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19348), Type.GetType(""+ StringResources.Lookup.Get(15700)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19376), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19396), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19420), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19442), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19460), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(664), Type.GetType(""+ StringResources.Lookup.Get(15908)));
		}

		/// <summary>
		/// Bill schema, written by SaveData with the Lookup 19478 column as key.
		/// </summary>
		public void IniCustomsbill(DataTable arg_table)
		{
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(664), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19478), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19326), Type.GetType(""+ StringResources.Lookup.Get(15488)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(17030), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19508), Type.GetType(""+ StringResources.Lookup.Get(15908)));
			arg_table.Columns.Add(""+ StringResources.Lookup.Get(19548), Type.GetType(""+ StringResources.Lookup.Get(15908)));
		}

		/// <summary>
		/// Starts a new declaration: four empty tables added in the order SaveData reads them
		/// (header 0, detail 1, truck 2, bill 3) and a single header row. The detail, truck and
		/// bill tables start without rows.
		/// </summary>
		public DataSet AddRow(string arg_stype)
		{
			long num = 0L;
			DateTime now;
			DataSet dataSet = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable dataTable2 = new DataTable();
			DataTable dataTable3 = new DataTable();
			DataTable dataTable4 = new DataTable();
			GetDefaultData getDefaultData = new GetDefaultData();
			IniCustoms(dataTable);
			IniCustomsdetail(dataTable2);
			IniCustomstruck(dataTable3);
			IniCustomsbill(dataTable4);
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(dataTable2);
			dataSet.Tables.Add(dataTable3);
			dataSet.Tables.Add(dataTable4);
			DataRow dataRow = dataTable.NewRow();
			// The id comes from GetTableId on the same table name SaveData uses for Tables[0], so
			// the row has its key before the first save.
			num = BaseOp.GetTableId(""+ StringResources.Lookup.Get(19576));
			// Server time rather than the client clock; both date columns below get the same
			// instant in the Lookup 736 pattern.
			now = BaseOp.GetServerDateTime();
			dataRow[""+ StringResources.Lookup.Get(15808)] = num;
			dataRow[""+ StringResources.Lookup.Get(664)] = ""+ StringResources.Lookup.Get(678);
			dataRow[""+ StringResources.Lookup.Get(698)] = BaseOp.Username;
			dataRow[""+ StringResources.Lookup.Get(10680)] = BaseOp.Userid;
			dataRow[""+ StringResources.Lookup.Get(16984)] = BaseOp.Dept;
			dataRow[""+ StringResources.Lookup.Get(760)] = BaseOp.Deptid;
			dataRow[""+ StringResources.Lookup.Get(684)] = BaseOp.Orgid;
			dataRow[""+ StringResources.Lookup.Get(17464)] = now.ToString(""+ StringResources.Lookup.Get(736));
			dataRow[""+ StringResources.Lookup.Get(10752)] = now.ToString(""+ StringResources.Lookup.Get(736));
			dataRow[""+ StringResources.Lookup.Get(17612)] = BaseOp.OrgName;
			dataRow[""+ StringResources.Lookup.Get(15894)] = arg_stype;
			dataRow[""+ StringResources.Lookup.Get(792)] = ""+ StringResources.Lookup.Get(19594);
			dataRow[""+ StringResources.Lookup.Get(17126)] = ""+ StringResources.Lookup.Get(19594);
			// GetMainData receives the row after the fixed values are set and before it is added
			// to the table, so anything it writes replaces the values above.
			getDefaultData.GetMainData(""+ StringResources.Lookup.Get(19604), dataRow);
			dataTable.Rows.Add(dataRow);
			return dataSet;
		}

		/// <summary>
		/// Appends the session's data restrictions to arg_where, which must already end where
		/// further conditions can follow. Each part is added only when it applies: UserCs, UserPort
		/// and UserStoretype conditions when those GetBaseData tables have rows, and one Datarang
		/// scope by user, organisation or department id.
		/// </summary>
		private string CreateWhere(string arg_where)
		{
			string str = "";
			if (GetBaseData.UserCs.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(20606) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(19772);
			}
			string datarang;
			// A null Datarang, or one equal to none of the three Lookup values, adds no scope
			// condition.
			if ((datarang = BaseOp.Datarang) != null)
			{
				if (datarang == ""+ StringResources.Lookup.Get(826))
				{
					str = str + ""+ StringResources.Lookup.Get(866) + BaseOp.Userid.ToString();
				}
				else if (datarang == ""+ StringResources.Lookup.Get(838))
				{
					str = str + ""+ StringResources.Lookup.Get(898) + BaseOp.Orgid.ToString();
				}
				else if (datarang == ""+ StringResources.Lookup.Get(852))
				{
					str = str + ""+ StringResources.Lookup.Get(930) + BaseOp.Deptid.ToString();
				}
			}
			if (GetBaseData.UserPort.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(20076) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(20258);
			}
			if (GetBaseData.UserStoretype.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(20756) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(20544);
			}
			return arg_where + str;
		}

		/// <summary>
		/// Applies the same kinds of restriction as CreateWhere, but puts the Datarang scope first
		/// and uses other fragments for the UserCs and UserStoretype conditions (Lookup 20980 and
		/// 21136 instead of 20606 and 20756). The port condition is shared. The declaration lists
		/// use this method; the fee lists use CreateWhere.
		/// </summary>
		private string CustomsMangeWhere(string arg_where)
		{
			string str = "";
			string datarang;
			if ((datarang = BaseOp.Datarang) != null)
			{
				if (datarang == ""+ StringResources.Lookup.Get(826))
				{
					str = str + ""+ StringResources.Lookup.Get(866) + BaseOp.Userid.ToString();
				}
				else if (datarang == ""+ StringResources.Lookup.Get(838))
				{
					str = str + ""+ StringResources.Lookup.Get(898) + BaseOp.Orgid.ToString();
				}
				else if (datarang == ""+ StringResources.Lookup.Get(852))
				{
					str = str + ""+ StringResources.Lookup.Get(930) + BaseOp.Deptid.ToString();
				}
			}
			if (GetBaseData.UserCs.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(20980) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(19772);
			}
			if (GetBaseData.UserPort.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(20076) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(20258);
			}
			if (GetBaseData.UserStoretype.Rows.Count > 0)
			{
				str = str + ""+ StringResources.Lookup.Get(21136) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(20544);
			}
			return arg_where + str;
		}

		/// <summary>
		/// The escaped arg_stype filter comes before the caller's conditions and the session
		/// restrictions, and a closing fragment follows them.
		/// </summary>
		public DataTable RetrieveCustomsList(string arg_stype, string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(21366) + SqlText(arg_stype) + ""+ StringResources.Lookup.Get(21474) + CustomsMangeWhere(Arg_where) + ""+ StringResources.Lookup.Get(21480));
		}

		public DataTable ModifyReport(string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(21534) + CustomsMangeWhere(Arg_where) + ""+ StringResources.Lookup.Get(21754));
		}

		public DataTable FileMoveList(string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(21856) + CustomsMangeWhere(Arg_where) + ""+ StringResources.Lookup.Get(21974));
		}

		/// <summary>
		/// Unlike its neighbours, this list adds no session restrictions; only Arg_where narrows
		/// it.
		/// </summary>
		public DataTable BillTrackReport(string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(22044) + Arg_where + ""+ StringResources.Lookup.Get(22142));
		}

		/// <summary>
		/// Scoped to the current user id, with the same closing fragment as FileMoveList.
		/// </summary>
		public DataTable FileMoveTipsList(string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(22200) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(22324) + Arg_where + ""+ StringResources.Lookup.Get(21974));
		}

		/// <summary>
		/// Overload without a type filter: the caller's conditions follow the fixed query directly,
		/// then the session restrictions, with no closing fragment.
		/// </summary>
		public DataTable RetrieveCustomsList(string Arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(22360) + CustomsMangeWhere(Arg_where));
		}

		public DataTable CreateManageCustoms()
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(22520));
		}

		/// <summary>
		/// Loads one declaration as a four-statement batch keyed by the same customs id. GetDs
		/// returns header, detail, truck and bill tables in the order SaveData writes them back.
		/// </summary>
		public DataSet RetrieveRow(long Arg_CustomsID)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(22660) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(1758);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(22742) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(22838);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(22930) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(23024);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(23104) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(23196);
			return BaseOp.GetDs(cmdTxt);
		}

		/// <summary>
		/// Uses other fragments for the third and fourth statements and adds a fifth keyed by
		/// arg_storeID, giving a fifth table. SaveData(DataSet) saves Tables[4] only when it
		/// exists.
		/// </summary>
		public DataSet RetrieveRow(long Arg_CustomsID, long arg_storeID)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(22660) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(1758);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(22742) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(22838);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(23274) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(23024);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(23398) + Arg_CustomsID.ToString() + ""+ StringResources.Lookup.Get(23196);
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(23494) + arg_storeID.ToString() + ""+ StringResources.Lookup.Get(1758);
			return BaseOp.GetDs(cmdTxt);
		}

		/// <summary>
		/// Returns the Lookup 23734 text when the count for the store id is above zero, else empty
		/// text. IsCanDele runs the same query and returns the bare test.
		/// </summary>
		public string isCanDele(long arg_StoreID)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(23616) + arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(1758));
			if (int.Parse(valu) > 0)
			{
				return ""+ StringResources.Lookup.Get(23734);
			}
			return "";
		}

		/// <summary>
		/// Sends four statements for one customs id as a single ExcStr call; the result is what
		/// ExcStr reports for the whole batch.
		/// </summary>
		public int DelBill(long arg_CustomsID)
		{
			string orderString = ""+ StringResources.Lookup.Get(23744) + arg_CustomsID.ToString();
			orderString = orderString + ""+ StringResources.Lookup.Get(23840) + arg_CustomsID.ToString();
			orderString = orderString + ""+ StringResources.Lookup.Get(23948) + arg_CustomsID.ToString();
			orderString = orderString + ""+ StringResources.Lookup.Get(24054) + arg_CustomsID.ToString();
			return BaseOp.ExcStr(orderString);
		}

		public bool IsCanDele(long arg_StoreID)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(23616) + arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(1758));
			return int.Parse(valu) > 0;
		}

		/// <summary>
		/// One statement keyed by store id.
		/// </summary>
		public int DelOtheBill(long arg_storeid)
		{
			string cmdstr = ""+ StringResources.Lookup.Get(24158) + arg_storeid.ToString();
			return BaseOp.ExcStr(cmdstr);
		}

		/// <summary>
		/// The product number is escaped before it sits between the two fragments.
		/// </summary>
		public DataTable PdNoChanged(string Arg_pdno)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(24246) + SqlText(Arg_pdno) + ""+ StringResources.Lookup.Get(24320));
		}

		/// <summary>
		/// Collects the SQL that BaseOp.SaveSql builds for each table's pending changes, each with
		/// its own table name and key column, and runs it all in one ExcStr call. The table order
		/// is fixed: 0 header, 1 detail, 2 truck, 3 bill, optional 4. With no pending changes
		/// nothing runs and 0 is returned.
		/// </summary>
		public int SaveData(DataSet Arg_Set)
		{
			string text = "";
			int num = 0;
			text = BaseOp.SaveSql(Arg_Set.Tables[0], ""+ StringResources.Lookup.Get(19576), ""+ StringResources.Lookup.Get(15808));
			string text2 = text;
			text = text2 + BaseOp.SaveSql(Arg_Set.Tables[1], ""+ StringResources.Lookup.Get(24356), ""+ StringResources.Lookup.Get(24386));
			string text3 = text;
			text = text3 + BaseOp.SaveSql(Arg_Set.Tables[2], ""+ StringResources.Lookup.Get(24420), ""+ StringResources.Lookup.Get(19294));
			string text4 = text;
			text = text4 + BaseOp.SaveSql(Arg_Set.Tables[3], ""+ StringResources.Lookup.Get(24448), ""+ StringResources.Lookup.Get(19478));
			// A fifth table is saved only when present, as in the set from RetrieveRow(long,
			// long).
			if (Arg_Set.Tables.Count > 4 && Arg_Set.Tables[4] != null)
			{
				string text5 = text;
				text = text5 + BaseOp.SaveSql(Arg_Set.Tables[4], ""+ StringResources.Lookup.Get(24474), ""+ StringResources.Lookup.Get(24500));
			}
			if (text.Length > 0)
			{
				try
				{
					num = BaseOp.ExcStr(text);
					// This overload treats 0 as success, where the others need more than 0. It
					// then accepts the changes, so the same rows are not sent again, and calls
					// BaseOp.OpenSaved.
					if (num >= 0)
					{
						Arg_Set.AcceptChanges();
						BaseOp.OpenSaved();
					}
					return num;
				}
				catch (Exception)
				{
					// Any exception returns -1 and leaves the changes pending, so the same set can
					// be saved again.
					return -1;
				}
			}
			return num;
		}

		/// <summary>
		/// Saves the header table alone. Changes are accepted only when rows were affected, and an
		/// exception returns -1 with no message.
		/// </summary>
		public int SaveData(DataTable Arg_Datatable)
		{
			string cmdTxt = "";
			int result = 0;
			cmdTxt = BaseOp.SaveSql(Arg_Datatable, ""+ StringResources.Lookup.Get(19576), ""+ StringResources.Lookup.Get(15808));
			if (cmdTxt.Length > 0)
			{
				try
				{
					result = BaseOp.ExcStr(cmdTxt);
					if (result > 0)
					{
						Arg_Datatable.AcceptChanges();
					}
				}
				catch (Exception)
				{
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Saves header, truck and bill but not the detail table at index 1. On failure it shows
		/// the exception text after the Lookup 24530 prefix and returns -1.
		/// </summary>
		public int SaveData(DataSet Arg_Set, bool arg_bool)
		{
			string text = "";
			int num = 0;
			text = BaseOp.SaveSql(Arg_Set.Tables[0], ""+ StringResources.Lookup.Get(19576), ""+ StringResources.Lookup.Get(15808));
			string text2 = text;
			text = text2 + BaseOp.SaveSql(Arg_Set.Tables[2], ""+ StringResources.Lookup.Get(24420), ""+ StringResources.Lookup.Get(19294));
			string text3 = text;
			text = text3 + BaseOp.SaveSql(Arg_Set.Tables[3], ""+ StringResources.Lookup.Get(24448), ""+ StringResources.Lookup.Get(19478));
			if (text.Length > 0)
			{
				try
				{
					num = BaseOp.ExcStr(text);
					if (num > 0)
					{
						Arg_Set.AcceptChanges();
					}
				}
				catch (Exception ex)
				{
					BaseOp.Msg(""+ StringResources.Lookup.Get(24530) + ex.Message);
					return -1;
				}
			}
			return num;
		}

		/// <summary>
		/// Like the overload above, plus one statement built from the customs id and store id. It
		/// is appended to the same batch, so it runs together with the table changes.
		/// </summary>
		public int SaveData(DataSet Arg_Set, long arg_storeid, long arg_customsid)
		{
			string text = "";
			int num = 0;
			text = BaseOp.SaveSql(Arg_Set.Tables[0], ""+ StringResources.Lookup.Get(19576), ""+ StringResources.Lookup.Get(15808));
			string text2 = text;
			text = text2 + BaseOp.SaveSql(Arg_Set.Tables[2], ""+ StringResources.Lookup.Get(24420), ""+ StringResources.Lookup.Get(19294));
			string text3 = text;
			text = text3 + BaseOp.SaveSql(Arg_Set.Tables[3], ""+ StringResources.Lookup.Get(24448), ""+ StringResources.Lookup.Get(19478));
			text = string.Concat(new string[]
			{
				text,
				""+ StringResources.Lookup.Get(24550),
				arg_customsid.ToString(),
				""+ StringResources.Lookup.Get(24626),
				arg_storeid.ToString()
			});
			if (text.Length > 0)
			{
				try
				{
					num = BaseOp.ExcStr(text);
					if (num > 0)
					{
						Arg_Set.AcceptChanges();
					}
				}
				catch (Exception ex)
				{
					BaseOp.Msg(""+ StringResources.Lookup.Get(24530) + ex.Message);
					return -1;
				}
			}
			return num;
		}

		/// <summary>
		/// Copies product fields from a selected row onto a detail row. Two source columns are
		/// written twice: Lookup 24672 also into 18542, and Lookup 24690 also into 18484, so each
		/// pair starts equal. The Lookup 18226 column is set to 1, Lookup 664 gets the Lookup 678
		/// value as in AddRow, and Lookup 24742 is cleared.
		/// </summary>
		public void SetInPdItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
		{
			Arg_ToRow[""+ StringResources.Lookup.Get(18226)] = 1;
			Arg_ToRow[""+ StringResources.Lookup.Get(24660)] = Arg_FromRow[""+ StringResources.Lookup.Get(24660)];
			Arg_ToRow[""+ StringResources.Lookup.Get(19116)] = Arg_FromRow[""+ StringResources.Lookup.Get(19116)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18586)] = Arg_FromRow[""+ StringResources.Lookup.Get(18586)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18602)] = Arg_FromRow[""+ StringResources.Lookup.Get(18602)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18614)] = Arg_FromRow[""+ StringResources.Lookup.Get(18614)];
			Arg_ToRow[""+ StringResources.Lookup.Get(24672)] = Arg_FromRow[""+ StringResources.Lookup.Get(24672)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18542)] = Arg_FromRow[""+ StringResources.Lookup.Get(24672)];
			Arg_ToRow[""+ StringResources.Lookup.Get(24690)] = Arg_FromRow[""+ StringResources.Lookup.Get(24690)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18484)] = Arg_FromRow[""+ StringResources.Lookup.Get(24690)];
			Arg_ToRow[""+ StringResources.Lookup.Get(24720)] = Arg_FromRow[""+ StringResources.Lookup.Get(24720)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18644)] = Arg_FromRow[""+ StringResources.Lookup.Get(18644)];
			Arg_ToRow[""+ StringResources.Lookup.Get(18572)] = Arg_FromRow[""+ StringResources.Lookup.Get(18572)];
			Arg_ToRow[""+ StringResources.Lookup.Get(664)] = ""+ StringResources.Lookup.Get(678);
			Arg_ToRow[""+ StringResources.Lookup.Get(24742)] = "";
		}

		/// <summary>
		/// Applies a multi-row selection to the detail table. The first selected row overwrites
		/// Arg_Currentrow, and each further one becomes a new row inserted just after Arg_index.
		/// Returns the number of selected rows; an empty selection changes nothing and returns 0.
		/// </summary>
		public int AddInPd(DataTable Arg_Table, DataRow Arg_Currentrow, int Arg_index, DataRow[] Arg_SelectRow)
		{
			int num = 0;
			DataRow dataRow = null;
			long tableId = 0L;
			foreach (DataRow dataRow2 in Arg_SelectRow)
			{
				num++;
				if (num == 1)
				{
					SetInPdItem(dataRow2, Arg_Currentrow);
				}
				else
				{
					// Each new row gets an id from the table SaveData writes detail rows to,
					// stored in both the Lookup 24386 and Lookup 24760 columns, and inherits the
					// header id from the current row.
					tableId = BaseOp.GetTableId(""+ StringResources.Lookup.Get(24356));
					dataRow = Arg_Table.NewRow();
					dataRow[""+ StringResources.Lookup.Get(15808)] = Arg_Currentrow[""+ StringResources.Lookup.Get(15808)];
					dataRow[""+ StringResources.Lookup.Get(24386)] = tableId;
					dataRow[""+ StringResources.Lookup.Get(24760)] = tableId;
					SetInPdItem(dataRow2, dataRow);
					// Every insert goes to the same position, so later rows push earlier ones
					// down. Selecting A, B, C at index 4 puts A in row 4, then B at 5, then C at
					// 5, which moves B to 6; the result is A, C, B.
					Arg_Table.Rows.InsertAt(dataRow, Arg_index + 1);
				}
			}
			return num;
		}

		public DataTable SelectPdList(string arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(24778) + arg_where + ""+ StringResources.Lookup.Get(24866));
		}

		public DataTable SelectCsPdList(string arg_where)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(24926) + arg_where + ""+ StringResources.Lookup.Get(25052));
		}

		/// <summary>
		/// Returns one table for a customs id.
		/// </summary>
		public DataTable CsExcel(long arg_csid)
		{
			return BaseOp.GetDt(""+ StringResources.Lookup.Get(25154) + arg_csid.ToString() + ""+ StringResources.Lookup.Get(1758));
		}

		/// <summary>
		/// Delegates to CallCommonService.
		/// </summary>
		public string SetPdno(long arg_CspdimportSetid)
		{
			CallCommonService callCommonService = new CallCommonService();
			return callCommonService.SetPdno(arg_CspdimportSetid);
		}

		/// <summary>
		/// Finds the print definition for arg_billreportid in BaseOp.BillReport and runs its stored
		/// SQL with the store id put in place of the Lookup 25350 text. It then pads Tables[0] to
		/// whole pages. Returns null when no definition matches.
		/// </summary>
		public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
		{
			DataSet dataSet = null;
			DataRow[] array = BaseOp.BillReport.Select(""+ StringResources.Lookup.Get(25236) + arg_billreportid.ToString() + ""+ StringResources.Lookup.Get(25266), ""+ StringResources.Lookup.Get(25298));
			if (array.Length > 0)
			{
				string text = (array[0][""+ StringResources.Lookup.Get(25316)] == DBNull.Value) ? "" : array[0][""+ StringResources.Lookup.Get(25316)].ToString();
				// Page size from the definition; DBNull counts as 0, which turns padding off.
				int num = (array[0][""+ StringResources.Lookup.Get(25332)] == DBNull.Value) ? 0 : int.Parse(array[0][""+ StringResources.Lookup.Get(25332)].ToString());
				text = text.Replace(""+ StringResources.Lookup.Get(25350), arg_StoreID.ToString());
				dataSet = BaseOp.GetDs(text);
				int count = dataSet.Tables[0].Rows.Count;
				if (count > 0 && num > 0)
				{
					// Rows needed to fill the last page. With 7 rows and a page size of 5, 7 % 5 =
					// 2, so 5 - 2 = 3 padding rows make 10 in all; 10 rows need none.
					int num2 = (count % num == 0) ? 0 : (num - count % num);
					for (int i = 0; i < num2; i++)
					{
						DataRow dataRow = dataSet.Tables[0].NewRow();
						// Padding rows stay empty except for the Lookup 18192 column, which is set
						// to 666.
						dataRow[""+ StringResources.Lookup.Get(18192)] = 666;
						dataSet.Tables[0].Rows.Add(dataRow);
					}
				}
			}
			return dataSet;
		}

		/// <summary>
		/// long.Parse throws when the scalar is empty, so the store id must have a matching row.
		/// BillApprove, BillDeclare and UpdateStatus all depend on this.
		/// </summary>
		public long GeRefID(long Arg_StoreID)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(25356) + Arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(1758));
			return long.Parse(valu);
		}

		/// <summary>
		/// Same rule as GeRefID: the customs id must resolve to a number.
		/// </summary>
		public long GeStoreid(long Arg_Customsid)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(25472) + Arg_Customsid.ToString() + ""+ StringResources.Lookup.Get(1758));
			return long.Parse(valu);
		}

		/// <summary>
		/// Builds one batch that starts with a statement keyed by CustomsID. When jobtype equals
		/// the Lookup 19820 value, it adds three store-level statements carrying the escaped ylrno;
		/// otherwise it adds one. Both branches record the same Lookup 25710 status.
		/// </summary>
		public int BillApprove(long StoreID, long CustomsID, string jobtype, string ylrno)
		{
			string ReferStatus = "";
			string text = ""+ StringResources.Lookup.Get(25600) + CustomsID.ToString();
			if (jobtype == ""+ StringResources.Lookup.Get(19820))
			{
				ReferStatus = ""+ StringResources.Lookup.Get(25710);
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(25724),
					SqlText(ylrno),
					""+ StringResources.Lookup.Get(25924),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26002)
				});
				// These two statements use the same fragments UpdateYlrno appends for that
				// jobtype, so both paths write the ylrno to the same records.
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(26048),
					SqlText(ylrno),
					""+ StringResources.Lookup.Get(26126),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26228)
				});
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(26286),
					SqlText(ylrno),
					""+ StringResources.Lookup.Get(26368),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26482)
				});
			}
			else
			{
				ReferStatus = ""+ StringResources.Lookup.Get(25710);
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(26546),
					SqlText(ylrno),
					""+ StringResources.Lookup.Get(25924),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26002)
				});
			}
			// The status is logged only when the batch changed rows, with the ref id looked up by
			// store id after the update.
			int num = BaseOp.ExcStr(text);
			if (num > 0)
			{
				long refID = GeRefID(StoreID);
				PublicClass.BillStatus(refID, StoreID, ReferStatus, "");
			}
			return num;
		}

		/// <summary>
		/// Writes the escaped Ylrno for a store id. For the Lookup 19820 jobtype it adds the same
		/// two statements as BillApprove, but logs no status.
		/// </summary>
		public int UpdateYlrno(long StoreID, string Ylrno, string jobtype)
		{
			string text = ""+ StringResources.Lookup.Get(26746) + SqlText(Ylrno) + ""+ StringResources.Lookup.Get(26804) + StoreID.ToString();
			if (jobtype == ""+ StringResources.Lookup.Get(19820))
			{
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(26048),
					SqlText(Ylrno),
					""+ StringResources.Lookup.Get(26126),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26228)
				});
				text = string.Concat(new string[]
				{
					text,
					""+ StringResources.Lookup.Get(26286),
					SqlText(Ylrno),
					""+ StringResources.Lookup.Get(26368),
					StoreID.ToString(),
					""+ StringResources.Lookup.Get(26482)
				});
			}
			return BaseOp.ExcStr(text);
		}

		/// <summary>
		/// The fee lists take their session limits from CreateWhere, not CustomsMangeWhere, and
		/// share the Lookup 26986 closing fragment.
		/// </summary>
		public DataTable CustomsFeeList(string Arg_where)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(26840) + CreateWhere(Arg_where) + ""+ StringResources.Lookup.Get(26986);
			return BaseOp.GetDt(cmdTxt);
		}

		public DataTable OtheFeeList(string Arg_where)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(27084) + CreateWhere(Arg_where) + ""+ StringResources.Lookup.Get(26986);
			return BaseOp.GetDt(cmdTxt);
		}

		/// <summary>
		/// Picks one of two statements by whether arg_stype equals the Lookup 27250 value, the same
		/// value isRefered tests for. Any other type, null included, takes the second.
		/// </summary>
		public int FeeRefered(long arg_StoreID, string arg_stype)
		{
			string orderString = "";
			if (arg_stype == ""+ StringResources.Lookup.Get(27250))
			{
				orderString = ""+ StringResources.Lookup.Get(27260) + arg_StoreID.ToString();
			}
			else
			{
				orderString = ""+ StringResources.Lookup.Get(27398) + arg_StoreID.ToString();
			}
			return BaseOp.ExcStr(orderString);
		}

		public int OtheFeeRefered(long arg_StoreID, string arg_stype)
		{
			string orderString = "";
			orderString = ""+ StringResources.Lookup.Get(27500) + arg_StoreID.ToString();
			return BaseOp.ExcStr(orderString);
		}

		/// <summary>
		/// Stamps the client's DateTime.Now in the same Lookup 736 pattern that AddRow uses for
		/// server time, so the two sources can differ.
		/// </summary>
		public int ReportRefered(long arg_StoreID)
		{
			string orderString = "";
			DateTime now = DateTime.Now;
			string text;
			text = now.ToString(""+ StringResources.Lookup.Get(736));
			orderString = string.Concat(new string[]
			{
				""+ StringResources.Lookup.Get(27732),
				text,
				""+ StringResources.Lookup.Get(26804),
				arg_StoreID.ToString(),
				""+ StringResources.Lookup.Get(27810)
			});
			return BaseOp.ExcStr(orderString);
		}

		/// <summary>
		/// Two statements in one batch, giving two tables.
		/// </summary>
		public DataSet ImportToExcel(long arg_storeID)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(27854) + arg_storeID.ToString();
			cmdTxt = cmdTxt + ""+ StringResources.Lookup.Get(27950) + arg_storeID.ToString() + ""+ StringResources.Lookup.Get(28090);
			return BaseOp.GetDs(cmdTxt);
		}

		/// <summary>
		/// Passes the Lookup 19604 text, the same one AddRow gives GetMainData and RecomputeFee
		/// gives GetFeeAmt, together with the user name.
		/// </summary>
		public void AutoComputeFee(long arg_storID, long arg_csid)
		{
			CallCommonService callCommonService = new CallCommonService();
			callCommonService.AutoComputeFee(arg_storID, arg_csid, ""+ StringResources.Lookup.Get(19604), BaseOp.Username);
		}

		public void AutoComputeTruckFee(long arg_storID, long arg_csid)
		{
			CallCommonService callCommonService = new CallCommonService();
			callCommonService.AutoComputeTruckFee(arg_storID, arg_csid, ""+ StringResources.Lookup.Get(19604), BaseOp.Username);
		}

		/// <summary>
		/// Has the same shape as the non-19820 branch of BillApprove: a statement by CustomsID and
		/// a store-level one with the escaped HGBM and declaration date. When rows change, it logs
		/// status Lookup 28154 with the caller's operation time.
		/// </summary>
		public int BillDeclare(long StoreID, long CustomsID, string jobtype, string HGBM, string declarationdate, string arg_optime)
		{
			string ReferStatus = "";
			string text = ""+ StringResources.Lookup.Get(25600) + CustomsID.ToString();
			ReferStatus = ""+ StringResources.Lookup.Get(28154);
			string cmdstr = string.Concat(new string[]
			{
				text,
				""+ StringResources.Lookup.Get(28166),
				SqlText(HGBM),
				""+ StringResources.Lookup.Get(28268),
				SqlText(declarationdate),
				""+ StringResources.Lookup.Get(25924),
				StoreID.ToString(),
				""+ StringResources.Lookup.Get(26002)
			});
			int num = BaseOp.ExcStr(cmdstr);
			if (num > 0)
			{
				long refID = GeRefID(StoreID);
				PublicClass.BillStatus(refID, StoreID, ReferStatus, "", arg_optime);
			}
			return num;
		}

		/// <summary>
		/// True only when the scalar equals the Lookup 27250 value exactly; empty or other text
		/// gives false.
		/// </summary>
		public bool isRefered(string arg_Customsid)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(28316) + SqlText(arg_Customsid) + ""+ StringResources.Lookup.Get(1758));
			return valu == ""+ StringResources.Lookup.Get(27250);
		}

		public int Refered(string arg_Customsid)
		{
			string orderString = ""+ StringResources.Lookup.Get(28408) + SqlText(arg_Customsid) + ""+ StringResources.Lookup.Get(1758);
			return BaseOp.ExcStr(orderString);
		}

		/// <summary>
		/// arg_where sits between the two fragments as given.
		/// </summary>
		public DataTable ReadData(string arg_where)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(28512) + arg_where + ""+ StringResources.Lookup.Get(28632);
			return BaseOp.GetDt(cmdTxt);
		}

		/// <summary>
		/// Writes the escaped HGBM and status for the customs and store ids in one batch, and logs
		/// Curstaus when rows changed. Refid comes from the caller rather than from GeRefID.
		/// </summary>
		public int SetDataStatu(long Refid, long StoreID, long CustomsID, string HGBM, string Curstaus)
		{
			string text = ""+ StringResources.Lookup.Get(28680) + SqlText(HGBM) + ""+ StringResources.Lookup.Get(28736) + CustomsID.ToString();
			text = string.Concat(new string[]
			{
				text,
				""+ StringResources.Lookup.Get(28776),
				SqlText(Curstaus),
				""+ StringResources.Lookup.Get(28840),
				SqlText(HGBM),
				""+ StringResources.Lookup.Get(25924),
				StoreID.ToString(),
				""+ StringResources.Lookup.Get(26002)
			});
			int num = BaseOp.ExcStr(text);
			if (num > 0)
			{
				PublicClass.BillStatus(Refid, StoreID, Curstaus, "");
			}
			return num;
		}

		/// <summary>
		/// Expands each source row into one target row per entry of a list held in a single column,
		/// saves the target rows and returns the target table.
		/// </summary>
		public DataTable TruckStatus(string arg_whereA, string arg_whereB)
		{
			string text = "";
			string orderString = "";
			// Orgid is spliced right after each fixed fragment and the caller's conditions follow
			// it, so arg_whereA and arg_whereB must start with text that can follow that id.
			DataTable dt = BaseOp.GetDt(""+ StringResources.Lookup.Get(28872) + BaseOp.Orgid + arg_whereA);
			DataTable dt2 = BaseOp.GetDt(""+ StringResources.Lookup.Get(28964) + BaseOp.Orgid + arg_whereB);
			foreach (DataRow dataRow in dt.Rows)
			{
				text = dataRow[""+ StringResources.Lookup.Get(17976)].ToString();
				orderString = dataRow[""+ StringResources.Lookup.Get(29062)].ToString();
				// Both lists are split on the same Lookup 29082 characters with empty entries
				// dropped, so doubled separators add no rows.
				string[] array = text.Split((""+ StringResources.Lookup.Get(29082)).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
				string[] array2 = orderString.Split((""+ StringResources.Lookup.Get(29082)).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
				int num = 0;
				foreach (string value in array)
				{
					num++;
					DataRow dataRow2 = dt2.NewRow();
					dt2.Rows.Add(dataRow2);
					dataRow2[""+ StringResources.Lookup.Get(29088)] = value;
					// Each new row takes its own id from GetTableId on the table SaveTruckStatus
					// writes to.
					dataRow2[""+ StringResources.Lookup.Get(29100)] = BaseOp.GetTableId(""+ StringResources.Lookup.Get(29130));
					dataRow2[""+ StringResources.Lookup.Get(29156)] = dataRow[""+ StringResources.Lookup.Get(29156)];
					dataRow2[""+ StringResources.Lookup.Get(29174)] = dataRow[""+ StringResources.Lookup.Get(29196)];
					dataRow2[""+ StringResources.Lookup.Get(29212)] = dataRow[""+ StringResources.Lookup.Get(29242)];
					dataRow2[""+ StringResources.Lookup.Get(29266)] = dataRow[""+ StringResources.Lookup.Get(29294)];
					dataRow2[""+ StringResources.Lookup.Get(29212)] = dataRow[""+ StringResources.Lookup.Get(29242)];
					dataRow2[""+ StringResources.Lookup.Get(29316)] = ""+ StringResources.Lookup.Get(29328);
					dataRow2[""+ StringResources.Lookup.Get(664)] = ""+ StringResources.Lookup.Get(678);
					// Entries of the second list pair with the first by position. With three
					// entries in the first list and two in the second, rows 1 and 2 get a value
					// and row 3 leaves Lookup 29334 unset.
					if (num <= array2.Length)
					{
						dataRow2[""+ StringResources.Lookup.Get(29334)] = array2[num - 1];
					}
				}
			}
			// dt2 is returned with the rows it loaded as well as the new ones.
			SaveTruckStatus(dt2);
			return dt2;
		}

		public int SaveTruckStatus(DataTable arg_table)
		{
			return BaseOp.SaveData(arg_table, ""+ StringResources.Lookup.Get(29130), ""+ StringResources.Lookup.Get(29100));
		}

		/// <summary>
		/// Fills an Excel template. arg_type must hold two parts split by ';' (the main and detail
		/// types for ReturnDataSet); without a ';' the [1] index throws. The template comes
		/// compressed from CallFileManageService for the organisation and is unpacked to the export
		/// path before data is written into it.
		/// </summary>
		public void Export(long arg_storeid, int arg_exportid, string arg_type, string arg_filename)
		{
			string text = arg_type.Split(new char[]
			{
				';'
			})[0];
			string text2 = arg_type.Split(new char[]
			{
				';'
			})[1];
			string defaultDir = PublicClass.GetDefaultDir();
			// With no default directory the method returns without a message.
			if (string.IsNullOrEmpty(defaultDir))
			{
				return;
			}
			string text3 = defaultDir + ""+ StringResources.Lookup.Get(29348) + arg_filename + ""+ StringResources.Lookup.Get(29354);
			CallFileManageService callFileManageService = new CallFileManageService();
			byte[] array = callFileManageService.Compress(""+ StringResources.Lookup.Get(29366) + BaseOp.Orgid.ToString() + ""+ StringResources.Lookup.Get(29388), arg_exportid.ToString() + ""+ StringResources.Lookup.Get(29354));
			if (array != null)
			{
				// A Decompress result of 0 or less ends the method with no message; only a null
				// download shows the Lookup 29428 text.
				if (callFileManageService.Decompress(array, text3) > 0)
				{
					DataSet dataSet = ReturnDataSet(arg_storeid, text, text2);
					// Tables[0] and Tables[1] of ReturnDataSet are passed as main and detail data.
					int num = DataExPort.ExportExcel(arg_exportid, dataSet.Tables[0], dataSet.Tables[1], text3);
					// The file opens in its associated program only when the export reports rows
					// and the user answers Yes.
					if (num > 0 && BaseOp.Msg(""+ StringResources.Lookup.Get(29394), BaseOp.MsgType.YesNo) == DialogResult.Yes)
					{
						Process.Start(text3);
						return;
					}
				}
			}
			else
			{
				BaseOp.Msg(""+ StringResources.Lookup.Get(29428));
			}
		}

		/// <summary>
		/// Chooses one of two main queries and one of two detail queries by exact match on the type
		/// texts and runs both as one batch, so Tables[0] is always main and Tables[1] detail.
		/// </summary>
		public DataSet ReturnDataSet(long Arg_StoreID, string arg_mtype, string arg_dtype)
		{
			string text = "";
			string text2 = "";
			if (arg_mtype == ""+ StringResources.Lookup.Get(29448))
			{
				text = ""+ StringResources.Lookup.Get(29460) + Arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(1758);
			}
			else
			{
				text = ""+ StringResources.Lookup.Get(29556) + Arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(1758);
			}
			if (arg_dtype == ""+ StringResources.Lookup.Get(29648))
			{
				text2 = ""+ StringResources.Lookup.Get(29660) + Arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(28090);
			}
			else
			{
				text2 = ""+ StringResources.Lookup.Get(29768) + Arg_StoreID.ToString() + ""+ StringResources.Lookup.Get(28090);
			}
			return BaseOp.GetDs(text + text2);
		}

		/// <summary>
		/// Status Lookup 29976 is logged only when the statement changed rows; arg_refid comes from
		/// the caller.
		/// </summary>
		public int BackFee(long Arg_StoreID, long arg_refid)
		{
			string cmdstr = ""+ StringResources.Lookup.Get(29874) + Arg_StoreID;
			int num = BaseOp.ExcStr(cmdstr);
			if (num > 0)
			{
				PublicClass.BillStatus(arg_refid, Arg_StoreID, ""+ StringResources.Lookup.Get(29976), "");
			}
			return num;
		}

		/// <summary>
		/// Writes the escaped decision for the store id. When the decision equals the Lookup 30104
		/// value, a second statement joins the batch, and CallCommonService.UpdateTransPort runs
		/// for the store once rows have changed.
		/// </summary>
		public int Approve(long arg_storeid, string arg_approve)
		{
			string text = ""+ StringResources.Lookup.Get(29998) + SqlText(arg_approve) + ""+ StringResources.Lookup.Get(30068) + arg_storeid.ToString();
			if (arg_approve == ""+ StringResources.Lookup.Get(30104))
			{
				text = text + ""+ StringResources.Lookup.Get(30114) + arg_storeid.ToString() + ""+ StringResources.Lookup.Get(30212);
			}
			int num = BaseOp.ExcStr(text);
			if (num > 0 && arg_approve == ""+ StringResources.Lookup.Get(30104))
			{
				CallCommonService callCommonService = new CallCommonService();
				callCommonService.UpdateTransPort(arg_storeid);
			}
			return num;
		}

		/// <summary>
		/// Returns the scalar text unparsed.
		/// </summary>
		public string isAuditing(long arg_storeid)
		{
			return BaseOp.GetValue(""+ StringResources.Lookup.Get(30258) + arg_storeid.ToString() + ""+ StringResources.Lookup.Get(7590));
		}

		public DataTable CustomsAuditList(string Arg_where)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(30364) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(31212);
			return BaseOp.GetDt(cmdTxt);
		}

		/// <summary>
		/// Recalculates fees item by item. The first query lists items for the organisation and
		/// arg_csid; for each item, a second query by store id fetches the existing fee row,
		/// GetFeeAmt prices it again, and the new values are written back. Both ids must be numeric
		/// text, since long.Parse runs on them inside the loop.
		/// </summary>
		public void RecomputeFee(string arg_storeid, string arg_csid)
		{
			CallCommonService callCommonService = new CallCommonService();
			string srcStr = ""+ StringResources.Lookup.Get(31272);
			// string.Format puts Orgid at {0} and the escaped csid at {1} of the stored template.
			srcStr = string.Format(srcStr, BaseOp.Orgid, SqlText(arg_csid));
			DataTable dt = BaseOp.GetDt(srcStr);
			foreach (DataRow dataRow in dt.Rows)
			{
				string text = dataRow[""+ StringResources.Lookup.Get(32522)].ToString();
				string srcStr2 = ""+ StringResources.Lookup.Get(32540);
				srcStr2 = string.Format(srcStr2, SqlText(arg_storeid), text);
				DataTable dt2 = BaseOp.GetDt(srcStr2);
				// Items with no existing fee row for this store are skipped.
				if (dt2.Rows.Count > 0)
				{
					string text2 = dt2.Rows[0][""+ StringResources.Lookup.Get(33974)].ToString();
					string text3 = dt2.Rows[0][""+ StringResources.Lookup.Get(33992)].ToString();
					long num = long.Parse(dt2.Rows[0][""+ StringResources.Lookup.Get(34010)].ToString());
					// Pricing uses the csid, the Lookup 34010 number from the fee row, the item
					// and the store id. That number must parse as long.
					DataSet feeAmt = callCommonService.GetFeeAmt(long.Parse(arg_csid), num, ""+ StringResources.Lookup.Get(19604), ""+ StringResources.Lookup.Get(34022), text, long.Parse(arg_storeid));
					DataTable dataTable = feeAmt.Tables[0];
					if (dataTable.Rows.Count > 0)
					{
						string text4 = dataTable.Rows[0][""+ StringResources.Lookup.Get(18246)].ToString();
						string text5 = dataTable.Rows[0][""+ StringResources.Lookup.Get(18236)].ToString();
						string text6 = dataTable.Rows[0][""+ StringResources.Lookup.Get(18226)].ToString();
						string text7 = ""+ StringResources.Lookup.Get(34028);
						// The template receives, in order, the Lookup 18226, 18236 and 18246
						// values from the priced row and the Lookup 33992 value from the fee row.
						text7 = string.Format(text7, new object[]
						{
							text6,
							text5,
							text4,
							text3
						});
						int num2 = BaseOp.ExcStr(text7);
						// The follow-up statement for the Lookup 33974 value runs only when the
						// update changed rows.
						if (num2 > 0)
						{
							string text8 = ""+ StringResources.Lookup.Get(34638);
							text8 = string.Format(text8, text2);
							BaseOp.ExcStr(text8);
						}
					}
				}
			}
		}

		public DataTable CustomsDelAuditList(string Arg_where)
		{
			string cmdTxt = ""+ StringResources.Lookup.Get(36296) + BaseOp.Userid.ToString() + ""+ StringResources.Lookup.Get(37156);
			return BaseOp.GetDt(cmdTxt);
		}

		/// <summary>
		/// Writes the escaped decision for one deletion request.
		/// </summary>
		public int DelApprove(long arg_CustomsDelid, string arg_approve)
		{
			string cmdstr = ""+ StringResources.Lookup.Get(37212) + SqlText(arg_approve) + ""+ StringResources.Lookup.Get(37288) + arg_CustomsDelid.ToString();
			return BaseOp.ExcStr(cmdstr);
		}

		public string DelisAuditing(long arg_CustomsDelid)
		{
			return BaseOp.GetValue(""+ StringResources.Lookup.Get(37334) + arg_CustomsDelid.ToString() + ""+ StringResources.Lookup.Get(7590));
		}

		/// <summary>
		/// Joins two fragments into one template and fills {0} with the escaped store id and {1}
		/// with the escaped decision. Whatever ExcStr returns, the following steps run. Only the
		/// Lookup 37672 decision logs status Lookup 37682 and then calls OparateJob.UpdateContract
		/// with the ref id.
		/// </summary>
		public void UpdateStatus(string arg_storeid, string arg_approve)
		{
			string text = ""+ StringResources.Lookup.Get(37456);
			text += ""+ StringResources.Lookup.Get(37568);
			text = string.Format(text, SqlText(arg_storeid), SqlText(arg_approve));
			BaseOp.ExcStr(text);
			// arg_storeid must parse as long, and GeRefID needs a matching row.
			long num = GeRefID(long.Parse(arg_storeid));
			if (arg_approve == ""+ StringResources.Lookup.Get(37672))
			{
				PublicClass.BillStatus(num, long.Parse(arg_storeid), ""+ StringResources.Lookup.Get(37682), "");
				OparateJob oparateJob = new OparateJob();
				oparateJob.UpdateContract(num.ToString());
			}
		}

		/// <summary>
		/// Copies a header row onto its store record. It loads the record by the Lookup 15858 id in
		/// the first row of arg_Customs, copies every column whose name exists in both tables, maps
		/// the differently named columns, and saves with key Lookup 29156. Returns 0 on success and
		/// -1 after showing the error.
		/// </summary>
		public int UpdateToStore(DataTable arg_Customs)
		{
			int result = 0;
			string text = "";
			string text2 = ""+ StringResources.Lookup.Get(678);
			try
			{
				FrmProgress frmProgress = new FrmProgress();
				// The bar is shown with a range of 300 and moved to 60, and DoEvents repaints it
				// before the blocking calls.
				Progress.Progressbar(300, true);
				Progress.Position(60);
				Application.DoEvents();
				text = arg_Customs.Rows[0][""+ StringResources.Lookup.Get(15894)].ToString();
				text2 = arg_Customs.Rows[0][""+ StringResources.Lookup.Get(15858)].ToString();
				// If the query returns no row, Rows[0] throws and the catch reports the error.
				DataTable dt = BaseOp.GetDt(""+ StringResources.Lookup.Get(37700) + text2);
				foreach (DataColumn dataColumn in dt.Columns)
				{
					string columnName = dataColumn.ColumnName;
					if (arg_Customs.Columns.Contains(columnName))
					{
						dt.Rows[0][columnName] = arg_Customs.Rows[0][columnName];
					}
				}
				// These mappings run after the same-name copy, so they win for those target
				// columns.
				dt.Rows[0][""+ StringResources.Lookup.Get(29242)] = arg_Customs.Rows[0][""+ StringResources.Lookup.Get(17296)];
				dt.Rows[0][""+ StringResources.Lookup.Get(38950)] = arg_Customs.Rows[0][""+ StringResources.Lookup.Get(17836)];
				// Only for the Lookup 38968 type is the third column copied.
				if (text == ""+ StringResources.Lookup.Get(38968))
				{
					dt.Rows[0][""+ StringResources.Lookup.Get(38976)] = arg_Customs.Rows[0][""+ StringResources.Lookup.Get(17886)];
				}
				BaseOp.SaveData(dt, ""+ StringResources.Lookup.Get(39000), ""+ StringResources.Lookup.Get(29156));
				Progress.Position(300);
				Application.DoEvents();
				Progress.Progressbar(0, false);
			}
			catch (Exception ex)
			{
				// The bar is hidden on both paths so a failure does not leave it on screen.
				Progress.Progressbar(0, false);
				result = -1;
				BaseOp.Msg(""+ StringResources.Lookup.Get(39014) + ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Formats Csid into {0} and Contractid into {1}.
		/// </summary>
		public DataTable ZdhxYf(long Csid, long Contractid)
		{
			string srcStr = ""+ StringResources.Lookup.Get(39038);
			srcStr = string.Format(srcStr, Csid, Contractid);
			return BaseOp.GetDt(srcStr);
		}

		public void ComPutePayAndRetrieveFee(long arg_storID, long arg_csid, string arg_feetype)
		{
			CallCommonService callCommonService = new CallCommonService();
			callCommonService.ComPutePayAndRetrieveFee(arg_storID, arg_csid, arg_feetype, BaseOp.Username);
		}

		/// <summary>
		/// Returns three values from the first row; an unknown store id yields no row and Rows[0]
		/// throws.
		/// </summary>
		public string[] GetPvID(string storeid)
		{
			string[] array = new string[3];
			string srcStr = ""+ StringResources.Lookup.Get(41832) + SqlText(storeid);
			DataTable dt = BaseOp.GetDt(srcStr);
			array[0] = dt.Rows[0][""+ StringResources.Lookup.Get(42416)].ToString();
			array[1] = dt.Rows[0][""+ StringResources.Lookup.Get(42444)].ToString();
			array[2] = dt.Rows[0][""+ StringResources.Lookup.Get(42472)].ToString();
			return array;
		}

		public int Payrefered(long arg_StoreID)
		{
			string orderString = ""+ StringResources.Lookup.Get(42502) + arg_StoreID.ToString();
			return BaseOp.ExcStr(orderString);
		}

		public int SetMoveDate(string arg_storeid)
		{
			string cmdstr = ""+ StringResources.Lookup.Get(42604) + SqlText(arg_storeid);
			return BaseOp.ExcStr(cmdstr);
		}

		public int SetRevDate(string arg_storeid)
		{
			string cmdstr = ""+ StringResources.Lookup.Get(42764) + SqlText(arg_storeid);
			return BaseOp.ExcStr(cmdstr);
		}

		/// <summary>
		/// Returns the scalar text unparsed.
		/// </summary>
		public string isAppFee(string storeid)
		{
			return BaseOp.GetValue(""+ StringResources.Lookup.Get(42922) + SqlText(storeid) + ""+ StringResources.Lookup.Get(43024));
		}

		/// <summary>
		/// The escaped customs id is appended first; string.Format then puts the escaped tybm into
		/// the {0} placeholder of the combined text.
		/// </summary>
		public int UpdateTybm(string Customsid, string tybm)
		{
			string text = ""+ StringResources.Lookup.Get(43094) + SqlText(Customsid);
			text = string.Format(text, SqlText(tybm));
			return BaseOp.ExcStr(text);
		}

		public int ReadyXml(string CustomsID)
		{
			string orderString = ""+ StringResources.Lookup.Get(43250) + SqlText(CustomsID) + ""+ StringResources.Lookup.Get(43544);
			return BaseOp.ExcStr(orderString);
		}

		public int ReReadyXml(string CustomsID)
		{
			string orderString = ""+ StringResources.Lookup.Get(43614) + SqlText(CustomsID);
			return BaseOp.ExcStr(orderString);
		}

		/// <summary>
		/// Writes the report service's data set as XML under arg_path, named after the Lookup 44264
		/// value of its first row. Only a successful write runs the statement that records the name
		/// for the customs id; an empty first table writes nothing.
		/// </summary>
		public void GetCustomsXml(long arg_customsid, string arg_path)
		{
			CallReportService callReportService = new CallReportService();
			DataSet dataSet = callReportService.CustomsQpXML(arg_customsid);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				string text = dataSet.Tables[0].Rows[0][""+ StringResources.Lookup.Get(44264)].ToString();
				string path = arg_path + ""+ StringResources.Lookup.Get(29348) + text + ""+ StringResources.Lookup.Get(44290);
				OparateXML oparateXML = new OparateXML();
				bool flag = false;
				flag = oparateXML.WriteToSwXml(dataSet, path);
				if (flag)
				{
					string text2 = ""+ StringResources.Lookup.Get(44302);
					text2 = string.Format(text2, text, arg_customsid);
					BaseOp.ExcStr(text2);
				}
			}
		}

		/// <summary>
		/// Arg_where is appended after the fixed query as given.
		/// </summary>
		public DataTable InCustomsXmlList(string Arg_where)
		{
			StringBuilder stringBuilder = new StringBuilder(""+ StringResources.Lookup.Get(44650));
			stringBuilder.Append(Arg_where);
			return BaseOp.GetDt(stringBuilder.ToString());
		}

		/// <summary>
		/// Works in two steps: it looks up a value by the escaped ClientSeqNo, then formats that
		/// value and the escaped error text into the update template.
		/// </summary>
		public int UpdateFailXml(string ClientSeqNo, string ErrorMessage)
		{
			string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(44804) + SqlText(ClientSeqNo) + ""+ StringResources.Lookup.Get(44906));
			string text = ""+ StringResources.Lookup.Get(44940);
			text = string.Format(text, valu, SqlText(ErrorMessage));
			return BaseOp.ExcStr(text);
		}

		public int UpdateSeqNo(string ClientSeqNo, string SeqNo)
		{
			string text = ""+ StringResources.Lookup.Get(45116);
			text = string.Format(text, SqlText(ClientSeqNo), SqlText(SeqNo));
			return BaseOp.ExcStr(text);
		}

		public int UpdateSeq_No(string Seq_No, string SeqNo)
		{
			string text = ""+ StringResources.Lookup.Get(45412);
			text = string.Format(text, SqlText(Seq_No), SqlText(SeqNo));
			return BaseOp.ExcStr(text);
		}

		/// <summary>
		/// Applies one status report to the declaration found by Seq_No. It normalises the dates,
		/// maps Channel to a status text, writes entry data when ENTRY_ID is long enough, and logs
		/// the status. Returns the ExcStr count, 1 when only the status is logged, or 0 when Seq_No
		/// matches nothing. D_DATE, NOTICE_DATE and ENTRY_ID must not be null, since only empty
		/// text is defaulted.
		/// </summary>
		public int UpdateCusSta(string Seq_No, string Channel, string D_DATE, string ENTRY_ID, string NOTICE_DATE, string NOTE)
		{
			int num = 0;
			string text = "";
			string text2 = "";
			DateTime now;
			string str;
			// Empty dates default to client time in the Lookup 45668 pattern.
			if (D_DATE == "")
			{
				now = DateTime.Now;
				D_DATE = now.ToString(""+ StringResources.Lookup.Get(45668));
			}
			if (NOTICE_DATE == "")
			{
				now = DateTime.Now;
				NOTICE_DATE = now.ToString(""+ StringResources.Lookup.Get(45668));
			}
			// A notice date containing the Lookup 45710 text is replaced by the declaration date,
			// which may by now be the default.
			if (NOTICE_DATE.Contains(""+ StringResources.Lookup.Get(45710)))
			{
				NOTICE_DATE = D_DATE;
			}
			num = 0;
			text = "";
			if (Channel != null)
			{
				// The channel table is built on first use and kept in CounterRegistry.Tallies for
				// later calls. It maps each of 26 channel codes to a case of the switch below.
				if (CounterRegistry.Tallies == null)
				{
					Dictionary<string, int> dictionary = new Dictionary<string, int>(26);
					dictionary.Add(""+ StringResources.Lookup.Get(45730), 0);
					dictionary.Add(""+ StringResources.Lookup.Get(45736), 1);
					dictionary.Add(""+ StringResources.Lookup.Get(45742), 2);
					dictionary.Add(""+ StringResources.Lookup.Get(45748), 3);
					dictionary.Add(""+ StringResources.Lookup.Get(45754), 4);
					dictionary.Add(""+ StringResources.Lookup.Get(45760), 5);
					dictionary.Add(""+ StringResources.Lookup.Get(45766), 6);
					dictionary.Add(""+ StringResources.Lookup.Get(45772), 7);
					dictionary.Add(""+ StringResources.Lookup.Get(45778), 8);
					dictionary.Add(""+ StringResources.Lookup.Get(45784), 9);
					dictionary.Add(""+ StringResources.Lookup.Get(45790), 10);
					dictionary.Add(""+ StringResources.Lookup.Get(45796), 11);
					dictionary.Add(""+ StringResources.Lookup.Get(45802), 12);
					dictionary.Add(""+ StringResources.Lookup.Get(45808), 13);
					dictionary.Add(""+ StringResources.Lookup.Get(45814), 14);
					dictionary.Add(""+ StringResources.Lookup.Get(45820), 15);
					dictionary.Add(""+ StringResources.Lookup.Get(45826), 16);
					dictionary.Add(""+ StringResources.Lookup.Get(45832), 17);
					dictionary.Add(""+ StringResources.Lookup.Get(45838), 18);
					dictionary.Add(""+ StringResources.Lookup.Get(45844), 19);
					dictionary.Add(""+ StringResources.Lookup.Get(45850), 20);
					dictionary.Add(""+ StringResources.Lookup.Get(45856), 21);
					dictionary.Add(""+ StringResources.Lookup.Get(45862), 22);
					dictionary.Add(""+ StringResources.Lookup.Get(45868), 23);
					dictionary.Add(""+ StringResources.Lookup.Get(45874), 24);
					dictionary.Add(""+ StringResources.Lookup.Get(45880), 25);
					CounterRegistry.Tallies = dictionary;
				}
				int num2;
				// An unknown or null Channel leaves text2 empty, and NOTE becomes the status text
				// instead.
				if (CounterRegistry.Tallies.TryGetValue(Channel, out num2))
				{
					switch (num2)
					{
					case 0:
						text2 = ""+ StringResources.Lookup.Get(45886);
						break;
					case 1:
						text2 = ""+ StringResources.Lookup.Get(45898);
						break;
					case 2:
						text2 = ""+ StringResources.Lookup.Get(45906);
						break;
					case 3:
						text2 = ""+ StringResources.Lookup.Get(45926);
						break;
					case 4:
						text2 = ""+ StringResources.Lookup.Get(45944);
						break;
					case 5:
						text2 = ""+ StringResources.Lookup.Get(45990);
						break;
					case 6:
						text2 = ""+ StringResources.Lookup.Get(46002);
						break;
					case 7:
						text2 = ""+ StringResources.Lookup.Get(46018);
						break;
					case 8:
						text2 = ""+ StringResources.Lookup.Get(46030);
						break;
					case 9:
						text2 = ""+ StringResources.Lookup.Get(46054);
						break;
					case 10:
						text2 = ""+ StringResources.Lookup.Get(46066);
						break;
					case 11:
						text2 = ""+ StringResources.Lookup.Get(46082);
						break;
					case 12:
						text2 = ""+ StringResources.Lookup.Get(46106);
						break;
					case 13:
						text2 = ""+ StringResources.Lookup.Get(46134);
						break;
					case 14:
						text2 = ""+ StringResources.Lookup.Get(46172);
						break;
					case 15:
						text2 = ""+ StringResources.Lookup.Get(46194);
						break;
					case 16:
						text2 = ""+ StringResources.Lookup.Get(46208);
						break;
					case 17:
						text2 = ""+ StringResources.Lookup.Get(46222);
						break;
					case 18:
						text2 = ""+ StringResources.Lookup.Get(46234);
						break;
					case 19:
						text2 = ""+ StringResources.Lookup.Get(46248);
						break;
					case 20:
						text2 = ""+ StringResources.Lookup.Get(46258);
						break;
					case 21:
						text2 = ""+ StringResources.Lookup.Get(46266);
						break;
					case 22:
						text2 = ""+ StringResources.Lookup.Get(46278);
						break;
					case 23:
						text2 = ""+ StringResources.Lookup.Get(46306);
						break;
					case 24:
						text2 = ""+ StringResources.Lookup.Get(46350);
						break;
					case 25:
						text2 = ""+ StringResources.Lookup.Get(46362);
						break;
					}
				}
			}
			if (text2 == "")
			{
				text2 = NOTE;
			}
			// Looks up the declaration by the escaped Seq_No; no row returns 0 and writes nothing.
			DataTable dt = BaseOp.GetDt(""+ StringResources.Lookup.Get(46374) + SqlText(Seq_No) + ""+ StringResources.Lookup.Get(21474));
			if (dt.Rows.Count > 0)
			{
				// Both dates have the Lookup 45856 text replaced by Lookup 46470 before
				// DateTime.Parse; a date that still fails to parse throws out of the method.
				str = DateTime.Parse(D_DATE.Replace(""+ StringResources.Lookup.Get(45856), ""+ StringResources.Lookup.Get(46470))).ToString(""+ StringResources.Lookup.Get(736));
				string noticeDate = DateTime.Parse(NOTICE_DATE.Replace(""+ StringResources.Lookup.Get(45856), ""+ StringResources.Lookup.Get(46470))).ToString(""+ StringResources.Lookup.Get(45668));
				text = "";
				// The Lookup 15858 column gives the store id used for the update, the ref-id
				// lookup and BillStatus. Both it and the looked-up value must parse as long.
				string text3 = dt.Rows[0][""+ StringResources.Lookup.Get(15858)].ToString();
				string valu = BaseOp.GetValue(""+ StringResources.Lookup.Get(46476) + text3);
				dt.Rows[0][""+ StringResources.Lookup.Get(17836)].ToString();
				if (ENTRY_ID.Length >= 18)
				{
					// Substring(9, 9) takes characters 9 to 17, which for an 18-character ENTRY_ID
					// are its last nine; longer ids give the same slice.
					string str2 = ENTRY_ID.Substring(9, 9);
					text = ""+ StringResources.Lookup.Get(46556);
					text += ""+ StringResources.Lookup.Get(46908);
					text = string.Format(text, new object[]
					{
						text3,
						SqlText(str2),
						str,
						SqlText(ENTRY_ID)
					});
					num = BaseOp.ExcStr(text);
					// Status logging and UpdateTransPort run only when the update changed rows.
					if (num > 0)
					{
						PublicClass.BillStatus(long.Parse(valu), long.Parse(text3), text2, NOTE, noticeDate);
						CallCommonService callCommonService = new CallCommonService();
						callCommonService.UpdateTransPort(long.Parse(text3));
					}
				}
				else
				{
					// A short or empty ENTRY_ID skips the update but still logs the status and
					// reports 1.
					PublicClass.BillStatus(long.Parse(valu), long.Parse(text3), text2, NOTE, noticeDate);
					num = 1;
				}
			}
			else
			{
				num = 0;
			}
			return num;
		}
	}
}
