/*
 * Creates new contract head rows with fixed starting values, builds the user-restricted conditions
 * for contract list queries, and loads or deletes a contract together with its detail, clause and
 * file rows. The user's id, department, organization and data range come from BaseOp, and the
 * access lists that switch on extra filters come from GetBaseData. The list queries take the
 * caller's filter in one of two ways. Some pass it through QryWhere, which turns it into an id
 * subquery on biocontract. BillStatusList passes it straight to CreateWhere(arg_where), which adds
 * the user's restrictions after it.
 */
using System;
using System.Data;
using System.Text;


namespace GalteZo.Contract.Logic
{

	#region OparateContract

	public partial class OparateContract
	{
		/// <summary>
		/// Builds a DataSet whose four tables are the contract head, detail, clause and file
		/// tables, in that order. Only the head table gets a row. Index 0 is the head, and the four
		/// tables follow the same order as the four queries in RetrieveRow.
		/// </summary>
		public DataSet AddRow(string arg_jobtype)
		{
			// The same new id is written to both Id and ContractId, so a new head row's ContractId
			// equals its own Id.
			long rowID = Common.Client.BaseOp.GetTableId(Common.Client.Tables.ContractTable);
			// The server clock is used, not the local one. Billdate gets the full date and time,
			// and Billno gets the 12-digit yyMMddHHmmss form of that time, so Billno changes only
			// once per second.
			System.DateTime dt = Common.Client.BaseOp.GetServerDateTime();

			DataSet myset = new DataSet();

			//定义表结构
			DataTable myTable = new DataTable();
			DataTable myDetailTable = new DataTable();
            DataTable myClauseTable = new DataTable();
            DataTable myFileTable = new DataTable();

            GetDefaultData dft = new GetDefaultData();

			//初始化表结构
			IniContract(myTable);
            // Each Ini call sets up the columns of its table. They run before any row is created,
            // so NewRow below gets the full head schema.
            IniContractDetail(myDetailTable);
            IniContractClause(myClauseTable);
            IniContractfile(myFileTable);

			//添加表到DataSet
			myset.Tables.Add(myTable);
			// The order in which tables are added fixes their index in the set, and callers read
			// the tables by that index.
			myset.Tables.Add(myDetailTable);
            myset.Tables.Add(myClauseTable);
            myset.Tables.Add(myFileTable);

			//新建一行
			DataRow newRow = myTable.NewRow();

			//赋值
			newRow[Common.Client.Contract.Id] = rowID;
			// Any field of the new row that is not assigned here or by GetMainData keeps the
			// default of its DataColumn.
			newRow[Common.Client.Contract.ContractId] = rowID;
			newRow[Common.Client.Contract.Isedit] = GalteZo.Common.Client.ConstDoc.FlagNo;
			newRow[Common.Client.Contract.Billman] = Common.Client.BaseOp.Username;
			newRow[Common.Client.Contract.Deptname] = Common.Client.BaseOp.Dept;
			newRow[Common.Client.Contract.Deptid] = Common.Client.BaseOp.Deptid;
			newRow[Common.Client.Contract.Billmanid] = Common.Client.BaseOp.Userid;
			newRow[Common.Client.Contract.Orgid] = Common.Client.BaseOp.Orgid;
			newRow[Common.Client.Contract.Billdate] = dt.ToString( "yyyy-MM-dd HH:mm:ss");
			newRow[Common.Client.Contract.Billno] = dt.ToString( "yyMMddHHmmss");
			newRow[Common.Client.Contract.Jobtype] = arg_jobtype;
			newRow[Common.Client.Contract.Doclevel] = 0;
			newRow[Common.Client.Contract.Hmassid] = 0;
			newRow[Common.Client.Contract.Northamount] = 0;
			newRow[Common.Client.Contract.Directoutnum] = 0;
			newRow[Common.Client.Contract.Uniteaudit] = 1;
			newRow[Common.Client.Contract.Uniteauditman] = 1;
			newRow[Common.Client.Contract.Statuscode] = GalteZo.Common.Client.ConstDoc.IniSave;
			newRow[Common.Client.Contract.Statusstr] = GalteZo.Common.Client.ConstDoc.IniSave.ToString();
			newRow[Common.Client.Contract.Dupstatus] = GalteZo.Common.Client.ConstDoc.IniSaveTxt;
			newRow[Common.Client.Contract.Dupstatusstr] = GalteZo.Common.Client.ConstDoc.IniSave;
			newRow[Common.Client.Contract.Outstatus] = GalteZo.Common.Client.ConstDoc.IniOut;
			newRow[Common.Client.Contract.Outstatusstr] = GalteZo.Common.Client.ConstDoc.IniSave;
			newRow[Common.Client.Contract.Maker] = GalteZo.Common.Client.ConstDoc.FlagNo;
			newRow[Common.Client.Contract.Makerid] = GalteZo.Common.Client.ConstDoc.FlagNo;
			// GetMainData runs after all of these fixed assignments with the same job type. Any of
			// these fields it writes ends with its value.
			newRow[Common.Client.Contract.Gomain] = GalteZo.Common.Client.ConstDoc.GomainValid;

			//初始化默认数据
			dft.GetMainData(arg_jobtype, newRow);

			//加入行到表
			myTable.Rows.Add(newRow);

			// The row is added to the table only after the defaults are filled in, so the returned
			// set holds exactly one head row and three empty tables.
			return myset;

		}


