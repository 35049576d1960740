-- 会员卡系统数据库结构 (MariaDB, lower_case_table_names=1, sql_mode=MSSQL)
-- Tables and the view FY_vCustomer, with the columns that the entities, the BLLs' SQL,
-- FY_Report and the client's SQL strings use. Table names as the given SQL spells them.
-- Flags are TINYINT(1) (read back as booleans, like SQL Server's bit); money and points
-- DECIMAL(18,2); dates DATETIME.

-- ---------------------------------------------------------------- 会员 (members)
CREATE TABLE DalneZa (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          VARCHAR(50),            -- 卡内码 (the card's own id, read from the card)
    CardNo          VARCHAR(50),            -- 会员编号
    Name            VARCHAR(100),
    Password        VARCHAR(50),            -- MD5.Encrypt(pwd,16)
    WebPwd          VARCHAR(50),
    Grade           INT,                    -- DalneZaGrade.ID
    InitAmount      DECIMAL(18,2) DEFAULT 0,
    InitIntegral    DECIMAL(18,2) DEFAULT 0,
    CurrAmount      DECIMAL(18,2) DEFAULT 0,
    CurrIntegral    DECIMAL(18,2) DEFAULT 0,
    AllAmount       DECIMAL(18,2) DEFAULT 0,
    AllIntegral     DECIMAL(18,2) DEFAULT 0,
    IDType          VARCHAR(50),
    IDNo            VARCHAR(50),
    BirthDay        DATETIME,
    Sex             VARCHAR(10),
    Address         VARCHAR(200),
    Mobile          VARCHAR(50),
    Tel             VARCHAR(50),
    Fax             VARCHAR(50),
    Email           VARCHAR(100),
    Postcode        VARCHAR(20),
    Company         VARCHAR(200),
    Remark          VARCHAR(500),
    EffectDate      DATETIME,               -- 有效期至 (NULL: no end)
    InputDate       DATETIME,
    InputUserID     INT,
    EditDate        DATETIME,
    EditUserID      INT,
    IsUsed          TINYINT(1) DEFAULT 0,
    Status          INT DEFAULT 0,          -- DalneZaStatus.ID
    CustomerID      INT DEFAULT 0,
    OldCardID       VARCHAR(50),
    TuiJianRenNo    VARCHAR(50),
    TuiJianRenName  VARCHAR(100),
    Province        VARCHAR(50),
    City            VARCHAR(50),
    Area            VARCHAR(50),
    AgentID         INT DEFAULT 0,
    KEY IX_DalneZa_CardID (CardID),
    KEY IX_DalneZa_CardNo (CardNo)
);

-- 会员类别
CREATE TABLE DalneZaGrade (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    Name            VARCHAR(100),
    NeedScore       DECIMAL(18,2) DEFAULT 0,
    JFRate          DECIMAL(18,4) DEFAULT 0,
    ZKRate          DECIMAL(18,4) DEFAULT 1,
    FHRate          DECIMAL(18,4) DEFAULT 0,
    EffectDays      INT DEFAULT 0,
    isNeedYJ        TINYINT(1) DEFAULT 0,
    YJMoney         DECIMAL(18,2) DEFAULT 0,
    -- named only by DalneZaBLL.GetMemberValue's SQL
    NeedIntegral    DECIMAL(18,2) DEFAULT 0,
    IntegralRate    DECIMAL(18,4) DEFAULT 0,
    IntegralChgRate DECIMAL(18,4) DEFAULT 0
);

-- 会员状态: 0 正常 1 挂失 2 过期 3 换卡 4 退卡 (ID is given, 0 included)
CREATE TABLE DalneZaStatus (
    ID              INT PRIMARY KEY,
    Name            VARCHAR(50)
);

-- 退卡记录
CREATE TABLE DalneZaReturn (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,                    -- DalneZa.ID
    InputDate       DATETIME,
    Remark          VARCHAR(500),
    Operator        INT,                    -- FY_Stuf.ID
    CustID          INT,
    AgentID         INT
);

-- 冲减积分明细
CREATE TABLE DalneZaZSDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,
    dJF             DECIMAL(18,2) DEFAULT 0,
    Remark          VARCHAR(500),
    InputDate       DATETIME,
    OperatorID      INT,
    CustID          INT,
    AgentID         INT
);

-- 积分转赠明细
CREATE TABLE DalneZaJFZhuanZenDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,
    ToCardID        INT,
    dJF             DECIMAL(18,2) DEFAULT 0,
    Remark          VARCHAR(500),
    InputDate       DATETIME,
    OperatorID      INT,
    CustID          INT,
    AgentID         INT
);

