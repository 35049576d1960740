-- 消费 (checkout): AddCheck, AddQuickCheck, CancelCheck, GetCheckInfo, the procedures that
-- TORLEZO.FY_CheckDetailBLL calls (conventions in 02_procs.sql; re-runnable).
-- 单据: FY_Check (AllMoney, AllScore), its lines FY_CheckDetail (State 0 = on the till, not yet
-- paid; 1 = paid; 2 = cancelled) and its payments FY_PayMent (PayWay: 1 会员卡 2 现金 3 支票
-- 4 银行卡). The member's card balance (DalneZa.CurrAmount) pays the 会员卡 part; the points
-- of the bill go to CurrIntegral and AllIntegral (累计积分). A refusal comes back in
-- p_pMessage as 'error:...'; AddCheck/AddQuickCheck give the new bill number, CancelCheck ''.

DELIMITER //

-- 新单号: yyyyMMdd + a 4-digit number of the day
DROP PROCEDURE IF EXISTS FY_pNewCheckID //
CREATE PROCEDURE FY_pNewCheckID(OUT p_CheckID VARCHAR(50))
BEGIN
    DECLARE v_Day VARCHAR(8) DEFAULT DATE_FORMAT(NOW(), '%Y%m%d');
    DECLARE v_No INT;
    SELECT IFNULL(MAX(CAST(SUBSTRING(CheckID, 9) AS UNSIGNED)), 0) + 1 INTO v_No
    FROM FY_Check WHERE CheckID LIKE CONCAT(v_Day, '%') FOR UPDATE;
    SET p_CheckID = CONCAT(v_Day, LPAD(v_No, 4, '0'));
END //

-- 会员消费 (frmCheck): the operator's unpaid lines (State 0, no CheckID) become the bill of
-- member p_CardID (DalneZa.ID); the card pays p_CardPay, the rest is recorded by pay way.
DROP PROCEDURE IF EXISTS AddCheck //
CREATE PROCEDURE AddCheck(
    IN p_CardID VARCHAR(50),
    IN p_CustID INT,
    IN p_AgentID INT,
    IN p_OperatorID INT,
    IN p_CheckType INT,
    IN p_CardPay DECIMAL(18,2),
    IN p_MoneyPay DECIMAL(18,2),
    IN p_BankPay DECIMAL(18,2),
    IN p_ZPPay DECIMAL(18,2),
    IN p_ZhaoLin DECIMAL(18,2),
    IN p_Remark VARCHAR(500),
    OUT p_pMessage VARCHAR(500))
