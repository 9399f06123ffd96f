-- Core tables of the stand-in server's SQLite database (SQLite syntax; the server maps the client's
-- T-SQL). Built on the server's first start: every db/schema/*.sql, then every db/seed/*.sql, in name
-- order. A part adds its tables in db/schema/NN_<part>.sql and its rows in db/seed/NN_<part>.sql.
-- Column types use SQL Server names so the client's DataTables get the same .NET types
-- (bigint -> Int64, int -> Int32, bit -> Boolean, decimal -> Decimal, datetime -> DateTime).

-- The server's own counters and records -------------------------------------------------------
-- GetTableId: last key handed out per table (a table not listed starts after its largest key).
create table sys_tableid (tablename nvarchar(100) not null primary key collate nocase, id bigint not null);
-- GetBillNo: prefix + date (in dateformat) + running number of seqlen digits, per bill type.
create table sys_billno (billtype nvarchar(50) not null primary key collate nocase, prefix nvarchar(20),
	dateformat nvarchar(20) default 'yyyyMMdd', seqlen int default 4, curdate nvarchar(20) default '', curno bigint default 0);
-- GetEnterNo: running number per kind.
create table sys_enterno (entertype nvarchar(50) not null primary key collate nocase, curno bigint not null);
-- GetVersion: the program version the server holds (the client updates itself when its SysVersion is lower).
create table sys_version (version int not null);
-- InsertLog.
create table sys_log (logid integer primary key autoincrement, username nvarchar(50), computername nvarchar(100),
	computerip nvarchar(50), memo nvarchar(500), logtime datetime);
-- Stored procedures the client names with exec: params '@a,@b' (positional order), body = SQL using them.
create table standin_procedure (name nvarchar(100) not null primary key collate nocase, params nvarchar(500), body text);
-- Messages the customs / EDI import stand-ins keep (kind 'send'; answers would be 'return' / 'result').
create table standin_edi (ediid integer primary key autoincrement, service nvarchar(50), kind nvarchar(20),
	filename nvarchar(200), enterprisecode nvarchar(50), copcode nvarchar(50), content text, receivetime datetime);

-- Organisation, departments, users and roles (Setting.Logic OparateUserCs / OparateDept, the login) ---------
create table orgss (orgid bigint not null primary key, orgcode nvarchar(20), orgname nvarchar(100), orgshortname nvarchar(50),
	orgename nvarchar(100), orgfullename nvarchar(200), orgaddress nvarchar(200), orgtel nvarchar(50), orgfax nvarchar(50),
	orgemail nvarchar(100), web_site nvarchar(100), orgbank nvarchar(100), orgaccountno nvarchar(50), orgcurrency nvarchar(20));
create table dept_t (dept_id int not null primary key, parent_id bigint, name nvarchar(50) collate nocase, orgid bigint,
	isuse nvarchar(1) default 'Y', remark nvarchar(200));
-- users.password holds the password as the login form sends it (plain text; the client keeps it
-- to unlock the lock screen). zjgsid is the user's organisation. userid 0 is the system user.
create table users (userid bigint not null primary key, usercode nvarchar(20) not null collate nocase, username nvarchar(50),
	password nvarchar(20), logincount int default 0, ip nvarchar(20), maclist nvarchar(500), logdate nvarchar(20),
	zjgsid bigint, deptid int, empid bigint, groupid bigint, usertel nvarchar(50), useroffadd nvarchar(200),
	reminder nvarchar(200), feerang nvarchar(20), datarang nvarchar(20), isuse nvarchar(1) default 'Y', duty nvarchar(50));
create unique index users_usercode on users (usercode);
create table userrole (userroleid bigint not null primary key, rolename nvarchar(50), roletype int default 0,
	ifright bit default 1, zjgsid bigint);
create table userdetail (userdetailid bigint not null primary key, userid bigint, userroleid bigint,
	ifright bit default 1, zjgsid bigint);
-- What a user may see (Contract.Logic OparateContract.RowsAndLists filters by them).
create table useracl (userid bigint not null, cscode nvarchar(50));
create table userwhs (userid bigint not null, whscode nvarchar(50));
create table userport (userid bigint not null, portcode nvarchar(50));
create table userstoretype (userid bigint not null, storetype nvarchar(50));

-- Warehouses (Store.Logic OparateOtherFee and others join BASE_WAREHOUSE on WHID) -------------------------
create table base_warehouse (whid bigint not null primary key, whcode nvarchar(20), whname nvarchar(100), orgid bigint);

