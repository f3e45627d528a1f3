CREATE TABLE dbo.mRxRejectedCode
(
    ID int NOT NULL PRIMARY KEY,
    Code varchar(10) NULL,
    [Desc] varchar(255) NULL
)
