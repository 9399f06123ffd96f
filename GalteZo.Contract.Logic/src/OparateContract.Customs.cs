/*
 * Covers customs and clearance work for contracts. It builds SQL text and runs it through BaseOp,
 * calls the common, report and file services, pads print datasets to whole pages, composes release
 * numbers from ini settings, exports an Excel file from a server-side template, and saves rows to
 * PL_Pdsubmit. Text arguments are quoted by doubling single quotes, while numeric ids are
 * concatenated directly. The job and clearance list queries share CreateWhereNoOrg for their
 * filter. Export depends on ReturnDataSet returning the main table first and the detail table
 * second.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;
namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// 查询CS明细单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable CsExcel(long arg_csid)
        {
            // Returns all detail rows of one CS set from V_CSSET_D. The id is a long, so it is
            // appended as digits.
            return BaseOp.GetDt("select CSSETDID,CSSETID,ARGDESC,STOREID,CSNAME,CONTRACTNO,CARGOID,"
                + "TRACKID,STENO,CYCERTNO,UNIT,CARGOQTY,WEIQTY,PACKAGING,PLACENUM1,PLACENUM2,SHIPDATE,SYPENAME,"
                + "PLOAD,ENTRUSTCODE,BILLNO,VSALSID,PBLWARID,PBLTRUCKID,ARGDESC,ARGDATE1 from V_CSSET_D where CSSETID = " + arg_csid.ToString() + "");
        }
        /// <summary>
        /// 生成放行条
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SetPdno(long arg_CspdimportSetid)
        {
            CallCommonService cservice = new CallCommonService();
            // The release number is produced by the common service, and its string is returned
            // unchanged.
            return cservice.SetPdno(arg_CspdimportSetid);
        }
        //获取StoreID 对应的CustomsID
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetCustomsID(long Arg_StoreID, string arg_stype)
        {
            // The value from BaseOp.GetValue goes straight to long.Parse, which throws unless it
            // is numeric text.
            return long.Parse(BaseOp.GetValue("select csid from pb_customedi where storeid = " + Arg_StoreID.ToString() + " and stype = '" + (arg_stype ?? "").Replace("'", "''") + "'"));
        }
        //打印单据
        //arg_billreportid 单据模板ID
        //arg_StoreID 单据ID
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet BillPrint(long arg_StoreID, int arg_billreportid)
        {
            DataSet ds = null;
            // Looks the template up in the cached BaseOp.BillReport table. If no template matches,
            // ds stays null and null is returned.
            DataRow[] rows = BaseOp.BillReport.Select("BILLREPORTID=" + arg_billreportid.ToString() + "", "");
            if (rows.Length > 0)
            {
                string SqlStr = rows[0]["SQLSTR"] == DBNull.Value ? "" : rows[0]["SQLSTR"].ToString();
                // A null PRINTCOUNT becomes 0, which turns the padding below off.
                int PrintCount = rows[0]["PRINTCOUNT"] == DBNull.Value ? 0 : int.Parse(rows[0]["PRINTCOUNT"].ToString());
                // Every "@id" in the template's SQL is replaced with the store id.
                SqlStr = SqlStr.Replace("@id", arg_StoreID.ToString());
                ds = BaseOp.GetDs(SqlStr);
                // The template SQL must return at least one table, or Tables[0] throws.
                int RowCount = ds.Tables[0].Rows.Count;
                if (RowCount > 0 && PrintCount > 0)
                {
                    // Pads to a whole multiple of PrintCount. With 7 rows and PrintCount 5, 7%5=2
                    // so k=3 and 10 rows result. With 10 rows, k=0.
                    int k = RowCount % PrintCount == 0 ? 0 : PrintCount - RowCount % PrintCount;
                    for (int i = 0; i < k; i++)
                    {
                        DataRow row = ds.Tables[0].NewRow();
                        // Padding rows set only ORGID; every other column stays null.
                        row["ORGID"] = 666;
                        ds.Tables[0].Rows.Add(row);
                    }
                }
            }
            return ds;
        }
        //剩余数量
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal StorageQty(long arg_Trackid)
        {
            try
            {
                string sqlstr = "select  sum(TPQTY) qty FROM v_pl_sto where TRACKID = " + arg_Trackid.ToString();
                // Any exception, including a sum that Convert.ToDecimal cannot read, makes the
                // method return 0.
                return Convert.ToDecimal(BaseOp.GetValue(sqlstr));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        //超提异常
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable OverstepsStorage(long arg_storeid)
        {
            return BaseOp.GetDt("select * from r_trackstoreuse where storeid = " + arg_storeid.ToString());
        }
        //清除舱单运单关系
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearCustomsTruck(long arg_storedi)
        {
            // Both deletes run as one batch separated by ';'. Only PB_Pltruck rows with TRUCKTYPE
            // 0 are removed.
            string sqlstr = "DELETE FROM PL_Customstruck WHERE STOREID =" + arg_storedi.ToString();
            sqlstr = sqlstr + "; DELETE FROM PB_Pltruck WHERE TRUCKTYPE=0 AND STOREID=" + arg_storedi.ToString();
            BaseOp.ExcStr(sqlstr);
        }
        //获取海关料号
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDeclareitem(string arg_ciqno)
        {
            string declareitem = "";
            string sqlstr = "SELECT DECLAREITEM FROM PL_CIQORDERDLIST WHERE CIQNO='" + (arg_ciqno ?? "").Replace("'", "''") + "'" ;
            DataTable dt = BaseOp.GetDt(sqlstr);
            if (dt.Rows.Count > 0)
            {
                // No match or a null column gives an empty string.
                declareitem = dt.Rows[0]["DECLAREITEM"] == DBNull.Value ? "" : dt.Rows[0]["DECLAREITEM"].ToString() ;
            }
            return declareitem;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Getplaceno(string arg_trackID)
        {
            long trackId;
            // Non-numeric input returns an empty string without querying. Parsing also means only
            // digits reach the SQL.
            if (!long.TryParse(arg_trackID, out trackId))
            {
                return "";
            }
            string Str_sqlstr = "select PLACENO from v_bb_track where trackid = " + trackId.ToString() ;
            return BaseOp.GetValue(Str_sqlstr);
        }
        
        //按日统计场站操作量
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable SumUserWork(string arg_userno,string arg_storetype, string arg_port,string arg_bgdate,string arg_eddate)
        {
            CallReportService reportservice = new CallReportService();
            // Only the first table of the report service's DataSet is returned.
            return reportservice.SumUserWork(arg_userno,arg_storetype, arg_port,arg_bgdate,arg_eddate).Tables[0];                
        }
        //复制理单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable CopyJobList(string arg_jobtype, string Arg_where)
        {
            string gj = "";
            // "IM" selects the ISIM fragment, and any other value, null included, selects ISEXP.
            // gj is appended after the SFSTATUS condition with no separator of its own.
            if (arg_jobtype == "IM")
            {
                gj = "A.AIMODETYPE ISIM";
            }
            else
            {
                gj = "A.AIMODETYPE ISEXP";
            }
            string sqlstr1 = "SELECT SJOBID,A.AJOBID,A.AORGID,A.AGROUPID,AJOBDATE,ASID,AJOBNO,AHBLNO,AOVERNUM,AAMSNO,AWEIGHT,AVOLUME,ACONDPID,PORT"
                   + ",ACONDPIDE,ATRANSMIT,APIECES,ASHIPID,AVESSEL,ATRADEID,AREMARK,AAIMODETYPE,COUNTRY,AAIPACKAGING,AAIKINDOFGOOD,AFLTNO,ACURRENCY,APREPAID,ACOLLECT,ASDECTYPE"
                   + ",AJOBNO,AJOBDATE,BLTYPE,SCONTENT FROM AV_JOBORDER WHERE JOBTYPE ='"+ (arg_jobtype ?? "").Replace("'", "''") + "' AND SFSTATUS='起草' " + gj;
            string sqlstr;
            // The CreateWhereNoOrg filter is joined with AND, and the rows are ordered by AJOBID.
            sqlstr = sqlstr1 + " AND " + CreateWhereNoOrg(arg_jobtype, Arg_where) + " ORDER BY AJOBID";
            return BaseOp.GetDt(sqlstr);
        }
        //生成放行条号
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BecomePdno(DataTable arg_main, DataRow arg_row)
        {
            // PDOCCUR is read from the first main row. Only "0" generates a number; any other
            // value leaves CSPDNO untouched.
            string Str_Pdmode = arg_main.Rows[0]["PDOCCUR"].ToString();
            if (Str_Pdmode == "0")      //场站自动产生
            {
                string arg_port = arg_main.Rows[0]["PORT"] == DBNull.Value ? "" : arg_main.Rows[0]["PORT"].ToString();
                string transferport = arg_row["TRANSFERPORT"] == DBNull.Value ? "" : arg_row["TRANSFERPORT"].ToString();
                int Int_sernum = int.Parse(arg_row["CSPDIMPORTSETID"].ToString());
                // Three CS ini settings, each read with an empty default, so an unset key adds
                // nothing.
                string Str_header = BaseOp.ReadIniData("CS", "PDHEAD",""); 
                string UpScene = BaseOp.ReadIniData("CS", "UPSCENE", ""); 
                string PDType = BaseOp.ReadIniData("CS", "PDTYPE", ""); 
                string Str_port1 = "";
                string Str_Data1 = "";
                // UPSCENE chooses the port part. "UseTransferport" takes the row's TRANSFERPORT,
                // "ForcePort" takes the main PORT, and any other value adds no port.
                if (UpScene == "UseTransferport")
                {
                    Str_port1 = transferport;
                }
                if (UpScene == "ForcePort")
                {
                    Str_port1 = arg_port;
                }
                // The serial comes from CSPDIMPORTSETID. For 28, "PDABC" gives "AB" and "PDNumber"
                // gives "0000028"; any other PDTYPE adds no serial.
                if (PDType == "PDABC")
                {
                    Str_Data1 = PublicClass.RetunABC(Int_sernum);
                }
                if (PDType == "PDNumber")
                {
                    Str_Data1 = Int_sernum.ToString("0000000");
                }
                // Header, port and serial are joined in that order. For example, header "P", port
                // "X" and serial 28 in PDNumber give "PX0000028".
                arg_row["CSPDNO"] = Str_header + Str_port1 + Str_Data1; 
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Export(long arg_storeid, int arg_exportid,string arg_type,string arg_filename)
        {
            // arg_type must be "main;detail". Without a ';', Split(';')[1] throws
            // IndexOutOfRangeException.
            string tbstr = arg_type.Split(';')[0];
            string row = arg_type.Split(';')[1];
            string References;
            References = PublicClass.GetDefaultDir();
            // Cancelling the folder dialog ends the export without a message.
            if (string.IsNullOrEmpty(References)) { return; }
            string excelold = References + "\\" + arg_filename + ".xls";
            CallFileManageService file = new CallFileManageService();
            // The template is fetched from OrgExport\<orgid>\<exportid>.exp through the file
            // service.
            byte[] buffer = file.Compress("OrgExport\\" + BaseOp.Orgid.ToString() + "\\", arg_exportid.ToString() + ".exp");
            if (buffer != null)
            {
                // The template is written to the chosen path as <arg_filename>.xls, which
                // ExportExcel then fills. A result of 0 or less stops the export silently.
                int k = file.Decompress(buffer, excelold);
                if (k > 0)
                {
                    DataSet ds = ReturnDataSet(arg_storeid, tbstr, row);
                    // The main table is Tables[0] and the detail table is Tables[1], in the order
                    // ReturnDataSet builds them.
                    int w = DataExPort.ExportExcel(arg_exportid, ds.Tables[0], ds.Tables[1], excelold);
                    if (w > 0)
                    {
                        if (BaseOp.Msg("是否现在打开该表？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                        {
                            Process.Start(excelold);
                        }
                    }
                }
            }
            else
            {
                // Only a null download reaches this message. Later failures show nothing.
                BaseOp.Msg("文件下载失败，请与公司网管联系");
            }
        }
        //单证输出
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet ReturnDataSet(long Arg_StoreID, string arg_mtype, string arg_dtype)
        {            
            string Str_MainData = "";
            string Str_DetailData = "";
            // "Clear" reads the clearance view keyed by CLEARID. Any other value reads the release
            // view keyed by RELEASEID.
            if (arg_mtype == "Clear")
            {   //清关
                Str_MainData = "select * from v_customsclear where CLEARID = " + Arg_StoreID.ToString() +"";
            }
            else
            {
                Str_MainData = "select * from v_customsrelease where RELEASEID = " + Arg_StoreID.ToString() + "";
            }
            // "日清" selects the daily goods view and anything else the time view. Both are filtered
            // by CLEARID, even for release ids.
            if (arg_dtype == "日清")
            {//日清
                Str_DetailData = "select * from v_customsgoodsday where CLEARID = " + Arg_StoreID.ToString() + "  Order By DBILLNO, DBILLNOOUT";
            }
            else
            {
                Str_DetailData = "select * from v_customsgoodstime where CLEARID = " + Arg_StoreID.ToString() + "  Order By BILLNO, BILLNOOUT";
            }
            // Both SELECTs are sent together, so the DataSet carries the main table then the
            // detail table.
            return BaseOp.GetDs(Str_MainData + Str_DetailData);
        }
        //理单细单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable JobDetailList(string arg_jobtype,string Arg_where)
        {
            string sqlstr;
            // Rows are filtered by job type plus the shared filter, with the newest JOBID first.
            sqlstr = "SELECT * FROM v_joborder WHERE JOBTYPE = '"+ (arg_jobtype ?? "").Replace("'", "''") + "' AND " + CreateWhereNoOrg(arg_jobtype, Arg_where)
                + " ORDER BY JOBID DESC";
            return BaseOp.GetDt(sqlstr);
        }
        //清关细单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable CustomsDetailList(string arg_jobtype,string Arg_where)
        {
            string sqlstr;
            // arg_jobtype is matched against STYPE and also passed to CreateWhereNoOrg.
            sqlstr = "SELECT * FROM v_customsclear WHERE STYPE = '" + (arg_jobtype ?? "").Replace("'", "''") + "' AND " + CreateWhereNoOrg(arg_jobtype, Arg_where)
                + " ORDER BY CLEARID DESC";
            return BaseOp.GetDt(sqlstr);
        }
        /// <summary>
        /// 获取海关车牌号
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetCarno(string arg_csname)
        {
            string sqlstr = @"select * from PL_CIQORDERDLIST where ciqno = '{0}'";
            // arg_csname is matched against the ciqno column.
            sqlstr = string.Format(sqlstr, (arg_csname ?? "").Replace("'", "''"));
            return BaseOp.GetDt(sqlstr);
        }
        /// <summary>
        /// 保存信息到运抵清单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateStoreToPd(DataRow arg_row, long arg_csid, string arg_csname)
        {
            string contractno = arg_row["CONTRACTNO"] == DBNull.Value ? "" : arg_row["CONTRACTNO"].ToString();
            string ciqno = arg_row["CIQNO"] == DBNull.Value ? "" : arg_row["CIQNO"].ToString();
            // An existing PL_Pdsubmit row for the contract number is reused and updated. Otherwise
            // a new row is added.
            DataTable dt = BaseOp.GetDt("select * from PL_Pdsubmit where CONTRACTNO = '" + contractno.Replace("'", "''") +  "'");
            DataRow newrow = null;
            if (dt.Rows.Count > 0)
            {
                newrow = dt.Rows[0];
                string belicheck = newrow["BELICHECK"].ToString();
                // A row whose BELICHECK is "是" cannot be changed: a message is shown and 0 is
                // returned.
                if (belicheck == "是")
                {
                    BaseOp.Msg("该合同号已经提交过,不能修改!");
                    return 0;
                }
            }
            else
            {
                newrow = dt.NewRow();
                // New rows get their key from BaseOp.GetTableId. Their creator and date are set
                // here and set again below.
                newrow["PDSUBMITID"] = BaseOp.GetTableId("PL_Pdsubmit");
                newrow["ICCREATEDATE"] = DateTime.Now.ToString("yyyy-MM-dd");
                newrow["ICCREATOR"] = BaseOp.Username;
                dt.Rows.Add(newrow);
            }
            if (newrow != null)
            {                
                // Business fields are copied from arg_row, and the rest are fixed values or come
                // from the session.
                newrow["CONTRACTNO"] = arg_row["CONTRACTNO"];
                newrow["CLERKPSNO"] = arg_row["CLERKPSNO"];
                newrow["CONSIGNEE"] = arg_row["CONSIGNEE"];
                newrow["DTCOUNTRY"] = arg_row["DTCOUNTRY"];
                newrow["WAYMODE"] = arg_row["WAYMODE"];
                newrow["PDTYPE"] = arg_row["PDTYPE"];
                newrow["GNAME"] = arg_row["GNAME"];
                newrow["OPRBUSTYPE"] = arg_row["OPRBUSTYPE"];
                newrow["TPRICE"] = arg_row["TPRICE"];
                newrow["DCODE"] = arg_row["DCODE"];
                newrow["CIQNO"] = arg_row["CIQNO"];
                newrow["TNO"] = arg_row["TNO"];
                newrow["Cno"] = arg_row["Cno"];
                newrow["MANUFACTURER"] = arg_row["MANUFACTURER"];
                newrow["DECLAREITEM"] = arg_row["DECLAREITEM"];
                newrow["SHIPSHORTNAME"] = arg_row["SHIPSHORTNAME"];
                newrow["DREMARK"] = arg_row["DREMARK"];
                newrow["CSCLID"] = arg_csid;
                newrow["CORGID"] = BaseOp.Orgid;
                newrow["CSTYPE"] = "CS";
                newrow["CSContractname"] = arg_csname;
                // Each save resets BELICHECK to "否", so the row stays editable until it is set to
                // "是" elsewhere.
                newrow["BELICHECK"] = "否";
                newrow["DPORT"] = "2200";
                newrow["GETNO"] = 0;
                newrow["SONID"] = 0;
                newrow["ICCREATOR"] = BaseOp.Username;
                newrow["ICCREATEDATE"] = DateTime.Now.ToString("yyyy-MM-dd");
                // The result of BaseOp.SaveData for PL_Pdsubmit, keyed by PDSUBMITID, is returned.
                return BaseOp.SaveData(dt, "PL_Pdsubmit", "PDSUBMITID");
            }
            return 0;
        }
        //清关审核
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Approve(long arg_ContractID, string arg_approve)
        {
            // billaudit is set to the given text. Only "是" also updates the PL_Csset row whose
            // CSSetID equals the contract id.
            string sqlstr = "UPDATE biocontract SET billaudit = '" + (arg_approve ?? "").Replace("'", "''") + "' WHERE contractid = " + arg_ContractID.ToString();
            if (arg_approve == "是")
            {
                sqlstr = sqlstr + "; UPDATE PL_Csset SET CSSTATUS = '车辆已请', ISPASS = 1  WHERE CSSetID  = " + arg_ContractID.ToString() + "";
            }
            // Both updates go as one batch, and ExcStr's result is returned unchanged.
            return BaseOp.ExcStr(sqlstr);
        }
    }
}
