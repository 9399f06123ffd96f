-- Finance part: tables, views and procedures of GalteZo.Financia.Logic / GalteZo.Financia.UI.
-- SQLite; loaded after 00_core.sql. Dates are kept as text 'yyyy-MM-dd[ HH:mm:ss]'.

-- 收付款单 (OparateExchange, FrmFinanciaEdit, FrmPaymentEdit) and their lines.
CREATE TABLE tb_Fi_AccBill (
  accbill_audit TEXT,
  accbill_auditor TEXT,
  accbill_audittime TEXT,
  accbill_audituserid INTEGER,
  accbill_automark TEXT,
  accbill_billdate TEXT,
  accbill_billmid INTEGER,
  accbill_billmsn TEXT,
  accbill_billno TEXT,
  accbill_billnoname TEXT,
  accbill_billstate TEXT,
  accbill_billtime TEXT,
  accbill_billtype TEXT,
  accbill_billxmlkey TEXT,
  accbill_busino TEXT,
  accbill_bz TEXT,
  accbill_carryfeedate TEXT,
  accbill_cash TEXT,
  accbill_cashcsid TEXT,
  accbill_cashcsname TEXT,
  accbill_casher TEXT,
  accbill_cfbusino TEXT,
  accbill_comfirmtype TEXT,
  accbill_cost DECIMAL(18,4),
  accbill_cs TEXT,
  accbill_cscode TEXT,
  accbill_csfcost DECIMAL(18,4),
  accbill_cshscode TEXT,
  accbill_csid INTEGER,
  accbill_csname TEXT,
  accbill_cstype TEXT,
  accbill_currency TEXT,
  accbill_dept TEXT,
  accbill_deptid INTEGER,
  accbill_draweedate TEXT,
  accbill_drawertime TEXT,
  accbill_dutyid INTEGER,
  accbill_exrate DECIMAL(18,4),
  accbill_fcost DECIMAL(18,4),
  accbill_fhadpayamt DECIMAL(18,4),
  accbill_itemmid INTEGER,
  accbill_jobfee DECIMAL(18,4),
  accbill_jobid INTEGER,
  accbill_jobno TEXT,
  accbill_jobtype TEXT,
  accbill_jobtypename TEXT,
  accbill_kh TEXT,
  accbill_mid INTEGER PRIMARY KEY,
  accbill_mitemid INTEGER,
  accbill_no TEXT,
  accbill_oldfee DECIMAL(18,4),
  accbill_orgcshscode TEXT,
  accbill_orgexrate DECIMAL(18,4),
  accbill_orgfee DECIMAL(18,4),
  accbill_orgid INTEGER,
  accbill_pmid INTEGER,
  accbill_pmitemid INTEGER,
  accbill_posteder TEXT,
  accbill_staffid INTEGER,
  accbill_storedate TEXT,
  accbill_storeid INTEGER,
  accbill_tradedate TEXT,
  accbill_tradetype TEXT,
  accbill_userid INTEGER,
  accbill_xmlkey TEXT,
  accbill_xmlvalue TEXT,
  accbill_zctype TEXT,
  accbill_zxr TEXT,
  accbill_selectamt DECIMAL(18,4), accbill_noteno TEXT, accbill_payee TEXT, accbill_acctype TEXT, accbill_writeoff INTEGER,
  accbill_isdel TEXT, accbill_auditingid INTEGER, accbill_filecount INTEGER, accbill_itemid INTEGER, accbill_maincode TEXT,
  accbill_grantpropertycode TEXT, accbill_carriageno TEXT, accbill_truckno TEXT, accbill_feename TEXT
);
CREATE TABLE tb_Fi_AccbillItem (
  accbill_audit TEXT,
  accbill_auditor TEXT,
  accbill_audittime TEXT,
  accbill_audituserid INTEGER,
  accbill_automark TEXT,
  accbill_billdate TEXT,
  accbill_billmid INTEGER,
  accbill_billmsn TEXT,
  accbill_billno TEXT,
  accbill_billnoname TEXT,
  accbill_billstate TEXT,
  accbill_billtime TEXT,
  accbill_billtype TEXT,
  accbill_billxmlkey TEXT,
  accbill_busino TEXT,
  accbill_bz TEXT,
  accbill_carryfeedate TEXT,
  accbill_cash TEXT,
  accbill_cashcsid TEXT,
  accbill_cashcsname TEXT,
  accbill_casher TEXT,
  accbill_cfbusino TEXT,
  accbill_comfirmtype TEXT,
  accbill_cost DECIMAL(18,4),
  accbill_cs TEXT,
  accbill_cscode TEXT,
  accbill_csfcost DECIMAL(18,4),
  accbill_cshscode TEXT,
  accbill_csid INTEGER,
  accbill_csname TEXT,
  accbill_cstype TEXT,
  accbill_currency TEXT,
  accbill_dept TEXT,
  accbill_deptid INTEGER,
  accbill_draweedate TEXT,
  accbill_drawertime TEXT,
  accbill_dutyid INTEGER,
  accbill_exrate DECIMAL(18,4),
  accbill_fcost DECIMAL(18,4),
  accbill_fhadpayamt DECIMAL(18,4),
  accbill_itemmid INTEGER,
  accbill_jobfee DECIMAL(18,4),
  accbill_jobid INTEGER,
  accbill_jobno TEXT,
  accbill_jobtype TEXT,
  accbill_jobtypename TEXT,
  accbill_kh TEXT,
  accbill_mid INTEGER,
  accbill_mitemid INTEGER PRIMARY KEY,
  accbill_no TEXT,
  accbill_oldfee DECIMAL(18,4),
  accbill_orgcshscode TEXT,
  accbill_orgexrate DECIMAL(18,4),
  accbill_orgfee DECIMAL(18,4),
  accbill_orgid INTEGER,
  accbill_pmid INTEGER,
  accbill_pmitemid INTEGER,
  accbill_posteder TEXT,
  accbill_staffid INTEGER,
  accbill_storedate TEXT,
  accbill_storeid INTEGER,
  accbill_tradedate TEXT,
  accbill_tradetype TEXT,
  accbill_userid INTEGER,
  accbill_xmlkey TEXT,
  accbill_xmlvalue TEXT,
  accbill_zctype TEXT,
  accbill_zxr TEXT
);
CREATE TABLE tb_Fi_AccBillJob (
  accbill_audit TEXT,
  accbill_auditor TEXT,
  accbill_audittime TEXT,
  accbill_audituserid INTEGER,
  accbill_automark TEXT,
  accbill_billdate TEXT,
  accbill_billmid INTEGER,
  accbill_billmsn TEXT,
  accbill_billno TEXT,
  accbill_billnoname TEXT,
  accbill_billstate TEXT,
  accbill_billtime TEXT,
  accbill_billtype TEXT,
  accbill_billxmlkey TEXT,
  accbill_busino TEXT,
  accbill_bz TEXT,
  accbill_carryfeedate TEXT,
  accbill_cash TEXT,
  accbill_cashcsid TEXT,
  accbill_cashcsname TEXT,
  accbill_casher TEXT,
  accbill_cfbusino TEXT,
  accbill_comfirmtype TEXT,
  accbill_cost DECIMAL(18,4),
  accbill_cs TEXT,
  accbill_cscode TEXT,
  accbill_csfcost DECIMAL(18,4),
  accbill_cshscode TEXT,
  accbill_csid INTEGER,
  accbill_csname TEXT,
  accbill_cstype TEXT,
  accbill_currency TEXT,
  accbill_dept TEXT,
  accbill_deptid INTEGER,
  accbill_draweedate TEXT,
  accbill_drawertime TEXT,
  accbill_dutyid INTEGER,
  accbill_exrate DECIMAL(18,4),
  accbill_fcost DECIMAL(18,4),
  accbill_fhadpayamt DECIMAL(18,4),
  accbill_itemmid INTEGER,
  accbill_jobfee DECIMAL(18,4),
  accbill_jobid INTEGER,
  accbill_jobno TEXT,
  accbill_jobtype TEXT,
  accbill_jobtypename TEXT,
  accbill_kh TEXT,
  accbill_mid INTEGER,
  accbill_mitemid INTEGER PRIMARY KEY,
  accbill_no TEXT,
  accbill_oldfee DECIMAL(18,4),
  accbill_orgcshscode TEXT,
  accbill_orgexrate DECIMAL(18,4),
  accbill_orgfee DECIMAL(18,4),
  accbill_orgid INTEGER,
  accbill_pmid INTEGER,
  accbill_pmitemid INTEGER,
  accbill_posteder TEXT,
  accbill_staffid INTEGER,
  accbill_storedate TEXT,
  accbill_storeid INTEGER,
  accbill_tradedate TEXT,
  accbill_tradetype TEXT,
  accbill_userid INTEGER,
  accbill_xmlkey TEXT,
  accbill_xmlvalue TEXT,
  accbill_zctype TEXT,
  accbill_zxr TEXT
);