		/// <summary>
		/// Works like AddRow, but adds one head row to a table the caller already holds and returns
		/// that row. Beyond AddRow it also sets Makedate and the three state fields. It does not
		/// set ContractId. Here Statusstr gets IniSaveTxt, where AddRow writes IniSave.ToString().
		/// </summary>
		public DataRow AddHeadRow(DataTable arg_table,string arg_jobtype)
		{

            // StateD and StatusAf start as IniSaveTxt, and StatusLogis starts as
            // IniSave.ToString(). For the ContractAdd job type all three become
            // IniSave.ToString(), so StatusLogis has the same value for every job type.
            string stateD = GalteZo.Common.Client.ConstDoc.IniSaveTxt;
            string statusLogis = GalteZo.Common.Client.ConstDoc.IniSave.ToString();
            string statusAf = GalteZo.Common.Client.ConstDoc.IniSaveTxt;
            if (arg_jobtype == GalteZo.Common.Client.ConstDoc.ContractAdd)
            {
                 stateD = GalteZo.Common.Client.ConstDoc.IniSave.ToString();
                 statusLogis = GalteZo.Common.Client.ConstDoc.IniSave.ToString();
                 statusAf = GalteZo.Common.Client.ConstDoc.IniSave.ToString();

            }
			//主表
			long rowID = Common.Client.BaseOp.GetTableId(Common.Client.Tables.ContractTable);
			// A new id is taken from GetTableId on each call, and the server time is read once.
			// That one time is used for Billdate, Billno and Makedate, so all three agree.
			System.DateTime dt = Common.Client.BaseOp.GetServerDateTime();
			GetDefaultData dft = new GetDefaultData();

			//新建一行
			DataRow newRow = arg_table.NewRow();

			//赋值
			newRow[Common.Client.Contract.Id] = rowID;
			// These fixed fields are the same as in AddRow, apart from Statusstr. Keep the two
			// methods in step when a starting value changes.
			newRow[Common.Client.Contract.Isedit] = GalteZo.Common.Client.ConstDoc.FlagNo;
			newRow[Common.Client.Contract.Billman] = Common.Client.BaseOp.Username;
			newRow[Common.Client.Contract.Deptname] = Common.Client.BaseOp.Dept;
			newRow[Common.Client.Contract.Deptid] = Common.Client.BaseOp.Deptid;
			newRow[Common.Client.Contract.Billmanid] = Common.Client.BaseOp.Userid;
			newRow[Common.Client.Contract.Orgid] = Common.Client.BaseOp.Orgid;
			newRow[Common.Client.Contract.Billdate] = dt.ToString( "yyyy-MM-dd HH:mm:ss");
			newRow[Common.Client.Contract.Billno] = dt.ToString( "yyMMddHHmmss");
			newRow[Common.Client.Contract.Makedate] = dt.ToString( "yyyy-MM-dd HH:mm:ss");
			newRow[Common.Client.Contract.Jobtype] = arg_jobtype;
			newRow[Common.Client.Contract.Doclevel] = 0;
			newRow[Common.Client.Contract.Hmassid] = 0;
			newRow[Common.Client.Contract.Northamount] = 0;
			newRow[Common.Client.Contract.Directoutnum] = 0;
			newRow[Common.Client.Contract.Uniteaudit] = 1;
			newRow[Common.Client.Contract.Uniteauditman] = 1;
			newRow[Common.Client.Contract.Statuscode] = GalteZo.Common.Client.ConstDoc.IniSave;
			newRow[Common.Client.Contract.Statusstr] = GalteZo.Common.Client.ConstDoc.IniSaveTxt;
			newRow[Common.Client.Contract.Dupstatus] = GalteZo.Common.Client.ConstDoc.IniSaveTxt;
			newRow[Common.Client.Contract.Dupstatusstr] = GalteZo.Common.Client.ConstDoc.IniSave;
			newRow[Common.Client.Contract.Outstatus] = GalteZo.Common.Client.ConstDoc.IniOut;
			newRow[Common.Client.Contract.Outstatusstr] = GalteZo.Common.Client.ConstDoc.IniSave;
			// These three take the values chosen at the top of the method from the job type.
			newRow[Common.Client.Contract.StateD] = stateD;
			newRow[Common.Client.Contract.StatusLogis] = statusLogis;
			newRow[Common.Client.Contract.StatusAf] = statusAf;
			newRow[Common.Client.Contract.Maker] = GalteZo.Common.Client.ConstDoc.FlagNo;
			newRow[Common.Client.Contract.Makerid] = GalteZo.Common.Client.ConstDoc.FlagNo;
			newRow[Common.Client.Contract.Gomain] = GalteZo.Common.Client.ConstDoc.GomainValid;

			//初始化默认数据
			dft.GetMainData(arg_jobtype, newRow);

			//加入行到表
			arg_table.Rows.Add(newRow);

			// The returned row is already attached to arg_table, so the caller must not add it
			// again.
			return newRow;
		}



