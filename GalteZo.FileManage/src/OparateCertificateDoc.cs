/*
 * Reads and writes certificate document records in vdcerdoc, scoped to the organisation held in
 * BaseOp, by building SQL text and handing it to BaseOp. The usual flow is to get a DataSet from
 * InsertRow or RetrieveRow, let the caller edit it, and write it back with SaveData.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.FileManage
{
	public class OparateCertificateDoc
	{
		public int isExist(long arg_orgid, string Arg_CertificateDoc)
		{
			// Doubling single quotes keeps the value inside the quoted SQL literal, and a null
			// value is treated as an empty string.
			var safeCertificateDoc = (Arg_CertificateDoc ?? "").Replace("'", "''");
			var strComm = "SELECT count(*) FROM vdcerdoc WHERE delflag=0 AND certdoc='" + safeCertificateDoc + "'  and orgid=" + arg_orgid + "";
			return int.Parse(BaseOp.GetValue(strComm));
		}

		public DataSet InsertRow()
		{
			// The 1=2 filter returns no rows but still gives the table's schema, so NewRow gets
			// every column.
			string strComm = "select * from vdcerdoc where 1=2";
			DataSet aDataSet = BaseOp.GetDs(strComm);
			DataRow aRow = aDataSet.Tables[0].NewRow();
			aRow["tableid"] = BaseOp.GetTableId("vdcerdoc");
			aRow["delflag"] = 0;
			aRow["timestamp"] = "";
			aRow["billstate"] = 1;

			aRow["orgid"] = BaseOp.Orgid;
			aRow["operid"] = BaseOp.Userid;
			aRow["operator"] = BaseOp.Username;
			aRow["deptid"] = BaseOp.Deptid;
			aRow["creatid"] = BaseOp.Userid;
			aRow["createnote"] = BaseOp.Username;
			aRow["vouchstate"] = "";
			aDataSet.Tables[0].Rows.Add(aRow);

			return aDataSet;
		}

		public DataTable RetrieveList(string arg_where)
		{
			var sql = "SELECT   a.externport effect_state,(SELECT COUNT(*) FROM vdcertica b  WHERE  b.certdoctableid=vdcerdoc.tableid) appl_no,vdcerdoc.* FROM vdcerdoc left join ttec a on vdcerdoc.vouchstate=a.code where vdcerdoc.delflag=0 AND vdcerdoc.orgid={0} ";
			sql = sql + arg_where;
			// Formatting runs after arg_where is appended, so any braces in arg_where are also
			// read as format items.
			sql = string.Format(sql, BaseOp.Orgid);
			return BaseOp.GetDt(sql);
		}
          
          public DataTable CertificateDocContRemind(string arg_where)
          {
               // The tempa subquery takes one row, the lowest tableid, and ON 1=1 joins that row
               // to every certificate row.
               var sql = "SELECT a.*,fixnocount||'次' as fixtimes,usegnum-usenum as useless,sendregdate+prdcertnummons ||'个月' as usefultime,CASE WHEN sendregdate+prdcertnummons<=CURRENT_DATE THEN '1' else '0' end as isusefultime,CASE when usegnum-usenum<=0 THEN '1' ELSE '0' END as isuseless,CASE when fixnocount<= fixtimes THEN '1' ELSE '0' END as isfixtimes FROM (SELECT vdcerdoc.tableid,vdcerdoc.certdoc AS certificationno,ttec.effect_state  FROM vdcerdoc LEFT JOIN ttec ON vdcerdoc.vouchstate=ttec.code WHERE vdcerdoc.orgid={0} and ttec.effect_state?????ĸնϣһ?죬??????) AS a LEFT JOIN (select sendregdate, usegnum, usenum, fixnocount, fixtimes,prdcertnummons from vdcerdoc where delflag=0 and orgid={0}  order by tableid limit 1) as tempa ON 1=1" + arg_where;
               sql = string.Format(sql, BaseOp.Orgid);
               return BaseOp.GetDt(sql);

          }
		public DataSet RetrieveRow(long Arg_TableId)
		{
			var sql = "select * from vdcerdoc where tableid=" + Arg_TableId.ToString();
			return BaseOp.GetDs(sql);
		}

		public int SaveData(DataSet Arg_Set)
		{
			string strCommand = "";
			int iResult = 0;
			strCommand = BaseOp.SaveSql(Arg_Set.Tables[0], "vdcerdoc", "tableid");

			// When SaveSql returns an empty string, nothing is executed and 0 is returned.
			if (strCommand.Length > 0)
			{
				try
				{
					iResult = BaseOp.ExcStr(strCommand);
					if (iResult > 0)
					{
						// Changes are accepted only when rows were affected, so a failed save
						// keeps the row states for another try.
						Arg_Set.AcceptChanges();
					}
				}
				catch (Exception)
				{
					// Any exception is reported as -1.
					iResult = -1;
				}
			}
			return iResult;
		}

		public DataTable ReturnOrgName()
		{
			return BaseOp.GetDt("select orgname from sorgan where delflag=0 and tableid=" + BaseOp.Orgid);
		}

	}
}