-- 报销单 (OparateExpense, FrmExpenseList, FrmExpenseEdit): the Logic's Accbill_* columns, the
-- columns the edit window binds and those the list and its query filter by (updatedate: when the
-- bill was stored), in one header table.
CREATE TABLE Grd_Accexpense_M (
  Accbill_MID INTEGER PRIMARY KEY,
  Accbill_Billno TEXT, Accbill_Aper TEXT, Accbill_Dt TEXT, Accbill_Curr TEXT, Accbill_TranName TEXT,
  Accbill_Commnet TEXT, Accbill_CreUser TEXT, Accbill_CreDt TEXT, Accbill_ModUser TEXT,
  Accbill_Mtot TEXT, Accbill_Ftot TEXT, Accbill_Stot TEXT, Accbill_Xtot TEXT,
  Accbill_Audit TEXT, Accbill_ApprovedDate TEXT,
  Contract_id INTEGER, Contract_Person INTEGER, Deptid INTEGER, UserId INTEGER, flag_2 TEXT,
  Auditing TEXT, accbillno TEXT, accdate TEXT, accamt DECIMAL(18,2), selectamt DECIMAL(18,2),
  paytype TEXT, selfbank TEXT, selfaccount TEXT, currency TEXT, exchangerate DECIMAL(18,6),
  noteno TEXT, payee TEXT, dept TEXT, isys INTEGER DEFAULT 0, saccdate TEXT, updatecount INTEGER,
  cash TEXT, csid INTEGER, csname TEXT, opcsid TEXT, accitemno TEXT, Tel TEXT, isdel TEXT,
  sealno TEXT, truckno TEXT, carryno TEXT, updatedate TEXT DEFAULT (datetime('now', 'localtime'))
);
CREATE TABLE Grd_Accexpense_D (
  AccBill_DID INTEGER PRIMARY KEY,
  Accbill_MID INTEGER,
  id INTEGER, code TEXT, name TEXT, datefirstbill TEXT, trx_id TEXT, typename TEXT, curr TEXT, deptid INTEGER,
  flag_2 TEXT, exp DECIMAL(18,2), csid INTEGER, trx_no1 INTEGER, trx_no2 TEXT, itm_no TEXT, gl_no TEXT,
  sealno TEXT, carryno TEXT, billno TEXT, csname TEXT, carriageno TEXT, truckno TEXT, feename TEXT,
  thispay DECIMAL(18,2), amt DECIMAL(18,2), storeid INTEGER
);
-- 报销转应付的费用单 (OparateExpense.BeComeFee).
CREATE TABLE Grd_Fi_Trx_Hdr (
  trx_hdr_id INTEGER PRIMARY KEY,
  billno TEXT, csid INTEGER, acc_bill_id INTEGER, in_out INTEGER, trx_id TEXT, item_type TEXT,
  totamt DECIMAL(18,2), flag_2 TEXT, datefirstbill TEXT, Contract_id TEXT, Contract_Person TEXT,
  createid INTEGER, createname TEXT, curr TEXT, curr_rate DECIMAL(18,6), ispayed TEXT,
  trx_no1 INTEGER, trx_no2 TEXT, itm_no TEXT, item TEXT
);
CREATE TABLE Grd_Fi_Trx_Item (
  trx_item_id INTEGER PRIMARY KEY,
  trx_hdr_id INTEGER, line_no INTEGER, billamt DECIMAL(18,2), totamt DECIMAL(18,2), gl_no TEXT,
  flag_4 TEXT, classid TEXT, flag_2 TEXT
);

