-- Settings part rows: departments, posts, employees and one employee move to list; the export default flag names;
-- the port table the data backup copies.
insert into calDepartment (DepID, DepName) values (1, '管理部');
insert into calDepartment (DepID, DepName) values (2, '仓储部');
insert into calPosition (PosID, PosName) values (1, '文员');
insert into calPosition (PosID, PosName) values (2, '主管');
insert into Employee (EmpID, EmpCode, Title) values (1, 'E001', '张三');
insert into MovMaster (MovID, RecStatus, Constant32, AdjDate, EmpID, OldDep, OldPosition, NewDep, NewPositions, Reason,
	UserNO, UserName, Bdept, Bduty, dept, duty, Moveday, memo, EmpState, isdel)
	values (1, 'N', 0, '2024/01/15', 1, 1, 1, 2, 2, '岗位调整', 'E001', '张三', '管理部', '文员', '仓储部', '主管',
	'2024-01-15 00:00:00', '', '', '');
insert into comdict (CodeMaskForSTr, CodeValueInt, CommonName) values ('BilDefFlag', 1, '默认');
insert into comdict (CodeMaskForSTr, CodeValueInt, CommonName) values ('BilDefFlag', 0, '非默认');
insert into S11_BASEPORT (N_HERENAME) values ('GalteZo_10_ItemCode_Port');
