-- 积分与礼品 (points and gifts): the procedures of 赠送积分 frmGiveIntegral (MemberZSDetail),
-- 积分转赠 frmIntegralTrans (MemberJFZZDetail) and 积分兑换 frmGiftExchange (ScoreGiftChange).
-- DalneZaBLL calls them with RunProcedureAndReturn(..., "@pMessage"): an empty message means
-- "OK", any other text is the refusal that the form shows. p_CardID / p_ToCardID are DalneZa.ID;
-- p_CustID, p_AgentID, p_OperatorNo are the operator's shop, agent and FY_Stuf.ID (the detail
-- lists join them to FY_vCustomer and FY_Stuf). Re-runnable: each procedure is dropped first.

DELIMITER //

-- 会员状态: '' when the card is in use (Status 0), otherwise the refusal (as SystemPublic.ReadCard says it)
DROP FUNCTION IF EXISTS FY_fCardState //
CREATE FUNCTION FY_fCardState(p_Status INT) RETURNS VARCHAR(100) NOT DETERMINISTIC READS SQL DATA
BEGIN
    IF p_Status IS NULL THEN RETURN '会员不存在,请检查!'; END IF;
    IF p_Status = 0 THEN RETURN ''; END IF;
    RETURN CONCAT('会员已', IFNULL((SELECT Name FROM DalneZaStatus WHERE ID = p_Status), '停用'), ',请检查!');
END //

-- 赠送积分: CurrIntegral and AllIntegral + JiFen, one DalneZaZSDetail row. A negative JiFen
-- takes points back (冲减), never below zero.
DROP PROCEDURE IF EXISTS MemberZSDetail //
CREATE PROCEDURE MemberZSDetail(
    IN p_CardID VARCHAR(50),
    IN p_JiFen VARCHAR(50),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    DECLARE v_JF DECIMAL(18,2) DEFAULT FY_fNum(p_JiFen);
    DECLARE v_Status INT DEFAULT NULL;
    DECLARE v_Curr DECIMAL(18,2) DEFAULT 0;
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    SELECT Status, CurrIntegral INTO v_Status, v_Curr FROM DalneZa WHERE ID = FY_fNum(p_CardID) FOR UPDATE;
    SET p_pMessage = FY_fCardState(v_Status);
    IF p_pMessage = '' AND v_JF = 0 THEN
        SET p_pMessage = '赠送积分不能为0,请检查!';
    ELSEIF p_pMessage = '' AND v_Curr + v_JF < 0 THEN
        SET p_pMessage = '会员积分不够冲减,请检查!';
    END IF;

    IF p_pMessage = '' THEN
        UPDATE DalneZa SET CurrIntegral = CurrIntegral + v_JF, AllIntegral = AllIntegral + v_JF
        WHERE ID = FY_fNum(p_CardID);
        INSERT INTO DalneZaZSDetail (CardID, dJF, Remark, InputDate, OperatorID, CustID, AgentID)
        VALUES (FY_fNum(p_CardID), v_JF, p_Remark, NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID));
        COMMIT;
    ELSE
        ROLLBACK;
    END IF;
END //

-- 积分转赠: JiFen points from CardID to ToCardID (CurrIntegral of both), one DalneZaJFZhuanZenDetail row
DROP PROCEDURE IF EXISTS MemberJFZZDetail //
CREATE PROCEDURE MemberJFZZDetail(
    IN p_CardID VARCHAR(50),
    IN p_ToCardID VARCHAR(50),
    IN p_JiFen VARCHAR(50),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    DECLARE v_From INT DEFAULT FY_fNum(p_CardID);
    DECLARE v_To INT DEFAULT FY_fNum(p_ToCardID);
    DECLARE v_JF DECIMAL(18,2) DEFAULT FY_fNum(p_JiFen);
    DECLARE v_Status INT DEFAULT NULL;
    DECLARE v_ToStatus INT DEFAULT NULL;
    DECLARE v_Curr DECIMAL(18,2) DEFAULT 0;
    DECLARE v_Rows INT DEFAULT 0;
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    -- both rows locked by one statement (primary key order)
    SELECT COUNT(*) INTO v_Rows FROM DalneZa WHERE ID IN (v_From, v_To) FOR UPDATE;
    SELECT Status, CurrIntegral INTO v_Status, v_Curr FROM DalneZa WHERE ID = v_From;
    SELECT Status INTO v_ToStatus FROM DalneZa WHERE ID = v_To;

    IF v_From = v_To THEN
        SET p_pMessage = '不可以转赠给自己,请重新录入受赠会员信息!';
    ELSE
        SET p_pMessage = FY_fCardState(v_Status);
        IF p_pMessage = '' AND FY_fCardState(v_ToStatus) <> '' THEN
            SET p_pMessage = CONCAT('受赠', FY_fCardState(v_ToStatus));
        ELSEIF p_pMessage = '' AND v_JF <= 0 THEN
            SET p_pMessage = '转赠积分必须大于0,请检查!';
        ELSEIF p_pMessage = '' AND v_Curr < v_JF THEN
            SET p_pMessage = '积分不够赠送,请检查!';
        END IF;
    END IF;

    IF p_pMessage = '' THEN
        UPDATE DalneZa SET CurrIntegral = CurrIntegral - v_JF WHERE ID = v_From;
        UPDATE DalneZa SET CurrIntegral = CurrIntegral + v_JF WHERE ID = v_To;
        INSERT INTO DalneZaJFZhuanZenDetail (CardID, ToCardID, dJF, Remark, InputDate, OperatorID, CustID, AgentID)
        VALUES (v_From, v_To, v_JF, p_Remark, NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID));
        COMMIT;
    ELSE
        ROLLBACK;
    END IF;