-- 收款登记 (OparateCollectReg).
CREATE TABLE cr_register (
  idra INTEGER PRIMARY KEY,
  valuerowstate INTEGER, dregdate TEXT, dcreate_date TEXT, valueorgid INTEGER, nfillmatqty DECIMAL(18,2),
  valueoperator INTEGER, valuedeptid INTEGER, itrantypecode INTEGER, idprincipalcode INTEGER,
  cupdatename TEXT, cIsCancell INTEGER, cnsettlecode TEXT, dupdatedate TEXT, ssell_stockid INTEGER,
  cUserName TEXT, cCode TEXT, cdatetime TEXT, csprincode TEXT, csprinname TEXT, ddefdate TEXT,
  ccomment TEXT, ssell_stockbodyid TEXT, ctypecode TEXT, cpsnname TEXT, cdeptname TEXT, cdeptcode TEXT,
  cminorgname TEXT, ctypename TEXT, cpsncode TEXT, ninvoicecount INTEGER, RcTotalSum DECIMAL(18,2),
  d_approve_date TEXT, valueorgname TEXT, crispcode TEXT, crispname TEXT, ccomeunit TEXT,
  cmodifypsn TEXT, operationname TEXT, dmodifydate TEXT, dcreatedate TEXT
);
CREATE TABLE cr_registerbody (
  idrb INTEGER PRIMARY KEY, idra INTEGER, cinvcode TEXT, cinvname TEXT, nquantity DECIMAL(18,2), nmoney DECIMAL(18,2), ccomment TEXT
);
CREATE TABLE cr_registerfile (
  cfilename TEXT PRIMARY KEY, cfilepath TEXT, idra INTEGER, valuerowstate TEXT, valueorgid TEXT, valuedeptid TEXT,
  valueoperator TEXT, dmodifydate TEXT, cmodifypsn TEXT, cpsnname TEXT, dcreate_date TEXT
);
CREATE TABLE cr_collectreg (
  CollectRegID INTEGER, DeleteFlag TEXT, TranTypeCode INTEGER, StillAmt DECIMAL(18,2)
);
CREATE TABLE jsellingprincipal (
  idra INTEGER PRIMARY KEY, ccode TEXT, cname TEXT, bisinvalid TEXT, ccomeunit TEXT, ccomeunitcode TEXT
);
CREATE TABLE ort_organization (
  idra INTEGER PRIMARY KEY, ccode TEXT, cname TEXT
);