proc: BEGIN
    DECLARE v_Status INT;
    DECLARE v_Amount DECIMAL(18,2);
    DECLARE v_Lines INT;
    DECLARE v_Money DECIMAL(18,2);
    DECLARE v_Score DECIMAL(18,2);
    DECLARE v_CheckID VARCHAR(50);
    DECLARE v_Err VARCHAR(400);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 v_Err = MESSAGE_TEXT;
        ROLLBACK;
        SET p_pMessage = CONCAT('error:', v_Err);
    END;

    START TRANSACTION;
    SELECT Status, CurrAmount INTO v_Status, v_Amount FROM DalneZa WHERE ID = FY_fNum(p_CardID) FOR UPDATE;
    IF v_Status IS NULL THEN
        ROLLBACK; SET p_pMessage = 'error:会员不存在!'; LEAVE proc;
    END IF;
    IF v_Status <> 0 THEN
        ROLLBACK; SET p_pMessage = 'error:会员卡不在正常状态,不能消费!'; LEAVE proc;
    END IF;
    IF IFNULL(p_CardPay, 0) > v_Amount THEN
        ROLLBACK; SET p_pMessage = 'error:卡内余额不足,不能消费!'; LEAVE proc;
    END IF;

    SELECT COUNT(*), IFNULL(SUM(Quantity * Price), 0), IFNULL(SUM(Score), 0) INTO v_Lines, v_Money, v_Score
    FROM FY_CheckDetail
    WHERE State = 0 AND IFNULL(CheckID, '') = '' AND Operator = p_OperatorID AND CustID = p_CustID AND AgentID = p_AgentID;
    IF v_Lines = 0 THEN
        ROLLBACK; SET p_pMessage = 'error:没有消费明细!'; LEAVE proc;
    END IF;

    CALL FY_pNewCheckID(v_CheckID);
    INSERT INTO FY_Check (CheckID, Card, AllMoney, AllScore, InDate, CustID, CustomerID, AgentID, Operator, CheckType, Remark)
    VALUES (v_CheckID, FY_fNum(p_CardID), v_Money, v_Score, NOW(), p_CustID, p_CustID, p_AgentID, p_OperatorID, p_CheckType, p_Remark);
    UPDATE FY_CheckDetail SET CheckID = v_CheckID, State = 1
    WHERE State = 0 AND IFNULL(CheckID, '') = '' AND Operator = p_OperatorID AND CustID = p_CustID AND AgentID = p_AgentID;

    INSERT INTO FY_PayMent (CheckID, PayWay, PayMoney)
    SELECT v_CheckID, W.PayWay, W.PayMoney
    FROM (SELECT 1 AS PayWay, IFNULL(p_CardPay, 0) AS PayMoney UNION ALL SELECT 2, IFNULL(p_MoneyPay, 0)
          UNION ALL SELECT 3, IFNULL(p_ZPPay, 0) UNION ALL SELECT 4, IFNULL(p_BankPay, 0)) W
    WHERE W.PayMoney > 0;

    UPDATE DalneZa SET CurrAmount = CurrAmount - IFNULL(p_CardPay, 0),
        CurrIntegral = CurrIntegral + v_Score, AllIntegral = AllIntegral + v_Score
    WHERE ID = FY_fNum(p_CardID);
    COMMIT;
    SET p_pMessage = v_CheckID;
END //

-- 快速消费 (frmQuickCheck): one amount paid by pay way p_PaymentID; points = amount x the
-- member grade's JFRate when p_isJF = 1. The bill has one line, GoodsNo '快消'.
DROP PROCEDURE IF EXISTS AddQuickCheck //
CREATE PROCEDURE AddQuickCheck(
    IN p_CardID VARCHAR(50),
    IN p_CustID INT,
    IN p_AgentID INT,
    IN p_OperatorID INT,
    IN p_PaymentID INT,
    IN p_Money DECIMAL(18,2),
    IN p_Remark VARCHAR(500),
    IN p_isJF INT,
    OUT p_pMessage VARCHAR(500))
