CREATE INDEX syscolpars_id ON syscolpars(id, colid);
CREATE INDEX sysrowsetcolumns_rowsetid ON sysrowsetcolumns(rowsetid);
CREATE INDEX syshobtcolumns_hobtid ON syshobtcolumns(hobtid, hobtcolumnid);
