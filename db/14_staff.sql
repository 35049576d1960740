-- 人员与权限 (staff, rights, shops, agents): what these jobs need beyond 02_procs.sql.
-- Conventions as in 02_procs.sql. Re-runnable: each routine is dropped before it is created.

DELIMITER //

-- 权限标志: a right as a bit (BOOLEAN), as SQL Server's ISNULL(bit, 0) keeps it; the rights
-- trees (FY_pGetUserRight, FY_pGetGroupRight) read it so that the client gets Boolean columns,
-- shown as check boxes and cast to Boolean by frmRightForm
DROP FUNCTION IF EXISTS FY_fRight //
CREATE FUNCTION FY_fRight(v INT) RETURNS BOOLEAN DETERMINISTIC
BEGIN
    RETURN IFNULL(v, 0) <> 0;
END //

DELIMITER ;
