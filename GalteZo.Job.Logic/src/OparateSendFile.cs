/*
 * Reads and writes send-file records: a header in tbSendFile, detail lines in tbSendFileDetail and
 * receipt lines in TbSendFileResult, all as SQL text run through BaseOp. Listing and existence
 * checks only see rows with orgid 3 and a non-empty Filetype. InsertRow returns empty tables plus
 * one prefilled header row. The caller fills these in and passes the DataSet back to SaveData,
 * which writes tables 0 and 1. Approve writes the status into sign1, and isAuditing reads it back.
 * Print and GetLink feed a report and lookup lists.
 */
using System;
using System.Data;
using GalteZo.Common.Client;


namespace GalteZo.Job.Logic
{
    public class OparateSendFile
    {
        //判断数据库是否已经生成给定付费方式的数据
        public int IsExistSendFileno(string Arg_SendFileno)
        {
            // Quotes are doubled so the number stays inside the literal. A count of 0 means no
            // such record exists yet. int.Parse throws if GetValue returns a non-numeric value.
            return int.Parse(BaseOp.GetValue("select count(*) from tbSendFile Where Filetype <>'' and orgid=3 and  sfileno ='" + (Arg_SendFileno ?? "").Replace("'", "''") + "'"));
        }

        public DataSet InsertRow()
        {
            // The "where 1=0" filter returns columns but no rows, so tables 0 and 1 are empty
            // schemas to fill. The third table gives captioned columns from potomssendfileview.
            string strsql = "select * from tbSendFile where 1=0;";

            strsql += "select * from tbSendFiledetail where 1=0";

            strsql += @" select declarprice as '报关单价',amount as '报关金额',
             (select value from vicposcsdetail where csname='币制' and  ccode=cur)  as '币制',1.0  as [汇率],poslicom as '报关单位',
             (select value from vicposcsdetail where csname='贸易方式' and  ccode=pofactory)  as '贸易方式',
                        sign1 as ''
                       from potomssendfileview where 1=0;";
            
            DataSet ds = BaseOp.GetDs(strsql);
            // Server time is used rather than the client clock, and it is stored as yyyy-MM-dd
            // text.
            DateTime Dat = BaseOp.GetServerDateTime();

            DataRow dr = ds.Tables[0].NewRow();

            // The header key is allocated before saving, so detail rows can already refer to it
            // through Pintid.
            long Sid = BaseOp.GetTableId("tbsendfile");
            dr["intid"] = Sid;
            dr["orgid"] = 3; 
            dr["crrep"]=BaseOp.Orgid; 
            dr["creator"] = BaseOp.Username;
            dr["sender"] = BaseOp.Username;
            dr["sendTime"] = Dat.ToString("yyyy-MM-dd");
            dr["submit"] = BaseOp.Username;
            dr["submitTime"] = Dat.ToString("yyyy-MM-dd");
            dr["crrep"]=BaseOp.Orgid; 
            // A new record always starts with voucherkind '待处理'.
            dr["voucherkind"] = "待处理";

            ds.Tables[0].Rows.Add(dr);
            return ds;

        }

        public DataTable RetrieveList(string arg_where)
        {
            string sql;

            // arg_where is appended right after the crrep condition, so it must be empty or start
            // with " and".
            sql = @"select * from tbsendfile where Filetype <>'' and orgid=3 and crrep=" + BaseOp.Orgid.ToString() + arg_where + " order by sendTime";


            return BaseOp.GetDt(sql);
        }

        public DataTable RetrieveDetailList(string arg_where)
        {
            string sql;

            // arg_where follows the join directly, so it must be empty or start with "where".
            sql = @"select * from tbsendfile a join tbSendFileDetail b on a.IntId=b.Pintid " + arg_where + @" order by b.SortNo";


            return BaseOp.GetDt(sql);
        }

        public int DelRow(long arg_SendFileid)
        {
            // The header, detail and result rows are removed in a single ExcStr batch.
            string sql = @"delete from tbSendFile where IntId=" + arg_SendFileid.ToString();
            sql += "delete from tbSendFileDetail where PIntid=" + arg_SendFileid.ToString();
            sql += "delete from tbSendFileresult where PIntid=" + arg_SendFileid.ToString();
            return BaseOp.ExcStr(sql);
        }

