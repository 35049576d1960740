-- 存储过程 (MariaDB): the FY_p* procedures that the BLLs of TORLEZO call.
-- Conventions (see notes/BRIEF.md): parameters are p_<T-SQL name>; a T-SQL RETURN is
-- SET @RETURN_VALUE = ...; every parameter arrives as text (entity fields are strings),
-- so numbers, flags ('True'/'False'/'1'/'0') and dates are converted by the FY_f*
-- functions below. FY_pAdd* returns the new ID, FY_pUpdate*/FY_pDel* return 1 on
-- success and 0 when the row does not exist. FY_pFind*(p_ID, p_strWhere): p_ID NULL =
-- any row; p_strWhere is the client's WHERE fragment (' AND ...'), appended to the
-- query with PREPARE/EXECUTE; NULL or empty = all rows. Column names are those the
-- BLLs' GetObjectByID and the forms read.
-- The procedures of the member, points and checkout jobs (MemberAddMoney, AddCheck,
-- ScoreGiftChange, ...) are not here.

DELIMITER //

-- ---------------------------------------------------------------- 转换函数 (helpers)
-- 数值: '' or NULL -> 0
CREATE FUNCTION FY_fNum(v VARCHAR(100)) RETURNS DECIMAL(18,4) DETERMINISTIC
BEGIN
    IF v IS NULL OR TRIM(v) = '' THEN RETURN 0; END IF;
    IF LOWER(TRIM(v)) = 'true' THEN RETURN 1; END IF;
    IF LOWER(TRIM(v)) = 'false' THEN RETURN 0; END IF;
    RETURN TRIM(v) + 0;
END //

-- 标志: 'True'/'False' (bool.ToString()), '1'/'0', '' -> 1/0
CREATE FUNCTION FY_fBit(v VARCHAR(100)) RETURNS TINYINT DETERMINISTIC
BEGIN
    IF v IS NULL OR TRIM(v) = '' THEN RETURN 0; END IF;
    IF LOWER(TRIM(v)) = 'true' THEN RETURN 1; END IF;
    IF LOWER(TRIM(v)) = 'false' THEN RETURN 0; END IF;
    RETURN IF(TRIM(v) + 0 <> 0, 1, 0);
END //

-- 日期: 'yyyy-MM-dd[ HH:mm:ss]', 'yyyy/M/d ...' and the invariant/en-US
-- 'M/d/yyyy[ h:mm:ss[ AM]]' that DateTime.ToString() gives; '' or NULL -> NULL
CREATE FUNCTION FY_fDate(v VARCHAR(100)) RETURNS DATETIME DETERMINISTIC
BEGIN
    DECLARE s VARCHAR(100) DEFAULT TRIM(v);
    IF s IS NULL OR s = '' THEN RETURN NULL; END IF;
    IF s REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}' THEN
        IF s REGEXP '(?i)[ap]m$' THEN RETURN STR_TO_DATE(s, '%m/%d/%Y %h:%i:%s %p'); END IF;
        IF LOCATE(' ', s) > 0 THEN RETURN STR_TO_DATE(s, '%m/%d/%Y %H:%i:%s'); END IF;
        RETURN STR_TO_DATE(s, '%m/%d/%Y');
    END IF;
    RETURN CAST(s AS DATETIME);
END //