-- ---------------------------------------------------------------- 资金与积分 (money, points)
-- 充值明细
CREATE TABLE FY_MoneyInDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,                    -- DalneZa.ID
    InputMoney      DECIMAL(18,2) DEFAULT 0,
    InputRateMoney  DECIMAL(18,2) DEFAULT 0,
    InputType       VARCHAR(50),            -- 现金充值 / 银行卡充值 / 支票充值
    InputDate       DATETIME,
    Operator        INT,                    -- FY_Stuf.ID
    ShopNo          INT,                    -- FY_vCustomer.ID
    AgentID         INT,
    Remark          VARCHAR(500),
    -- rptMemberTJ filters GetMemberTJ (FROM FY_MoneyInDetail A) with the check reports'
    -- A.InDate / A.CustomerID: the same values under those names
    InDate          DATETIME AS (InputDate) VIRTUAL,
    CustomerID      INT AS (ShopNo) VIRTUAL
);

-- 退款明细
CREATE TABLE FY_MoneyOutDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,
    OutMoney        DECIMAL(18,2) DEFAULT 0,
    OutRateMoney    DECIMAL(18,2) DEFAULT 0,
    OutType         VARCHAR(50),
    InputDate       DATETIME,
    Operator        INT,
    ShopNo          INT,
    AgentID         INT,
    Remark          VARCHAR(500)
);

-- 金额积分转换: Flag 1 积分换金额, 2 金额换积分
CREATE TABLE FY_MoneyScoreChange (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,
    Money           DECIMAL(18,2) DEFAULT 0,
    Score           DECIMAL(18,2) DEFAULT 0,
    Flag            INT,
    InputDate       DATETIME,
    OperatorNo      INT,                    -- FY_Stuf.ID
    CustID          INT,
    AgentID         INT,
    Remark          VARCHAR(500)
);

-- 换卡明细
CREATE TABLE FY_CardChangeDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          VARCHAR(50),            -- old card
    CardNo          VARCHAR(50),            -- old card number
    NewCardID       INT,                    -- DalneZa.ID of the member now holding the card
    InputDate       DATETIME,
    Remark          VARCHAR(500),
    Operator        INT,
    ShopNo          INT,
    AgentID         INT
);

-- ---------------------------------------------------------------- 礼品 (gifts)
CREATE TABLE FY_Gift (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    NeedScore       DECIMAL(18,2) DEFAULT 0,
    Store           INT DEFAULT 0,
    EndDate         DATETIME,
    Remark          VARCHAR(500),
    CustomerID      INT,
    AgentID         INT,
    InputDate       DATETIME,
    InputUserID     INT
);

-- 积分兑换礼品
CREATE TABLE FY_GiftExchange (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          INT,                    -- DalneZa.ID
    GiftID          INT,
    ExchangeDate    DATETIME,
    Quantity        INT DEFAULT 0,
    Integral        DECIMAL(18,2) DEFAULT 0,   -- points for one gift
    Remark          VARCHAR(500),
    InputDate       DATETIME,
    InputUserID     INT,
    CustID          INT,
    AgentID         INT
);

-- ---------------------------------------------------------------- 消费 (checkout)
-- 消费单: CheckID is the bill number (消费单号)
CREATE TABLE FY_Check (
    CheckID         VARCHAR(50) PRIMARY KEY,
    Card            INT,                    -- DalneZa.ID
    AllMoney        DECIMAL(18,2) DEFAULT 0,
    AllScore        DECIMAL(18,2) DEFAULT 0,
    InDate          DATETIME,
    CustID          INT,
    CustomerID      INT,
    AgentID         INT,
    Operator        INT,
    CheckType       INT,
    Remark          VARCHAR(500)
);

-- 消费明细: State 0 = not yet paid (no CheckID), GoodsNo '快消' = quick checkout
CREATE TABLE FY_CheckDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CheckID         VARCHAR(50),
    GoodsNo         VARCHAR(50),
    Quantity        DECIMAL(18,2) DEFAULT 0,
    Price           DECIMAL(18,2) DEFAULT 0,
    OriPrice        DECIMAL(18,2) DEFAULT 0,
    ZheKou          DECIMAL(18,4) DEFAULT 1,
    Score           DECIMAL(18,2) DEFAULT 0,
    State           INT DEFAULT 0,
    Operator        INT,
    CustID          INT,
    AgentID         INT,
    JFRate          DECIMAL(18,4) DEFAULT 0,
    KEY IX_FY_CheckDetail_CheckID (CheckID)
);

-- 付款: PayWay = FY_PayWay.ID
CREATE TABLE FY_PayMent (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CheckID         VARCHAR(50),
    PayWay          INT,
    PayMoney        DECIMAL(18,2) DEFAULT 0,
    KEY IX_FY_PayMent_CheckID (CheckID)
);

