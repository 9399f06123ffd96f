-- Master data (GalteZo.Master.Logic, GalteZo.Master.UI): customers / external suppliers, products,
-- address books, six-digit codes and seals. Loaded after 00_core.sql.

-- 客户 (OparateClient; FrmCs, FrmExternalsupplier, FrmCsAuditList, FrmExternalsupplierList, FrmTaxpayer).
-- Auditing: 草 draft / 审 in audit / 核 checked / 终 final; isUse: the stop flag the lists set; ifcs / ifpv: bit, the ticks of the partner picks (Mono draws only true/false).
create table client (csid bigint not null primary key, orgid bigint, csno nvarchar(50), csname nvarchar(100), fullname nvarchar(200),
	shortname nvarchar(100), cstype nvarchar(50), UnitType nvarchar(50), cslevel nvarchar(50), ValidDate datetime, currency nvarchar(20),
	taxpayer nvarchar(50), taxno nvarchar(50), Tradeno nvarchar(50), CiqCode nvarchar(50), Tcsbank nvarchar(100), TcsAccountno nvarchar(50),
	csbank nvarchar(100), csAccountno nvarchar(50), dept nvarchar(50), saleman nvarchar(50), SalesReps_CsSalesmen nvarchar(50),
	poemcode nvarchar(50), Link nvarchar(50), linkman nvarchar(50), tel nvarchar(50), mobile nvarchar(50), email nvarchar(100),
	fax nvarchar(50), address nvarchar(200), Website nvarchar(100), web nvarchar(100), postcode nvarchar(20), country nvarchar(50),
	paycode nvarchar(50), CounterFeetype nvarchar(50), financelinkman nvarchar(50), financetel nvarchar(50), financefax nvarchar(50),
	belongcs nvarchar(100), iscompeted nvarchar(20), memo nvarchar(500), remark nvarchar(500), Auditing nvarchar(10), isUse nvarchar(10),
	ifcs bit default 0, ifpv bit default 0, warranted nvarchar(10), isdel int default 0, creater nvarchar(50), createtime nvarchar(30),
	updater nvarchar(50), updatetime nvarchar(30), modifyman nvarchar(50), modifytime nvarchar(30),
	-- the supplier list's Files column (FrmExternalsupplierList: select *), the count FrmCsFiles writes on closing, as biocontract's
	filecount int default 0);
-- 贸易单位 (BaseOp.SelectTrade, FrmFindTrade: FrmStatRevFeeQry's 经营单位, matched against the fees' tradeunit): the partners, as FrmInContract's 经营单位 picks them.
create view trade as select csid as trade_id, csno as trade_code, csname as trade_name from client where ifnull(isdel, 0) = 0;
-- 客户联系人 / 银行 / 币种 / 供应商 / 代理人 (MySet.Tables[1..5] of the customer forms).
create table cslink (LinkmasterID integer primary key, csid bigint, linkman nvarchar(50), LINKER nvarchar(50), duty nvarchar(50),
	mobile nvarchar(50), tel nvarchar(50), HANDTEL nvarchar(50), email nvarchar(100), emailyt nvarchar(100), fax nvarchar(50),
	linkaddress nvarchar(200), ADDRESS nvarchar(200), memo nvarchar(200), remark nvarchar(200), isdef int default 0, isfina int default 0,
	btn_linkstop bit default 0, isuse nvarchar(10), issys nvarchar(10));
create table csbank (csbankid integer primary key, csid bigint, cslinker nvarchar(50), csbank nvarchar(100), csbankaddress nvarchar(200),
	csAccountno nvarchar(50), cur nvarchar(20), bankno nvarchar(50), Transitbank nvarchar(100), memo nvarchar(200), remark nvarchar(200),
	isuse nvarchar(10), issys nvarchar(10));
create table cscur (cscurid integer primary key, csid bigint, curcode nvarchar(20), curname nvarchar(50), curchinesname nvarchar(50),
	exchangerate decimal(18,6), Bupdatetime nvarchar(30), PreExchangerate decimal(18,6), supdatetime nvarchar(30), fax nvarchar(50),
	warehouseid bigint, isdel int default 0);
