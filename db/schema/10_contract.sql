-- Contract and job tables (Contract.Logic OparateContract, Contract.UI contract screens, GalteZo.Job.UI, GetDeclarekey GetTongGuanData, Order.Logic OparateOrder).
-- biocontract is the contract the lists, RetrieveRow and AddHeadRow read (the columns the list queries name; billaudit, the
-- approval state 审核, is read by isBillAudit and stored by Approve/Submit); wms_contract.isAuditing is the dispatch state
-- 派工状态 (isAuditing/SetAuditing); Contract is the table UpdateSealNo and UpdateStatus name.
create table biocontract (id bigint not null primary key, contractid bigint, isedit int default 0, billmanid bigint, deptid int, orgid bigint, csid bigint, doclevel int, hmassid bigint, northamount decimal(18,2), directoutnum decimal(18,4), uniteaudit int, uniteauditman int, statuscode int, outstatus int, makerid bigint, releaseman bigint, srvtermsid bigint, sumcost decimal(18,2), stillamt decimal(18,2), bill_status nvarchar(20) default '暂存', app_order int, appevent nvarchar(200), approver nvarchar(200), auditman nvarchar(200), backamm nvarchar(200), backamunit nvarchar(200), backdate nvarchar(200), billman nvarchar(200), buyer nvarchar(200), buyerid nvarchar(200), canceldate nvarchar(200), cancelrmk nvarchar(200), certification nvarchar(200), changeman nvarchar(200), confirmfax nvarchar(200), contactor nvarchar(200), contanor nvarchar(200), contanorid nvarchar(200), cscode nvarchar(200), cshmname nvarchar(200), cshmnickname nvarchar(200), cshmshortname nvarchar(200), csname nvarchar(200), csnickname nvarchar(200), cstype nvarchar(200), deptname nvarchar(200), direction nvarchar(200), esigncontract nvarchar(200), esigncontractid nvarchar(200), expirydate nvarchar(200), feecredittoo nvarchar(200), followremind nvarchar(200), hddate nvarchar(200), hdman nvarchar(200), hmassname nvarchar(200), isaudit nvarchar(200), ischangequotation nvarchar(200), isout nvarchar(200), issueconfirr nvarchar(200), issueunit nvarchar(200), issueunitname nvarchar(200), levelstr nvarchar(200), leveltxt nvarchar(200), maker nvarchar(200), npr nvarchar(200), om_unit nvarchar(200), orderamm nvarchar(200), orderamount nvarchar(200), orderamunit nvarchar(200), outamm nvarchar(200), outamunit nvarchar(200), outdate nvarchar(200), outstatusstr nvarchar(200), packremind nvarchar(200), port nvarchar(200), poststatus nvarchar(200), poundtxt nvarchar(200), pounit nvarchar(200), privilege nvarchar(200), qcrequire nvarchar(200), quotation nvarchar(200), quotationsheet nvarchar(200), releasedate nvarchar(200), releaseevent nvarchar(200), remark nvarchar(200), remind nvarchar(200), remind_content nvarchar(200), reqtscode nvarchar(200), settlemode nvarchar(200), sizeremand nvarchar(200), srvtermscode nvarchar(200), srvtermsname nvarchar(200), state_d nvarchar(200), statostr nvarchar(200), status_af nvarchar(200), status_logis nvarchar(200), statusstr nvarchar(200), dupstatus nvarchar(200), dupstatusstr nvarchar(200), taxname nvarchar(200), taxtype nvarchar(200), uniteauditdate nvarchar(200), usetax nvarchar(200), warnevent nvarchar(200), whscode nvarchar(200), whshortname nvarchar(200), billno nvarchar(200), billdate nvarchar(200), makedate nvarchar(200), jobtype nvarchar(200), gomain nvarchar(200), contractno nvarchar(200), refno nvarchar(200), sealno nvarchar(200), createtime nvarchar(200), contractdate nvarchar(200), declaredate nvarchar(200), storetype nvarchar(200), bargaintype nvarchar(200), billcur nvarchar(200), scottare nvarchar(200), supervisetype nvarchar(200), conveyancetype nvarchar(200), isbranch nvarchar(200), consignee nvarchar(200), consigner nvarchar(200), tradeunit nvarchar(200), invoiceno nvarchar(200), creater nvarchar(200), updater nvarchar(200), updatetime nvarchar(200), lbstatus nvarchar(200), billaudit nvarchar(200), ExamineSignature nvarchar(200), isdel int default 0,
	sumfeeqty decimal(18,4), sumnetweight decimal(18,4), sumgrossweight decimal(18,4), sumvol decimal(18,4), bssumcost decimal(18,2), finishtime nvarchar(20),
	-- the columns FrmInContract's copy of a contract sets (CopyData, CopyHead)
	businessno nvarchar(50), jfcontractno nvarchar(50), truecustomscode nvarchar(50), guid nvarchar(50), ApprovalDesc nvarchar(200),
	declsteps nvarchar(200), isBillinfo int, isLock int, isCopy int, ContractStatus nvarchar(10), jobid bigint, createby nvarchar(50),
	createby_id bigint, orgbranch bigint, isBonded nvarchar(10), state nvarchar(50), jcbdstatus nvarchar(10), approvalstatus nvarchar(10), status nvarchar(10),
	jfpipattritm nvarchar(10), businessdate nvarchar(20), isApproval nvarchar(10), ApprovalResult nvarchar(200), lastupdateby nvarchar(50),
	lastupdatetime nvarchar(20), THEMEIDS nvarchar(200), THEME nvarchar(200), DEPARTURE nvarchar(100), ORIGIN nvarchar(100),
	DESTINATION nvarchar(100), FORWARD nvarchar(100), ALLQTY decimal(18,4), TEMP2 int, BILLSTATE int, FID bigint, REFBILLNO nvarchar(50),
	CREATOR nvarchar(50), DEPT nvarchar(100), USERID bigint, B_BIZORGID nvarchar(20), B_GROUP nvarchar(20), B_ORG nvarchar(20),
	B_BIZORG nvarchar(20), DAT_CREATE nvarchar(20), DAT_UPDATE nvarchar(20), BIGCURAMOUNT decimal(18,2), UPLOADSTATUS int, ISPDSTK int,
	ISSENDED int, ISSHIPPED int, ISGEN_IL int, DEALSTATE nvarchar(20), VERIFYDATE nvarchar(20), RECEIVEDATE nvarchar(20),
	AUDITDATE nvarchar(20), AUDITOR nvarchar(50), AUDIT_DAT nvarchar(20),
	-- the columns FrmInContract's save sets (Btn_Save_Click)
	isModify int, translamt decimal(18,2), cspdname nvarchar(200),
	-- the columns FrmInContract's partner picks set (Btn_FindCsno_Click, Btn_Jy_Click, Btn_Sh_Click)
	csno nvarchar(50), searchcode nvarchar(50), tradeunitno nvarchar(50), localopcsno nvarchar(50), TradeUnitID bigint,
	consigneeno nvarchar(50), ConsigneeID bigint,
	-- the lists' 文件 column (FrmInContractList, FrmOutContractList: select *), a count kept as pdinfo keeps its FileCount
	filecount int default 0);