-- 付款方式: 1 会员卡 2 现金 3 支票 4 银行卡
CREATE TABLE FY_PayWay (
    ID              INT PRIMARY KEY,
    Name            VARCHAR(50)
);

-- ---------------------------------------------------------------- 产品 (goods)
CREATE TABLE FY_GoodsType (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    CustID          INT,
    AgentID         INT
);

CREATE TABLE FY_Goods (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    TypeID          INT,
    Price           DECIMAL(18,2) DEFAULT 0,
    isDiscount      TINYINT(1) DEFAULT 0,
    isJF            TINYINT(1) DEFAULT 0,
    isBuyByTime     TINYINT(1) DEFAULT 0,
    Minutes         INT DEFAULT 0,
    Moneys          DECIMAL(18,2) DEFAULT 0,
    isBuyByScore    TINYINT(1) DEFAULT 0,
    NeedScore       DECIMAL(18,2) DEFAULT 0,
    isJETC          TINYINT(1) DEFAULT 0,
    isCTC           TINYINT(1) DEFAULT 0,
    Pic             MEDIUMTEXT,
    Remark          VARCHAR(500),
    CustID          INT,
    AgentID         INT
);

CREATE TABLE FY_GoodsMemberGradeRate (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    GoodsID         INT,
    MemberGradeID   INT,
    JFRate          DECIMAL(18,4) DEFAULT 0,
    ZKRate          DECIMAL(18,4) DEFAULT 0,
    CustID          INT,
    AgentID         INT
);

CREATE TABLE FY_GoodsTypeMemberGradeRate (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    GoodsTypeID     INT,
    MemberGradeID   INT,
    JFRate          DECIMAL(18,4) DEFAULT 0,
    ZKRate          DECIMAL(18,4) DEFAULT 0,
    CustID          INT,
    AgentID         INT
);

