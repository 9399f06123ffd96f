-- The store parts' rows: the bins of the first warehouse, a customer, an import template, and
-- the factories of that customer for the truck orders.
insert into wms_whsbin (binid, whsid, binno, binname, isuse) values (1, 1, 'A-01-01', 'A区1排1层', 'Y');
insert into wms_whsbin (binid, whsid, binno, binname, isuse) values (2, 1, 'A-01-02', 'A区1排2层', 'Y');
insert into wms_whsbin (binid, whsid, binno, binname, isuse) values (3, 1, 'B-01-01', 'B区1排1层', 'N');
insert into BASE_CS (CSID, CSCODE, CSNAME, CSTYPE, LINKER, CURNAME) values (1, 'C001', '示例客户', '0', '李先生', 'RMB');
insert into FStoreImportTemplet (ImportTempletId, ImportTempletName) values (1, '标准入库模板');
insert into FStoreImportTempletDetail (ImportTempletDetailId, ImportTempletId, fieldname, excelcol, isdetail) values (1, 1, 'orderno', '订单号', 0);
insert into FStoreImportTempletDetail (ImportTempletDetailId, ImportTempletId, fieldname, excelcol, isdetail) values (2, 1, 'pdno', '货品代码', 1);
insert into FStoreImportTempletDetail (ImportTempletDetailId, ImportTempletId, fieldname, excelcol, isdetail) values (3, 1, 'pdname', '货品名称', 1);
insert into FStoreImportTempletDetail (ImportTempletDetailId, ImportTempletId, fieldname, excelcol, isdetail) values (4, 1, 'informqty', '数量', 1);
insert into receipts_factory (factoryid, companyid, factory, factoryloadaddr, factoryrcpaddr, factorylinkinfo, diff)
	values (1, 1, '示例工厂', '示例路2号', '示例港1号', '张先生 000-0000002', 1);