		/// <summary>
		/// 生成过Where语句
		/// </summary>
		private string CreateWhere(string arg_jobtype,string arg_where)
		{
			// Returns arg_where with the current user's restrictions added after it. The data
			// range adds at most one filter, on the bill maker, department or organization. Each
			// access-list filter is added only when the user's list table in GetBaseData has rows.
			// An empty list means no restriction of that kind.
			string rst = "";

			// Only these three data range values add a filter. Any other value leaves the owner,
			// department and organization filter out.
			switch (Common.Client.BaseOp.Datarang)
			{
				case Common.Client.Pm.DataRangPrivate:
					rst = rst + " and biocontract.billmanid=" + Common.Client.BaseOp.Userid.ToString();
					break;
				case Common.Client.Pm.DataRangDept:
                    rst = rst + " and biocontract.deptid=" + Common.Client.BaseOp.Deptid.ToString();
					break;
				case Common.Client.Pm.DataRangOrg:
                    rst = rst + "  and biocontract.orgid=" + Common.Client.BaseOp.Orgid.ToString();
					break;
			}

			// For example, a user with customer entries in UserCs sees only contracts whose cscode
			// appears in useracl for their user id.
			if (Common.Client.GetBaseData.UserCs.Rows.Count > 0)
			{
				rst = rst + "and biocontract.cscode in (select cscode from useracl where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";
			}

            // The warehouse filter is used only for the ContractPur and ContractBuy job types.
            // Every other job type ignores UserWhs.
            if (arg_jobtype == GalteZo.Common.Client.ConstDoc.ContractPur || arg_jobtype == GalteZo.Common.Client.ConstDoc.ContractBuy)
            {
                if (Common.Client.GetBaseData.UserWhs.Rows.Count > 0)
                {
                    rst = rst + "and biocontract.whscode in (select whscode from userwhs where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";

                }
            }

            if (Common.Client.GetBaseData.UserPort.Rows.Count > 0)
            {
                rst = rst + "and baseorg.portcode in (select portcode from userport where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";

            }

            // Contracts whose storagewighin is null stay visible. Only contracts with a store type
            // outside the user's userstoretype rows are filtered out.
            if (Common.Client.GetBaseData.UserStoretype.Rows.Count > 0)
            {
                rst = rst + "and (orderplace.storagewighin in (select storetype from userstoretype where  userid=" + Common.Client.BaseOp.Userid.ToString() + ") or orderplace.storagewighin  is null)";

            }


			// The restrictions come after the caller's text, so arg_where must end where an "and"
			// condition can follow.
			return arg_where+rst;
		}



		/// <summary>
		/// 检索Where语句
		/// </summary>
		private string CreateWhereNoOrg(string arg_jobtype, string arg_where)
		{
			// Applies the same customer, warehouse, port and store type filters as
			// CreateWhere(arg_jobtype, arg_where), but leaves out the data range step. The owner,
			// department and organization limits are never applied here.
			string rst = "";


			if (Common.Client.GetBaseData.UserCs.Rows.Count > 0)
			{
				rst = rst + "and biocontract.cscode in (select cscode from useracl where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";
			}

			// As in CreateWhere, only the ContractPur and ContractBuy job types add the warehouse
			// filter.
			if (arg_jobtype == GalteZo.Common.Client.ConstDoc.ContractPur || arg_jobtype == GalteZo.Common.Client.ConstDoc.ContractBuy)
			{
				if (Common.Client.GetBaseData.UserWhs.Rows.Count > 0)
				{
					rst = rst + "and biocontract.whscode in (select whscode from userwhs where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";

				}
			}

			if (Common.Client.GetBaseData.UserPort.Rows.Count > 0)
			{
				rst = rst + "and baseorg.portcode in (select portcode from userport where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";

			}
            if (Common.Client.GetBaseData.UserStoretype.Rows.Count > 0)
            {
                rst = rst + "and (orderplace.storagewighin in (select storetype from userstoretype where  userid=" + Common.Client.BaseOp.Userid.ToString() + ") or orderplace.storagewighin  is null)";

            }


			return arg_where + rst;
		}