        public DataSet RetrieveRow(long Arg_SendFileid)
        {
            string sql;
            // This returns three result sets in order: the header, the details sorted by Sortno,
            // and the receipts, with a null fsendmsg shown as ''.
            sql = "select * from tbSendFile where IntId=" + Arg_SendFileid.ToString();
            sql += "select * from tbSendFileDetail where pintid=" + Arg_SendFileid.ToString() + " Order by Sortno;";
            sql += "select sortno,sendResult as '回执结果',isnull(fsendmsg,'') as '回执备注' from TbSendFileResult where pIntid=" + Arg_SendFileid.ToString() + " Order by Sortno;";

            return BaseOp.GetDs(sql);
        }

        public int SaveData(DataSet Arg_Set)
        {
            string sql = "";
            int result = 0;


            // SaveSql builds statements from each table's row changes, keyed on IntId. An empty
            // result means nothing changed, so nothing is executed.
            sql = BaseOp.SaveSql(Arg_Set.Tables[0], "tbSendFile", "IntId");
            sql += BaseOp.SaveSql(Arg_Set.Tables[1], "tbSendFileDetail", "IntId");

            if (sql.Length > 0)
            {
                try
                {
                    result = BaseOp.ExcStr(sql);
                    // Changes are accepted only when ExcStr reports more than 0. On an exception
                    // the method returns -1 and the rows stay pending, so they can be saved again.
                    if (result > 0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    result = -1;
                }
            }
            return result;
        }

        public string isAuditing(long arg_SendFileid)
        {
            // Returns sign1, or '待审核' when sign1 is null or empty.
            return BaseOp.GetValue(@"select case isnull(sign1,'')='' when 1 then '待审核' else sign1 end from tbsendFile Where IntId=" + arg_SendFileid.ToString() + "");
        }

        public int Approve(long arg_SendFileid, string arg_approve)
        {
            string approve = (arg_approve ?? "").Replace("'", "''");
            string sql = @"update TbSendFile Set sign1='" + approve + @"',
                                        approvetime=getdate() where IntId=" + arg_SendFileid.ToString();
            // '取消' clears approvetime and approver. Any other value sets approvetime from the
            // database's getdate().
            if (arg_approve == "取消")
            {
                sql = @"update TbSendFile Set sign1='" + approve + @"',
                                        approvetime=null,approver='' where IntId=" + arg_SendFileid.ToString();

            }
            return BaseOp.ExcStr(sql);

            

        }

        public void Print(string ID)
        {
            string sql;
            // ID is compared as quoted text against Pintid. Rows are ordered by detail intid, and
            // 审核状态 falls back to '未审'.
            sql = "select " + @" a.sfileno,d.clientname as '生产企业',a.inCgoods as '境内货源地',a.filetYpe as '文件类型',
                   b.SortNo as '序号',b.Hscode as '消费使用单位海关编码',b.Gname as '消费使用单位名称' 
                   ,b.declarprice as '报关单价',b.amount as '报关金额',
                   (select value from vicposcsdetail where csname='币制' and ccode=b.cur) as '币制',
                    b.feflag as '企业内销选择',
                   b.othersentproduct as '是否出区',
                   isnull( c.sign1,'未审') as '审核状态',c.filetype from tbSendFileDetail b join tbsendFile c on b.pintid=c.intid 
                   join tbclient d on c.clientcode=d.clientcode  Where b.Pintid='" + (ID ?? "").Replace("'", "''") + "' order by b.intid";

           
            DataSet obj_DataSet = BaseOp.GetDs(sql);
            // The query result fills the '出口报关单备案清单格式.fr3' report template.
            BaseOp.Print(obj_DataSet, "出口报关单备案清单格式.fr3","","");




        }

        public DataTable GetLink(string arg_csname)
        {
            // Only entries with a non-null sortno are returned, in sortno order. {0} receives
            // csname with its quotes doubled.
            string sql = @"select ccode,value from vicposcsdetail where csname='{0}' and sortno is not null order by sortno";
            sql = string.Format(sql, (arg_csname ?? "").Replace("'", "''"));
            return BaseOp.GetDt(sql);
        }

    }
}
