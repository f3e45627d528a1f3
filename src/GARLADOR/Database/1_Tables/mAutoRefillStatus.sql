CREATE TABLE dbo.mAutoRefillStatus
(
    Recordid int NOT NULL PRIMARY KEY,
    [desc] varchar(100) NULL
)