		/// <summary>
		/// Has no job type, so it applies the data range, customer, port and store type filters but
		/// never the warehouse filter.
		/// </summary>
		private string CreateWhere(string arg_where)
		{
			string rst = "";

			switch (Common.Client.BaseOp.Datarang)
			{
				case Common.Client.Pm.DataRangPrivate:
					rst = rst + " and biocontract.billmanid=" + Common.Client.BaseOp.Userid.ToString();
					break;
				case Common.Client.Pm.DataRangDept:
                    rst = rst + " and biocontract.deptid=" + Common.Client.BaseOp.Deptid.ToString();
					break;
				case Common.Client.Pm.DataRangOrg:
                    rst = rst + "  and biocontract.orgid=" + Common.Client.BaseOp.Orgid.ToString();
					break;
			}

			if (Common.Client.GetBaseData.UserCs.Rows.Count > 0)
			{
				rst = rst + "and biocontract.cscode in (select cscode from useracl where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";
			}


            // The port filter uses baseorg.portcode, and the store type filter uses
            // orderplace.storagewighin. These names must resolve in the query that receives the
            // fragment.
            if (Common.Client.GetBaseData.UserPort.Rows.Count > 0)
            {
                rst = rst + "and baseorg.portcode in (select portcode from userport where  userid=" + Common.Client.BaseOp.Userid.ToString() + ")";

            }

            if (Common.Client.GetBaseData.UserStoretype.Rows.Count > 0)
            {
                rst = rst + "and (orderplace.storagewighin in (select storetype from userstoretype where  userid=" + Common.Client.BaseOp.Userid.ToString() + ") or orderplace.storagewighin  is null)";

            }
			return arg_where + rst;
		}


		/// <summary>
		/// Lists saved contracts of one job type, newest id first. The caller's filter is first
		/// turned into an id subquery by QryWhere, then CreateWhere adds the user's restrictions
		/// after it.
		/// </summary>
		public DataTable RetrieveContracList(string arg_jobtype, string Arg_where)
		{

			string strSql="";

			// QryWhere has to run first. Its output is one complete condition, so the "and"
			// fragments from CreateWhere can follow it directly.
			Arg_where = QryWhere(Arg_where);

			// isrelease reads a null releaseman the same as 0. gomainstr has no else branch, so
			// any gomain other than M, G or D gives null. auditing is null when wms_contract has
			// no row for the contract. Single quotes in the job type are doubled, and a null job
			// type compares to an empty string.
			strSql =" SELECT  * " +
				",case coalesce(releaseman,0) when 0 then '未启用' else '已启用' end as isrelease"+
                ",case gomain when 'M' then '有效订单' when 'G' then '归档订单' when 'D' then '已删除' end as gomainstr" +
				",(select isAuditing from wms_contract where wms_contract.contractid=biocontract.contractid) as auditing" +
				" FROM biocontract Where biocontract.isedit="+GalteZo.Common.Client.ConstDoc.RecordReaded.ToString()+ " and jobtype='"+(arg_jobtype ?? "").Replace("'", "''")+"' and "+
				CreateWhere(arg_jobtype, Arg_where)+
				" order by biocontract.id desc";

			return Common.Client.BaseOp.GetDt(strSql);
		}

		/// <summary>
		/// A list's filter (" where ...", a bare condition or empty) or the query dialog's (FrmInContractQry:
		/// " and a.x ...", the contract named a, 作废 as zuofei, which is isdel) as one condition on biocontract.
		/// </summary>
		private static string QryWhere(string Arg_where)
		{
			// Traced examples. " where x=1" loses its leading "where" and gets " and " in front. "
			// and a.zuofei=1" is kept as it is. An empty filter adds nothing, so the subquery
			// matches every contract.
			string w = (Arg_where ?? "").Trim();
			// The check ignores case, and Substring(5) removes exactly the five letters of
			// "where".
			if (w.StartsWith("where", StringComparison.OrdinalIgnoreCase))
				w = w.Substring(5);
			// The text is compared after trimming, so " and x" and "and x" are both left without a
			// second "and".
			if (w.Trim() != "" && !w.Trim().StartsWith("and ", StringComparison.OrdinalIgnoreCase))
				w = " and " + w;
			// The alias a and the extra column zuofei, which copies isdel, let dialog filters such
			// as "a.zuofei=1" work. The "1=1" lets w be empty or start with "and". The result is
			// one condition that can sit after WHERE or after "and".
			return " biocontract.id in (select a.id from (select *, isdel as zuofei from biocontract) a where 1=1 " + w + ") ";
		}

