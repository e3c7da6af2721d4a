CREATE INDEX syscolpars_id ON syscolpars(id, colid);
CREATE INDEX sysrscols_rsid ON sysrscols(rsid);
