CREATE TABLE selrovan_basicInfo (
    hmid INTEGER NOT NULL PRIMARY KEY,
    name VARCHAR(20),
    gender BIT,
    birthday DATETIME,
    occupation VARCHAR(20),
    workingat VARCHAR(50),
    headship VARCHAR(20),
    phone VARCHAR(30),
    mobile VARCHAR(40),
    email VARCHAR(40),
    married BIT,
    offspring BIT,
    mate_name VARCHAR(20),
    mate_birthday DATETIME,
    mate_occupation VARCHAR(20),
    mate_workingat VARCHAR(50),
    mate_headship VARCHAR(20),
    mate_phone VARCHAR(30),
    mate_mobile VARCHAR(40),
    mate_email VARCHAR(40),
    address VARCHAR(50)
);
CREATE TABLE selrovan_assets (
    hmid INTEGER NOT NULL,
    assetid INTEGER NOT NULL,
    sortid INTEGER,
    itemid INTEGER,
    detailid INTEGER,
    valuenow DOUBLE,
    debt DOUBLE,
    [memo] VARCHAR(255),
    valuepast DOUBLE,
    amount DOUBLE,
    CONSTRAINT pk_assets PRIMARY KEY (hmid, assetid)
);
CREATE TABLE selrovan_mateIncome (
    hmid INTEGER
);
CREATE TABLE selrovan_mateIncomeRangeAge (
    hmid INTEGER
);