		/// <summary>
		/// 返回作废的记录
		/// </summary>
		public DataTable ContracInvalidList(string Arg_where)
		{
			// Lists contracts that match the caller's filter alone. No user restriction from
			// CreateWhere is added here.
			string strSql = "";

			// Several columns are selected twice, the second time under a biocontract_ alias, so
			// the result has both column names. In this query gomainstr maps every gomain other
			// than M and G to 已删除.
			strSql = " SELECT "+
				"biocontract.approver," +
				"biocontract.billno," +
				"biocontract.auditman," +
				"biocontract.appevent," +
				"biocontract.appevent biocontract_appevent," +
				"biocontract.statostr," +
				"biocontract.statostr biocontract_statostr," +
				"biocontract.changeman," +
				"biocontract.remark," +
				"biocontract.remark biocontract_remark," +
				"biocontract.id," +
				"biocontract.contractid," +
				"biocontract.isaudit," +
				"biocontract.releaseman," +
				"biocontract.releasedate," +
				"biocontract.releaseevent," +
				"biocontract.makerid," +
				"biocontract.maker," +
				"biocontract.maker biocontract_maker," +
				"biocontract.makedate," +
				"biocontract.direction," +
				"biocontract.jobtype," +
				"biocontract.jobtype biocontract_jobtype," +
				"biocontract.statuscode," +
				"biocontract.statuscode statuscodetxt,"+//状态码
				"biocontract.statusstr," +
				"biocontract.statusstr statusstrtxt," +
				"biocontract.doclevel," +
				"biocontract.leveltxt," +
				"biocontract.deptid," +
				"biocontract.deptname," +
				"biocontract.deptname biocontract_deptname," +
				"biocontract.billman," +
				"biocontract.billmanid," +
				"biocontract.billdate, "+
                "biocontract.feecredittoo," +
				"to_date(biocontract.billdate,'yyyy-mm-dd') as billshow," +
				"biocontract.cscode," +
				"biocontract.cscode biocontract_cscode," +
				"biocontract.csname," +
				"biocontract.csname biocontract_csname," +
				"biocontract.csnickname," +
				"biocontract.csnickname biocontract_csnickname," +
				"biocontract.cshmnickname," +
				"biocontract.cshmnickname biocontract_cshmnickname," +
				"biocontract.cshmshortname," +
				"biocontract.cshmshortname biocontract_cshmshortname," +
				"biocontract.cshmname," +
				"biocontract.cshmname biocontract_cshmname," +
				"biocontract.settlemode," +
				"biocontract.cstype," +
				"biocontract.quotation," +
				"biocontract.quotation biocontract_quotation," +
				"biocontract.pounit," +
				"biocontract.poundtxt," +
				"biocontract.northamount," +
				"biocontract.hmassid," +
				"biocontract.hmassname," +
				"biocontract.taxtype," +
				"biocontract.taxname, "+
                "biocontract.contanor," +
                "biocontract.contanorid," +
                "biocontract.contactor," +
				"biocontract.warnevent," +
				"biocontract.orderamm," +
				"biocontract.orderamm biocontract_orderamm," +
				"biocontract.orderamunit," +
				"biocontract.orderamount," +
				"biocontract.om_unit," +
				"biocontract.outamm," +
				"biocontract.outamunit," +
				"biocontract.outdate,"+
                "biocontract.issueunit," +
                "biocontract.issueunitname,"+
				"biocontract.expirydate, " +
				"biocontract.backamm," +
				"biocontract.backamunit," +
                "to_char(biocontract.backdate,'yyyy-mm-dd') as backdate," +
                "biocontract.state_d,"+
				"biocontract.status_logis,"+
				"biocontract.status_af,"+
				"biocontract.srvtermsid," +
				"biocontract.srvtermscode," +
				"biocontract.srvtermsname," +
				"biocontract.srvtermsname biocontract_srvtermsname," +
				"biocontract.cancelrmk," +
				"biocontract.esigncontract,"+
				"biocontract.esigncontractid,"+
                "biocontract.privilege," +
				"biocontract.usetax,"+
                "to_date(biocontract.expirydate,'yyyy-mm-dd') as expirydateshow," +
			 	" biocontract.uniteaudit," +
				" biocontract.uniteauditman," +
				" biocontract.uniteauditdate,"+
                "biocontract.whscode," +
                "biocontract.whshortname," +
                "biocontract.port," +
                "biocontract.buyer," +
                "biocontract.buyerid," +
                "biocontract.followremind," +
                "biocontract.certification," +
                "biocontract.quotationsheet," +
                "biocontract.confirmfax," +
                "biocontract.sizeremand," +
                "biocontract.qcrequire," +
                "biocontract.issueconfirr," +
                "biocontract.isout,  "+
                "biocontract.poststatus,  "+
                "biocontract.remind,  "+
                "biocontract.remind_content,  "+
                "biocontract.packremind,  "+
                "biocontract.reqtscode,  "+
                "to_date(biocontract.canceldate,'yyyy-mm-dd') as canceldateshow,  "+
                "biocontract.hddate,  "+
                "biocontract.hdman,  "+
                "biocontract.ischangequotation,"+
				"case biocontract.gomain when 'M' then '有效订单' when 'G' then '归档订单' else '已删除' end gomainstr " +
				" FROM biocontract where "+
				QryWhere(Arg_where) + " order by biocontract.id desc";

			// Rows are ordered by id, newest first.
			return Common.Client.BaseOp.GetDt(strSql);

		}