create table cssupply (cssupplyid integer primary key, csid bigint, Supplyid bigint, Supplyno nvarchar(50), Supplyname nvarchar(100),
	PromiseItme0 bit default 0, PromiseItme1 bit default 0, PromiseItme2 bit default 0, payment bit default 0, scottare bit default 0,
	taxrefund bit default 0);
create table csagent (csagentid integer primary key, csid bigint, cs_id bigint, cs_name nvarchar(100), SetFeeID bigint,
	issys nvarchar(10), isdel int default 0);

-- 商品 (OparatePd; FrmPdAuditList, FrmPd, FrmInputPd, FrmPdDida/ExcelToData, FrmPdImport).
-- Auditing (as FrmPdAuditList stores it): 0 draft, 1 approved (final), 2 in audit, 3 sent back. The import columns are the ones ExcelToData fills.
create table pdinfo (pdid bigint not null primary key, orgid bigint, csid bigint, csname nvarchar(100), pdno nvarchar(50),
	pdname nvarchar(200), pdename nvarchar(200), brand nvarchar(100), cspdno nvarchar(50), pdtype nvarchar(50), ciqno nvarchar(50),
	spec nvarchar(500), packtype nvarchar(50), lawpacktype nvarchar(50), packtype2 nvarchar(50), pdpacktype nvarchar(50),
	prc decimal(18,4), country nvarchar(50), supervise nvarchar(50), taxp decimal(18,4), taxs decimal(18,4), taxg decimal(18,4),
	returntaxp decimal(18,4), unitnetweight decimal(18,4), unitgrossweight decimal(18,4), unitvol decimal(18,4), unitarea decimal(18,4),
	editionno nvarchar(50), shoppingmark nvarchar(100), piccount int default 0, FileCount int default 0, Auditing nvarchar(10) default '0',
	isdel int default 0, creater nvarchar(50), createtime nvarchar(30), supplier nvarchar(100), cspartnumber nvarchar(20),
	ImportStatus int, Checkpartnumber int, Checkpartvalue int, Active nvarchar(10), Sourcetab bigint, Updatetime nvarchar(30),
	Importtype nvarchar(20), Displaylevel int, p_hs_name nvarchar(200), p_hs_unit nvarchar(20), p_hs_unit2 nvarchar(20),
	p_hs_nom decimal(18,4), p_hs_tax decimal(18,4), p_hs_tax2 decimal(18,4), p_hs_tax3 decimal(18,4), p_hs_maker nvarchar(200));

-- 地址簿 (OparateAddress; FrmDeliveryAddressEdit, FrmPsdzEdit, FrmPxdzEdit, FrmPsdzDetail, FrmDeliveryDetail).
create table addressm (AddressMID bigint not null primary key, orgid bigint, billno nvarchar(50), billdate datetime, Updatetime datetime,
	csname nvarchar(100), cs_idn nvarchar(50), ownerid nvarchar(50), caid nvarchar(50), dept nvarchar(50), memo nvarchar(500),
	username nvarchar(50), Auditing nvarchar(10), AuditingName nvarchar(50));
create table addressps (AddressXID bigint not null primary key, AddressMID bigint, caid nvarchar(50), cam nvarchar(100),
	Auditing nvarchar(10), PsJc nvarchar(100), PsAddress nvarchar(200), Psr nvarchar(50), PsTel nvarchar(50), PsrName nvarchar(50),
	PsYq nvarchar(200), PsCl nvarchar(100), PsOther nvarchar(200));
create table addressx (AddressXid bigint not null primary key, AddressMID bigint, ThJc nvarchar(100), ThAddress nvarchar(200),
	ThCl nvarchar(100), ThOther nvarchar(200), TmBh nvarchar(50), Fhdw nvarchar(100), Fhr nvarchar(50), FhrTel nvarchar(50),
	HfYq nvarchar(200), ByYq nvarchar(200), XhJc nvarchar(100), XhAddress nvarchar(200), Shr nvarchar(50), ShrTel nvarchar(50),
	XhBy nvarchar(200), XhCl nvarchar(100), XhOther nvarchar(200), FhfName nvarchar(100), FhfTel nvarchar(50), FhfAddress nvarchar(200),
	ShfName nvarchar(100), ShfTel nvarchar(50), ShdAddress nvarchar(200), isreadonly nvarchar(10));