END //

-- 积分兑换礼品: Quantity x OneScore points taken from the card, one FY_GiftExchange row (Integral =
-- points for one gift). Refused: the card not in use, no such gift, a gift past its EndDate, not
-- enough points, not enough stock. Stock: frmGift saves every gift with Store 0, which counts as
-- "stock not kept"; a gift with Store > 0 keeps stock, which each exchange reduces.
DROP PROCEDURE IF EXISTS ScoreGiftChange //
CREATE PROCEDURE ScoreGiftChange(
    IN p_CardID VARCHAR(50),
    IN p_Quantity VARCHAR(50),
    IN p_OneScore VARCHAR(50),
    IN p_GiftID VARCHAR(50),
    IN p_Remark VARCHAR(500),
    IN p_CustID VARCHAR(50),
    IN p_AgentID VARCHAR(50),
    IN p_OperatorNo VARCHAR(50),
    OUT p_pMessage VARCHAR(500))
BEGIN
    DECLARE v_Qty INT DEFAULT FY_fNum(p_Quantity);
    DECLARE v_One DECIMAL(18,2) DEFAULT FY_fNum(p_OneScore);
    DECLARE v_Status INT DEFAULT NULL;
    DECLARE v_Curr DECIMAL(18,2) DEFAULT 0;
    DECLARE v_GiftID INT DEFAULT NULL;
    DECLARE v_Store INT DEFAULT 0;
    DECLARE v_EndDate DATETIME DEFAULT NULL;
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    SELECT Status, CurrIntegral INTO v_Status, v_Curr FROM DalneZa WHERE ID = FY_fNum(p_CardID) FOR UPDATE;
    SELECT ID, Store, EndDate INTO v_GiftID, v_Store, v_EndDate FROM FY_Gift WHERE ID = FY_fNum(p_GiftID) FOR UPDATE;

    SET p_pMessage = FY_fCardState(v_Status);
    IF p_pMessage = '' AND v_GiftID IS NULL THEN
        SET p_pMessage = '礼品不存在,请检查!';
    ELSEIF p_pMessage = '' AND v_Qty <= 0 THEN
        SET p_pMessage = '兑换数量必须大于0,请检查!';
    ELSEIF p_pMessage = '' AND v_EndDate < CURDATE() THEN
        SET p_pMessage = '礼品已过期,不允许兑换!';
    ELSEIF p_pMessage = '' AND v_Store > 0 AND v_Store < v_Qty THEN
        SET p_pMessage = CONCAT('礼品库存不足(剩余', v_Store, '),请检查!');
    ELSEIF p_pMessage = '' AND v_Curr < v_Qty * v_One THEN
        SET p_pMessage = '您的积分不够,不允许兑换!';
    END IF;

    IF p_pMessage = '' THEN
        UPDATE DalneZa SET CurrIntegral = CurrIntegral - v_Qty * v_One WHERE ID = FY_fNum(p_CardID);
        UPDATE FY_Gift SET Store = Store - v_Qty WHERE ID = v_GiftID AND Store > 0;
        INSERT INTO FY_GiftExchange (CardID, GiftID, ExchangeDate, Quantity, Integral, Remark, InputDate, InputUserID, CustID, AgentID)
        VALUES (FY_fNum(p_CardID), v_GiftID, NOW(), v_Qty, v_One, p_Remark, NOW(), FY_fNum(p_OperatorNo), FY_fNum(p_CustID), FY_fNum(p_AgentID));
        COMMIT;
    ELSE
        ROLLBACK;
    END IF;
END //

DELIMITER ;