-- Approvals (Common.Client Approval: [platform].gs_... ) -------------------------------------------------------
-- Audit steps of a bill type: a role's relation (gs_audit_rel), its steps (gs_audit_info, ParentID =
-- ID_gs_audit_rel), the users holding the role in an org (gs_audit_user), and the approval rows of each
-- document (gs_approved_bills, MASTERID = the document's id).
create table gs_audit_rel (ID_gs_audit_rel integer primary key, BILLTYPE nvarchar(50), ROLEID bigint, USEORG int default 1);
create table gs_audit_info (ID_gs_audit_info integer primary key, ParentID bigint, AUDITCODE bigint, NAME nvarchar(50),
	AMOUNT decimal(18,2), AgentID bigint, Agenter nvarchar(50));
create table gs_audit_user (ROLEID bigint, USERID bigint, ORGID bigint);
create table gs_approved_bills (ID_gs_approved_bills integer primary key, MASTERID bigint, BILLTYPE nvarchar(50),
	SENDID bigint, AUDITID bigint, SENDER nvarchar(50), AUDITER nvarchar(50), AUDITNAME nvarchar(50), APPROVER bigint,
	STATUS nvarchar(10), ISCHECK bigint, USERID bigint, USERNAME nvarchar(50), REMARK nvarchar(500), CREDATE datetime,
	UPDATEDATE datetime, SUPFLAG nvarchar(10), AGENTID bigint, AGENTER nvarchar(50), ORGID bigint);

-- 审批跟踪 (Common.Client FrmApproveStatus: approvestatus_sys): the approval rows of a document (TableID, Billtype) - who acted
-- (or is to act), when, with what result (STATUS of Common.Client Approval: 9 finished, 6 own approval, 2 sent back, 1 waiting)
-- and remark; Ctime = when the step was sent.
create view approvestatus_sys as select MASTERID as TableID, BILLTYPE as Billtype, ifnull(USERNAME, AUDITER) as auditer,
	UPDATEDATE as approvetime, case STATUS when '9' then '通过' when '6' then '通过' when '2' then '退回' when '1' then '待审' else STATUS end
	as auditsult, null as isAgent, CREDATE as Ctime, REMARK as auditmemo from gs_approved_bills;
-- 流转记录 (Common.Client FrmMsgBox): a bill's approval rows (ParentID = MASTERID) and the names of their results (STATUS as above).
create view T_BH_Attr_BillAudit as select ID_gs_approved_bills as id, MASTERID as ParentID, BILLTYPE as billtype,
	ifnull(USERNAME, AUDITER) as auditer, UPDATEDATE as approvetime, STATUS as auditsult, null as isAgent, REMARK as auditmemo,
	null as customsid from gs_approved_bills;
create view t_bh_sys_billauditresult (auditresult, auditname) as values ('9', '通过'), ('6', '通过'), ('2', '退回'), ('1', '待审');

-- Change history of a document (Common.Client FrmModifyHistory: MAINID = the document's id, Bigtype = its kind, rowno = the revision) --
create table t_modify_history (id integer primary key, MAINID nvarchar(50), Bigtype nvarchar(50), rowno int, smalltype nvarchar(50),
	sortno int, modifytext nvarchar(200), OriginalData nvarchar(500), CurrentData nvarchar(500), ModifiedCount int, ModifiedTime datetime,
	ModifiedUser nvarchar(50), Computername nvarchar(100), memo nvarchar(500), MoveFileid bigint, storeid bigint, customsid bigint, isretr int);

-- The partner list of the customer pick (Common.Client FrmFindAllcs: b_cs and the code tables it joins) -----------
-- b_cs: the customers FrmCs / OparateClient save (client, 50_master.sql) under the pick's names; opecode = the
-- user who created the customer. The pick's columns that client doesn't keep are empty.
create view b_cs as select csid, orgid, csno as CsNo, csname as CsName, fullname as FullName, linkman as LinkMan, tel as LinkTel,
	mobile as LinkTel1, address as Addr, postcode as Zip, email as E_Mail, null as cssubtypes, null as Publicdn, cslevel as Lv,
	null as SaleID, null as MyJF4ID, null as MyFK2ID, remark as Remark, ifnull(linkman, Link) as Link, null as branch, null as salepart, csbank,
	null as custnum, isUse as isuse, cstype, csAccountno as AccountNO, ifpv as PV, ifcs as IsCs, null as Isclass, null as ClaName1,
	null as ClaName2, null as ClaName3, null as ClaName4, null as ClaName5, null as Class, shortname as CsSJM, null as DDLy,
	null as ClaCsxm, null as ClaQtgs, null as ClaQtlx, null as ClaQtdh, null as ClaQtdzyx, null as ClaQtjypp, null as ClaQtdiqv,
	null as ClaQtfw, null as ClaQtlxr1, null as ClaQtlxr1Tel, null as ClaQtlxryx, null as ClaQtsqr, null as Claaddr, null as Traddr,
	taxpayer, null as cscate, null as csarea, null as pcbrand, null as pcmode, null as pccnt, null as VDcontract, null as VDrbegin,
	null as VDrend, taxno as intaxno, null as credit, null as CreditALink, null as CreditATel, null as taxexects, country as conttiy,
	null as incodeno, null as creditaddr, (select userid from users u where u.username = c.creater) as opecode, null as OptimesF,
	null as OptimeLF, null as bycs, null as depnumber, null as depsect, null as CSTypeID, null as SecNo, null as SecNo1
	from client c where ifnull(isdel, 0) = 0;
create view sys_userinfo as select userid, username as name, usercode as loginname from users;
-- b_up_userandcs: the customers a user may see (useracl), which the pick marks in its byuser column.
create view b_up_userandcs as select userid, cscode as csno from useracl;
create table a_code (Cno bigint primary key, CTypeID bigint, MyCode nvarchar(50), MyName nvarchar(100), Orgid bigint, Orders int);
create table B_DepartMent (depnumber nvarchar(20) primary key, depname nvarchar(50));
create table B_DepPart (PartNo nvarchar(20) primary key, PartName nvarchar(50));
create table B_TaxType (taxnumber nvarchar(50) primary key, taxtypename nvarchar(50));
create table B_CSType (CSTypeID bigint, orgid bigint, CSTypeName nvarchar(50));
create table B_SaleOrderWeb (SecNo nvarchar(20) primary key, SecName nvarchar(50));

-- The shared pick and attachment dialogs of Common.Client --------------------------------------
-- 货品目录 (FrmCopyPd, the contract screen's product pick): the products of the master part (pdinfo,
-- 50_master.sql) under the names the dialog shows and filters by; the product master keeps no
-- delivery or seal number.
create view y_dp_gdsmt as select 0 as selec, pdid, orgid, csid, csname, pdno, cspdno, ciqno, pdname, brand, spec,
	spec as pdspec, pdtype, lawpacktype, country, prc, unitnetweight as netweight, unitgrossweight as grossweight,
	null as refno, null as sealno from pdinfo where ifnull(isdel, 0) = 0;
-- 库存 (FrmSelectStorage, procedure p_sel_orgwhsst_by_cond): each stock row (wms_storage, 40_store.sql)
-- with the in-store order and line it came from and its goods' maker's code and type (pdinfo), under
-- the names the dialog and the picking screen read; useqty is what is not frozen and not held by saved out-store
-- orders not yet booked out (Store.Logic OparateOutStore's stock search, split and save check read it here).
create view v_orgwhsst as select 0 as selec, s.storageid, s.storageid as trackid, s.orgid, s.whsid, s.whsname, s.csid, s.csname,
	s.pdid, s.pdno, s.pdname, s.spec, p.pdtype as type, d.unit as unitname, d.remark as pdemo, s.packtype, s.placeno,
	s.batchno, s.batchno as lotno, s.produdate, s.produdate as producedate, s.ifbatchno, s.qty, s.qty as kcqty,
	s.qty - s.freezeqty - ifnull((select sum(h.opqty) from wms_storedetail h join wms_store ho on ho.storeid = h.storeid
		where ho.billtype = 'OUT' and ho.posted = 0 and ifnull(h.isdel, 0) = 0 and h.trackid = s.storageid), 0) as useqty, s.unitnetweight, s.unitgrossweight, s.unitvol, s.indate, s.instoreid, s.instoredetailid,
	o.orderno, o.billno as instoreno, o.billno as enterno, o.carryno as carno, p.cspdno, 0 as isdel
	from wms_storage s left join wms_store o on o.storeid = s.instoreid left join wms_storedetail d on d.storedetailid = s.instoredetailid left join pdinfo p on p.pdid = s.pdid;
-- 往来单位 (FrmFindExternalsupplier, procedure CP_GET_CUSINFO): the customers and suppliers of client (50_master.sql) under
-- the names the dialog shows (selec, csno, csname, fullname, Link, cssubtypes, ifcs, ifpv), its picks read (_id, 编号,
-- 客户名称) and its conditions name (c.csname, C.csnamesimple, c.cslinkman, C.CSTYPE, C.CSSUBTYPES, w.wscsno, m.csid).
-- selec comes from cusinfo_selec's one row (seed): bit, as the dialog writes it ("false", 1) and selects selec=1 (a constant has no declared type: Int64).
create table cusinfo_selec (selec bit);
create view v_cusinfo as select s.selec, csid, csid as _id, orgid, csno, csno as 编号, csno as wscsno, csname, csname as 客户名称,
	shortname as csnamesimple, fullname, ifnull(linkman, Link) as Link, ifnull(linkman, Link) as cslinkman, cstype, cstype as cssubtypes,
	ifcs, ifpv from client, cusinfo_selec s where ifnull(isdel, 0) = 0;
-- 附件 (FrmEnclosure): the files of a bill, kept by the file service under "<table>@<id>".
create table attachfile (Enclosureid bigint not null primary key, Parent bigint, pTableName nvarchar(100), filesname nvarchar(200),
	Filetype nvarchar(20), FileSize nvarchar(20), createtime nvarchar(30), memo nvarchar(200), creater nvarchar(50));
