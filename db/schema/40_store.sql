-- The store parts (GalteZo.Store.Logic / Store.UI; GalteZo.Receipts.Logic with
-- Receipts.UI's FrmTruck): in-store and out-store orders, stock, bins, checks, moves, freezes and thaws,
-- the import templates and the truck receipts. Column names are the ones the screens bind and the
-- lists show. Loaded after 00_core.sql.

-- 入库单 / 出库单 (billtype 'IN' / 'OUT'): one header per order; the screens read the key under
-- several names (id, billid, instoreid, mainid, outid, refid), which the Logic classes select as
-- aliases. posted = 1 once the order has been booked into / out of the stock (wms_storage).
create table wms_store (storeid bigint not null primary key, billtype nvarchar(10) not null, billno nvarchar(50),
	orderno nvarchar(50), csid bigint, csno nvarchar(50), csname nvarchar(100), whsid bigint, whsname nvarchar(100),
	storetype nvarchar(50), intype nvarchar(50), jobtype nvarchar(50), type nvarchar(50), informdate nvarchar(20),
	indate nvarchar(20), workdate nvarchar(20), oparadate nvarchar(20), instoredate nvarchar(20), realopdate nvarchar(20), oparano nvarchar(50),
	oparater nvarchar(50), creater nvarchar(50), creater2 nvarchar(50), instatus nvarchar(20), billstatus nvarchar(20),
	billstatus_type nvarchar(20), billstatus_name nvarchar(20), outstatus nvarchar(20), curstatus nvarchar(20),
	memo nvarchar(200), memotwo nvarchar(200), memothree nvarchar(200), storememo nvarchar(200), carryno nvarchar(50),
	sendname nvarchar(100), safer nvarchar(50), driver nvarchar(50), retriever nvarchar(50), email nvarchar(100),
	EquNo nvarchar(50), pickno nvarchar(50), supplier nvarchar(100), scname nvarchar(100), contact nvarchar(50),
	addr1 nvarchar(200), addr2 nvarchar(200), partcsid bigint, partcsname nvarchar(100), CurName nvarchar(20),
	feepacktype nvarchar(20), sumfeeqty decimal(18,4) default 0, suminformqty decimal(18,4) default 0,
	sumqty decimal(18,4) default 0, sumopqty decimal(18,4) default 0, sumpacktqty decimal(18,4) default 0,
	sumnetweight decimal(18,4) default 0, sumgrossweight decimal(18,4) default 0, sumvol decimal(18,4) default 0,
	sumamt decimal(18,2) default 0, totalamt decimal(18,2) default 0, totalnetweight decimal(18,4) default 0,
	totalgrossweight decimal(18,4) default 0, totalvol decimal(18,4) default 0, ifBatchno nvarchar(10),
	modulecode nvarchar(20), delflag nvarchar(10) default '0', isdel int default 0, Del nvarchar(1) default 'N',
	showtwo nvarchar(20), showthree nvarchar(20), netweight decimal(18,4) default 0, grossweight decimal(18,4) default 0,
	vol decimal(18,4) default 0, posted int default 0, orgid bigint);

-- 订单明细: the goods lines of an order. trackid: the stock row (wms_storage) an out-store line
-- picks from.
create table wms_storedetail (storedetailid bigint not null primary key, storeid bigint not null, sortno int default 0,
	lineno int, pdid bigint, pdno nvarchar(50), pdname nvarchar(200), pdspec nvarchar(100), spec nvarchar(100),
	unit nvarchar(20), packtype nvarchar(20), informqty decimal(18,4) default 0, qty decimal(18,4) default 0,
	opqty decimal(18,4) default 0, outqty decimal(18,4) default 0, packtqty decimal(18,4) default 0,
	placeno nvarchar(50), whsareano nvarchar(50), batchno nvarchar(50), produdate nvarchar(20), producedate nvarchar(20),
	validate nvarchar(20), netweight decimal(18,4) default 0, grossweight decimal(18,4) default 0,
	vol decimal(18,4) default 0, volume decimal(18,4) default 0, unitnetweight decimal(18,4) default 0,
	unitgrossweight decimal(18,4) default 0, unitvol decimal(18,4) default 0, amt decimal(18,2) default 0,
	prc decimal(18,4) default 0, remark nvarchar(200), memo nvarchar(200), trackid bigint, trackchildid bigint,
	ifbatchno nvarchar(10), qualitydays int, ifquality nvarchar(10), looktype nvarchar(20), undressedpdvol nvarchar(20),
	isdel int default 0);
create index wms_storedetail_store on wms_storedetail (storeid);

-- 库存: what lies on each bin; useqty = qty - freezeqty.
create table wms_storage (storageid bigint not null primary key, whsid bigint, whsname nvarchar(100), csid bigint,
	csno nvarchar(50), csname nvarchar(100), pdid bigint, pdno nvarchar(50), pdname nvarchar(200), spec nvarchar(100),
	packtype nvarchar(20), placeno nvarchar(50), batchno nvarchar(50), produdate nvarchar(20), ifbatchno nvarchar(10),
	qty decimal(18,4) default 0, freezeqty decimal(18,4) default 0, unitnetweight decimal(18,4) default 0,
	unitgrossweight decimal(18,4) default 0, unitvol decimal(18,4) default 0, instoreid bigint,
	instoredetailid bigint, indate nvarchar(20), orgid bigint);

-- 库位: the bins of a warehouse.
create table wms_whsbin (binid bigint not null primary key, whsid bigint not null, binno nvarchar(50) not null,
	binname nvarchar(100), isuse nvarchar(1) default 'Y');

-- 盘点 / 移库 / 冻结 (optype 'CHECK', 'MOVE', 'WhsFreeze'): one line per stock row touched.
create table wms_whsop (opid bigint not null primary key, optype nvarchar(20) not null, billno nvarchar(50),
	opdate nvarchar(20), storageid bigint, whsbinno nvarchar(50), movebinno nvarchar(50), whsqty decimal(18,4) default 0,
	checkqty decimal(18,4) default 0, freezeqty decimal(18,4) default 0, thawqty decimal(18,4) default 0,
	thawdate nvarchar(20), memo nvarchar(200));

-- 导入模板 (FrmImportFile): a template names, per field of the order, the Excel column it is read
-- from (isdetail 0 = header field, 1 = detail field).
create table FStoreImportTemplet (ImportTempletId bigint not null primary key, ImportTempletName nvarchar(100),
	Memo nvarchar(200), IsDef int default 0, CsId bigint, CsName nvarchar(100));
create table FStoreImportTempletDetail (ImportTempletDetailId bigint not null primary key, ImportTempletId bigint,
	fieldname nvarchar(50), excelcol nvarchar(100), isdetail int default 1, excelrow int, defvalue nvarchar(100));

-- 车队回单 (Receipts.UI FrmTruck, GalteZo.Receipts.Logic): one row a truck order; factories of a company.
create table receipts_truck (truckopid bigint not null primary key, billtype nvarchar(20), trackno nvarchar(50),
	consigid nvarchar(50), consigno nvarchar(50), consigname nvarchar(100), csno nvarchar(50), csname nvarchar(100),
	companyid bigint, appointer nvarchar(50), customstype nvarchar(50), factory nvarchar(100), factoryid nvarchar(50),
	factoryloadaddr nvarchar(200), factoryrcpaddr nvarchar(200), factorylinkinfo nvarchar(200), linkman nvarchar(50),
	tel nvarchar(50), fax nvarchar(50), factoryadress nvarchar(200), connectdate datetime, tankdate datetime,
	returetankdate datetime, harbordate datetime, factorydate datetime, leavedate datetime, tankqty nvarchar(20),
	transitnoA nvarchar(50), tanknoA nvarchar(50), sealnoA nvarchar(50), tanktype nvarchar(20), transitnoB nvarchar(50),
	tanknoB nvarchar(50), sealnoB nvarchar(50), customsbroker nvarchar(100), customsaddress nvarchar(200),
	carid bigint, carno nvarchar(50), carlicenseno nvarchar(50), carlicenselicense nvarchar(50),
	carlicensetrade nvarchar(50), carlicensename nvarchar(50), carcardno nvarchar(50), oil nvarchar(20),
	driverid bigint, driver nvarchar(50), drivertel nvarchar(50), kilometre nvarchar(20), useoil nvarchar(20),
	motorcade nvarchar(100), bracketno nvarchar(50), ower nvarchar(10), bigcar nvarchar(10), unburden nvarchar(100),
	goodsname nvarchar(200), qty nvarchar(20), weight nvarchar(20), vol nvarchar(20), consignmemo nvarchar(500),
	followmemo nvarchar(500), shipCo nvarchar(100), shipname nvarchar(100), voy nvarchar(50), stowage nvarchar(50),
	toteark nvarchar(100), returnark nvarchar(100), passriver nvarchar(50), tradetype nvarchar(50), ciq nvarchar(50),
	Truckcount nvarchar(20), Trucktype nvarchar(50), shipperid bigint, consignorid bigint, consignor nvarchar(100),
	signinid bigint, signin nvarchar(100), operatorname nvarchar(50), createdate datetime, surdate datetime,
	orgid bigint);
create table receipts_factory (factoryid bigint not null primary key, companyid bigint not null,
	factory nvarchar(100), factoryloadaddr nvarchar(200), factoryrcpaddr nvarchar(200),
	factorylinkinfo nvarchar(200), diff int default 0);

-- 其他费用 (Store.Logic OparateOtherFee, Store.UI FrmOtheFeeList / FrmOtheJob): bills of the STORE table with
-- their customer (BASE_CS) and the user's rights (SYS_RelationsEx); VIEW_STORE is what the bill
-- screen reads.
create table STORE (STOREID bigint not null primary key, STORETYPE nvarchar(50), STOREDATE nvarchar(20),
	AMOUNT decimal(18,2) default 0, AMOUNT1 decimal(18,2) default 0, AMOUNT2 decimal(18,2) default 0, RADIOCSID bigint,
	SALESWAREHOUSE bigint, Summary nvarchar(200), LOGDOC nvarchar(50), LOGBILLSTATUS nvarchar(10), BILLTYPE nvarchar(50),
	LOGPT nvarchar(20), LOGUSER nvarchar(50), LOGDEPT nvarchar(50), LOGDEPTID int, LOGUSED bigint, LOGORG bigint,
	LOGDATE nvarchar(20), BizType nvarchar(50), IsYfFee int default 0, IsFine int default 0, SourceType nvarchar(20),
	StateType2 nvarchar(50), StateType5 nvarchar(50));
create view VIEW_STORE as select * from STORE;
create table BASE_CS (CSID bigint not null primary key, CSCODE nvarchar(50), CSNAME nvarchar(100), CSTYPE nvarchar(10) default '0',
	LINKER nvarchar(50), CURNAME nvarchar(20));
create table SYS_RelationsEx (userid bigint, csid bigint, whid bigint, RelationsType nvarchar(50));
