-- The tables of the program, for PostgreSQL (the stand-in for Microsoft SQL Server).
DROP TABLE IF EXISTS ProjectsPart, Projects, Items;

CREATE TABLE Items (
    idx serial PRIMARY KEY,
    sid text, name text, model text, supply text,
    price numeric NOT NULL DEFAULT 0
);

-- The four dates are text as 'yyyy-MM-dd'.
CREATE TABLE Projects (
    idx serial PRIMARY KEY,
    name text, pdate text, request text, reqstaff text,
    sdate text, edate text, odate text, memo text, status text
);

CREATE TABLE ProjectsPart (
    idx serial PRIMARY KEY,
    Project int, Item int,
    ItemName text, ItemModel text, SID text, Supply text,
    qty int NOT NULL DEFAULT 0,
    price numeric NOT NULL DEFAULT 0,
    amt numeric NOT NULL DEFAULT 0,
    jago int, memo text, wuid text, wdate timestamp
);
