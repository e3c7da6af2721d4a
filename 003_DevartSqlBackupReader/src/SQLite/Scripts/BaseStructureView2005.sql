-- One row per in-row data unit of each heap (idminor 0) and clustered index (idminor 1).
CREATE VIEW da_structure AS
  SELECT r.rowsetid, r.idminor, a.pgroot, a.pgfirstiam, r.rcrows, r.idmajor
  FROM sysrowsets r JOIN sysallocunits a ON a.ownerid = r.rowsetid AND a.type = 1
  WHERE r.idminor IN (0, 1);
