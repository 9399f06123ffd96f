-- Tables of the settings part (016 GalteZo.Setting.Logic, 017 GalteZo.Setting.UI). SQLite syntax.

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

-- Employees, departments and posts that the employee Logic classes join (016 OparateEmpMove/Check/PayAdj/Randp).
create table Employee (EmpID bigint not null primary key, EmpCode nvarchar(20) collate nocase, Title nvarchar(50));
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
create table JcJudge (JudgID bigint not null primary key, RecStatus nvarchar(1), Constant32 int, AdjDate nvarchar(10),
	MonID nvarchar(20), EmpID bigint, OldDep bigint, OldPosition bigint, NewDep bigint, NewPositions bigint, Reason nvarchar(200));
create table PaySalChgMaster (PaySalChgID bigint not null primary key, RecStatus nvarchar(1), Constant32 int, AdjDate nvarchar(10),
	EmpID bigint, OldPayScaleID bigint, NewPayScaleID bigint, OldDepID bigint, NewDepID bigint, OldPosID bigint, NewPosID bigint,
	Reason nvarchar(200), chk nvarchar(1));
create table RandpChg (RadpID bigint not null primary key, RecStatus nvarchar(1), IsAdd nvarchar(1), Constant32 int,
	ADate nvarchar(10), MonID nvarchar(20), EmpID bigint, Reason nvarchar(200), PayItemID bigint, Amount decimal(18,2));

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
