-- Report part: the tables the Report.UI screens compute their rows from, through
-- GalteZo.Report.Logic.OparateFee (client SQL) and the ReportWebService methods StatCsFeeCheck,
-- StatInCheck, StatOutCheck (stubs/Server/Services/ReportWebService.Report.cs).
-- Dates are text 'yyyy-MM-dd'. Amounts: amt in the fee's currency, bsamt in the base currency.

-- One shipment (job) with its declaration; iotype 'in' import / 'out' export.
create table rpt_store (
  storeid integer primary key, iotype text, csname text, storetype text, supervisetype text, scottare text,
  bargaintype text, taxrefund text, contractno text, invoiceno text, billno text, sealno text, Sbno text,
  carryno text, cntrno text, consignor text, consignee text, tradeunit text, tradename text, xfdw text,
  port text, cname text, declarationdate datetime, declaredate datetime, indate datetime, rptdate datetime,
  qrydate datetime, salesman text, servertype text, billcur text, Sumcost numeric default 0, owname text,
  pdDescribe text, turntax numeric default 0);

-- Fees of a shipment: feetype 'rev' receivable from the customer, 'pay' payable to a supplier (jsdw).
create table rpt_fee (
  feeid integer primary key, storeid integer references rpt_store(storeid), feetype text, jsdw text,
  feename text, currency text, amt numeric default 0, feerate numeric default 1, bsamt numeric default 0,
  taxamt numeric default 0, feedate datetime, rptdate datetime, tabno text, invno text, invdate datetime);

-- Money received (feetype 'rev') or paid ('pay'); accname 收款/付款/预收款/预付款,
-- billtype 'csdebt' for customer advance receipts, 'spdebt' for supplier advance payments.
create table rpt_accbill (
  accbill_Mid integer primary key, accbillno text, feetype text, billtype text, accname text,
  storeid integer, csname text, cslinker text, accdate datetime, currency text, accamt numeric default 0,
  exchangerate numeric default 1, bsaccamt numeric default 0, selfbank text, accountno text, noteno text,
  CounterFee numeric default 0, Writeoff text);

-- Write-off lines: which fee a bill settled, in the bill's currency (thispay) and base currency.
create table rpt_accbill_d (
  accbill_Did integer primary key, accbill_Mid integer references rpt_accbill(accbill_Mid),
  feeid integer references rpt_fee(feeid), thispay numeric default 0, exchangerate numeric default 1,
  bsthispay numeric default 0, feedate datetime);
