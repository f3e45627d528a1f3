CREATE TABLE dbo.RX_Alert
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Status int NULL
)