-- 日报 (OparateDayMoney).
CREATE TABLE T_DayMoney (
  DayMoney_MID INTEGER PRIMARY KEY,
  LoginID TEXT, OrgID INTEGER, ZJHM TEXT, Money DECIMAL(18,2), isAudit INTEGER, Auditor TEXT, AuditDate TEXT,
  Text TEXT, InputMan TEXT, InputDate TEXT, CWA INTEGER, JSY INTEGER
);
CREATE TABLE S_DayMoneyDetail (
  DayMoneyDetail_ID INTEGER PRIMARY KEY, DayMoney_MID INTEGER, BusinessType TEXT, Currency TEXT, Money DECIMAL(18,2), Remark TEXT
);
CREATE TABLE T_Withdraw (
  Withdraw_ID INTEGER PRIMARY KEY, DayMoney_MID INTEGER, Money DECIMAL(18,2), Remark TEXT
);
CREATE TABLE T_BillClose (
  ContractID INTEGER PRIMARY KEY, orgid INTEGER, cwrq TEXT, jcrq TEXT, isAudit INTEGER, Money DECIMAL(18,2)
);
CREATE TABLE T_Org (
  OrgID INTEGER PRIMARY KEY, OrgName TEXT, xzqh TEXT, OrgType INTEGER, isHide INTEGER
);
CREATE VIEW v_sys_Org AS SELECT OrgID, OrgName, xzqh, OrgType, isHide FROM T_Org;
CREATE VIEW V_Financial_DayMoney AS
  SELECT d.*, o.OrgName FROM T_DayMoney d LEFT JOIN T_Org o ON o.OrgID = d.OrgID;
