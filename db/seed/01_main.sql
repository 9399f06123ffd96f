-- Base data rows for organisation 1 (the exe's login loads, Common.Client GetBaseData.cs).
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (1, 1, 'fee_type', 'fee_type', '应收', '应收费用', 1, 1);
insert into syscode (codeid, typeid, typecode, namecode, codeno, codename, orderid, orgid) values (2, 1, 'fee_type', 'fee_type', '应付', '应付费用', 2, 1);
insert into currency (id, currency, currencyname, billtype, country, exchangerate, orgid) values (1, 'RMB', '人民币', 'RMB', '中国', 1, 1);
insert into currency (id, currency, currencyname, billtype, country, exchangerate, orgid) values (2, 'USD', '美元', 'USD', '美国', 7.1, 1);
insert into feename (feenameid, feename, feename1, feetype, orgid) values (1, '运费', 'YF', '应收', 1);
insert into feename (feenameid, feename, feename1, feetype, orgid) values (2, '仓储费', 'CCF', '应收', 1);
insert into bankaccount (accountid, baname, baname1, accountno, currency, orgid) values (1, '示例银行', 'SLYH', '0000000000', 'RMB', 1);
insert into userexport (userid, modulename, orgid) values (0, '合同', 1);
