-- Contract part rows: the import template every customer may use (Contract.UI FrmSelectImport).
insert into contractimport (importid, csid, importname, jobtype, storetype) values (1, 0, '合同明细(首行为列名)', '', '');