-- 六位编码 (OparateSixNo; FrmSixNo).
create table sixno (csid bigint not null primary key, orgid bigint, SixNono nvarchar(50), billdate nvarchar(20), memo nvarchar(500),
	deptname nvarchar(50), carno nvarchar(50), cscode nvarchar(50), csname nvarchar(100), updater nvarchar(50));
create table sixnod (cpid bigint not null primary key, csid bigint, billno nvarchar(50), isUse nvarchar(20), UserName nvarchar(50),
	Usetime nvarchar(30), memo nvarchar(200));

-- 印章与印章移交 (FrmSealMove, FrmSeal, FrmSealQry). isAuditing: Statedefine WSH / SH / SS.
create table t_seal (SealID bigint not null primary key, orgid bigint, Sealno nvarchar(50), Sealname nvarchar(100), Keeper nvarchar(50),
	deptname nvarchar(50), qty int default 1, Logicid int default 1, tableid bigint, isUse nvarchar(10), isdel int default 0,
	memo nvarchar(500), creater nvarchar(50), createtime nvarchar(30));
create table t_sealmove (SealMoveID bigint not null primary key, SealID bigint, Sealno nvarchar(50), qty int, Oldkeeper nvarchar(50),
	Olddeptname nvarchar(50), Keeper nvarchar(50), deptname nvarchar(50), memo nvarchar(500), isAuditing nvarchar(10), isdel int default 0,
	tableid bigint, Creater nvarchar(50), createtime nvarchar(30));
create view v_SealMove as select m.*, s.Sealname from t_sealmove m left join t_seal s on s.SealID = m.SealID;
-- 员工 (FrmSealMove: the receiver picker).
create table t_Employee (Employeeid bigint not null primary key, Employeecname nvarchar(50), UserName nvarchar(50),
	departmenttname nvarchar(50), isdel int default 0);

-- 往来账户 (FrmComeUnitList, saved as ComeUnit). The screen lists dbo.fun_comeunit('zw'), a table function: here the
-- view of that name (the server drops a table function's arguments).
create table ComeUnit (ComeunitID bigint not null primary key, comeunittype int default 0, jsdwID bigint, jsdw nvarchar(100),
	name nvarchar(100), jp nvarchar(50), csbank nvarchar(100), Csaccountno nvarchar(50), Cscurrency nvarchar(20), memo nvarchar(500),
	isUse nvarchar(10), isdel int default 0);
create view fun_comeunit as select * from ComeUnit;
-- 商品导入设置 (FrmSetImportPd): a sheet column, start row or default value for each import field.
create table ImportPd (ImportPdID bigint not null primary key, stype nvarchar(50), stname nvarchar(100), isimp int, tableID int,
	Excelrow nvarchar(10), Excelcol nvarchar(10), defValue nvarchar(100), codetype nvarchar(50), isdel int default 0);
-- 积压库存单 (FrmSealStock). Visible: the approval state (0 new, 2 sent back).
create table ProdInstockSealStock (SealStockid bigint not null primary key, Id bigint, Orgid bigint, BillerId bigint, Visible int default 0,
	Keeper nvarchar(50), BillDate datetime, Checker nvarchar(50), CheckDate datetime, Closer nvarchar(50), Printer nvarchar(50),
	PrintDate datetime, ClosedBillDate datetime, BillNo nvarchar(50), PdName nvarchar(100), Qty int, stockqty int, comedate datetime,
	memo nvarchar(500));
-- 拣货策略 (FrmPickingStrategy): a customer's picking rules in order, each by its shown text and its code.
create table w_PickingStrategy (psid bigint not null primary key, csid bigint, stid nvarchar(50), sortno int, TextShow nvarchar(50), TextValue nvarchar(50));
-- 平台接口 (FrmPingTaiJk): one proxy login per organisation.
create table t_Business_UserNetMsg (Orgid bigint not null primary key, NetUrl nvarchar(200), UserName nvarchar(50), UserPwd nvarchar(50),
	State int default 0);
-- 替换外协厂家 (FrmReplaceExternalsupplier.UpdateCs): the bills that carry a supplier, moved to the one that replaces it.
create table soldorder (csname nvarchar(100));
create table productiondept (csname nvarchar(100));
create table versionorder (csname nvarchar(100));
create table kc549_external (csname nvarchar(100), csno nvarchar(50), csid bigint);