CREATE VIEW V_Financial_BillClose AS SELECT * FROM T_BillClose;

-- 费用调整单与厂家返费记录 (OparateFinancia): bills of tb_Fi_AccBill under the names their lists use.
-- filecount is text: the rebate list's 合计 row writes 合计： in that column (its column 1).
CREATE VIEW vi_Fi_Financia AS
  SELECT Accbill_MID AS accbill_MID, Accbill_BillType AS billtype, Accbill_Billno AS accbillno, Accbill_Billdate AS accdate,
         Accbill_AccType AS AccType, Accbill_csid AS csid, Accbill_Cscode AS cs_ID, Accbill_Cs AS cs_MID, Accbill_Csname AS csname,
         Accbill_Fcost AS accamt, Accbill_Selectamt AS selectamt, Accbill_Noteno AS noteno, Accbill_Dept AS dept,
         Accbill_Payee AS payee, Accbill_Cash AS cash, Accbill_BillNoName AS billno, Accbill_Carriageno AS carriageno,
         Accbill_Truckno AS truckno, Accbill_Feename AS feename, Accbill_Itemid AS itemid, Accbill_Maincode AS maincode,
         Accbill_Grantpropertycode AS Grantpropertycode, Accbill_Audit AS Auditing, Accbill_AuditingID AS AuditingID,
         Accbill_Auditor AS Auditor, Accbill_Writeoff AS Writeoff, Accbill_Isdel AS isdel, CAST(Accbill_Filecount AS TEXT) AS filecount,
         Accbill_Orgid AS orgid, Accbill_Posteder AS creater, Accbill_Storedate AS createtime
  FROM tb_Fi_AccBill;
-- 会计期间 (the fee-adjust list's quick filters).
CREATE TABLE w_date (code TEXT PRIMARY KEY, date_year INTEGER);

-- 凭证 (OparateCredence).
CREATE TABLE tb_Fi_CredenceM (
  CredenceID INTEGER PRIMARY KEY,
  Credence_Date TEXT, Credence_billno TEXT, Credencetype TEXT, pre_ID INTEGER, sstype TEXT,
  dept TEXT, orgid INTEGER, creater TEXT, isdel TEXT
);
CREATE TABLE tb_Fi_CredenceD (
  Credence_DID INTEGER PRIMARY KEY, CredenceID INTEGER, summary TEXT, subjectcode TEXT, subjectname TEXT,
  debitamt DECIMAL(18,2), creditamt DECIMAL(18,2)
);
-- selec is text: the list's 选择 box ("1"/"0", its SelecRow's 0/1) and the 合计 row's "合计：" in that first column.
CREATE VIEW vi_Fi_Credence AS
  SELECT '0' AS selec, m.dept, m.Credence_Date, m.Credence_billno, m.sstype, d.summary, d.subjectcode, d.subjectname,
         d.debitamt, d.creditamt, m.CredenceID, d.Credence_DID, m.pre_ID, m.Credencetype, m.isdel, m.orgid
  FROM tb_Fi_CredenceM m JOIN tb_Fi_CredenceD d ON d.CredenceID = m.CredenceID;
