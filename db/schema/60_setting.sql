-- Tables of the settings part (GalteZo.Setting.Logic, GalteZo.Setting.UI). SQLite syntax.

-- 用户注册 (FrmUserReg through OparateUser).
create table userreg (userregid bigint not null primary key, userid bigint, orgid bigint,
	UserNO nvarchar(50) collate nocase, UserPwd nvarchar(50), tel nvarchar(100));

-- 默认数据 (FrmDefaultData): one row per company; each input box of the form is bound to the column of its name.
create table defaultdata (orgid bigint not null primary key,
	port nvarchar(100), storetype nvarchar(100), tradeunit nvarchar(100), supervisetype nvarchar(100),
	conveyancetype nvarchar(100), bargaintype nvarchar(100), cur nvarchar(100),
	DistrictCode nvarchar(100), country nvarchar(100), impose nvarchar(100),
	DestinationCountry nvarchar(100), kind nvarchar(100), DestCode nvarchar(100), country1 nvarchar(100),
	cur1 nvarchar(100), conveyancetype1 nvarchar(100), bargaintype1 nvarchar(100),
	tradeunit1 nvarchar(100), supervisetype1 nvarchar(100), storetype1 nvarchar(100),
	port1 nvarchar(100), impose1 nvarchar(100), DestinationCountry1 nvarchar(100), kind1 nvarchar(100),
	DistrictCode1 nvarchar(100), MarkNo1 nvarchar(100), GoodsPlace1 nvarchar(100),
	EntyPortCode1 nvarchar(100), arrive1 nvarchar(100), shipport1 nvarchar(100), DestCode1 nvarchar(100),
	consigneeno1 nvarchar(100), tenciqno1 nvarchar(100), declareciq2 nvarchar(100),
	Customstype1 nvarchar(100), orgname1 nvarchar(100), InspOrgCode nvarchar(100),
	PurpOrgCode nvarchar(100), VsaOrgCode nvarchar(100), OrgCode nvarchar(100), consignee1 nvarchar(100),
	GoodsAttrShow nvarchar(100), UseTo nvarchar(100), EntyPortCode nvarchar(100),
	declareciq nvarchar(100), MarkNo nvarchar(100), GoodsPlace nvarchar(100), arrive nvarchar(100),
	shipport nvarchar(100));

-- Employees, departments and posts that the employee Logic classes join (Setting.Logic OparateEmpMove/Check/PayAdj/Randp).
create table Employee (EmpID bigint not null primary key, EmpCode nvarchar(20) collate nocase, Title nvarchar(50), PYM nvarchar(20));
create table calDepartment (DepID bigint not null primary key, DepName nvarchar(50));
create table calPosition (PosID bigint not null primary key, PosName nvarchar(50));
create table PayScale (PayScaleID bigint not null primary key, PayScaleName nvarchar(50));
create table PayItem (PayItemID bigint not null primary key, PayItemName nvarchar(50));

-- 员工调动 (OparateEmpMove, FrmEmpMove/FrmEmpMoveList): the Logic's columns and the columns the screens bind.
create table MovMaster (MovID bigint not null primary key, RecStatus nvarchar(1), Constant32 int, AdjDate nvarchar(10),
	MonID nvarchar(20), EmpID bigint, OldDep bigint, OldPosition bigint, NewDep bigint, NewPositions bigint,
	Reason nvarchar(200), UserNO nvarchar(20), UserName nvarchar(50), BEMPNO nvarchar(20), Bdept nvarchar(50),
	Bduty nvarchar(50), dept nvarchar(50), duty nvarchar(50), Moveday datetime, memo nvarchar(200),
	EmpState nvarchar(10), isdel nvarchar(1) default '');
-- 员工考勤 (OparateEmpCheck), 薪资调整 (OparateEmpPayAdj), 员工奖惩 (OparateEmpRandp).
-- Each also holds the columns its screens bind (FrmEmpCheck, FrmEmpPayAdj, FrmEmpRandp and their lists).
create table JcJudge (JudgID bigint not null primary key, RecStatus nvarchar(1), Constant32 int, AdjDate nvarchar(10),
	MonID nvarchar(20), EmpID bigint, OldDep bigint, OldPosition bigint, NewDep bigint, NewPositions bigint, Reason nvarchar(200),
	userid bigint, UserNO nvarchar(20), UserName nvarchar(50), Bdept nvarchar(50), Bduty nvarchar(50), dept nvarchar(50),
	Checkman nvarchar(50), Checkday nvarchar(20), CheckType nvarchar(50), CheckResult nvarchar(50), memo nvarchar(200),
	checkflag nvarchar(10), isdel nvarchar(1) default '');