proc: BEGIN
    DECLARE v_Status INT;
    DECLARE v_Amount DECIMAL(18,2);
    DECLARE v_JFRate DECIMAL(18,4);
    DECLARE v_Score DECIMAL(18,2);
    DECLARE v_CheckID VARCHAR(50);
    DECLARE v_Err VARCHAR(400);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 v_Err = MESSAGE_TEXT;
        ROLLBACK;
        SET p_pMessage = CONCAT('error:', v_Err);
    END;

    START TRANSACTION;
    SELECT M.Status, M.CurrAmount, IFNULL(G.JFRate, 0) INTO v_Status, v_Amount, v_JFRate
    FROM DalneZa M LEFT JOIN DalneZaGrade G ON M.Grade = G.ID WHERE M.ID = FY_fNum(p_CardID) FOR UPDATE;
    IF v_Status IS NULL THEN
        ROLLBACK; SET p_pMessage = 'error:会员不存在!'; LEAVE proc;
    END IF;
    IF v_Status <> 0 THEN
        ROLLBACK; SET p_pMessage = 'error:会员卡不在正常状态,不能消费!'; LEAVE proc;
    END IF;
    IF IFNULL(p_Money, 0) <= 0 THEN
        ROLLBACK; SET p_pMessage = 'error:消费金额必须大于0!'; LEAVE proc;
    END IF;
    IF p_PaymentID = 1 AND p_Money > v_Amount THEN
        ROLLBACK; SET p_pMessage = 'error:卡内余额不足,不能消费!'; LEAVE proc;
    END IF;
    IF IFNULL(p_isJF, 0) = 0 THEN SET v_JFRate = 0; END IF;
    SET v_Score = ROUND(p_Money * v_JFRate, 2);

    CALL FY_pNewCheckID(v_CheckID);
    INSERT INTO FY_Check (CheckID, Card, AllMoney, AllScore, InDate, CustID, CustomerID, AgentID, Operator, CheckType, Remark)
    VALUES (v_CheckID, FY_fNum(p_CardID), p_Money, v_Score, NOW(), p_CustID, p_CustID, p_AgentID, p_OperatorID, 2, p_Remark);
    INSERT INTO FY_CheckDetail (CheckID, GoodsNo, Quantity, Price, OriPrice, ZheKou, Score, State, Operator, CustID, AgentID, JFRate)
    VALUES (v_CheckID, '快消', 1, p_Money, p_Money, 1, v_Score, 1, p_OperatorID, p_CustID, p_AgentID, v_JFRate);
    INSERT INTO FY_PayMent (CheckID, PayWay, PayMoney) VALUES (v_CheckID, p_PaymentID, p_Money);

    UPDATE DalneZa SET CurrAmount = CurrAmount - IF(p_PaymentID = 1, p_Money, 0),
        CurrIntegral = CurrIntegral + v_Score, AllIntegral = AllIntegral + v_Score
    WHERE ID = FY_fNum(p_CardID);
    COMMIT;
    SET p_pMessage = v_CheckID;
END //

-- 撤消消费: the paid lines (State 1) of the bills p_CheckID (comma list), all of them or only the
-- lines p_CheckDetialIDs (comma list of FY_CheckDetail.ID), are cancelled: each bill gets a
-- cancelling bill with the lines, points and payments negative (payments in the share of the
-- cancelled amount), the lines become State 2, and the member gets the card part and loses the
-- points back.
DROP PROCEDURE IF EXISTS CancelCheck //
CREATE PROCEDURE CancelCheck(
    IN p_CheckID VARCHAR(4000),
    IN p_CheckDetialIDs VARCHAR(4000),
    IN p_OperatorID VARCHAR(50),
    IN p_Remark VARCHAR(500),
    OUT p_pMessage VARCHAR(500))
