/*
 * Builds and runs SQL for transport release orders: a header row in gcst_transport with its item
 * rows in gcst_transportitem, plus the entry-pass, take-ticket and check tables they update. All
 * statements go to the database as text through the BaseOp helpers; string inputs pass through
 * SqlText, and numeric ids are appended as numbers. An order moves as a DataSet whose Tables[0]
 * holds the single header row and Tables[1] its items. RetrieveRow or InsertRow produces that
 * DataSet, CreateTransPort and UpdateOriTransPort edit it, SetSumList rolls item values up into
 * the header, and SaveData or UpData writes it back. SaveData then marks the entry pass, take
 * tickets and items as used, reading Transportno, Billno and TransPortid from the saved header
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Job.Logic;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// Holds no state of its own; every filter and stamp (Orgid, Deptid, Userid, Username,
    /// Datarang) is read from BaseOp at call time, so results depend on the current session.
    /// </summary>
    public class OparateTransPort
    {
        /// <summary>
        /// 根据放行单号获取放行单ID
        /// </summary>
        /// <param name="Arg_TransPortno"></param>
        /// <returns></returns>
        public int IsExistTransPortno(string Arg_TransPortno)
        {
            // int.Parse throws FormatException if the text returned for the lookup is not an
            // integer, so callers get an exception rather than a sentinel for odd results.
            return int.Parse(BaseOp.GetValue("Select TransPortid From gcst_transport Where TransPortno='" + SqlText(Arg_TransPortno) + "'"));
        }

        /// <summary>
        /// 创建放行单
        /// </summary>
        /// <returns></returns>
        public DataSet InsertRow()
        {
            // The TransPortid = -1 filter fetches the column layout only; the returned Tables[0]
            // starts with no rows unless a row with id -1 exists.
            string strSql = "Select TransPortid,Attribute,Orgid,Createname,Createtime,Lastupdatetime,Lastupdateby,Deptid,Userid,Auditingflag,Transportno";
            strSql += " From gcst_transport";
            strSql += " Where TransPortid = -1";
            DataSet Set = BaseOp.GetDs(strSql);
            DataRow NewRow = Set.Tables[0].NewRow();

            // The key is assigned before saving, so callers such as CreateTransPort can copy it
            // into item rows before anything reaches the database.
            long id = BaseOp.GetTableId("gcst_transport");
            NewRow["TransPortid"] = id;
            // Attribute "0" marks a new order; SetSumList rewrites "1" to "2", and CreateTransPort
            // skips headers whose Attribute is 2 or 3 when looking for an open order.
            NewRow["Attribute"] = "0";  //单据状态
            NewRow["Orgid"] = BaseOp.Orgid;     //创建的营业机构
            NewRow["Createname"] = BaseOp.Username;//创建人

            // Timestamps are stored as text in yyyy-MM-dd HH:mm:ss form, the same format used by
            // CreateTransPort and UpdateOriTransPort.
            NewRow["Createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//创建时间
            NewRow["Lastupdatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//修改时间
            NewRow["Orgid"] = BaseOp.Orgid; //营业机构
            NewRow["Deptid"] = BaseOp.Deptid;//部门ID
            NewRow["Userid"] = BaseOp.Userid;//人员ID
            NewRow["Auditingflag"] = "N"; //都设置为末审核
            // Transportno starts empty; isConsign and isTg read this column back to see whether a
            // number has been given.
            NewRow["Transportno"] = "";
            // Adding the row makes it Rows[0], the row every caller writes into afterwards.
            Set.Tables[0].Rows.Add(NewRow);
            return Set;
        }

        /// <summary>
        /// 创建查询条件
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        private string CreateWhere(string arg_where)
        {
            string strwhere="";
            // Datarang limits rows to the signed-in user's scope: "0" by Userid, "1" by Deptid,
            // "2" by Orgid; any other value adds no filter, so every row passes.
            switch (BaseOp.Datarang)
            {                
                case "0":
                    strwhere += " And a.Userid="+ BaseOp.Userid.ToString();
                    break;
                case "2":
                    strwhere += " And a.Orgid=" + BaseOp.Orgid.ToString();
                    break;
                case "1":
                    strwhere += " And a.Deptid=" + BaseOp.Deptid.ToString();
                    break;          
            }
            // The caller's text is placed first and goes straight after WHERE 1=1, so it must be
            // empty or begin with " And".
            return arg_where + strwhere;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <returns></returns>
        public DataTable RetrieveList(string arg_where)
        {
            string strSql;
            // SumTime is the gap between creation and last update in hours, e.g. 7200 seconds
            // gives 2. The LEFT JOINs keep headers that have no store, take ticket, truck or card.
            strSql =  "Select TransPortid,Transportno,DepartTime,b.STORENAME,a.CarNo,c.REALAUTLWEIGHT,(unix_timestamp(LastUpdateTime)-unix_timestamp(CreateTime))/3600 As SumTime,"
                +"f.CARDNO as tzCarno,a.TransPortContent"
                + " From gcst_transport a "
                + " LEFT JOIN gccm_store b on a.consignee = b.STOREID "
                + " LEFT JOIN gcst_taketicket c on a.TTNo=c.BILLNO"
                + " LEFT JOIN wzst_zcheck d on c.BILLNO = d.badbillno"
                + " LEFT JOIN gczc_truck e on c.CARNO = e.TRUCKNO"
                + " LEFT JOIN gczc_tzcard f on e.CARDID = f.cardid"
                + " WHERE 1=1"
                +CreateWhere(arg_where)
                +" ORDER By a.Createtime";
            return BaseOp.GetDt(strSql);
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="arg_TransPortid"></param>
        public int DelRow(long arg_TransPortid,string TransPortno , string billno)
        {
            int result;
            string strsql;
            // Header and items are deleted in one batch, so a transport never loses its items
            // while keeping its header, or the reverse.
            strsql = "Delete From GCST_TRANSPORT Where TransPortid=" + arg_TransPortid.ToString();
            strsql += "; Delete From gcst_transportitem Where TransPortid=" + arg_TransPortid.ToString();
            result = BaseOp.ExcStr(strsql);
            if (result > 0)
            {
                // Only after a row was reported deleted is the entry pass released; UpdateSixNo's
                // "N" branch matches tztruckno against billno and does not use TransPortno.
                UpdateSixNo(TransPortno, billno, "N");
            }
            return result;
        }

        /// <summary>
        /// 获取放行单及明细
        /// </summary>
        /// <returns></returns>
        public DataSet RetrieveRow(long Arg_TransPortid)
        {
            string strsql;
            // Format(TransportMoney,2) returns the money as text with two decimals, and the nested
            // subqueries resolve the consignee store to its city's country name.
            strsql = "Select TransPortid,Attribute,Company,Format(TransportMoney,2) As TransportMoney,Transportno,GoodStore,TransPortContent,AuditingFlag,Departtime,Createname,CarType,Shipper,Bailor,"
                + " Attnname,StopInfo,Gather,From_Unixtime(Unix_Timestamp(Createtime),'%Y-%m-%d') As Createtime,Carno,DriverID,DriverName,DriverID2,Auditingdate,Auditingname,Memo,TTNO,billno,"
                + " Consignee,Writepage,GoodOwner,Transportno,Billno,Shipdate,consignee_name,Onduty,(Unix_Timestamp(LastUpdateTime)-Unix_Timestamp(CreateTime))/3600 As SumTime,"
                + " (select CCMDESCR From gccm_country where CCMCODE=(select country from gccm_city where CCMCODE=(select Country from gccm_store where CCMCODE=consignee))) as country "
                + " From gcst_transport Where TransPortid=" + Arg_TransPortid.ToString();
            // The second statement fills Tables[1] with the items in EntryID order, which is the
            // layout SaveData and SetSumList expect.
            strsql = strsql + "; Select * From gcst_transportitem Where TransPortid=" + Arg_TransPortid.ToString() + " ";
            strsql += " Order By EntryID";
            // The query has no {0} placeholder, so string.Format leaves the text unchanged.
            return BaseOp.GetDs(string.Format(strsql ,Arg_TransPortid));
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set)
        {
            string strsql = "";
            int result = 0;
            // Header and item statements are joined into one batch; if neither table has changes
            // the batch is empty and nothing runs, leaving result at 0.
            strsql = BaseOp.SaveSql(Arg_Set.Tables[0], "gcst_transport", "TransPortid");
            strsql += BaseOp.SaveSql(Arg_Set.Tables[1], "GCST_TRANSPORTITEM", "EntryID");
            if (strsql.Length > 0)
            {
                try
                {
                    result = BaseOp.ExcStr(strsql);
                    if (result > 0)
                    {
                        // AcceptChanges runs only after a positive row count, so a failed save
                        // keeps the DataSet's pending edits for a retry.
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                        // These values are read after saving, so UpdateSixNo, UpdateConveyance and
                        // UpdateConsign see the header as stored.
                        string newTransportno = Arg_Set.Tables[0].Rows[0]["Transportno"].ToString();
                        string billno = Arg_Set.Tables[0].Rows[0]["Billno"].ToString();
                        string TransPortid = Arg_Set.Tables[0].Rows[0]["TransPortid"].ToString();
                        UpdateSixNo(newTransportno, billno, "Y");
                        UpdateConveyance(TransPortid);
                        UpdateConsign(Arg_Set.Tables[0].Rows[0]);
                    }
                }
                catch (Exception error)
                {
                    // A positive count survives the catch, so if the main save worked but a
                    // follow-on update threw, the caller still gets success and only the message
                    // shows the error.
                    if (result <= 0)
                    {
                        result = -1;
                    }
                    BaseOp.Msg(error.Message);
                }
                
            }
            return result;
        }

        /// <summary>
        /// 判断当前放行单是否已经审核
        /// </summary>
        /// <param name="arg_TransPortid"></param>
        /// <returns></returns>
        public string isAuditing(long arg_TransPortid)
        {
            string result;
            // Returns the AuditingFlag text as read; InsertRow sets new orders to "N" and Approve
            // writes the value passed in.
            result = BaseOp.GetValue("Select AuditingFlag From gcst_transport Where TransPortid="+arg_TransPortid.ToString()+"");
            return result;
        }

        /// <summary>
        /// 判断是否生成
        /// </summary>
        /// <param name="arg_TransPortid"></param>
        /// <returns></returns>
        public string isConsign(long arg_TransPortid)
        {
            string result;
            // Returns the stored Transportno, which InsertRow leaves empty until a number is
            // given.
            result = BaseOp.GetValue("Select Transportno From gcst_transport Where TransPortid=" + arg_TransPortid.ToString() + "");
            return result;
        }

        public string isDetail(long arg_TransPortid)
        {
            string result;
            // Returns whatever GetValue yields for the rownum column of the order's items.
            result = BaseOp.GetValue("Select rownum From gcst_transportitem Where TransPortid=" + arg_TransPortid.ToString() + "");
            return result;
        }

        /// <summary>
        /// 审批方法
        /// </summary>
        public int Approve(long arg_TransPortid , string arg_approve)
        {
            string strsql;
            // The flag is escaped with SqlText; the id is a long and cannot carry quotes.
            strsql = "Update GCST_TRANSPORT Set Auditingflag='" + SqlText(arg_approve) + "' Where TransPortid=" + arg_TransPortid.ToString();
            return BaseOp.ExcStr(strsql);
        }

        /// <summary>
        /// 调用供应商车厢
        /// </summary>
        public DataTable GetTruck(string arg_motorcade)
        {
            string strsql = "";
            // Lists cards with cardattribute 'Y' and specialattribute 'N' that belong to the given
            // owner id.
            strsql = "Select cardid,cardno,northstardnum,cardattribute,specialattribute,memo,alreadytruck,maxalreadyttime,ownedid,createname,createtime,orgid,deptid,userid,lastupdatetime,lastupdateby,textattribute1,textattribute2,textattribute3,textattribute4,floattattribute1,floattattribute2,attribute1,attribute2,numattribute1,numattribute2,attr1,attr2,attr3,attr4,attr5,attr6 from gczc_tzcard Where cardattribute='Y' and specialattribute='N' and ownedid = '{0}' ";
            return BaseOp.GetDt(string.Format(strsql, SqlText(arg_motorcade)));
        }

        /// <summary>
        /// 获取司机信息
        /// </summary>
        public DataTable GetDriver(string arg_carno)
        {
            string strsql = "";
            // Despite the parameter name, the value is matched against driverid.
            strsql = "Select driverid,driversname,driversysinit,gender,birthday,certificate,attribute,hometel,tel,handphone,mtelonoff,firstdate,firstcarname,firstcardno,secondcarname,secondcardno,otherserid,driverlicenseno,driverlicenceclass,licensevalidbegin,licensevalidend,taketicketdate,validbegin,validend,querytype,firstfingerevel,secondfingerevel,workage,filecert,description,nationality,address,orgname,orgaddress,deptname,deptmanager,telephone,truckno,horsepower,ccedriver,positionname,hiredate,hiretype,positionlevel,cpccareer,cpcskill,birthaddress,registeraddress,currentaddress,locationstate,driveclass,cartype,exaver,exadate,exaoffice,exaresult,exabasis,carchange,events,illegalperson,exadid,trialdate,exagradate,licensedate,applseria,floatattribute1,floatattribute2,attribute1,attribute2,attribute3,attribute4,attribute5,attribute6,createname,createtime,orgid,deptid,userid,lastupdatetime,lastupdateby,textattribute1,textattribute2,textattribute3,textattribute4,numattribute1,numattribute2,attr1,attr2,attr3,attr4,attr5,attr6,mtelonoff1,tel1onoff,tel2onoff,forkliftsttype,cplSharedNonCPL,issrcitemname,signsrcitemname,exadepartment,fstautolicense,sndautolicense,gathermatattr,gathermattruck,aotousersubject,aotousershipper,orgcode,lastid,yardAppOrgid from gccm_driver Where driverid='{0}'";
            return BaseOp.GetDt(string.Format(strsql, SqlText(arg_carno)));
        }

        /// <summary>
        /// 更新U601六联单的放行状态
        /// </summary>
        /// <param name="arg_TransPortno">放行单号</param>
        /// <param name="arg_billno">单据编号</param>
        /// <param name="arg_isuse">是否使用是Y&N</param>
        private void UpdateSixNo(string arg_TransPortno, string arg_billno, string arg_isuse)
        {
            string strsql;
            // "Y" claims the entry pass for this order and records the current user; any other
            // value clears the claim. Both branches match on tztruckno equal to arg_billno.
            if (arg_isuse == "Y")
            {
                strsql = "Update gcjb_carentrypass Set ";
                strsql += "isused='{0}',usedcredit = '{1}',transportno ='{2}' Where tztruckno='{3}' ";
                string strsql2 = strsql;
                // The same arg_isuse string is written to isused, so only the "Y" branch sets it.
                BaseOp.ExcStr(string.Format(strsql2, SqlText(arg_isuse), BaseOp.Username, SqlText(arg_TransPortno), SqlText(arg_billno)));
            }
            else
            {
                strsql = "Update gcjb_carentrypass Set ";
                // Only {1} appears, so arg_TransPortno is formatted but not used in this branch.
                strsql += "isused='N',usedcredit ='',transportno = '' Where tztruckno='{1}' ";
                BaseOp.ExcStr(string.Format(strsql, SqlText(arg_TransPortno), SqlText(arg_billno)));
            }

        }

        /// <summary>
        /// 更新Y151拖车派车单的放行状态
        /// </summary>
        /// <param name="TransPortid">放行单ID</param>
        private void UpdateConveyance(string TransPortid)
        {
            string strsql;
            // Three statements in one batch: checks for winning items (isVictory='Y') get
            // BusiAttribute 'Y5', their take tickets get TransPortFlag 'Y', and every item of the
            // order gets isConsign 'Y'.
            strsql = " Update wzst_zcheck Set  BusiAttribute='Y5',lasttime=now()  Where BillNo in( Select trticketno From gcst_transportitem Where TransPortid=" + TransPortid;
            strsql = strsql + "  AND isVictory='Y'); Update gcst_taketicket Set TransPortFlag='Y' Where billno in( Select trticketno From gcst_transportitem Where TransPortid=" + TransPortid;
            strsql = strsql + "); Update gcst_transportitem Set isConsign='Y' Where TransPortid=" + TransPortid;

            // Only a negative count shows the message; zero affected rows passes silently.
            int result = BaseOp.ExcStr(strsql);
            if (result < 0)
            {
                BaseOp.Msg("保存失败");
                return;
            }
        }

        /// <summary>
        /// 判断系统里是否重复放行同一车号
        /// </summary>
        /// <param name="arg_billno"></param>
        /// <returns></returns>
        public Boolean isExistsSealno(string arg_billno)
        {
            string strsql;
            // A tztruckno of "0" is taken to mean no matching crossing row with attribute1 'Y', so
            // the code returns false; any other value, including empty text, returns true.
            strsql = BaseOp.GetValue("Select tztruckno From gczc_tzcross Where gczc_tzcrossid='" + SqlText(arg_billno) + "' and attribute1= 'Y' ");
            if (strsql == "0")
            {
                return false;
            }
            return true;
        }




        /// <summary>
        ///  创建放行单
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public int CreateTransPort(string storeid)
        {
            // Rows[0] requires the store to exist; with no match DataRowCollection throws
            // IndexOutOfRangeException.
            DataRow row = BaseOp.GetDt("Select * From gccm_store Where storeid='" + SqlText(storeid) + "'").Rows[0];
            string afdid = row["afdid"].ToString();
            DataSet MySet = null;
            string TransPortid = "0";
            // An order still open for the same afdid in this organisation (Attribute not 2 or 3)
            // is reused, so each afdid collects its stores on one order.
            string strwhere =
                "Select transportid From gcst_transport Where afdid='" + SqlText(afdid) + "' And orgid={0} And attribute Not in(2,3)";
            strwhere = string.Format(strwhere, BaseOp.Orgid);
            TransPortid = BaseOp.GetValue(strwhere);
            // GetValue's result "0" is treated as no open order, which leads to a fresh header.
            if (TransPortid == "0")
            {
                // A new header copies the store's car, stop, goods, ship date, shipper and gather
                // values and gets a fresh BillNo.
                MySet = InsertRow();
                MySet.Tables[0].Rows[0]["Transportno"] = "";
                MySet.Tables[0].Rows[0]["afdid"] = afdid;
                MySet.Tables[0].Rows[0]["Lastupdatetime"] = row["Createtime"];
                MySet.Tables[0].Rows[0]["Placeid"] = row["Placeid"];
                MySet.Tables[0].Rows[0]["BillNo"] =
                    BaseOp.GetBillNo("gcst_transport") + "";
                MySet.Tables[0].Rows[0]["Carno"] = row["Carno"];
                MySet.Tables[0].Rows[0]["StopInfo"] = row["StopInfo"];
                MySet.Tables[0].Rows[0]["GoodStore"] = row["GoodStore"];
                MySet.Tables[0].Rows[0]["Shipdate"] = row["shipdate"];
                MySet.Tables[0].Rows[0]["Shipper"] = row["shipper"];
                MySet.Tables[0].Rows[0]["Gather"] = row["Gather"];

            }
            else
            {
                // An existing order is reloaded with its items so the store can be added to or
                // refreshed in Tables[1].
                MySet = RetrieveRow(System.Int64.Parse(TransPortid));


            }

            // The update stamp is applied on both paths and replaces the store's Createtime set
            // above for a new header.
            MySet.Tables[0].Rows[0]["LastUpdateBy"] = BaseOp.Username;
            MySet.Tables[0].Rows[0]["Lastupdatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string afdid2 = MySet.Tables[0].Rows[0]["afdid"].ToString();
            // Any non-empty afdid marks the order as a customs-transfer release in AttnName.
            if (afdid2 != "")
            {
                MySet.Tables[0].Rows[0]["AttnName"] = "转关放行";
            }
            // The store's BillNo is the item's trticketno key; quotes are doubled for the
            // DataTable.Select filter syntax.
            string strwhere2 = row["BillNo"].ToString();
            TransPortid = MySet.Tables[0].Rows[0]["TransPortid"].ToString();
            DataRow newrow;
            DataRow[] rows = MySet.Tables[1].Select("trticketno='" + strwhere2.Replace("'", "''") + "'");
            // No item with this ticket yet: a new one is added under the header's id; otherwise
            // the first match is refreshed from the store.
            if (rows.Length == 0)
            {
                newrow = BaseOp.AddRow(MySet.Tables[1], "GCST_TRANSPORTITEM", "EntryID");
                newrow["TransPortid"] = TransPortid;
                newrow["trticketno"] = strwhere2;
                newrow["truckno"] = row["truckno"];
                newrow["CarName"] = row["CarName"];
                newrow["driver"] = row["driver"];
                newrow["afdid"] = row["AfdID"];
                newrow["Convenor"] = row["Convenor"];
                newrow["FreightUnit"] = row["FreightUnit"];
                newrow["driverid"] = row["driverid"];
                newrow["netweight"] = row["netweight"];
                newrow["magnificate"] = row["magnificate"];
                newrow["totalmagnificate"] = row["totalmagnificate"];
                newrow["Sealno"] = row["Sealno"];
                newrow["tel"] = row["tel"];
                newrow["pagenum"] = row["pagenum"];
                newrow["dismatlebill"] = row["dismatlebill"];
                newrow["tztruckno"] = row["tztruckno"];
                MySet.Tables[0].Rows[0]["Shipper"] = row["shipper"];

            }
            else
            {
                rows[0]["truckno"] = row["truckno"];
                rows[0]["CarName"] = row["CarName"];
                rows[0]["driver"] = row["driver"];
                rows[0]["afdid"] = row["AfdID"];
                rows[0]["Convenor"] = row["Convenor"];
                rows[0]["FreightUnit"] = row["FreightUnit"];
                rows[0]["driverid"] = row["driverid"];
                rows[0]["netweight"] = row["netweight"];
                rows[0]["magnificate"] = row["magnificate"];
                rows[0]["totalmagnificate"] = row["totalmagnificate"];
                rows[0]["Sealno"] = row["Sealno"];
                rows[0]["tel"] = row["tel"];
                rows[0]["pagenum"] = row["pagenum"];
                rows[0]["dismatlebill"] = row["dismatlebill"];
                rows[0]["tztruckno"] = row["tztruckno"];
                MySet.Tables[0].Rows[0]["Shipper"] = row["shipper"];


            }
            // Totals are recomputed after the item change so the header matches Tables[1] before
            // UpData writes both.
            SetSumList(MySet);
            int result = UpData(MySet);
            if (result > 0)
            {
                // recordCount is refreshed only after a successful save, since it reads pageNum
                // back from the database.
                GetMaxLen(TransPortid);
            }
            return result;
        }


        private void GetMaxLen(string transportid)
        {
            string strsql;
            // GROUP BY transportid gives at most one row, the largest pageNum of the order's
            // items.
            strsql = "Select Max(pageNum) From gcst_transportitem Where transportid=" + transportid + " Group By transportid";
            string maxLen = BaseOp.GetValue(strsql);
            // A "0" result leaves recordCount unchanged.
            if (maxLen != "0")
            {
                strsql = "Update gcst_transport Set recordCount='{0}' Where transportid={1} ";
                strsql = string.Format(strsql, maxLen, transportid);
                BaseOp.ExcStr(strsql);
            }
        }





        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int UpData(DataSet Arg_Set)
        {
            string strsql = "";
            int result = 0;
            // Same batch as SaveData, but with no follow-on updates and no message: any exception
            // becomes -1 and pending edits stay in the DataSet.
            strsql = BaseOp.SaveSql(Arg_Set.Tables[0], "gcst_transport", "TransPortid");
            strsql += BaseOp.SaveSql(Arg_Set.Tables[1], "GCST_TRANSPORTITEM", "EntryID");
            if (strsql.Length > 0)
            {
                try
                {
                    result = BaseOp.ExcStr(strsql);
                    if (result > 0)
                    {
                        Arg_Set.AcceptChanges();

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
        /// Rolls the non-deleted items up into the header: distinct car, driver and convenor values
        /// joined with '|', bills and tow truck numbers joined with ',', and summed weights.
        /// </summary>
        private void SetSumList(DataSet MySet)
        {

            string carno = "";
            string carname = "";
            string Driver = "";
            string Convenor = "";
            string dismatlebill = "";
            string tztruckno = "";

            double sumnetweight = 0;
            double sumtotalmagnificate = 0;
            int i2 = 0;
            for (int i = 0; i < MySet.Tables[1].Rows.Count; i++)
            {

                // Items with Attribute "3" are skipped, so UpdateOriTransPort's voided items drop
                // out of every total.
                if (MySet.Tables[1].Rows[i]["attribute"].ToString() != "3")//削除的不统计
                {
                    i2++;
                    string tempTruckNo = MySet.Tables[1].Rows[i]["truckno"].ToString();
                    // Duplicates are found by substring containment: "A1" after "A12" is treated
                    // as present, and an empty value is never added because every string contains
                    // "".
                    if (!carno.Contains(tempTruckNo))
                    {
                        if (carno == "")
                        {
                            carno = tempTruckNo;
                        }
                        else
                        {
                            carno = carno + "|" + tempTruckNo;
                        }
                    }

                    string tempcarname = MySet.Tables[1].Rows[i]["CarName"].ToString();
                    if (!carname.Contains(tempcarname))
                    {
                        if (carname == "")
                        {
                            carname = tempcarname;
                        }
                        else
                        {
                            carname = carname + "|" + tempcarname;
                        }
                    }



                    string tempDriver = MySet.Tables[1].Rows[i]["Driver"].ToString();
                    if (!Driver.Contains(tempDriver))
                    {
                        if (Driver == "")
                        {
                            Driver = tempDriver;
                        }
                        else
                        {
                            Driver = Driver + "|" + tempDriver;
                        }
                    }

                    string tempConvenor = MySet.Tables[1].Rows[i]["Convenor"].ToString();
                    if (!Convenor.Contains(tempConvenor))
                    {
                        if (Convenor == "")
                        {
                            Convenor = tempConvenor;
                        }
                        else
                        {
                            Convenor = Convenor + "|" + tempConvenor;
                        }
                    }

                    string tempdismatlebill = MySet.Tables[1].Rows[i]["dismatlebill"].ToString();
                    if (!dismatlebill.Contains(tempdismatlebill))
                    {
                        if (dismatlebill == "")
                        {
                            dismatlebill = tempdismatlebill;
                        }
                        else
                        {
                            dismatlebill = dismatlebill + "," + tempdismatlebill;
                        }
                    }


                    string temptztruckno = MySet.Tables[1].Rows[i]["tztruckno"].ToString();
                    if (!tztruckno.Contains(temptztruckno))
                    {
                        if (tztruckno == "")
                        {
                            tztruckno = temptztruckno;
                        }
                        else
                        {
                            tztruckno = tztruckno + "," + temptztruckno;
                        }
                    }


                    double dnetweight = MySet.Tables[1].Rows[i]["netweight"] == System.DBNull.Value ? 0 : Convert.ToDouble(MySet.Tables[1].Rows[i]["netweight"]);
                    sumnetweight += dnetweight;

                    double dtotalmagnificate = MySet.Tables[1].Rows[i]["totalmagnificate"] == System.DBNull.Value ? 0 : Convert.ToDouble(MySet.Tables[1].Rows[i]["totalmagnificate"]);
                    sumtotalmagnificate += dtotalmagnificate;

                }
            }

            MySet.Tables[0].Rows[0]["Carno"] = carno;
            MySet.Tables[0].Rows[0]["carName"] = carname;
            MySet.Tables[0].Rows[0]["Driver"] = Driver;
            MySet.Tables[0].Rows[0]["Convenor"] = Convenor;
            MySet.Tables[0].Rows[0]["dismatlebill"] = dismatlebill;
            MySet.Tables[0].Rows[0]["tztruckno"] = tztruckno;
            // The net weight total goes into transportMoney and the totalmagnificate total into
            // unloadcost, both as text.
            MySet.Tables[0].Rows[0]["transportMoney"] = sumnetweight.ToString();
            MySet.Tables[0].Rows[0]["unloadcost"] = sumtotalmagnificate.ToString();
            // dismatlebill is joined with ',', so splitting on '|' gives 1 whenever it holds no
            // '|' character.
            MySet.Tables[0].Rows[0]["recordcount"] = dismatlebill.Split('|').Length;
            string isdel = MySet.Tables[0].Rows[0]["Attribute"].ToString();
            // When no live items remain and the header's Attribute is "1", it becomes 2, so
            // CreateTransPort no longer picks this order as open.
            if (i2 == 0 && isdel == "1")
            {
                MySet.Tables[0].Rows[0]["Attribute"] = 2; //如果全部都是删除状态改写成废弃单 用于筛选
            }
        }

    


        /// <summary>
        /// 作废放行单中对应的明细并重新保存
        /// </summary>
        /// <param name="arg_TransPortno"></param>
        /// <param name="arg_Row"></param>
        /// <returns></returns>
        public int UpdateOriTransPort(string arg_TransPortno, DataRow arg_Row)
        {
            DataSet MySet = null;
            int result = 0;
            string TransPortid = "0";
            // Finds the order by number within the current organisation; "0" from GetValue means
            // none and the method returns 0 without changes.
            string strwhere =
                "Select TransPortid From gcst_transport Where transportno='" + SqlText(arg_TransPortno) + "' And orgid={0}";
            strwhere = string.Format(strwhere, BaseOp.Orgid);
            TransPortid = BaseOp.GetValue(strwhere);
            if (TransPortid != "0")
            {
                MySet = RetrieveRow(System.Int64.Parse(TransPortid));
                MySet.Tables[0].Rows[0]["LastUpdateBy"] = BaseOp.Username;
                MySet.Tables[0].Rows[0]["Lastupdatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string strwhere2 = arg_Row["tztruckno"].ToString();
                // Only the first item with the row's tztruckno is voided, even if several share
                // it.
                DataRow[] rows = MySet.Tables[1].Select("tztruckno='" + strwhere2.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    rows[0]["Attribute"] = "3"; //进本单据的都废弃               
                    SetSumList(MySet);
                    // SaveData, not UpData, runs the follow-on updates, including UpdateSixNo with
                    // "Y" for the header's Transportno and Billno.
                    result = SaveData(MySet);
                }
            }
            return result;
        }

        /// <summary>
        /// 作废放行单中对应的明细并重新保存
        /// </summary>
        /// <param name="Storeid"></param>
        /// <returns></returns>
        public int UpdateOriTransPort(string Storeid)
        {
            DataSet MySet = null;
            int result = 0;
            string TransPortid = "0";
            string strwhere =
                "Select TransPortid From gcst_transport Where consignee='" + SqlText(Storeid) + "' And orgid={0}";
            strwhere = string.Format(strwhere, BaseOp.Orgid);
            TransPortid = BaseOp.GetValue(strwhere);
            if (TransPortid != "0")
            {
                MySet = RetrieveRow(System.Int64.Parse(TransPortid));
                MySet.Tables[0].Rows[0]["LastUpdateBy"] = BaseOp.Username;
                MySet.Tables[0].Rows[0]["Lastupdatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The tow truck number comes from a parameterised query on gccm_store; Rows[0]
                // requires the store to exist.
                string tztruckno = new CallCommonService().ReturnDataTable("Select tztruckno From gccm_store Where storeid=@storeid",
                    new string[] { "@storeid" }, new object[] { Storeid }).Rows[0]["tztruckno"].ToString();
                DataRow[] rows = MySet.Tables[1].Select("tztruckno='" + tztruckno.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    rows[0]["Attribute"] = "3"; //进本单据的都废弃               
                    SetSumList(MySet);
                    result = SaveData(MySet);
                }
            }
            return result;
        }

        /// <summary>
        /// 调用拖车派车单
        /// </summary>
        public int UpdateConsign(DataRow arg_row)
        {
            // Reloads the saved items from the database and copies shared header values into each
            // one before saving them back.
            string transportid = arg_row["TransPortid"].ToString();
            string strsql = "";
            strsql = " Select "
                + " TransPortItemid,TransPortid,EntryID,trticketno,worksiteattribute,tztruckno,NowWeight,Security1,magnificate,FreightUnit,Security2,"
                + " NowKm,feemoney,Arriveweight,BDLUnit,dismatlebill,Matlebilldate,Matlebillweight,UnitfWeight,Carriage,Securiage,TransWeight,"
                + " isConsign,ConsignStart,ConsignEnd,TbsTruckno,ConsignMemo,isVictory,isDidFile,CreateName,CreateTime,LastUpdateBy,LastUpdateTime,truckno,carName,driver,Masterschool"
                + " ,driverid,Sealno,tel,Convenor,OrgID,DeptID,UserID,ISDelete,Attribute,Attr1,Attr2,Attr3,Attr4,unloadcost,"
                + " Attr1_1,Attr2_1,Attr3_1,Attr4_1,packagenum,serialNo,MathNumber,DriratioFee,isCharge,netweight,totalmagnificate,pageNum,jgrid"
                + " From GCST_TRANSPORTITEM  "
                + " Where TransPortid={0}";
            DataTable Table = BaseOp.GetDt(string.Format(strsql, transportid));
            foreach (DataRow row in Table.Rows)
            {
                row["TbsTruckno"] = arg_row["TbsTruckno"];
                row["Memo"] = arg_row["Memo"];
                row["TransportMoney"] = arg_row["TransportMoney"];
                row["Securiage"] = arg_row["Securiage"];
                row["Attr4"] = arg_row["Attr4"];
                row["Attr4_1"] = arg_row["Attr4_1"];
                row["FreightUnit"] = arg_row["FreightUnit"];
                row["CreateName"] = arg_row["CreateName"];
                row["unloadcost"] = arg_row["unloadcost"];
                row["CreateTime"] = arg_row["CreateTime"];
            }
            // Each item is saved with the header values, and then every take ticket named by the
            // order's items gets TransPortFlag 'Y'.
            int result = BaseOp.SaveData(Table, "GCST_TRANSPORTITEM", "EntryID");
            strsql = " Update Gcst_Taketicket Set TransPortFlag='Y'  "
                + " Where billno in "
                + " (Select trticketno From GCST_TRANSPORTITEM Where TransPortid={0}) ";
            strsql = string.Format(strsql, transportid);
            BaseOp.ExcStr(strsql);
            return result;
        }

        public void Print(string TransPortID)
        {
            // Parsing to Int64 ensures only digits follow "Print"; non-numeric input throws before
            // anything is sent.
            DataSet MySet = BaseOp.GetDs("Print " + System.Int64.Parse(TransPortID).ToString());
            // The DataSet is handed to the b_nomalBill.xml print template.
            BaseOp.Print(MySet, "b_nomalBill.xml", "", "");
        }

        public string isTg(long arg_TransPortid)
        {
            string result;
            // Same query as isConsign: returns the order's stored Transportno.
            result = BaseOp.GetValue("Select Transportno From gcst_transport Where TransPortid=" + arg_TransPortid.ToString() + "");
            return result;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles backslashes first, then single quotes, so the doubling of quotes is not
            // itself re-escaped: O'Brien becomes O''Brien, a\b becomes a\\b. A null input is
            // returned unchanged.
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