-- 预凭证明细: the voucher lines with the organisation and resource (subject) they are summed by.
CREATE VIEW pre_credence_detail AS
  SELECT v.*, v.orgid AS org_id, o.orgname AS orgname, v.dept AS org_name, v.subjectcode AS res_code,
         v.subjectname AS leadprojtext, v.Credence_Date AS person_date
  FROM vi_Fi_Credence v LEFT JOIN orgss o ON o.orgid = v.orgid;
-- 预凭证显示的科目 (FrmSetSubjectCol; typename '381').
CREATE TABLE subject_col (
  subject_colid INTEGER PRIMARY KEY, typename TEXT, subjectcode TEXT, subjectname TEXT
);

-- 发票 (OparateInv, FrmMainInvoiceList, FrmInvoiceAuditList, FrmInvo). One state: Status, which OparateInv.Approve writes;
-- Auditing (the main list's grid) and state (the audit list's grid, OparateInv.isAuditing) read it.
CREATE TABLE F_Inv_M (
  Inv_MID INTEGER PRIMARY KEY, ParentID INTEGER, F_VersionID INTEGER, D_Date TEXT, Inv_Orgid INTEGER,
  AcceptUserId INTEGER, AcceptUserName TEXT, DateBatchNo TEXT, BillAge INTEGER, CheckAge INTEGER, AddTime TEXT,
  Status TEXT, deptid INTEGER, Dept TEXT, Inv_No TEXT, Inv_time TEXT, departid INTEGER,
  Auditing TEXT AS (Status), state TEXT AS (Status), billno TEXT, billdate TEXT, invtype TEXT, feetype TEXT, Collecttype TEXT, buyer TEXT,
  inv_date TEXT, invamt DECIMAL(18,2), bank TEXT, payee TEXT, becominver TEXT, Auditer TEXT, invno TEXT,
  invdate TEXT, noteno TEXT, Result TEXT
);
CREATE TABLE F_Inv_D (
  Inv_DID INTEGER PRIMARY KEY, Inv_MID INTEGER, Feedesc TEXT, feename TEXT, qty DECIMAL(18,4), prc DECIMAL(18,4),
  amt DECIMAL(18,2), remark TEXT
);
CREATE TABLE F_Inv_SpD (
  Inv_SpDID INTEGER PRIMARY KEY, Inv_MID INTEGER, InventoryId TEXT, InventoryDesc TEXT, Remark TEXT, BillNo TEXT,
  PrdBatchNo TEXT, OrgCellCode TEXT, OrgCellId INTEGER, OrgCellIdQty DECIMAL(18,4), F_VersionID INTEGER
);
CREATE TABLE F_Inv_Account (
  Inv_AccountID INTEGER PRIMARY KEY, Inv_MID INTEGER, subjectcode TEXT, amt DECIMAL(18,2)
);