-- 会员有效期: a number of days (frmMemberAdd sends the grade's EffectDays) -> today + days,
-- 0 -> NULL (no end); otherwise a date
CREATE FUNCTION FY_fEffectDate(v VARCHAR(100)) RETURNS DATETIME NOT DETERMINISTIC
BEGIN
    IF v REGEXP '^[[:space:]]*-?[0-9]+[[:space:]]*$' THEN
        RETURN IF(TRIM(v) + 0 > 0, DATE_ADD(CURDATE(), INTERVAL TRIM(v) + 0 DAY), NULL);
    END IF;
    RETURN FY_fDate(v);
END //

-- 查询条件: the client's fragment (' AND ...') as is; a bare condition is ANDed; '' -> ''
CREATE FUNCTION FY_fWhere(p MEDIUMTEXT) RETURNS MEDIUMTEXT DETERMINISTIC
BEGIN
    IF p IS NULL OR p REGEXP '^[[:space:]]*$' THEN RETURN ''; END IF;
    -- 'M/d/yyyy' 日期常量 (DateTime.ToShortDateString(), SQL Server 读作月/日/年) -> 'yyyy-M-d'
    SET p = REGEXP_REPLACE(p, '''([0-9]{1,2})/([0-9]{1,2})/([0-9]{4})', '''\\3-\\1-\\2');
    IF p REGEXP '(?i)^[[:space:]]*(and|or)[[:space:](]' THEN RETURN CONCAT(' ', p); END IF;
    RETURN CONCAT(' AND (', p, ')');
END //

-- ---------------------------------------------------------------- 登录、模块、权限 (login, modules, rights)
-- 用户登录: the operator row, in this column order (Stuf.VerifyUser joins the first row's
-- columns with Unit.cOftenUseFilter): ID, No, Name, State, CustomerID, CustomerNo,
-- CustomerName, AgentID, AgentNo, AgentName. The password is compared as stored
-- (case-sensitive); disabled operators (isUsed = 0) are not found.
CREATE PROCEDURE FY_pVerifyUser(IN p_UserNo VARCHAR(50), IN p_Password VARCHAR(200))
BEGIN
    SELECT S.ID, S.No, S.Name, S.State, S.CustomerID, C.No AS CustomerNo, C.Name AS CustomerName,
           S.AgentID, G.No AS AgentNo, G.Name AS AgentName
    FROM FY_Stuf S
        LEFT JOIN FY_vCustomer C ON S.CustomerID = C.ID AND (S.CustomerID > 0 OR S.AgentID = C.AgentID)
        LEFT JOIN FY_Agent G ON S.AgentID = G.ID
    WHERE S.No = p_UserNo AND BINARY S.pwd = BINARY p_Password AND S.isUsed = 1
    LIMIT 1;
END //

-- 模块列表 (menus): every visible module with the rights of operator p_uID (0 when none),
-- filtered by p_strSQL / p_strWhere (Stuf.GetModule passes @strSQL, FY_StufBLL.GetModule @strWhere)
CREATE PROCEDURE FY_pGetModule(IN p_uID VARCHAR(50), IN p_strSQL MEDIUMTEXT, IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM (SELECT M.*, IFNULL(R.AddNew, 0) AS AddNew, IFNULL(R.Modify, 0) AS Modify, ',
        'IFNULL(R.DeleteRec, 0) AS DeleteRec, IFNULL(R.ReadRec, 0) AS ReadRec, IFNULL(R.Posted, 0) AS Posted ',
        'FROM FY_Module M LEFT JOIN FY_UserModuleRight R ON R.ModuleID = M.ID AND R.UserID = ?) A ',
        'WHERE A.Visible = 1', FY_fWhere(p_strSQL), FY_fWhere(p_strWhere), ' ORDER BY A.ID');
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_uID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- 用户权限: the module tree with the rights of user p_ID (as FY_UserModuleRightBLL.GetUserRight)
CREATE PROCEDURE FY_pGetUserRight(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT M.*, FY_fRight(R.AddNew) AS AddNew, FY_fRight(R.Modify) AS Modify, ',
        'FY_fRight(R.DeleteRec) AS DeleteRec, FY_fRight(R.ReadRec) AS ReadRec, FY_fRight(R.Posted) AS Posted ',
        'FROM FY_Module M LEFT JOIN FY_UserModuleRight R ON R.ModuleID = M.ID AND R.UserID = ? ',
        'WHERE M.Visible = 1', FY_fWhere(p_strWhere), ' ORDER BY M.ID, M.Level');
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- 组权限: the module tree with the rights of group p_ID; p_ParentID is the operator who
-- edits them: unless he is a system administrator (State 0), only the modules he may
-- read are offered
CREATE PROCEDURE FY_pGetGroupRight(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT, IN p_ParentID VARCHAR(50))
BEGIN
    DECLARE v_all INT DEFAULT 1;
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT M.*, FY_fRight(R.AddNew) AS AddNew, FY_fRight(R.Modify) AS Modify, ',
        'FY_fRight(R.DeleteRec) AS DeleteRec, FY_fRight(R.ReadRec) AS ReadRec, FY_fRight(R.Posted) AS Posted ',
        'FROM FY_Module M LEFT JOIN FY_GroupModuleRight R ON R.ModuleID = M.ID AND R.GroupID = ? ',
        'WHERE M.Visible = 1 AND (? = 1 OR M.Level <> 2 OR EXISTS (SELECT 1 FROM FY_UserModuleRight U ',
        'WHERE U.UserID = ? AND U.ModuleID = M.ID AND U.ReadRec = 1))', FY_fWhere(p_strWhere), ' ORDER BY M.ID, M.Level');
    IF p_ParentID IS NOT NULL AND TRIM(p_ParentID) <> ''
       AND NOT EXISTS (SELECT 1 FROM FY_Stuf WHERE ID = p_ParentID AND State = 0) THEN
        SET v_all = 0;
    END IF;
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, v_all, p_ParentID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- ---------------------------------------------------------------- 实体 (FY_pAdd*/FY_pUpdate*/FY_pDel*/FY_pFind*)
-- FY_Gift
CREATE PROCEDURE FY_pAddGift(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_NeedScore VARCHAR(50),
    IN p_Store VARCHAR(50),
    IN p_EndDate VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50))
BEGIN
    INSERT INTO FY_Gift (No, Name, NeedScore, Store, EndDate, Remark, CustomerID, AgentID, InputDate, InputUserID)
    VALUES (p_No, p_Name, FY_fNum(p_NeedScore), FY_fNum(p_Store), FY_fDate(p_EndDate), p_Remark, FY_fNum(p_CustomerID), FY_fNum(p_AgentID), IFNULL(FY_fDate(p_InputDate), NOW()), FY_fNum(p_InputUserID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGift(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_NeedScore VARCHAR(50),
    IN p_Store VARCHAR(50),
    IN p_EndDate VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_Gift WHERE ID = p_ID) THEN
        UPDATE FY_Gift SET
        No = p_No,
        Name = p_Name,
        NeedScore = FY_fNum(p_NeedScore),
        Store = FY_fNum(p_Store),
        EndDate = FY_fDate(p_EndDate),
        Remark = p_Remark,
        CustomerID = FY_fNum(p_CustomerID),
        AgentID = FY_fNum(p_AgentID),
        InputDate = IFNULL(FY_fDate(p_InputDate), InputDate),
        InputUserID = FY_fNum(p_InputUserID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGift(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_Gift WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindGift(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_Gift A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_GiftExchange
CREATE PROCEDURE FY_pAddGiftExchange(
    IN p_ID VARCHAR(50),
    IN p_CardID VARCHAR(50),
    IN p_GiftID VARCHAR(50),
    IN p_ExchangeDate VARCHAR(50),
    IN p_Quantity VARCHAR(50),
    IN p_Integral VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_GiftExchange (CardID, GiftID, ExchangeDate, Quantity, Integral, Remark, InputDate, InputUserID, CustID, AgentID)
    VALUES (FY_fNum(p_CardID), FY_fNum(p_GiftID), IFNULL(FY_fDate(p_ExchangeDate), NOW()), FY_fNum(p_Quantity), FY_fNum(p_Integral), p_Remark, IFNULL(FY_fDate(p_InputDate), NOW()), FY_fNum(p_InputUserID), FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGiftExchange(
    IN p_ID VARCHAR(50),
    IN p_CardID VARCHAR(50),
    IN p_GiftID VARCHAR(50),
    IN p_ExchangeDate VARCHAR(50),
    IN p_Quantity VARCHAR(50),
    IN p_Integral VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_GiftExchange WHERE ID = p_ID) THEN
        UPDATE FY_GiftExchange SET
        CardID = FY_fNum(p_CardID),
        GiftID = FY_fNum(p_GiftID),
        ExchangeDate = IFNULL(FY_fDate(p_ExchangeDate), ExchangeDate),
        Quantity = FY_fNum(p_Quantity),
        Integral = FY_fNum(p_Integral),
        Remark = p_Remark,
        InputDate = IFNULL(FY_fDate(p_InputDate), InputDate),
        InputUserID = FY_fNum(p_InputUserID),
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGiftExchange(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_GiftExchange WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindGiftExchange(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_GiftExchange A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- DalneZa (会员; FY_pAddMember returns the new ID. EffectDate may be a number of days, see FY_fEffectDate)
CREATE PROCEDURE FY_pAddMember(
    IN p_ID VARCHAR(50),
    IN p_CardID VARCHAR(1000),
    IN p_CardNo VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_Password VARCHAR(1000),
    IN p_WebPwd VARCHAR(1000),
    IN p_Grade VARCHAR(50),
    IN p_InitAmount VARCHAR(50),
    IN p_InitIntegral VARCHAR(50),
    IN p_CurrAmount VARCHAR(50),
    IN p_CurrIntegral VARCHAR(50),
    IN p_AllAmount VARCHAR(50),
    IN p_AllIntegral VARCHAR(50),
    IN p_IDType VARCHAR(1000),
    IN p_IDNo VARCHAR(1000),
    IN p_BirthDay VARCHAR(50),
    IN p_Sex VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_Fax VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_Postcode VARCHAR(1000),
    IN p_Company VARCHAR(1000),
    IN p_Remark VARCHAR(1000),
    IN p_EffectDate VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50),
    IN p_EditDate VARCHAR(50),
    IN p_EditUserID VARCHAR(50),
    IN p_IsUsed VARCHAR(50),
    IN p_Status VARCHAR(50),
    IN p_CustomerID VARCHAR(50),
    IN p_OldCardID VARCHAR(1000),
    IN p_TuiJianRenNo VARCHAR(1000),
    IN p_TuiJianRenName VARCHAR(1000),
    IN p_Province VARCHAR(1000),
    IN p_City VARCHAR(1000),
    IN p_Area VARCHAR(1000),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO DalneZa (CardID, CardNo, Name, Password, WebPwd, Grade, InitAmount, InitIntegral, CurrAmount, CurrIntegral, AllAmount, AllIntegral, IDType, IDNo, BirthDay, Sex, Address, Mobile, Tel, Fax, Email, Postcode, Company, Remark, EffectDate, InputDate, InputUserID, EditDate, EditUserID, IsUsed, Status, CustomerID, OldCardID, TuiJianRenNo, TuiJianRenName, Province, City, Area, AgentID)
    VALUES (p_CardID, p_CardNo, p_Name, p_Password, p_WebPwd, FY_fNum(p_Grade), FY_fNum(p_InitAmount), FY_fNum(p_InitIntegral), FY_fNum(p_CurrAmount), FY_fNum(p_CurrIntegral), FY_fNum(p_AllAmount), FY_fNum(p_AllIntegral), p_IDType, p_IDNo, FY_fDate(p_BirthDay), p_Sex, p_Address, p_Mobile, p_Tel, p_Fax, p_Email, p_Postcode, p_Company, p_Remark, FY_fEffectDate(p_EffectDate), IFNULL(FY_fDate(p_InputDate), NOW()), FY_fNum(p_InputUserID), FY_fDate(p_EditDate), FY_fNum(p_EditUserID), FY_fBit(p_IsUsed), FY_fNum(p_Status), FY_fNum(p_CustomerID), p_OldCardID, p_TuiJianRenNo, p_TuiJianRenName, p_Province, p_City, p_Area, FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateMember(
    IN p_ID VARCHAR(50),
    IN p_CardID VARCHAR(1000),
    IN p_CardNo VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_Password VARCHAR(1000),
    IN p_WebPwd VARCHAR(1000),
    IN p_Grade VARCHAR(50),
    IN p_InitAmount VARCHAR(50),
    IN p_InitIntegral VARCHAR(50),
    IN p_CurrAmount VARCHAR(50),
    IN p_CurrIntegral VARCHAR(50),
    IN p_AllAmount VARCHAR(50),
    IN p_AllIntegral VARCHAR(50),
    IN p_IDType VARCHAR(1000),
    IN p_IDNo VARCHAR(1000),
    IN p_BirthDay VARCHAR(50),
    IN p_Sex VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_Fax VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_Postcode VARCHAR(1000),
    IN p_Company VARCHAR(1000),
    IN p_Remark VARCHAR(1000),
    IN p_EffectDate VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_InputUserID VARCHAR(50),
    IN p_EditDate VARCHAR(50),
    IN p_EditUserID VARCHAR(50),
    IN p_IsUsed VARCHAR(50),
    IN p_Status VARCHAR(50),
    IN p_CustomerID VARCHAR(50),
    IN p_OldCardID VARCHAR(1000),
    IN p_TuiJianRenNo VARCHAR(1000),
    IN p_TuiJianRenName VARCHAR(1000),
    IN p_Province VARCHAR(1000),
    IN p_City VARCHAR(1000),
    IN p_Area VARCHAR(1000),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM DalneZa WHERE ID = p_ID) THEN
        UPDATE DalneZa SET
        CardID = p_CardID,
        CardNo = p_CardNo,
        Name = p_Name,
        Password = p_Password,
        WebPwd = p_WebPwd,
        Grade = FY_fNum(p_Grade),
        InitAmount = FY_fNum(p_InitAmount),
        InitIntegral = FY_fNum(p_InitIntegral),
        CurrAmount = FY_fNum(p_CurrAmount),
        CurrIntegral = FY_fNum(p_CurrIntegral),
        AllAmount = FY_fNum(p_AllAmount),
        AllIntegral = FY_fNum(p_AllIntegral),
        IDType = p_IDType,
        IDNo = p_IDNo,
        BirthDay = FY_fDate(p_BirthDay),
        Sex = p_Sex,
        Address = p_Address,
        Mobile = p_Mobile,
        Tel = p_Tel,
        Fax = p_Fax,
        Email = p_Email,
        Postcode = p_Postcode,
        Company = p_Company,
        Remark = p_Remark,
        EffectDate = FY_fEffectDate(p_EffectDate),
        InputDate = IFNULL(FY_fDate(p_InputDate), InputDate),
        InputUserID = FY_fNum(p_InputUserID),
        EditDate = FY_fDate(p_EditDate),
        EditUserID = FY_fNum(p_EditUserID),
        IsUsed = FY_fBit(p_IsUsed),
        Status = FY_fNum(p_Status),
        CustomerID = FY_fNum(p_CustomerID),
        OldCardID = p_OldCardID,
        TuiJianRenNo = p_TuiJianRenNo,
        TuiJianRenName = p_TuiJianRenName,
        Province = p_Province,
        City = p_City,
        Area = p_Area,
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelMember(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM DalneZa WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindMember: 会员: with GradeName, the grades JFRate/ZKRate and the shops CustName
CREATE PROCEDURE FY_pFindMember(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT M.*, B.Name AS GradeName, B.JFRate, B.ZKRate, C.Name AS CustName ',
        'FROM DalneZa M ',
        'LEFT JOIN DalneZaGrade B ON M.Grade = B.ID ',
        'LEFT JOIN FY_vCustomer C ON M.CustomerID = C.ID AND (M.CustomerID > 0 OR M.AgentID = C.AgentID)) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- DalneZaGrade
CREATE PROCEDURE FY_pAddMemberGrade(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_NeedScore VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_FHRate VARCHAR(50),
    IN p_EffectDays VARCHAR(50),
    IN p_isNeedYJ VARCHAR(50),
    IN p_YJMoney VARCHAR(50))
BEGIN
    INSERT INTO DalneZaGrade (Name, NeedScore, JFRate, ZKRate, FHRate, EffectDays, isNeedYJ, YJMoney)
    VALUES (p_Name, FY_fNum(p_NeedScore), FY_fNum(p_JFRate), FY_fNum(p_ZKRate), FY_fNum(p_FHRate), FY_fNum(p_EffectDays), FY_fBit(p_isNeedYJ), FY_fNum(p_YJMoney));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateMemberGrade(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_NeedScore VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_FHRate VARCHAR(50),
    IN p_EffectDays VARCHAR(50),
    IN p_isNeedYJ VARCHAR(50),
    IN p_YJMoney VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM DalneZaGrade WHERE ID = p_ID) THEN
        UPDATE DalneZaGrade SET
        Name = p_Name,
        NeedScore = FY_fNum(p_NeedScore),
        JFRate = FY_fNum(p_JFRate),
        ZKRate = FY_fNum(p_ZKRate),
        FHRate = FY_fNum(p_FHRate),
        EffectDays = FY_fNum(p_EffectDays),
        isNeedYJ = FY_fBit(p_isNeedYJ),
        YJMoney = FY_fNum(p_YJMoney)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelMemberGrade(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM DalneZaGrade WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindMemberGrade(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM DalneZaGrade A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_Check (key CheckID, the bill number given by the caller; FY_pAddCheck returns 1 on success,
-- and takes CustomerID = CustID and AgentID from the operator, which the reports join on)
CREATE PROCEDURE FY_pAddCheck(
    IN p_CheckID VARCHAR(50),
    IN p_Card VARCHAR(50),
    IN p_AllMoney VARCHAR(50),
    IN p_AllScore VARCHAR(50),
    IN p_Indate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_Operator VARCHAR(50),
    IN p_CheckType VARCHAR(50),
    IN p_Remark VARCHAR(1000))
BEGIN
    INSERT INTO FY_Check (CheckID, Card, AllMoney, AllScore, Indate, CustID, Operator, CheckType, Remark, CustomerID, AgentID)
    VALUES (p_CheckID, FY_fNum(p_Card), FY_fNum(p_AllMoney), FY_fNum(p_AllScore), IFNULL(FY_fDate(p_Indate), NOW()), FY_fNum(p_CustID), FY_fNum(p_Operator), FY_fNum(p_CheckType), p_Remark, FY_fNum(p_CustID), (SELECT S.AgentID FROM FY_Stuf S WHERE S.ID = FY_fNum(p_Operator)));
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pUpdateCheck(
    IN p_CheckID VARCHAR(50),
    IN p_Card VARCHAR(50),
    IN p_AllMoney VARCHAR(50),
    IN p_AllScore VARCHAR(50),
    IN p_Indate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_Operator VARCHAR(50),
    IN p_CheckType VARCHAR(50),
    IN p_Remark VARCHAR(1000))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_Check WHERE CheckID = p_CheckID) THEN
        UPDATE FY_Check SET
        Card = FY_fNum(p_Card),
        AllMoney = FY_fNum(p_AllMoney),
        AllScore = FY_fNum(p_AllScore),
        Indate = IFNULL(FY_fDate(p_Indate), Indate),
        CustID = FY_fNum(p_CustID),
        Operator = FY_fNum(p_Operator),
        CheckType = FY_fNum(p_CheckType),
        Remark = p_Remark
        WHERE CheckID = p_CheckID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelCheck(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_Check WHERE CheckID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindCheck(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_Check A WHERE (? IS NULL OR A.CheckID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_CheckDetail
CREATE PROCEDURE FY_pAddCheckDetail(
    IN p_ID VARCHAR(50),
    IN p_CheckID VARCHAR(1000),
    IN p_GoodsNo VARCHAR(1000),
    IN p_Quantity VARCHAR(50),
    IN p_Price VARCHAR(50),
    IN p_OriPrice VARCHAR(50),
    IN p_ZheKou VARCHAR(50),
    IN p_Score VARCHAR(50),
    IN p_State VARCHAR(50),
    IN p_Operator VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_JFRate VARCHAR(50))
BEGIN
    INSERT INTO FY_CheckDetail (CheckID, GoodsNo, Quantity, Price, OriPrice, ZheKou, Score, State, Operator, CustID, AgentID, JFRate)
    VALUES (p_CheckID, p_GoodsNo, FY_fNum(p_Quantity), FY_fNum(p_Price), FY_fNum(p_OriPrice), FY_fNum(p_ZheKou), FY_fNum(p_Score), FY_fNum(p_State), FY_fNum(p_Operator), FY_fNum(p_CustID), FY_fNum(p_AgentID), FY_fNum(p_JFRate));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateCheckDetail(
    IN p_ID VARCHAR(50),
    IN p_CheckID VARCHAR(1000),
    IN p_GoodsNo VARCHAR(1000),
    IN p_Quantity VARCHAR(50),
    IN p_Price VARCHAR(50),
    IN p_OriPrice VARCHAR(50),
    IN p_ZheKou VARCHAR(50),
    IN p_Score VARCHAR(50),
    IN p_State VARCHAR(50),
    IN p_Operator VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_JFRate VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_CheckDetail WHERE ID = p_ID) THEN
        UPDATE FY_CheckDetail SET
        CheckID = p_CheckID,
        GoodsNo = p_GoodsNo,
        Quantity = FY_fNum(p_Quantity),
        Price = FY_fNum(p_Price),
        OriPrice = FY_fNum(p_OriPrice),
        ZheKou = FY_fNum(p_ZheKou),
        Score = FY_fNum(p_Score),
        State = FY_fNum(p_State),
        Operator = FY_fNum(p_Operator),
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID),
        JFRate = FY_fNum(p_JFRate)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelCheckDetail(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_CheckDetail WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindCheckDetail: 消费明细: with GoodsName and Total for the checkout grid
CREATE PROCEDURE FY_pFindCheckDetail(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT D.*, IFNULL(G.Name, D.GoodsNo) AS GoodsName, D.Quantity * D.Price AS Total ',
        'FROM FY_CheckDetail D ',
        'LEFT JOIN FY_Goods G ON D.GoodsNo = G.No AND D.CustID = G.CustID AND D.AgentID = G.AgentID) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_CustomerApply
CREATE PROCEDURE FY_pAddCustomerApply(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_KeyMan VARCHAR(1000),
    IN p_IsOK VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_OKDate VARCHAR(50))
BEGIN
    INSERT INTO FY_CustomerApply (Name, Tel, KeyMan, IsOK, InputDate, OKDate)
    VALUES (p_Name, p_Tel, p_KeyMan, FY_fBit(p_IsOK), IFNULL(FY_fDate(p_InputDate), NOW()), FY_fDate(p_OKDate));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateCustomerApply(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_KeyMan VARCHAR(1000),
    IN p_IsOK VARCHAR(50),
    IN p_InputDate VARCHAR(50),
    IN p_OKDate VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_CustomerApply WHERE ID = p_ID) THEN
        UPDATE FY_CustomerApply SET
        Name = p_Name,
        Tel = p_Tel,
        KeyMan = p_KeyMan,
        IsOK = FY_fBit(p_IsOK),
        InputDate = IFNULL(FY_fDate(p_InputDate), InputDate),
        OKDate = FY_fDate(p_OKDate)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelCustomerApply(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_CustomerApply WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindCustomerApply(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_CustomerApply A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_Customer
CREATE PROCEDURE FY_pAddCustomer(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_Type VARCHAR(50),
    IN p_QYZheKou VARCHAR(50),
    IN p_TiChengRate VARCHAR(50),
    IN p_GGTiCheng VARCHAR(50),
    IN p_Province VARCHAR(1000),
    IN p_City VARCHAR(1000),
    IN p_Aare VARCHAR(1000),
    IN p_ParentShop VARCHAR(50),
    IN p_KeyMan VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_BankName VARCHAR(1000),
    IN p_BankID VARCHAR(1000),
    IN p_BankNo VARCHAR(1000),
    IN p_CustAdmin VARCHAR(1000),
    IN p_CustPwd VARCHAR(1000))
BEGIN
    INSERT INTO FY_Customer (No, Name, Type, QYZheKou, TiChengRate, GGTiCheng, Province, City, Aare, ParentShop, KeyMan, Tel, Mobile, Address, Email, BankName, BankID, BankNo, CustAdmin, CustPwd)
    VALUES (p_No, p_Name, FY_fNum(p_Type), FY_fNum(p_QYZheKou), FY_fNum(p_TiChengRate), FY_fNum(p_GGTiCheng), p_Province, p_City, p_Aare, FY_fNum(p_ParentShop), p_KeyMan, p_Tel, p_Mobile, p_Address, p_Email, p_BankName, p_BankID, p_BankNo, p_CustAdmin, p_CustPwd);
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateCustomer(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_Type VARCHAR(50),
    IN p_QYZheKou VARCHAR(50),
    IN p_TiChengRate VARCHAR(50),
    IN p_GGTiCheng VARCHAR(50),
    IN p_Province VARCHAR(1000),
    IN p_City VARCHAR(1000),
    IN p_Aare VARCHAR(1000),
    IN p_ParentShop VARCHAR(50),
    IN p_KeyMan VARCHAR(1000),
    IN p_Tel VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_BankName VARCHAR(1000),
    IN p_BankID VARCHAR(1000),
    IN p_BankNo VARCHAR(1000),
    IN p_CustAdmin VARCHAR(1000),
    IN p_CustPwd VARCHAR(1000))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_Customer WHERE ID = p_ID) THEN
        UPDATE FY_Customer SET
        No = p_No,
        Name = p_Name,
        Type = FY_fNum(p_Type),
        QYZheKou = FY_fNum(p_QYZheKou),
        TiChengRate = FY_fNum(p_TiChengRate),
        GGTiCheng = FY_fNum(p_GGTiCheng),
        Province = p_Province,
        City = p_City,
        Aare = p_Aare,
        ParentShop = FY_fNum(p_ParentShop),
        KeyMan = p_KeyMan,
        Tel = p_Tel,
        Mobile = p_Mobile,
        Address = p_Address,
        Email = p_Email,
        BankName = p_BankName,
        BankID = p_BankID,
        BankNo = p_BankNo,
        CustAdmin = p_CustAdmin,
        CustPwd = p_CustPwd
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelCustomer(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_Customer WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindCustomer(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_Customer A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_CustomerCode
CREATE PROCEDURE FY_pAddCustomerCode(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_No VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_IsTerminal VARCHAR(50))
BEGIN
    INSERT INTO FY_CustomerCode (Name, No, CustomerID, IsTerminal)
    VALUES (p_Name, p_No, FY_fNum(p_CustomerID), FY_fBit(p_IsTerminal));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateCustomerCode(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_No VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_IsTerminal VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_CustomerCode WHERE ID = p_ID) THEN
        UPDATE FY_CustomerCode SET
        Name = p_Name,
        No = p_No,
        CustomerID = FY_fNum(p_CustomerID),
        IsTerminal = FY_fBit(p_IsTerminal)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelCustomerCode(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_CustomerCode WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindCustomerCode(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_CustomerCode A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_DepartMent
CREATE PROCEDURE FY_pAddDepartMent(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_DepartMent (No, Name, CustomerID, AgentID)
    VALUES (p_No, p_Name, FY_fNum(p_CustomerID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateDepartMent(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_CustomerID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_DepartMent WHERE ID = p_ID) THEN
        UPDATE FY_DepartMent SET
        No = p_No,
        Name = p_Name,
        CustomerID = FY_fNum(p_CustomerID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelDepartMent(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_DepartMent WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindDepartMent(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_DepartMent A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_Goods
CREATE PROCEDURE FY_pAddGoods(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_TypeID VARCHAR(50),
    IN p_Price VARCHAR(50),
    IN p_isDiscount VARCHAR(50),
    IN p_isJF VARCHAR(50),
    IN p_isBuyByTime VARCHAR(50),
    IN p_Minutes VARCHAR(50),
    IN p_Moneys VARCHAR(50),
    IN p_isBuyByScore VARCHAR(50),
    IN p_NeedScore VARCHAR(50),
    IN p_isJETC VARCHAR(50),
    IN p_isCTC VARCHAR(50),
    IN p_Pic MEDIUMTEXT,
    IN p_Remark VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_Goods (No, Name, TypeID, Price, isDiscount, isJF, isBuyByTime, Minutes, Moneys, isBuyByScore, NeedScore, isJETC, isCTC, Pic, Remark, CustID, AgentID)
    VALUES (p_No, p_Name, FY_fNum(p_TypeID), FY_fNum(p_Price), FY_fBit(p_isDiscount), FY_fBit(p_isJF), FY_fBit(p_isBuyByTime), FY_fNum(p_Minutes), FY_fNum(p_Moneys), FY_fBit(p_isBuyByScore), FY_fNum(p_NeedScore), FY_fBit(p_isJETC), FY_fBit(p_isCTC), p_Pic, p_Remark, FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGoods(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_TypeID VARCHAR(50),
    IN p_Price VARCHAR(50),
    IN p_isDiscount VARCHAR(50),
    IN p_isJF VARCHAR(50),
    IN p_isBuyByTime VARCHAR(50),
    IN p_Minutes VARCHAR(50),
    IN p_Moneys VARCHAR(50),
    IN p_isBuyByScore VARCHAR(50),
    IN p_NeedScore VARCHAR(50),
    IN p_isJETC VARCHAR(50),
    IN p_isCTC VARCHAR(50),
    IN p_Pic MEDIUMTEXT,
    IN p_Remark VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_Goods WHERE ID = p_ID) THEN
        UPDATE FY_Goods SET
        No = p_No,
        Name = p_Name,
        TypeID = FY_fNum(p_TypeID),
        Price = FY_fNum(p_Price),
        isDiscount = FY_fBit(p_isDiscount),
        isJF = FY_fBit(p_isJF),
        isBuyByTime = FY_fBit(p_isBuyByTime),
        Minutes = FY_fNum(p_Minutes),
        Moneys = FY_fNum(p_Moneys),
        isBuyByScore = FY_fBit(p_isBuyByScore),
        NeedScore = FY_fNum(p_NeedScore),
        isJETC = FY_fBit(p_isJETC),
        isCTC = FY_fBit(p_isCTC),
        Pic = p_Pic,
        Remark = p_Remark,
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGoods(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_Goods WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindGoods: 产品: with TypeName
CREATE PROCEDURE FY_pFindGoods(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT G.*, T.Name AS TypeName ',
        'FROM FY_Goods G ',
        'LEFT JOIN FY_GoodsType T ON G.TypeID = T.ID) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_GoodsMemberGradeRate
CREATE PROCEDURE FY_pAddGoodsMemberGradeRate(
    IN p_ID VARCHAR(50),
    IN p_GoodsID VARCHAR(50),
    IN p_MemberGradeID VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_GoodsMemberGradeRate (GoodsID, MemberGradeID, JFRate, ZKRate, CustID, AgentID)
    VALUES (FY_fNum(p_GoodsID), FY_fNum(p_MemberGradeID), FY_fNum(p_JFRate), FY_fNum(p_ZKRate), FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGoodsMemberGradeRate(
    IN p_ID VARCHAR(50),
    IN p_GoodsID VARCHAR(50),
    IN p_MemberGradeID VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_GoodsMemberGradeRate WHERE ID = p_ID) THEN
        UPDATE FY_GoodsMemberGradeRate SET
        GoodsID = FY_fNum(p_GoodsID),
        MemberGradeID = FY_fNum(p_MemberGradeID),
        JFRate = FY_fNum(p_JFRate),
        ZKRate = FY_fNum(p_ZKRate),
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGoodsMemberGradeRate(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_GoodsMemberGradeRate WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindGoodsMemberGradeRate: one row per member grade for each goods (and for a new goods, GoodsID -1); ID 0 = no rate stored yet
CREATE PROCEDURE FY_pFindGoodsMemberGradeRate(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT IFNULL(R.ID, 0) AS ID, X.GoodsID, M.ID AS MemberGradeID, M.Name AS MemberGradeName, IFNULL(R.JFRate, 0) AS JFRate, IFNULL(R.ZKRate, 0) AS ZKRate, R.CustID, R.AgentID ',
        'FROM (SELECT ID AS GoodsID ',
        'FROM FY_Goods UNION SELECT -1) X ',
        'CROSS JOIN DalneZaGrade M ',
        'LEFT JOIN FY_GoodsMemberGradeRate R ON R.GoodsID = X.GoodsID AND R.MemberGradeID = M.ID) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere), ' ORDER BY A.MemberGradeID');
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_GoodsType
CREATE PROCEDURE FY_pAddGoodsType(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_GoodsType (No, Name, CustID, AgentID)
    VALUES (p_No, p_Name, FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGoodsType(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_GoodsType WHERE ID = p_ID) THEN
        UPDATE FY_GoodsType SET
        No = p_No,
        Name = p_Name,
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGoodsType(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_GoodsType WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindGoodsType(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_GoodsType A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_GoodsTypeMemberGradeRate
CREATE PROCEDURE FY_pAddGoodsTypeMemberGradeRate(
    IN p_ID VARCHAR(50),
    IN p_GoodsTypeID VARCHAR(50),
    IN p_MemberGradeID VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_GoodsTypeMemberGradeRate (GoodsTypeID, MemberGradeID, JFRate, ZKRate, CustID, AgentID)
    VALUES (FY_fNum(p_GoodsTypeID), FY_fNum(p_MemberGradeID), FY_fNum(p_JFRate), FY_fNum(p_ZKRate), FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGoodsTypeMemberGradeRate(
    IN p_ID VARCHAR(50),
    IN p_GoodsTypeID VARCHAR(50),
    IN p_MemberGradeID VARCHAR(50),
    IN p_JFRate VARCHAR(50),
    IN p_ZKRate VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_GoodsTypeMemberGradeRate WHERE ID = p_ID) THEN
        UPDATE FY_GoodsTypeMemberGradeRate SET
        GoodsTypeID = FY_fNum(p_GoodsTypeID),
        MemberGradeID = FY_fNum(p_MemberGradeID),
        JFRate = FY_fNum(p_JFRate),
        ZKRate = FY_fNum(p_ZKRate),
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGoodsTypeMemberGradeRate(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_GoodsTypeMemberGradeRate WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindGoodsTypeMemberGradeRate: one row per member grade for each goods type (and for a new type, GoodsTypeID -1); ID 0 = no rate stored yet
CREATE PROCEDURE FY_pFindGoodsTypeMemberGradeRate(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT IFNULL(R.ID, 0) AS ID, X.GoodsTypeID, M.ID AS MemberGradeID, M.Name AS MemberGradeName, IFNULL(R.JFRate, 0) AS JFRate, IFNULL(R.ZKRate, 0) AS ZKRate, R.CustID, R.AgentID ',
        'FROM (SELECT ID AS GoodsTypeID ',
        'FROM FY_GoodsType UNION SELECT -1) X ',
        'CROSS JOIN DalneZaGrade M ',
        'LEFT JOIN FY_GoodsTypeMemberGradeRate R ON R.GoodsTypeID = X.GoodsTypeID AND R.MemberGradeID = M.ID) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere), ' ORDER BY A.MemberGradeID');
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_GroupModuleRight
CREATE PROCEDURE FY_pAddGroupModuleRight(
    IN p_ID VARCHAR(50),
    IN p_GroupID VARCHAR(50),
    IN p_ModuleID VARCHAR(50),
    IN p_AddNew VARCHAR(50),
    IN p_Modify VARCHAR(50),
    IN p_DeleteRec VARCHAR(50),
    IN p_ReadRec VARCHAR(50),
    IN p_Posted VARCHAR(50))
BEGIN
    INSERT INTO FY_GroupModuleRight (GroupID, ModuleID, AddNew, Modify, DeleteRec, ReadRec, Posted)
    VALUES (FY_fNum(p_GroupID), FY_fNum(p_ModuleID), FY_fBit(p_AddNew), FY_fBit(p_Modify), FY_fBit(p_DeleteRec), FY_fBit(p_ReadRec), FY_fBit(p_Posted));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateGroupModuleRight(
    IN p_ID VARCHAR(50),
    IN p_GroupID VARCHAR(50),
    IN p_ModuleID VARCHAR(50),
    IN p_AddNew VARCHAR(50),
    IN p_Modify VARCHAR(50),
    IN p_DeleteRec VARCHAR(50),
    IN p_ReadRec VARCHAR(50),
    IN p_Posted VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_GroupModuleRight WHERE ID = p_ID) THEN
        UPDATE FY_GroupModuleRight SET
        GroupID = FY_fNum(p_GroupID),
        ModuleID = FY_fNum(p_ModuleID),
        AddNew = FY_fBit(p_AddNew),
        Modify = FY_fBit(p_Modify),
        DeleteRec = FY_fBit(p_DeleteRec),
        ReadRec = FY_fBit(p_ReadRec),
        Posted = FY_fBit(p_Posted)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelGroupModuleRight(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_GroupModuleRight WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindGroupModuleRight(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_GroupModuleRight A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_MsgModule
CREATE PROCEDURE FY_pAddMsgModule(
    IN p_ID VARCHAR(50),
    IN p_MsgModuleName VARCHAR(1000),
    IN p_MsgContent VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_MsgModule (MsgModuleName, MsgContent, CustID, AgentID)
    VALUES (p_MsgModuleName, p_MsgContent, FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateMsgModule(
    IN p_ID VARCHAR(50),
    IN p_MsgModuleName VARCHAR(1000),
    IN p_MsgContent VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_MsgModule WHERE ID = p_ID) THEN
        UPDATE FY_MsgModule SET
        MsgModuleName = p_MsgModuleName,
        MsgContent = p_MsgContent,
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelMsgModule(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_MsgModule WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindMsgModule(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_MsgModule A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_Stuf
CREATE PROCEDURE FY_pAddStuf(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_pwd VARCHAR(1000),
    IN p_DepartID VARCHAR(50),
    IN p_CustomerID VARCHAR(50),
    IN p_State VARCHAR(50),
    IN p_KeyMan VARCHAR(1000),
    IN p_Tels VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_InputDate VARCHAR(50),
    IN p_ModifyDate VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_isUsed VARCHAR(50),
    IN p_isYWY VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_Stuf (No, Name, pwd, DepartID, CustomerID, State, KeyMan, Tels, Mobile, Email, Address, InputDate, ModifyDate, Remark, isUsed, isYWY, AgentID)
    VALUES (p_No, p_Name, p_pwd, FY_fNum(p_DepartID), FY_fNum(p_CustomerID), FY_fNum(p_State), p_KeyMan, p_Tels, p_Mobile, p_Email, p_Address, IFNULL(FY_fDate(p_InputDate), NOW()), IFNULL(FY_fDate(p_ModifyDate), NOW()), p_Remark, FY_fBit(p_isUsed), FY_fBit(p_isYWY), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateStuf(
    IN p_ID VARCHAR(50),
    IN p_No VARCHAR(1000),
    IN p_Name VARCHAR(1000),
    IN p_pwd VARCHAR(1000),
    IN p_DepartID VARCHAR(50),
    IN p_CustomerID VARCHAR(50),
    IN p_State VARCHAR(50),
    IN p_KeyMan VARCHAR(1000),
    IN p_Tels VARCHAR(1000),
    IN p_Mobile VARCHAR(1000),
    IN p_Email VARCHAR(1000),
    IN p_Address VARCHAR(1000),
    IN p_InputDate VARCHAR(50),
    IN p_ModifyDate VARCHAR(50),
    IN p_Remark VARCHAR(1000),
    IN p_isUsed VARCHAR(50),
    IN p_isYWY VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_Stuf WHERE ID = p_ID) THEN
        UPDATE FY_Stuf SET
        No = p_No,
        Name = p_Name,
        pwd = p_pwd,
        DepartID = FY_fNum(p_DepartID),
        CustomerID = FY_fNum(p_CustomerID),
        State = FY_fNum(p_State),
        KeyMan = p_KeyMan,
        Tels = p_Tels,
        Mobile = p_Mobile,
        Email = p_Email,
        Address = p_Address,
        InputDate = IFNULL(FY_fDate(p_InputDate), InputDate),
        ModifyDate = IFNULL(FY_fDate(p_ModifyDate), NOW()),
        Remark = p_Remark,
        isUsed = FY_fBit(p_isUsed),
        isYWY = FY_fBit(p_isYWY),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelStuf(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_Stuf WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

-- FY_pFindStuf: 员工: with the shops CustNo/CustName/CustAgent
CREATE PROCEDURE FY_pFindStuf(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT(
        'SELECT * FROM ',
        '(SELECT S.*, C.No AS CustNo, C.Name AS CustName, C.AgentID AS CustAgent ',
        'FROM FY_Stuf S ',
        'LEFT JOIN FY_vCustomer C ON S.CustomerID = C.ID AND (S.CustomerID > 0 OR S.AgentID = C.AgentID)) A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_SystemSetting
CREATE PROCEDURE FY_pAddSystemSetting(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_Value VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    INSERT INTO FY_SystemSetting (Name, Value, CustID, AgentID)
    VALUES (p_Name, p_Value, FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateSystemSetting(
    IN p_ID VARCHAR(50),
    IN p_Name VARCHAR(1000),
    IN p_Value VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_SystemSetting WHERE ID = p_ID) THEN
        UPDATE FY_SystemSetting SET
        Name = p_Name,
        Value = p_Value,
        CustID = FY_fNum(p_CustID),
        AgentID = FY_fNum(p_AgentID)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelSystemSetting(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_SystemSetting WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindSystemSetting(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_SystemSetting A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

-- FY_UserModuleRight
CREATE PROCEDURE FY_pAddUserModuleRight(
    IN p_ID VARCHAR(50),
    IN p_UserID VARCHAR(50),
    IN p_ModuleID VARCHAR(50),
    IN p_AddNew VARCHAR(50),
    IN p_Modify VARCHAR(50),
    IN p_DeleteRec VARCHAR(50),
    IN p_ReadRec VARCHAR(50),
    IN p_Posted VARCHAR(50))
BEGIN
    INSERT INTO FY_UserModuleRight (UserID, ModuleID, AddNew, Modify, DeleteRec, ReadRec, Posted)
    VALUES (FY_fNum(p_UserID), FY_fNum(p_ModuleID), FY_fBit(p_AddNew), FY_fBit(p_Modify), FY_fBit(p_DeleteRec), FY_fBit(p_ReadRec), FY_fBit(p_Posted));
    SET @RETURN_VALUE = LAST_INSERT_ID();
END //

CREATE PROCEDURE FY_pUpdateUserModuleRight(
    IN p_ID VARCHAR(50),
    IN p_UserID VARCHAR(50),
    IN p_ModuleID VARCHAR(50),
    IN p_AddNew VARCHAR(50),
    IN p_Modify VARCHAR(50),
    IN p_DeleteRec VARCHAR(50),
    IN p_ReadRec VARCHAR(50),
    IN p_Posted VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_UserModuleRight WHERE ID = p_ID) THEN
        UPDATE FY_UserModuleRight SET
        UserID = FY_fNum(p_UserID),
        ModuleID = FY_fNum(p_ModuleID),
        AddNew = FY_fBit(p_AddNew),
        Modify = FY_fBit(p_Modify),
        DeleteRec = FY_fBit(p_DeleteRec),
        ReadRec = FY_fBit(p_ReadRec),
        Posted = FY_fBit(p_Posted)
        WHERE ID = p_ID;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

CREATE PROCEDURE FY_pDelUserModuleRight(IN p_ID VARCHAR(50))
BEGIN
    DELETE FROM FY_UserModuleRight WHERE ID = p_ID;
    SET @RETURN_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END //

CREATE PROCEDURE FY_pFindUserModuleRight(IN p_ID VARCHAR(50), IN p_strWhere MEDIUMTEXT)
BEGIN
    DECLARE v_sql MEDIUMTEXT DEFAULT CONCAT('SELECT * FROM FY_UserModuleRight A WHERE (? IS NULL OR A.ID = ?)', FY_fWhere(p_strWhere));
    PREPARE fy_stmt FROM v_sql;
    EXECUTE fy_stmt USING p_ID, p_ID;
    DEALLOCATE PREPARE fy_stmt;
END //

DELIMITER ;