create table PaySalChgMaster (PaySalChgID bigint not null primary key, RecStatus nvarchar(1), Constant32 int, AdjDate nvarchar(10),
	EmpID bigint, OldPayScaleID bigint, NewPayScaleID bigint, OldDepID bigint, NewDepID bigint, OldPosID bigint, NewPosID bigint,
	Reason nvarchar(200), chk nvarchar(1), Userid bigint, UserNO nvarchar(20), UserName nvarchar(50), Bdept nvarchar(50),
	Bduty nvarchar(50), dept nvarchar(50), Checkman nvarchar(50), PayAdjday nvarchar(20), amt decimal(18,2), Bamt decimal(18,2),
	memo nvarchar(200), isdel nvarchar(1) default '');
create table RandpChg (RadpID bigint not null primary key, RecStatus nvarchar(1), IsAdd nvarchar(1), Constant32 int,
	ADate nvarchar(10), MonID nvarchar(20), EmpID bigint, Reason nvarchar(200), PayItemID bigint, Amount decimal(18,2),
	UserNO nvarchar(20), UserName nvarchar(50), Bdept nvarchar(50), Bduty nvarchar(50), dept nvarchar(50), Checkman nvarchar(50),
	Randpday nvarchar(20), Stype nvarchar(20), amt decimal(18,2), memo nvarchar(200), SheetFlag nvarchar(10), isdel nvarchar(1) default '');

-- 数据导出 (OparateExport): export settings with their lines; v_GetComDict names the default flag.
create table BAYEXPORT_T (BAYEXPORTID bigint not null primary key, Remark nvarchar(200), AdminTime nvarchar(20),
	CreateUserID bigint, DEFFLAG bigint, ORGSHORTNAME nvarchar(50), CustomerOrgNo nvarchar(50), CustomerName nvarchar(100),
	ORGID nvarchar(20), WGCSID nvarchar(20), WGBSRSID nvarchar(20), USEWELFAREIMPOST nvarchar(20), AdminID nvarchar(50),
	WGJSS nvarchar(20), xmclass nvarchar(20));
create table BAYEXPORTDETAIL_T (BAYEXPORTDETAILID bigint not null primary key, BAYEXPORTID bigint, Remark nvarchar(200),
	DeductFlag bigint, PriceTableSysID bigint, StaffingTypeID bigint, WSICSID nvarchar(20), IDCardCount nvarchar(20),
	WorkerCount nvarchar(20), PriceTableID nvarchar(20), LowestServFeeID nvarchar(20), WGJSS nvarchar(20));
create table comdict (CodeMaskForSTr nvarchar(50), CodeValueInt int, CommonName nvarchar(50));
create view v_GetComDict as select CodeMaskForSTr, CodeValueInt, CommonName from comdict;