-- ---------------------------------------------------------------- 店铺、代理商 (shops, agents)
-- 代理商: not named by the given SQL; it feeds the view FY_vCustomer (AgentID, AgentName,
-- and the agent's own row with ID 0 for operators of the agent itself, CustomerID = 0)
CREATE TABLE FY_Agent (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    BankFL          DECIMAL(18,4) DEFAULT 0,   -- 费率
    UserName        VARCHAR(100),              -- 户名
    Account         VARCHAR(100)               -- 银行账号
);

-- 店铺 (Type 10 = shop of the agent ParentShop)
CREATE TABLE FY_Customer (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    Type            INT DEFAULT 10,
    QYZheKou        DECIMAL(18,4) DEFAULT 0,
    TiChengRate     DECIMAL(18,4) DEFAULT 0,
    GGTiCheng       DECIMAL(18,4) DEFAULT 0,
    Province        VARCHAR(50),
    City            VARCHAR(50),
    Aare            VARCHAR(50),
    ParentShop      INT DEFAULT 0,          -- FY_Agent.ID
    KeyMan          VARCHAR(50),
    Tel             VARCHAR(50),
    Mobile          VARCHAR(50),
    Address         VARCHAR(200),
    Email           VARCHAR(100),
    BankName        VARCHAR(100),
    BankID          VARCHAR(100),           -- 银行账号
    BankNo          VARCHAR(100),           -- 户名
    CustAdmin       VARCHAR(50),
    CustPwd         VARCHAR(100)
);

-- 店铺申请
CREATE TABLE FY_CustomerApply (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    Name            VARCHAR(100),
    Tel             VARCHAR(50),
    KeyMan          VARCHAR(50),
    IsOK            TINYINT(1) DEFAULT 0,
    InputDate       DATETIME,
    OKDate          DATETIME
);

-- 店铺终端 (POS)
CREATE TABLE FY_CustomerCode (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    Name            VARCHAR(100),
    No              VARCHAR(50),
    CustomerID      INT,
    IsTerminal      TINYINT(1) DEFAULT 0
);

-- 店铺视图: every shop with its agent, and one row (ID 0) per agent for the agent itself
CREATE VIEW FY_vCustomer AS
    SELECT C.ID, C.No, C.Name, C.ParentShop AS AgentID, A.No AS AgentNo, A.Name AS AgentName,
           C.GGTiCheng AS BankFL, C.BankNo AS UserName, C.BankID AS Account
    FROM FY_Customer C LEFT JOIN FY_Agent A ON C.ParentShop = A.ID
    UNION ALL
    SELECT 0 AS ID, A.No, A.Name, A.ID AS AgentID, A.No AS AgentNo, A.Name AS AgentName,
           A.BankFL, A.UserName, A.Account
    FROM FY_Agent A;

-- ---------------------------------------------------------------- 人员与权限 (staff, rights)
CREATE TABLE FY_DepartMent (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    CustomerID      INT,
    AgentID         INT
);

-- 员工: State 0 系统管理员, 1 店铺管理员, 2 员工; pwd = FYUnit.Unit.EncryptEx(password)
CREATE TABLE FY_Stuf (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    pwd             VARCHAR(200),
    DepartID        INT,
    CustomerID      INT DEFAULT 0,
    State           INT DEFAULT 2,
    KeyMan          VARCHAR(50),
    Tels            VARCHAR(50),
    Mobile          VARCHAR(50),
    Email           VARCHAR(100),
    Address         VARCHAR(200),
    InputDate       DATETIME,
    ModifyDate      DATETIME,
    Remark          VARCHAR(500),
    isUsed          INT DEFAULT 1,          -- int, not a bit: the staff forms write "1"/"0" into the rows they read
    isYWY           INT DEFAULT 0,
    AgentID         INT DEFAULT 0,
    KEY IX_FY_Stuf_No (No)
);

-- 模块 (menus and rights): Level 1 = group, Level 2 = module; No = the module's tag
CREATE TABLE FY_Module (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    No              VARCHAR(50),
    Name            VARCHAR(100),
    ParentID        INT DEFAULT 0,
    Level           INT DEFAULT 2,
    Visible         TINYINT(1) DEFAULT 1,
    Version         VARCHAR(200),           -- compared with DES.Encrypt(version, key) by the client
    Type            INT AS (Level) VIRTUAL  -- 1 = group: frmRightForm sets a group's rights on its modules
);

CREATE TABLE FY_UserModuleRight (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    UserID          INT,
    ModuleID        INT,
    AddNew          TINYINT(1) DEFAULT 0,
    Modify          TINYINT(1) DEFAULT 0,
    DeleteRec       TINYINT(1) DEFAULT 0,
    ReadRec         TINYINT(1) DEFAULT 0,
    Posted          TINYINT(1) DEFAULT 0,
    KEY IX_FY_UserModuleRight_UserID (UserID)
);

CREATE TABLE FY_GroupModuleRight (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    GroupID         INT,
    ModuleID        INT,
    AddNew          TINYINT(1) DEFAULT 0,
    Modify          TINYINT(1) DEFAULT 0,
    DeleteRec       TINYINT(1) DEFAULT 0,
    ReadRec         TINYINT(1) DEFAULT 0,
    Posted          TINYINT(1) DEFAULT 0
);

-- ---------------------------------------------------------------- 系统 (settings, SMS, log)
CREATE TABLE FY_SystemSetting (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    Name            VARCHAR(100),
    Value           VARCHAR(1000),
    CustID          INT,
    AgentID         INT
);

-- 注册信息
CREATE TABLE FY_SystemSRCard (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    Company         VARCHAR(200),
    SQM             VARCHAR(200),
    SQM1            VARCHAR(200)
);

CREATE TABLE FY_SysLog (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    ClientHost      VARCHAR(100),
    UserNo          VARCHAR(50),
    LogTime         DATETIME,
    ModuleName      VARCHAR(100),
    Action          VARCHAR(100),
    Remark          VARCHAR(1000)
);

-- 短信模板
CREATE TABLE FY_MsgModule (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    MsgModuleName   VARCHAR(100),
    MsgContent      VARCHAR(1000),
    CustID          INT,
    AgentID         INT
);

-- 短信发送明细: MsgType 0 提醒, 1 群发
CREATE TABLE FY_MsgSendDetail (
    ID              INT AUTO_INCREMENT PRIMARY KEY,
    CardID          VARCHAR(50),            -- DalneZa.CardID
    Mobile          VARCHAR(50),
    Contents        VARCHAR(1000),
    SendCounts      INT DEFAULT 1,
    MsgType         INT DEFAULT 0,
    InputDate       DATETIME,
    OperatorID      INT,
    CustID          INT,
    AgentID         INT
);

-- ---------------------------------------------------------------- 地区 (regions)
CREATE TABLE FY_Province (
    id              INT AUTO_INCREMENT PRIMARY KEY,
    ProvinceID      VARCHAR(10),
    Province        VARCHAR(50)
);

CREATE TABLE FY_City (
    id              INT AUTO_INCREMENT PRIMARY KEY,
    CityID          VARCHAR(10),
    City            VARCHAR(50),
    Father          VARCHAR(10)             -- FY_Province.ProvinceID
);

CREATE TABLE FY_Area (
    id              INT AUTO_INCREMENT PRIMARY KEY,
    AreaID          VARCHAR(10),
    Area            VARCHAR(50),
    Father          VARCHAR(10)             -- FY_City.CityID
);
