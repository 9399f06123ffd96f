-- The exe (folder GalteZo): the base data the login loads (Common.Client GetBaseData.cs) and the
-- main window reads (BaseOp.SysCodeTable, CurrencyTable, FeeName, Account, BillReport, Syspara,
-- MyWork, MyReport, UserRoleTable). Loaded after 00_core.sql.

-- 系统代码 (BaseOp.SysCodeTable / CodeView): typeid / typecode group the codes.
create table syscode (codeid bigint not null primary key, typeid bigint, typecode nvarchar(20), namecode nvarchar(50),
	codeno nvarchar(50), codename nvarchar(100), orderid int default 0, orgid bigint);
-- 币种 (BaseOp.CurrencyTable).
create table currency (id bigint not null primary key, currency nvarchar(20), currencyname nvarchar(50), billtype nvarchar(20),
	country nvarchar(50), exchangerate decimal(18,6) default 1, orgid bigint);
-- 费用名称 (BaseOp.FeeName): feename1 is the short code the pickers filter on.
create table feename (feenameid bigint not null primary key, feename nvarchar(100), feename1 nvarchar(50), feetype nvarchar(20),
	orgid bigint);
-- 银行账户 (BaseOp.Account).
create table bankaccount (accountid bigint not null primary key, baname nvarchar(100), baname1 nvarchar(50), accountno nvarchar(50),
	currency nvarchar(20), orgid bigint);
-- 单据打印报表 (BaseOp.BillReport).
create table billreport (BILLREPORTID bigint not null primary key, ReportID bigint, ReportType nvarchar(50), ReportName nvarchar(100),
	FileName nvarchar(200), SQLSTR text, PRINTCOUNT int default 1, orgid bigint);
-- 系统参数 (BaseOp.Syspara).
create table syspara (paraid bigint not null primary key, paracode nvarchar(50), paraname nvarchar(100), paravalue nvarchar(500),
	orgid bigint);
-- 我的工作 (BaseOp.MyWork, GetBaseData.MyWorkList): the reminders each user follows.
create table usermywork (userid bigint not null, workitem nvarchar(50), sortno int default 0);
-- 常用报表 (BaseOp.MyReport).
create table usermyreport (userid bigint not null, reportname nvarchar(100), namespace nvarchar(100), classname nvarchar(100),
	sortno int default 0);
-- 导出数据权限 (GetBaseData.UserExport).
create table userexport (userid bigint not null, modulename nvarchar(100), orgid bigint);
-- 角色功能 (BaseOp.UserRoleTable): Function is a panel / form name, FunctionItem the names of the
-- buttons the role may use in it (SetItemRole, BaseOp.ButtonRole).
create table userfunction (userroleid bigint not null, Function nvarchar(100), FunctionItem nvarchar(2000));