-- 回款 (OparateBackMoney, FrmBackMoneyList, FrmBackMoney); billno .. account: the names the list's search, its
-- query and the editor give a receipt's number, contact and account.
CREATE TABLE collectreg (
  collectregid INTEGER PRIMARY KEY, receiptid INTEGER, unitid INTEGER, unitcode TEXT, unitname TEXT,
  areaid INTEGER, areacode TEXT, areaname TEXT, shopid INTEGER, shopcode TEXT, shopname TEXT,
  customerid INTEGER, customercode TEXT, customername TEXT, orderdate TEXT, moneytypeid INTEGER,
  moneytypeno TEXT, moneytypename TEXT, accountid INTEGER, accountcode TEXT, accountname TEXT,
  orderstate INTEGER, money DECIMAL(18,2), paidmoney DECIMAL(18,2), returnbackmoney DECIMAL(18,2), confirmmoney DECIMAL(18,2),
  postil TEXT, collectuser INTEGER, collectusercode TEXT, collectusername TEXT, collectdept TEXT,
  collectdeptcode INTEGER, collectdeptname TEXT, isprovideforcashflow INTEGER, auditstate TEXT,
  billstate INTEGER, auditrecordid INTEGER, auditstateinfo TEXT, isdel INTEGER DEFAULT 0,
  billno TEXT, docnum TEXT, cslinker TEXT, accountno TEXT, account TEXT
);
-- 收款明细: the receipts with money collected (the list's 未收款 shows those without); the receipt print.
CREATE VIEW rec_m_customerdetail AS SELECT collectregid, paidmoney FROM collectreg WHERE ifnull(paidmoney, 0) <> 0;
CREATE VIEW CsPayment AS SELECT collectregid AS BackMoneyID, * FROM collectreg;
CREATE TABLE pos_poscashpayment (id INTEGER PRIMARY KEY, billid INTEGER, money DECIMAL(18,2));

-- 费用单 (a bill's fee documents and their lines: FrmShowTabFee, FrmBillEdit; OparateFee.Financia.cs).
CREATE TABLE tb_Fi_FeeM (
  fee_mid INTEGER PRIMARY KEY, expenseid INTEGER, tabno TEXT, csid INTEGER, csname TEXT, feedate TEXT,
  currency TEXT, exrate DECIMAL(18,6), sumamt DECIMAL(18,2), Ftruckno TEXT, creater TEXT,
  Auditing TEXT, ifGen TEXT, GenFee_MID INTEGER, isdel TEXT, feetype TEXT, billno TEXT, carryno TEXT, sealno TEXT,
  contractno TEXT, storetype TEXT, indate TEXT, paybillno TEXT
);
CREATE TABLE tb_Fi_FeeD (
  fee_did INTEGER PRIMARY KEY, fee_mid INTEGER, feename TEXT, qty DECIMAL(18,4), unit TEXT, timelong DECIMAL(18,2),
  timelongunit TEXT, prc DECIMAL(18,4), amt DECIMAL(18,2), isvalid TEXT, remark TEXT, isdel TEXT
);

-- 期末结账日期 (PublicClass.IsEnd): a dept's last closed date; an empty dept closes every department.
CREATE TABLE tb_Fi_EndDate (dept TEXT, enddate TEXT);
-- 可选的费用明细 (OparateInv.SelectFeeDetail, FrmSelectFeeName): feetype '1' prepaid, '2' payable.
CREATE VIEW vi_Fi_FeeDetail AS
  SELECT 0 AS "select", d.fee_did AS id, m.fee_mid, m.feetype, m.billno, m.carryno, m.csname AS cname, m.csname AS cyName,
         m.csname AS custstr, m.sealno, m.contractno, m.feedate, m.indate, m.currency, m.currency AS currency_cw,
         m.exrate AS exchangerate_cw, d.feename, d.qty, d.prc, d.amt, m.tabno, m.paybillno, m.storetype,
         1 AS iftyf, 0 AS ifother, NULL AS file_id, NULL AS co_id
  FROM tb_Fi_FeeD d JOIN tb_Fi_FeeM m ON m.fee_mid = d.fee_mid
  WHERE ifnull(d.isdel, 'N') <> 'Y' AND ifnull(m.isdel, 'N') <> 'Y';

-- 往来单位 (SelectCs.ReturnUseCs / ReturnCs in Common.Client SelectCs.Financia.cs): the partners FrmCs / OparateClient save (client,
-- 50_master.sql) under the lookups' names; shortname and NAME_C are the partner's name (csname, FrmCs's 客户简称).
CREATE VIEW tb_Fi_Partner AS SELECT csid AS partnerid, csno AS cscode, csname, csname AS shortname, csname AS NAME_C,
  ifnull(linkman, Link) AS cslinker, Tcsbank AS bankname, TcsAccountno AS accountno, currency FROM client WHERE ifnull(isdel, 0) = 0;