		/// <summary>
		/// 返回待复核的记录
		/// </summary>
		public DataTable ContractAuditList(string Arg_where)
		{
			// Lists contracts whose customer is in V_useracl for the current user. The caller's
			// filter is applied in one of three ways. Calling with a null Arg_where throws,
			// because Trim is called on it.
			string strSql = "";

			// The query left-joins baseorg on the port name, so contracts with no matching port
			// are still listed. This query has no ORDER BY, so the row order is whatever the
			// database returns.
			strSql = " SELECT "+
				"biocontract.privilege," +
				"biocontract.usetax," +
				"biocontract.feecredittoo," +
				" biocontract.issueconfirr," +
                "biocontract.qcrequire," +
                "biocontract.sizeremand," +
                "biocontract.confirmfax," +
                "biocontract.quotationsheet," +
                "biocontract.certification," +
                "biocontract.followremind," +
                "biocontract.cancelrmk," +
                "biocontract.srvtermsname biocontract_srvtermsname," +
                "biocontract.srvtermscode," +
                "biocontract.srvtermsid," +
				"biocontract.esigncontractid," +
                "biocontract.esigncontract," +
				"biocontract.status_af," +
				"biocontract.status_logis," +
				"biocontract.isout," +
                "biocontract.isout biocontract_isout," +
                "biocontract.outstatus," +
                "biocontract.outstatusstr," +
                "biocontract.dupstatus," +
                "biocontract.dupstatusstr," +
				"biocontract.state_d," +
				"biocontract.backamm," +
				"biocontract.backamunit," +
				"to_char(biocontract.backdate ,'yyyy-mm-dd' )," +
				"biocontract.backdate," +
				"biocontract.outdate," +
                 "biocontract.issueunit," +
                 "biocontract.issueunitname," +
				"biocontract.expirydate," +
                "to_date(biocontract.expirydate,'yyyy-mm-dd') as expirydateshow," +
				"biocontract.outamm," +
				"biocontract.outamunit," +
				"biocontract.om_unit," +
                "biocontract.om_unit biocontract_om_unit," +
				"biocontract.orderamount," +
				"biocontract.orderamunit," +
                "biocontract.orderamm," +
                "biocontract.orderamm biocontract_orderamm," +
                "biocontract.warnevent," +
                "biocontract.contactor," +
                "biocontract.contanor," +
                "biocontract.contanorid," +
                "biocontract.remark," +
                "biocontract.remark biocontract_remark," +
                "biocontract.feecredittoo," +
                "biocontract.taxname," +
                "biocontract.taxtype," +
                "biocontract.hmassname," +
                "biocontract.hmassid," +
                "biocontract.northamount," +
                "biocontract.pounit," +
                "biocontract.poundtxt," +
                "biocontract.quotation," +
                "biocontract.quotation biocontract_quotation," +
                "biocontract.cstype," +
                "biocontract.settlemode," +
                "biocontract.cshmname," +
                "biocontract.cshmname biocontract_cshmname," +
                "biocontract.cshmshortname," +
                "biocontract.cshmshortname biocontract_cshmshortname," +
                "biocontract.cshmnickname," +
                "biocontract.cshmnickname biocontract_cshmnickname," +
                "biocontract.csnickname," +
                "biocontract.csnickname biocontract_csnickname," +
                "biocontract.csname," +
                "biocontract.csname biocontract_csname," +
                "biocontract.cscode," +
                "biocontract.cscode biocontract_cscode," +
                "biocontract.billdate," +
                "to_date(biocontract.billdate,'yyyy-mm-dd') as billshow," +
                "biocontract.billmanid," +
                "biocontract.billman," +
                "biocontract.deptname," +
                "biocontract.deptname biocontract_deptname," +
                "biocontract.deptid," +
                "biocontract.leveltxt," +
                "biocontract.levelstr," +
                "biocontract.doclevel," +
                "biocontract.statusstr," +
                "biocontract.statuscode," +
                "biocontract.statuscode statuscodetxt,"+//状态码
                "biocontract.gomain," +
                "biocontract.makedate," +
                "biocontract.makerid," +
                "biocontract.releasedate," +
                "biocontract.releaseman," +
                "biocontract.statostr," +
                "biocontract.statostr biocontract_statostr," +
                "biocontract.appevent," +
                "biocontract.appevent biocontract_appevent," +
				" biocontract.uniteaudit," +
				" biocontract.uniteauditman," +
				"biocontract.whscode," +
				"biocontract.whshortname," +
				"biocontract.port," +
                "biocontract.buyer," +
                "biocontract.buyerid," +
                "biocontract.isaudit," +
                "biocontract.billaudit BillStatus," +
                // the hidden columns the buttons read: ContractID, and Result (blank until the row's approve or back marks it)
                "biocontract.contractid ContractID,'' Result,biocontract.contractno,biocontract.refno,biocontract.jobtype," +
                "biocontract.reqtscode,  "+
                "to_date(biocontract.canceldate,'yyyy-mm-dd') as canceldateshow,   "+
                "biocontract.hddate,   "+
                "biocontract.hdman,  "+
                "biocontract.ischangequotation,"+
				"biocontract.changeman," +
				"case biocontract.gomain when 'M' then '有效订单' when 'G' then '归档订单' else '已删除' end gomainstr " +
				"FROM biocontract LEFT join baseorg ON biocontract.port = baseorg.name  WHERE  cscode in (SELECT cscode	FROM V_useracl WHERE userid ="+GalteZo.Common.Client.BaseOp.Userid.ToString()+")"+
				// the screen's conditions name the contract c and its port d; the query dialog's (FrmInContractQry: " and a.x ...") go through QryWhere
				(Arg_where.Trim() == "" ? "" : Arg_where.TrimStart().StartsWith("and ", StringComparison.OrdinalIgnoreCase) ? " and " + QryWhere(Arg_where)
					: " and biocontract.id in (select c.id from biocontract c left join baseorg d on c.port = d.name where " + Arg_where + ")");

			// Traced example for a screen condition. "c.cscode='X'" becomes " and biocontract.id
			// in (select c.id from biocontract c left join baseorg d on c.port = d.name where
			// c.cscode='X')". Text that starts with "and " goes through QryWhere instead, and
			// blank text adds nothing.
			return Common.Client.BaseOp.GetDt(strSql);

		}