create table contractdetail (id bigint not null primary key, contractid bigint, sortno int, pdno nvarchar(50), pdname nvarchar(200),
	cspdno nvarchar(50), cspdname nvarchar(200), ciqno nvarchar(50), spec nvarchar(200), pdtype nvarchar(50), iscommtax nvarchar(10),
	unit nvarchar(20), qty decimal(18,4), prc decimal(18,4), amount decimal(18,2), country nvarchar(50), stillqty decimal(18,4),
	storeqty decimal(18,4), selec int default 1, itemno nvarchar(50),
	-- the columns FrmInContract's copy of a contract's lines sets (CopyData, CopyDetail)
	dsfid bigint, jobid bigint, issync nvarchar(10), FID bigint, FENTRYID bigint, MFID bigint, ROWLOCK int,
	-- the columns FrmInContract's save checks the line numbers on (CheckSortno)
	barcode nvarchar(50), itemmodel nvarchar(200), itemname nvarchar(200), manufacturerBarcode nvarchar(50),
	-- the line's 产品编码 state the lines tab colours its rows by (MainList_CellFormatting), and the tab's other columns
	CONTRACTCODE nvarchar(50), sortno2 int, MONEYTYPE nvarchar(20), MTIMECLASSID bigint, DestinationCountry nvarchar(50));
