-- Finance part (issue 7): the procedures its screens run with exec, and the rows its quick filters need.
-- 日报审核列表: the day-money reports not yet audited (P_DayMoneyAudit_List <userid>).
insert into standin_procedure (name, params, body) values ('P_DayMoneyAudit_List', '@userid',
	'select * from V_Financial_DayMoney where isnull(isAudit, 0) = 0 order by DayMoney_MID');
-- 生成日报的现金业务明细 (run once when a day-money report is first saved).
insert into standin_procedure (name, params, body) values ('P_DayMoney_CurrencyBusiness', '@DayMoney_MID',
	'insert into S_DayMoneyDetail (DayMoney_MID, BusinessType, Currency, Money) select DayMoney_MID, ''现金'', ''RMB'', isnull(Money, 0) from T_DayMoney where DayMoney_MID = @DayMoney_MID');
-- 费用单的相关单据 (FrmFeeSta: SP_FEE_STA 'FEE', <fee id>): the adjustment and rebate bills made on the fee.
insert into standin_procedure (name, params, body) values ('SP_FEE_STA', '@type,@id',
	'select case billtype when ''FEEADJUST'' then ''费用调整'' else ''返费记录'' end as billtype, accbillno as billno, accdate, creater, Auditing as Column1, accbill_MID as TableID, ''否'' as is_exp, case billtype when ''FEEADJUST'' then ''adjust'' else ''beat'' end as stype from vi_Fi_Financia where cs_MID = @id and isnull(isdel, ''N'') <> ''Y'' order by accbill_MID');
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
