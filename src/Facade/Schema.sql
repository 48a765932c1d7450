CREATE TABLE MemberCard (
    ID TEXT,
    IdentityCard TEXT PRIMARY KEY,
    Name TEXT,
    Sex BOOLEAN,
    Birthday DATETIME,
    Telephone TEXT,
    Mobilephone TEXT,
    Address TEXT,
    IsEffective BOOLEAN,
    Fraction REAL,
    Cash REAL,
    Discount INTEGER,
    LoginDate DATETIME,
    StateChangeDate DATETIME,
    Remarks TEXT,
    Worker TEXT,
    CardState TEXT
);
CREATE TABLE MemberFillCash (
    CardID TEXT,
    IdentityCard TEXT,
    Cash REAL,
    Surplus REAL,
    FillDate DATETIME,
    Worker TEXT
);
CREATE TABLE MemberConsumption (
    CardID TEXT,
    IdentityCard TEXT,
    Fraction REAL,
    ConsumptionID TEXT,
    Consumption REAL,
    PayDate DATETIME
);
CREATE TABLE RetailList (
    RetailID TEXT,
    GoodsName TEXT,
    Price REAL,
    Quantity REAL,
    Amount REAL
);
CREATE TABLE Users (
    UserID INTEGER PRIMARY KEY,
    UserName TEXT,
    Password TEXT,
    RoleID INTEGER
);
CREATE TABLE RolePermission (
    RoleID INTEGER,
    Code TEXT
);
INSERT INTO Users (UserID, UserName, Password, RoleID) VALUES (1, 'admin', 'admin', 0);