proc: BEGIN
    DECLARE v_List VARCHAR(4000) DEFAULT REPLACE(IFNULL(p_CheckID, ''), ' ', '');
    DECLARE v_IDs VARCHAR(4000) DEFAULT REPLACE(IFNULL(p_CheckDetialIDs, ''), ' ', '');
    DECLARE v_One VARCHAR(50);
    DECLARE v_Card INT;
    DECLARE v_All DECIMAL(18,2);
    DECLARE v_Money DECIMAL(18,2);
    DECLARE v_Score DECIMAL(18,2);
    DECLARE v_CardBack DECIMAL(18,2);
    DECLARE v_Lines INT;
    DECLARE v_NewID VARCHAR(50);
    DECLARE v_Err VARCHAR(400);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 v_Err = MESSAGE_TEXT;
        ROLLBACK;
        SET p_pMessage = CONCAT('error:', v_Err);
    END;

    IF v_List = '' THEN
        SET p_pMessage = 'error:请指定消费单号!'; LEAVE proc;
    END IF;
    START TRANSACTION;
    WHILE v_List <> '' DO
        SET v_One = SUBSTRING_INDEX(v_List, ',', 1);
        SET v_List = IF(LOCATE(',', v_List) > 0, SUBSTRING(v_List, LOCATE(',', v_List) + 1), '');
        SET v_Card = NULL;
        SELECT Card, AllMoney INTO v_Card, v_All FROM FY_Check WHERE CheckID = v_One FOR UPDATE;
        IF v_Card IS NULL THEN
            ROLLBACK; SET p_pMessage = CONCAT('error:消费单', v_One, '不存在!'); LEAVE proc;
        END IF;
        SELECT IFNULL(SUM(Quantity * Price), 0), IFNULL(SUM(Score), 0), COUNT(*) INTO v_Money, v_Score, v_Lines
        FROM FY_CheckDetail WHERE CheckID = v_One AND State = 1 AND (v_IDs = '' OR FIND_IN_SET(ID, v_IDs) > 0);
        IF v_Lines = 0 THEN
            ROLLBACK; SET p_pMessage = CONCAT('error:消费单', v_One, '没有可撤消的明细!'); LEAVE proc;
        END IF;

        CALL FY_pNewCheckID(v_NewID);
        INSERT INTO FY_Check (CheckID, Card, AllMoney, AllScore, InDate, CustID, CustomerID, AgentID, Operator, CheckType, Remark)
        SELECT v_NewID, Card, -v_Money, -v_Score, NOW(), CustID, CustomerID, AgentID, FY_fNum(p_OperatorID), CheckType,
               CONCAT('撤消', v_One, IF(IFNULL(p_Remark, '') = '', '', CONCAT(':', p_Remark)))
        FROM FY_Check WHERE CheckID = v_One;
        INSERT INTO FY_CheckDetail (CheckID, GoodsNo, Quantity, Price, OriPrice, ZheKou, Score, State, Operator, CustID, AgentID, JFRate)
        SELECT v_NewID, GoodsNo, -Quantity, Price, OriPrice, ZheKou, -Score, 2, FY_fNum(p_OperatorID), CustID, AgentID, JFRate
        FROM FY_CheckDetail WHERE CheckID = v_One AND State = 1 AND (v_IDs = '' OR FIND_IN_SET(ID, v_IDs) > 0);
        UPDATE FY_CheckDetail SET State = 2
        WHERE CheckID = v_One AND State = 1 AND (v_IDs = '' OR FIND_IN_SET(ID, v_IDs) > 0);
        INSERT INTO FY_PayMent (CheckID, PayWay, PayMoney)
        SELECT v_NewID, PayWay, -ROUND(PayMoney * v_Money / v_All, 2)
        FROM FY_PayMent WHERE CheckID = v_One AND PayMoney > 0 AND v_All > 0;

        SELECT IFNULL(SUM(-PayMoney), 0) INTO v_CardBack FROM FY_PayMent WHERE CheckID = v_NewID AND PayWay = 1;
        UPDATE DalneZa SET CurrAmount = CurrAmount + v_CardBack,
            CurrIntegral = CurrIntegral - v_Score, AllIntegral = AllIntegral - v_Score
        WHERE ID = v_Card;
    END WHILE;
    COMMIT;
    SET p_pMessage = '';
END //

-- 单据信息: the lines of the bills p_CheckID (comma list) with their bill and member
DROP PROCEDURE IF EXISTS GetCheckInfo //
CREATE PROCEDURE GetCheckInfo(IN p_CheckID VARCHAR(4000))
BEGIN
    SELECT A.CheckID, A.Card, M.CardNo, M.Name, A.AllMoney, A.AllScore, A.InDate, A.CheckType, A.Remark,
           B.ID AS DetailID, B.GoodsNo, IFNULL(G.Name, B.GoodsNo) AS GoodsName, B.Quantity, B.OriPrice, B.ZheKou,
           B.Price, B.Quantity * B.Price AS Total, B.Score, B.State
    FROM FY_Check A
        INNER JOIN FY_CheckDetail B ON A.CheckID = B.CheckID
        LEFT JOIN DalneZa M ON A.Card = M.ID
        LEFT JOIN FY_Goods G ON B.GoodsNo = G.No AND B.CustID = G.CustID AND B.AgentID = G.AgentID
    WHERE FIND_IN_SET(A.CheckID, REPLACE(IFNULL(p_CheckID, ''), ' ', '')) > 0
    ORDER BY A.CheckID, B.ID;
END //

DELIMITER ;