create table contractclause (id bigint not null primary key, contractid bigint, clausefiexd int, orderplace int, clause nvarchar(500),
	jobid bigint, issync nvarchar(10), FID bigint, MFID bigint, ROWLOCK int);
create table contractfile (id bigint not null primary key, contractid bigint, filename nvarchar(200), filedate nvarchar(20));
create table contractdetailplace (id bigint not null primary key, contractid bigint, place nvarchar(100));
create table in_stock (id bigint not null primary key, contractid bigint, qty decimal(18,4));
create table wms_contract (contractid bigint not null primary key, contractno nvarchar(50), sealno nvarchar(50), orgid bigint,
	isAuditing nvarchar(20), isPrePay nvarchar(20), isoutwhs int);
create table wms_contractTrack (trackid bigint not null primary key, contractid bigint);
create table wms_inContract (inContractid bigint not null primary key, vagzettelno nvarchar(50), carriageno nvarchar(50), orgid bigint);
create table Contract (ContractID bigint not null primary key, ContractNo nvarchar(50), SealNo nvarchar(50), approve int, flag int,
	ifdel int, auditdate nvarchar(20), receivedate nvarchar(20), receiveid bigint);
create table Contracdel (contracdelid bigint not null primary key, contractid bigint, approve int, auditdate nvarchar(20), flag int,
	release nvarchar(50), remark nvarchar(200));
create table ContracDelmst (ContracDelID bigint not null primary key, ContractID nvarchar(20), isdel int, creater nvarchar(50),
	createtime nvarchar(20), isAuditing nvarchar(50), audittime datetime, BillNo nvarchar(50), CSName nvarchar(100),
	ContractNo nvarchar(50), Contractdate nvarchar(20), Sumcost decimal(18,2), keeper nvarchar(50), memo nvarchar(500), billdate nvarchar(20),
	approve int default 0, auditdate nvarchar(20), flag int default 0, release nvarchar(50));
create table PL_Pdsubmit (PDSUBMITID bigint not null primary key, CONTRACTNO nvarchar(50), CLERKPSNO nvarchar(50), CONSIGNEE nvarchar(100),
	DTCOUNTRY nvarchar(50), WAYMODE nvarchar(50), PDTYPE nvarchar(50), GNAME nvarchar(200), OPRBUSTYPE nvarchar(50), TPRICE decimal(18,2),
	DCODE nvarchar(50), CIQNO nvarchar(50), TNO nvarchar(50), Cno nvarchar(50), MANUFACTURER nvarchar(100), DECLAREITEM nvarchar(200),
	SHIPSHORTNAME nvarchar(100), DREMARK nvarchar(200), CSCLID bigint, CORGID bigint, CSTYPE nvarchar(10), CSContractname nvarchar(100),
	BELICHECK nvarchar(10), DPORT nvarchar(20), GETNO int, SONID bigint, ICCREATOR nvarchar(50), ICCREATEDATE nvarchar(20), APPROVEDATE datetime);
create table PL_Csset (CSSetID bigint not null primary key, CSSTATUS nvarchar(50), ISPASS int);
create table PL_CIQORDERDLIST (ciqno nvarchar(50), DECLAREITEM nvarchar(200), carno nvarchar(50));
create table baseorg (name nvarchar(100), portcode nvarchar(50));
create view V_useracl as select userid, cscode from useracl;
-- 派工单 (GalteZo.Job.UI.FrmInJob); ContractToJobCount counts a contract's rows here.
create table joborder (jobid bigint not null primary key, jobno nvarchar(50), jobtype nvarchar(50), jobdate nvarchar(20),
	contractid bigint, contractno nvarchar(50), csname nvarchar(100), remark nvarchar(200), billman nvarchar(50), orgid bigint);
create table jobdetail (jobdetailid bigint not null primary key, jobid bigint, contractid bigint, pdno nvarchar(50), pdname nvarchar(200),
	cspdno nvarchar(50), cspdname nvarchar(200), spec nvarchar(200), unit nvarchar(20), qty decimal(18,4), storeqty decimal(18,4),
	prc decimal(18,4), amount decimal(18,2));
