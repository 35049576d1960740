-- 系统设置、短信 (settings, SMS): the procedures of the settings jobs.
-- Conventions as in 02_procs.sql: p_<T-SQL name>, RETURN -> @RETURN_VALUE, OUTPUT -> OUT.
-- Re-runnable: each procedure is dropped before it is created.

DELIMITER //

-- 添加短信发送记录 (Common.AddMsgDetail via SystemPublic.SendMsg): no SMS gateway here,
-- the record is what the program keeps. p_pMessage '' = success, else the error text.
DROP PROCEDURE IF EXISTS AddMsgDetail //
CREATE PROCEDURE AddMsgDetail(
    IN p_CardID VARCHAR(50),
    IN p_Mobile VARCHAR(1000),
    IN p_CustID VARCHAR(50),
    IN p_SendCounts VARCHAR(50),
    IN p_OperatorID VARCHAR(50),
    IN p_Contents VARCHAR(1000),
    IN p_AgentID VARCHAR(50),
    IN p_MsgType VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    INSERT INTO FY_MsgSendDetail (CardID, Mobile, Contents, SendCounts, MsgType, InputDate, OperatorID, CustID, AgentID)
    VALUES (p_CardID, p_Mobile, p_Contents, FY_fNum(p_SendCounts), FY_fNum(p_MsgType), NOW(), FY_fNum(p_OperatorID), FY_fNum(p_CustID), FY_fNum(p_AgentID));
    SET p_pMessage = '';
END //

-- 系统设置中的某项值 (Common.GetSystemSetting): the value of the first row of that name
DROP PROCEDURE IF EXISTS FY_pGetSystemSetting //
CREATE PROCEDURE FY_pGetSystemSetting(IN p_Name VARCHAR(100))
BEGIN
    SELECT Value FROM FY_SystemSetting WHERE Name = p_Name ORDER BY ID LIMIT 1;
END //

-- 设置某项值 (Common.SetSystemOptions): every row of that name; 1 = set, 0 = no such item
DROP PROCEDURE IF EXISTS FY_pSetSystemOptions //
CREATE PROCEDURE FY_pSetSystemOptions(IN p_Name VARCHAR(100), IN p_Value VARCHAR(1000))
BEGIN
    IF EXISTS (SELECT 1 FROM FY_SystemSetting WHERE Name = p_Name) THEN
        UPDATE FY_SystemSetting SET Value = p_Value WHERE Name = p_Name;
        SET @RETURN_VALUE = 1;
    ELSE
        SET @RETURN_VALUE = 0;
    END IF;
END //

DELIMITER ;
