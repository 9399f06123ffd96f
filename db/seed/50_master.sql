-- Master data rows: one seal and the employees its handover screen offers as receivers.
insert into t_seal (SealID, orgid, Sealno, Sealname, Keeper, deptname, qty, Logicid, isUse, isdel, creater, createtime)
	values (1, 1, 'YZ001', '公章', '张三', '行政部', 1, 1, '在用', 0, 'admin', '2024-01-02 09:00:00');
insert into t_Employee (Employeeid, Employeecname, UserName, departmenttname, isdel) values (1, '张三', '张三', '行政部', 0);
insert into t_Employee (Employeeid, Employeecname, UserName, departmenttname, isdel) values (2, '李四', '李四', '财务部', 0);