-- 操作状态 (PublicClass.BillStatus / ContractStatus; GalteZo.Job.UI FrmOpStatusDetail, FrmCompleteDate).
create table billstatus (recid bigint not null primary key, refid bigint, storeid bigint, billtype nvarchar(50), opdate datetime,
	opstatus nvarchar(50), computername nvarchar(100), netcardid nvarchar(50), opuserno nvarchar(50), opusername nvarchar(50),
	memo nvarchar(200), tel nvarchar(50));
-- 报关大全 (GetDeclarekey FrmEditDeclarekey saves here; GetTongGuanData reads it by commodity code). The callers of DataContent
-- read the quoted columns by these names.
create table ts_cus_declarememo (declarememoid bigint not null primary key, moduleid nvarchar(50), goodno nvarchar(20) collate nocase,
	goodname nvarchar(200), supervise nvarchar(50), lawpacktype nvarchar(20), packtype2 nvarchar(20), "key" nvarchar(2000),
	packtype nvarchar(20), unit2 nvarchar(20), qty1 nvarchar(20), qty2 nvarchar(20), amount nvarchar(20),
	"Name(商品名称)" nvarchar(200), "Unit_of_quantity(法定第一单位)" nvarchar(20), Unit_of_quantity2 nvarchar(20));
-- 合同导入模板 (Contract.UI FrmSelectImport, ExcelToData.ImportContract); csid 0 = every customer.
create table contractimport (importid bigint not null primary key, csid bigint, importname nvarchar(100), jobtype nvarchar(50),
	storetype nvarchar(50));
-- Orders (Order.Logic OparateOrder, through OrderService).
create table Sac_Order (JobID bigint not null primary key, JobNo nvarchar(50), JobType nvarchar(50), RefID bigint, JobStatus int,
	OrgID bigint, ShopID nvarchar(50), PortID nvarchar(50), StoreType nvarchar(50), Auditor nvarchar(50), AuditFlag nvarchar(10),
	AuditStatus nvarchar(20), AuditDate nvarchar(20), SaveTimes int, OpUserID bigint, OpUserName nvarchar(50), OpOrgID bigint);
create table Sac_OrderItems (RecID bigint not null primary key, JobID bigint, JobStatus int, OldJobStatus int, OldJobID bigint,
	OldRecID bigint, ParpdRecID bigint, placeno nvarchar(50), Pono nvarchar(50), PoRecID bigint, BillCode nvarchar(50), BillRecid bigint,
	CSPDNO nvarchar(50), TRANSFERPORT nvarchar(50), CSPDIMPORTSETID bigint, Qty decimal(18,4));
create table Sac_OrderLog (RecID bigint not null primary key, RefID bigint, StoreID bigint, BillType nvarchar(20), OpDate datetime,
	OpStatus nvarchar(50), ComuterName nvarchar(100), NetCardID nvarchar(50), OpUserno nvarchar(50), OpUserName nvarchar(50),
	Memo nvarchar(200), Tel nvarchar(50));
create table Sac_OrderRemind (JobID bigint, Stype nvarchar(10), Memo nvarchar(200));
create table Sac_Remind (Userid bigint, Unitid bigint, OPOrgID bigint, OPStatus nvarchar(20), MEMO nvarchar(200));
-- 税率 (Job.Logic OparateJob.GetTaxRate, read by ComputeTax).
create table tbTaxRate (hscode nvarchar(20) collate nocase, BuiltRate decimal(18,4), Coef decimal(18,4), ValueRate decimal(18,4));
-- 手册 (SelectCs.Returnhandno: a hand number's code and name fill a new bill's digest / assist fields).
create table handbook (handno nvarchar(50) not null, dcode nvarchar(50), dname nvarchar(100), orgid bigint);
-- 客户费用价格 (CallCommonService.GetFeeAmt, Job.Logic OparateCustoms.RecomputeFee): a customer's price of a fee per
-- job type and unit (an empty unit prices every unit).
create table csfeeprice (csid bigint not null, feenameid bigint not null, jobtype nvarchar(50), unit nvarchar(20),
	currency nvarchar(20), prc decimal(18,4));
