-- 会员卡存储过程 (MariaDB): 充值 MemberAddMoney, 退款 MemberBackMoney, 换卡 MemberChangeCard,
-- 退卡 MemberReturn, 余额积分转换 MoneyScoreChange (called by TORLEZO.DalneZaBLL).
-- Conventions as in 02_procs.sql: parameters p_<T-SQL name>; ids arrive as text (FY_fNum).
-- A refusal comes back in p_pMessage (the BLL's @pMessage); empty = done (the BLL returns "OK").
-- Detail rows carry the shop (ShopNo/CustID = the operator's CustomerID, 0 = the agent itself),
-- the agent, the operator (FY_Stuf.ID) and the time, as GetMoneyInDetail etc. and FY_Report join them.
-- Member status (DalneZaStatus): 0 正常 1 挂失 2 过期 3 换卡 4 退卡; only 0 is a card in use.

DELIMITER //

-- ---------------------------------------------------------------- 充值
-- p_CardID = DalneZa.ID; p_InputType 现金充值 / 银行卡充值 / 支票充值
DROP PROCEDURE IF EXISTS MemberAddMoney //
CREATE PROCEDURE MemberAddMoney(
    IN p_CardID VARCHAR(50),
    IN p_Money DECIMAL(18,2),
    IN p_InputType VARCHAR(50),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    IN p_Remark VARCHAR(500),
    OUT p_pMessage VARCHAR(500))
BEGIN
    SET p_pMessage = '';
    IF NOT EXISTS (SELECT 1 FROM DalneZa WHERE ID = FY_fNum(p_CardID) AND Status = 0) THEN
        SET p_pMessage = '会员卡不在使用中,不能充值!';
    ELSEIF IFNULL(p_Money, 0) <= 0 THEN
        SET p_pMessage = '充值金额必须大于0!';
    ELSE
        START TRANSACTION;
        UPDATE DalneZa SET CurrAmount = CurrAmount + p_Money, AllAmount = AllAmount + p_Money
        WHERE ID = FY_fNum(p_CardID);
        INSERT INTO FY_MoneyInDetail (CardID, InputMoney, InputRateMoney, InputType, InputDate, Operator, ShopNo, AgentID, Remark)
        VALUES (FY_fNum(p_CardID), p_Money, p_Money, p_InputType, NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID), p_Remark);
        COMMIT;
    END IF;
END //

-- ---------------------------------------------------------------- 退款
-- p_CardID = DalneZa.ID; p_Remark = 退款原因; never beyond the balance
DROP PROCEDURE IF EXISTS MemberBackMoney //
CREATE PROCEDURE MemberBackMoney(
    IN p_CardID VARCHAR(50),
    IN p_Money DECIMAL(18,2),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    SET p_pMessage = '';
    IF NOT EXISTS (SELECT 1 FROM DalneZa WHERE ID = FY_fNum(p_CardID) AND Status = 0) THEN
        SET p_pMessage = '会员卡不在使用中,不能退款!';
    ELSEIF IFNULL(p_Money, 0) <= 0 THEN
        SET p_pMessage = '退款金额必须大于0!';
    ELSE
        START TRANSACTION;
        UPDATE DalneZa SET CurrAmount = CurrAmount - p_Money
        WHERE ID = FY_fNum(p_CardID) AND CurrAmount >= p_Money;
        IF ROW_COUNT() = 0 THEN
            ROLLBACK;
            SET p_pMessage = '卡内余额不足!';
        ELSE
            INSERT INTO FY_MoneyOutDetail (CardID, OutMoney, OutRateMoney, OutType, InputDate, Operator, ShopNo, AgentID, Remark)
            VALUES (FY_fNum(p_CardID), p_Money, p_Money, '退款', NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID), p_Remark);
            COMMIT;
        END IF;
    END IF;
END //

-- ---------------------------------------------------------------- 换卡
-- p_CardID = the old card (DalneZa.CardID), p_NewCardID = the new card read, p_NewCardNo = its
-- 会员编号. The member goes on in a new row with the new card, its balance and points; the old
-- row keeps its history with Status 3 (换卡) and nothing left on it. FY_CardChangeDetail.NewCardID
-- is the new row's ID (GetCardChange joins DalneZa on it).
DROP PROCEDURE IF EXISTS MemberChangeCard //
CREATE PROCEDURE MemberChangeCard(
    IN p_CardID VARCHAR(50),
    IN p_NewCardID VARCHAR(50),
    IN p_NewCardNo VARCHAR(50),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    DECLARE v_ID INT DEFAULT NULL;
    DECLARE v_NewID INT;
    SET p_pMessage = '';
    SELECT MAX(ID) INTO v_ID FROM DalneZa WHERE CardID = p_CardID AND Status = 0;
    IF v_ID IS NULL THEN
        SET p_pMessage = '会员卡不在使用中,不能换卡!';
    ELSEIF TRIM(IFNULL(p_NewCardID, '')) = '' OR TRIM(IFNULL(p_NewCardNo, '')) = '' THEN
        SET p_pMessage = '新卡号或新编号不能为空!';
    ELSEIF EXISTS (SELECT 1 FROM DalneZa WHERE CardID = p_NewCardID) THEN
        SET p_pMessage = '该卡已使用,请换张卡重试!';
    ELSEIF EXISTS (SELECT 1 FROM DalneZa WHERE CardNo = p_NewCardNo) THEN
        SET p_pMessage = '会员编号已存在,请重新输入!';
    ELSE
        START TRANSACTION;
        INSERT INTO DalneZa (CardID, CardNo, Name, Password, WebPwd, Grade, InitAmount, InitIntegral, CurrAmount, CurrIntegral,
            AllAmount, AllIntegral, IDType, IDNo, BirthDay, Sex, Address, Mobile, Tel, Fax, Email, Postcode, Company, Remark,
            EffectDate, InputDate, InputUserID, EditDate, EditUserID, IsUsed, Status, CustomerID, OldCardID,
            TuiJianRenNo, TuiJianRenName, Province, City, Area, AgentID)
        SELECT p_NewCardID, p_NewCardNo, Name, Password, WebPwd, Grade, InitAmount, InitIntegral, CurrAmount, CurrIntegral,
            AllAmount, AllIntegral, IDType, IDNo, BirthDay, Sex, Address, Mobile, Tel, Fax, Email, Postcode, Company, Remark,
            EffectDate, InputDate, InputUserID, NOW(), FY_fNum(p_OperatorNo), IsUsed, 0, CustomerID, CardID,
            TuiJianRenNo, TuiJianRenName, Province, City, Area, AgentID
        FROM DalneZa WHERE ID = v_ID;
        SET v_NewID = LAST_INSERT_ID();
        UPDATE DalneZa SET Status = 3, CurrAmount = 0, CurrIntegral = 0, EditDate = NOW(), EditUserID = FY_fNum(p_OperatorNo)
        WHERE ID = v_ID;
        INSERT INTO FY_CardChangeDetail (CardID, CardNo, NewCardID, InputDate, Remark, Operator, ShopNo, AgentID)
        SELECT CardID, CardNo, v_NewID, NOW(), p_Remark, FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID)
        FROM DalneZa WHERE ID = v_ID;
        COMMIT;
    END IF;
END //

-- ---------------------------------------------------------------- 退卡 (卡回收)
-- p_CardID = DalneZa.ID. Only a card in use with nothing left in it is taken back (refund first);
-- it gets Status 4 (退卡) and its points go with it.
DROP PROCEDURE IF EXISTS MemberReturn //
CREATE PROCEDURE MemberReturn(
    IN p_CardID VARCHAR(50),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    SET p_pMessage = '';
    IF NOT EXISTS (SELECT 1 FROM DalneZa WHERE ID = FY_fNum(p_CardID) AND Status = 0) THEN
        SET p_pMessage = '会员卡不在使用中,不能退卡!';
    ELSEIF EXISTS (SELECT 1 FROM DalneZa WHERE ID = FY_fNum(p_CardID) AND CurrAmount <> 0) THEN
        SET p_pMessage = '会员余额不为0,不允许退卡,请先执行退款操作!';
    ELSE
        START TRANSACTION;
        UPDATE DalneZa SET Status = 4, CurrIntegral = 0, EditDate = NOW(), EditUserID = FY_fNum(p_OperatorNo)
        WHERE ID = FY_fNum(p_CardID);
        INSERT INTO DalneZaReturn (CardID, InputDate, Remark, Operator, CustID, AgentID)
        VALUES (FY_fNum(p_CardID), NOW(), p_Remark, FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID));
        COMMIT;
    END IF;
END //

-- ---------------------------------------------------------------- 余额积分转换
-- p_CardID = DalneZa.ID; p_Type (= FY_MoneyScoreChange.Flag) 2: p_Money of the balance becomes
-- p_Score points, 1: p_Score points become p_Money of balance
DROP PROCEDURE IF EXISTS MoneyScoreChange //
CREATE PROCEDURE MoneyScoreChange(
    IN p_CardID VARCHAR(50),
    IN p_Money DECIMAL(18,2),
    IN p_Score DECIMAL(18,2),
    IN p_Type INT,
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    SET p_pMessage = '';
    IF NOT EXISTS (SELECT 1 FROM DalneZa WHERE ID = FY_fNum(p_CardID) AND Status = 0) THEN
        SET p_pMessage = '会员卡不在使用中!';
    ELSEIF IFNULL(p_Money, 0) <= 0 OR IFNULL(p_Score, 0) <= 0 OR p_Type NOT IN (1, 2) THEN
        SET p_pMessage = '转换金额和积分必须大于0!';
    ELSE
        START TRANSACTION;
        IF p_Type = 2 THEN
            UPDATE DalneZa SET CurrAmount = CurrAmount - p_Money, CurrIntegral = CurrIntegral + p_Score, AllIntegral = AllIntegral + p_Score
            WHERE ID = FY_fNum(p_CardID) AND CurrAmount >= p_Money;
        ELSE
            UPDATE DalneZa SET CurrIntegral = CurrIntegral - p_Score, CurrAmount = CurrAmount + p_Money
            WHERE ID = FY_fNum(p_CardID) AND CurrIntegral >= p_Score;
        END IF;
        IF ROW_COUNT() = 0 THEN
            ROLLBACK;
            SET p_pMessage = IF(p_Type = 2, '卡内余额不足!', '积分不足!');
        ELSE
            INSERT INTO FY_MoneyScoreChange (CardID, Money, Score, Flag, InputDate, OperatorNo, CustID, AgentID, Remark)
            VALUES (FY_fNum(p_CardID), p_Money, p_Score, p_Type, NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID), p_Remark);
            COMMIT;
        END IF;
    END IF;
END //

DELIMITER ;
