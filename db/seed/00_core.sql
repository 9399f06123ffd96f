-- Core rows a first login needs. Log in as admin / admin (users.usercode / users.password).
-- admin is userid 0, the system user: the code shows it every module and every company.
insert into sys_version (version) values (1);
insert into orgss (orgid, orgcode, orgname, orgshortname, orgename, orgfullename, orgaddress, orgtel, orgfax, orgemail, web_site, orgbank, orgaccountno, orgcurrency)
	values (1, '0001', '示例物流有限公司', '示例物流', 'Demo Logistics', 'Demo Logistics Co., Ltd.', '示例路1号', '000-0000000', '000-0000001', 'office@example.com', 'www.example.com', '示例银行', '0000000000', 'RMB');
insert into dept_t (dept_id, parent_id, name, orgid, isuse, remark) values (1, 1, '管理部', 1, 'Y', '');
insert into users (userid, usercode, username, password, logincount, ip, maclist, logdate, zjgsid, deptid, empid, groupid, usertel, useroffadd, reminder, feerang, datarang, isuse)
	values (0, 'admin', '系统管理员', 'admin', 0, '', '', '', 1, 1, 0, 0, '', '', '', '', '', 'Y');
insert into userrole (userroleid, rolename, roletype, ifright, zjgsid) values (1, '系统管理员', 0, 1, 1);
insert into userdetail (userdetailid, userid, userroleid, ifright, zjgsid) values (1, 0, 1, 1, 1);
insert into base_warehouse (whid, whcode, whname, orgid) values (1, 'WH01', '一号仓', 1);
-- 库存查询 (FrmSelectStorage): the stock rows of the organisation with stock free (useqty, as Store.Logic's SelectPd) that meet the condition the dialog writes
-- (whsname = '..' and pdno like '..' ...); the third argument ('11') is not read here.
insert into standin_procedure (name, params, body) values ('p_sel_orgwhsst_by_cond', '@cond,@orgid,@type',
	'exec(''select * from v_orgwhsst where orgid = '' + @orgid + '' and useqty > 0 and '' + @cond + '' order by indate, storageid'')');
-- v_cusinfo's selec (schema/00_core.sql): one row, unticked.
insert into cusinfo_selec (selec) values (0);
-- 往来单位查询 (FrmFindExternalsupplier): the partners of the organisation that meet the condition the dialog writes
-- (c.csname like '..' AND ...: each part ends with AND); the third argument ('all') is not read here.
-- m: the users whose customer limits (useracl) hold the partner, m.csid the user (a limited user's condition: m.csid = its id).
insert into standin_procedure (name, params, body) values ('CP_GET_CUSINFO', '@orgid,@cond,@type',
	'exec(''select distinct c.* from v_cusinfo c join v_cusinfo w on w.csid = c.csid left join (select userid as csid, cscode from useracl) m on m.cscode = c.csno where c.orgid = '' + @orgid + '' and '' + @cond + '' 1 = 1 order by c.csno'')');