		/// <summary>
		/// 返回记录――流程Tip
		/// </summary>
		public DataTable ContractTipList(string Arg_where)
		{
			// Lists only contracts whose bill maker is the current user, further narrowed by the
			// caller's filter through QryWhere.
			string strSql = "";

			// statuscodetxt is statuscode converted with to_char, and billshow and expirydateshow
			// are the text dates converted with to_date.
			strSql =  " SELECT "+
				"biocontract.issueunit," +
                "biocontract.issueunitname," +
				"biocontract.feecredittoo," +
				"biocontract.whscode," +
				"biocontract.whshortname," +
				"biocontract.port," +
                "biocontract.buyer," +
                "biocontract.buyerid," +
				" biocontract.uniteaudit," +
				"biocontract.uniteauditman," +
				"biocontract.id," +
				"biocontract.contractid," +
				"biocontract.releaseman," +
				"biocontract.releasedate," +
				"biocontract.releaseevent," +

				"biocontract.makedate," +
				"biocontract.direction," +
				"biocontract.makerid," +
				"biocontract.maker," +

				"biocontract.jobtype," +
				"biocontract.billaudit," +
				"biocontract.contractno,biocontract.contractdate,biocontract.createtime," +
				"biocontract.statuscode," +
				"to_char(biocontract.statuscode) as statuscodetxt," +//状态码
				"biocontract.statusstr," +

				"biocontract.doclevel," +
				"biocontract.leveltxt," +

				"biocontract.deptid," +
				"biocontract.deptname," +
				"biocontract.billman," +
				"biocontract.billmanid," +
				"biocontract.billdate, "+

				"to_date(biocontract.billdate,'yyyy-mm-dd') as billshow," +

                "biocontract.cscode," +
                "biocontract.csname," +
                "biocontract.csnickname," +
                "biocontract.cshmnickname," +
                "biocontract.cshmshortname," +
                "biocontract.cshmname,  "+

				"biocontract.settlemode," +
				"biocontract.cstype," +
				"biocontract.poundtxt," +
				"biocontract.northamount," +

				"biocontract.hmassname," +
				"biocontract.taxname, "+

				"biocontract.privilege," +
                "biocontract.contanor," +
                "biocontract.contanorid," +
                "biocontract.contactor," +

				"biocontract.warnevent," +
				"biocontract.om_unit," +

                "biocontract.outamm," +
                "biocontract.outamunit," +

                "biocontract.backamm," +
                "biocontract.backamunit," +
				"to_char(biocontract.backdate,'yyyy-mm-dd') as backdate," +
				"biocontract.state_d,"+

				" biocontract.status_logis,"+
				"biocontract.status_af,"+

				"biocontract.srvtermsid," +
				"biocontract.srvtermscode," +
				"biocontract.srvtermsname," +
				"biocontract.usetax,"+
				"biocontract.cancelrmk,"+
                "biocontract.qcrequire," +
                "biocontract.issueconfirr," +
				 "to_date(biocontract.expirydate,'yyyy-mm-dd') as expirydateshow," +
				"case biocontract.gomain when 'M' then '有效订单' when 'G' then '归档订单' else '已删除' end gomainstr " +
				"FROM biocontract WHERE  biocontract.billmanid =" + GalteZo.Common.Client.BaseOp.Userid.ToString() +
				" and " + QryWhere(Arg_where) +
				" order by biocontract.id desc";

			return Common.Client.BaseOp.GetDt(strSql);

		}
		/// <summary>
		/// 返回记录――作废Tip
		/// </summary>
		public DataTable BillStatusList(string Arg_where)
		{
			// Returns a short status view of contracts. In its gomainstr, D and every other value
			// besides M and G map to 已删除.
			string strSql="";

			// Arg_where goes straight after WHERE, so it must be a whole condition by itself.
			// CreateWhere then adds the user's restrictions, each starting with "and".
			strSql =  " SELECT "+
				"to_char(statuscode) as statuscodetxt," +//状态码
				"biocontract.jobtype,"+
				"biocontract.npr,"+
				"biocontract.approver ," +
				"billno,"+
				"billdate,"+
				"to_date(billdate,'yyyy-mm-dd') as billshow," +
				"statusstr,"+
				"biocontract.gomain ," +
				"case biocontract.gomain  when 'M' then '有效订单' when 'G' then '归档订单' when 'D' then '已删除' else '已删除' end gomainstr" +
				" FROM biocontract WHERE " +
				CreateWhere(Arg_where) +
				" order by biocontract.id desc";

			return Common.Client.BaseOp.GetDt(strSql);

		}


