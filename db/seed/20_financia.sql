-- Finance part: the procedures its screens run with exec, and the rows its quick filters need.
-- 日报审核列表: the day-money reports not yet audited (P_DayMoneyAudit_List <userid>).
insert into standin_procedure (name, params, body) values ('P_DayMoneyAudit_List', '@userid',
	'select * from V_Financial_DayMoney where isnull(isAudit, 0) = 0 order by DayMoney_MID');
-- 生成日报的现金业务明细 (run once when a day-money report is first saved).
insert into standin_procedure (name, params, body) values ('P_DayMoney_CurrencyBusiness', '@DayMoney_MID',
	'insert into S_DayMoneyDetail (DayMoney_MID, BusinessType, Currency, Money) select DayMoney_MID, ''现金'', ''RMB'', isnull(Money, 0) from T_DayMoney where DayMoney_MID = @DayMoney_MID');
-- 费用单的相关单据 (FrmFeeSta: SP_FEE_STA 'FEE', <fee id>): the fee document, the expense it is on, and the receipt, payment,
-- adjustment and rebate bills made on it, each with the stype FrmFeeSta opens its editor by, from the table that editor loads.
insert into standin_procedure (name, params, body) values ('SP_FEE_STA', '@type,@id',
	'select * from (select ''费用单'' as billtype, tabno as billno, feedate as accdate, creater, Auditing as Column1, fee_mid as TableID, ''否'' as is_exp, ''fee'' as stype from tb_Fi_FeeM where fee_mid = @id and isnull(isdel, ''N'') <> ''Y''
	union all select ''费用报销'', e.accbillno, e.accdate, e.Accbill_CreUser, e.Auditing, e.Accbill_MID, ''是'', ''fk'' from Grd_Accexpense_M e join tb_Fi_FeeM m on m.expenseid = e.Accbill_MID where m.fee_mid = @id and isnull(e.isdel, ''N'') <> ''Y''
	union all select case Accbill_BillType when ''SK'' then ''收款单'' when ''FK'' then ''付款单'' when ''FEEADJUST'' then ''费用调整'' else ''返费记录'' end, isnull(Accbill_Billno, Accbill_NO), Accbill_Billdate, Accbill_Posteder, Accbill_Audit, Accbill_MID, ''否'',
	case Accbill_BillType when ''SK'' then ''sk'' when ''FK'' then ''fk'' when ''FEEADJUST'' then ''adjust'' else ''beat'' end from tb_Fi_AccBill where Accbill_Cs = @id and Accbill_BillType in (''SK'', ''FK'', ''FEEADJUST'', ''3010'') and isnull(Accbill_Isdel, ''N'') <> ''Y'')
	order by stype <> ''fee'', is_exp <> ''是'', TableID');
-- 会计期间
insert into w_date (code, date_year) values ('2024', 2024);
insert into w_date (code, date_year) values ('2025', 2025);
insert into w_date (code, date_year) values ('2026', 2026);
insert into w_date (code, date_year) values ('2027', 2027);
insert into w_date (code, date_year) values ('2028', 2028);
-- 组织 (day-money reports are made per organisation)
insert into T_Org (OrgID, OrgName, xzqh, OrgType, isHide) values (1, '示例物流', '000000', 10, 0);
-- 出运方式 (FrmStatFeeProfitQry: namecode 报关方式) and 仓库类型 (FrmStatRevFeeQry: typecode CABINET_TYPE)
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1601, 16, 'ship_type', '报关方式', 'HY', '海运', 1, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1602, 16, 'ship_type', '报关方式', 'KY', '空运', 2, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1603, 16, 'ship_type', '报关方式', 'LY', '陆运', 3, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1604, 17, 'CABINET_TYPE', '仓库类型', 'HY', '海运', 1, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1605, 17, 'CABINET_TYPE', '仓库类型', 'KY', '空运', 2, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1606, 17, 'CABINET_TYPE', '仓库类型', 'LY', '陆运', 3, 1);
