CREATE TABLE dbo.mAutoRefillStatus
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    [desc] varchar(max) NULL
)