-- 数据导入 (OparateImport): import settings (importid = the Logic's zzc_1) with their lines; im_importdetail holds
-- the column mapping FrmImportDetail edits.
create table import (importid bigint not null primary key, zjgsid bigint, storetype int, storename nvarchar(50),
	createdate nvarchar(20), csorisifalse nvarchar(50), ifaccount int, ifrsb nvarchar(20), ifgives nvarchar(20),
	ifcheck nvarchar(20), ifoffset nvarchar(50), ifmark nvarchar(20), ifupdated nvarchar(20));
create table importdetail (importdetailid bigint not null primary key, zzc_1 bigint, itemno int, csorisifalse nvarchar(50),
	exchrate int, initqty int, cargoprice nvarchar(20), taxrate int, incometaxrate nvarchar(20), payrate nvarchar(20),
	customsvalue nvarchar(20), ifmark nvarchar(20), importprice nvarchar(20));
create table im_importdetail (ImportDetailID bigint not null primary key, ImportID bigint, display nvarchar(50),
	fieldname nvarchar(50), codetype nvarchar(50), stype nvarchar(10), tableID int, isimp int, isdel nvarchar(1),
	Excelrow int, Excelcol nvarchar(10), defValue nvarchar(100));

-- 导入/EDI/报表报文设置 (OparateReportXml; FrmSetImXml, FrmSetEdiXml, FrmReportXml and their lists): one table each.
create table ImportXml (OprID bigint not null primary key, Constant32 int, XmlName nvarchar(100), ICCode nvarchar(50),
	CopCode nvarchar(50), EnterpriseCode nvarchar(50), CopName nvarchar(100), InterfaceID nvarchar(50), RegistrationCode nvarchar(50),
	OperName nvarchar(50), Certificate nvarchar(100), MyEnterpriseCode nvarchar(50), WebAddress nvarchar(200), MyCopCode nvarchar(50),
	MyCopName nvarchar(100), isdel nvarchar(1) default '');
create table EditXml (OprID bigint not null primary key, Constant32 int, XmlName nvarchar(100), ICCode nvarchar(50),
	CopCode nvarchar(50), EnterpriseCode nvarchar(50), CopName nvarchar(100), InterfaceID nvarchar(50), RegistrationCode nvarchar(50),
	OperName nvarchar(50), Certificate nvarchar(100), MyEnterpriseCode nvarchar(50), WebAddress nvarchar(200), MyCopCode nvarchar(50),
	MyCopName nvarchar(100), isdel nvarchar(1) default '');
create table SysReportXml (OprID bigint not null primary key, Constant32 int, XmlName nvarchar(100), ICCode nvarchar(50),
	CopCode nvarchar(50), EnterpriseCode nvarchar(50), CopName nvarchar(100), InterfaceID nvarchar(50), RegistrationCode nvarchar(50),
	OperName nvarchar(50), Certificate nvarchar(100), MyEnterpriseCode nvarchar(50), WebAddress nvarchar(200), MyCopCode nvarchar(50),
	MyCopName nvarchar(100), isdel nvarchar(1) default '');

-- 运费设置 (FrmSetYunF): the freight lines its grid edits.
create table Vic_SetLines (VSL_ID bigint not null primary key, code nvarchar(50), cur nvarchar(20), creater nvarchar(50),
	createtime datetime, updater nvarchar(50), updatetime datetime, GroupID bigint, isdel nvarchar(1) default '');

-- 数据备份与还原 (FrmMoveData): S11_BASEPORT names the port tables to back up; each port table's rows are copied into
-- the backup table, and a restore carries the boxes back to the working table and on to component records.
create table S11_BASEPORT (N_HERENAME nvarchar(100));
create table Sys_SetUp (c_Organ nvarchar(20), c_Code nvarchar(20), c_Memo nvarchar(100));
create table Sys_User (c_Organ nvarchar(20), c_Code nvarchar(20), n_Name nvarchar(50));
create table GalteZo_10_ItemCode_Port (c_Organ nvarchar(20), c_Oper nvarchar(20), c_PortCode nvarchar(50), N_PortCode nvarchar(100),
	c_State nvarchar(10), c_Up nvarchar(10), c_Load nvarchar(10), c_Type nvarchar(10), Num_ID int, ISZERO nvarchar(1),
	Note nvarchar(200), InputState nvarchar(10), OID bigint);
create table GalteZo_10_ItemCode_Port_Tmp (c_PortCode nvarchar(50), S_BOX nvarchar(50), N_BOX nvarchar(50));
create table GalteZo_10_ItemCode_Port_Backup (s_Organ nvarchar(20), N_Organ nvarchar(100), s_Oper nvarchar(20), N_Oper nvarchar(50),
	c_SourceTable nvarchar(100), c_PortCode nvarchar(50), PortName nvarchar(100), c_State nvarchar(10), c_Up nvarchar(10),
	c_Load nvarchar(10), c_Type nvarchar(10), Num_ID int, ISZERO nvarchar(1), Note nvarchar(200), InputState nvarchar(10), OID bigint,
	S_BOX nvarchar(50), N_BOX nvarchar(50));
create table GalteZo_10_BaseMat_ComponentMsg (iText nvarchar(50), s_Box nvarchar(50));
create table GalteZo_08_ItemMat_BoxLoad (s_BoxLoadCode nvarchar(50), cBarcodeValue nvarchar(50));