 		/// <summary>
		/// 检索主体
		/// </summary>
		/// <param name="Arg_ContractID"></param>
		public DataSet RetrieveRow(long Arg_ContractID)
		{
			// Sends four statements in one batch and returns their results as the head, detail,
			// clause and file tables, in that order. The id is compared as a quoted literal.
			string strSqlmaster = "select * from biocontract where id='"+Arg_ContractID.ToString()+"';";
			strSqlmaster = strSqlmaster + "select * from contractdetail where contractid='" +Arg_ContractID.ToString()+ "'";
			strSqlmaster = strSqlmaster + "; select * from contractclause where contractid='" + Arg_ContractID.ToString() + "';";
			strSqlmaster = strSqlmaster + "select * from contractfile where  contractid='"+Arg_ContractID.ToString()+"'";
			return Common.Client.BaseOp.GetDs(strSqlmaster);

		}

		/// <summary>
		/// 检索作废中的记录即已作废记录
		/// </summary>
		/// <param name="Arg_ContractID"></param>
		public DataSet RetrieveInvalid(long Arg_ContractID)
		{
			// Sends the same four queries as RetrieveRow. No condition on isdel or gomain is
			// added, so the contract is loaded in whatever state it is in.
			string strSqlmaster = "select * from biocontract where id='"+Arg_ContractID.ToString()+"';";
			strSqlmaster = strSqlmaster + "select * from contractdetail where contractid='" +Arg_ContractID.ToString()+ "'";
			strSqlmaster = strSqlmaster + "; select * from contractclause where contractid='" + Arg_ContractID.ToString() + "';";
			strSqlmaster = strSqlmaster + "select * from contractfile where  contractid='"+Arg_ContractID.ToString()+"'";
			return Common.Client.BaseOp.GetDs(strSqlmaster);

		}


		/// <summary>
		/// 发放单据
		/// </summary>
		/// <param name="Arg_ContractID"></param>
		public DataSet BillSend(long Arg_ContractID)
		{
			// Each {0} in the batch is filled with the same id by string.Format, unquoted. Unlike
			// RetrieveRow, the clause rows are ordered by clausefiexd descending, then by
			// orderplace.
			StringBuilder myrefstr=new StringBuilder();

			myrefstr.Append("select * from biocontract where id={0};");
			myrefstr.Append("select * from contractdetail where contractid={0};");
			myrefstr.Append("select * from contractclause where contractid={0} order by clausefiexd desc, orderplace ;");
			myrefstr.Append("select * from contractfile where  contractid={0}");
			// The id is a long, so only digits and a possible minus sign reach the SQL text.
			string mystrsql = string.Format(myrefstr.ToString(), Arg_ContractID);

			return Common.Client.BaseOp.GetDs(mystrsql);

		}


		/// <summary>
		/// 检查是否可以删除
		/// </summary>
		/// <param name="arg_StoreID"></param>
		public bool IsCanDele(long arg_StoreID)
		{
			// Counts in_stock rows that carry this id as their contractid.
			string rtsr= Common.Client.BaseOp.GetValue("select count(*) from in_stock where contractid='" + arg_StoreID.ToString() + "';");
			// Returns true when at least one in_stock row exists and false when the count is 0.
			// For example, a count of "3" gives true.
			if (int.Parse(rtsr) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 彻底删除单据
		/// </summary>
		/// <param name="arg_ContractID"></param>
		public int DelBill(long arg_ContractID)
		{
			// Deletes the rows in contractdetailplace, contractdetail and contractclause, then the
			// biocontract head, in one batch. The child rows come before the head in the batch.
			int rst;
			string strSql ="delete from contractdetailplace where contractid="+arg_ContractID.ToString() ;
			strSql = strSql + "; delete from contractdetail where contractid=" + arg_ContractID.ToString();
            strSql = strSql + "; delete from contractclause where contractid=" + arg_ContractID.ToString();
			strSql = strSql + "; delete from biocontract where id=" + arg_ContractID.ToString();

			// rst is whatever ExcStr returns for the whole batch.
			rst = Common.Client.BaseOp.ExcStr(strSql);

			// The attachment folder is removed only when rst is above 0. For example, id 42
			// removes the folder "ContractAttachAA42".
			if (rst > 0)
			{
				Common.Client.CallFileManageService myctl = new Common.Client.CallFileManageService();
				myctl.DelFolder("ContractAttachAA" + arg_ContractID.ToString());


			}

			// The caller gets the same count that decided whether the folder was removed, so 0
			// means no folder was removed.
			return rst;

		}



	}

	#endregion OparateContract
}
