CREATE TABLE dbo.mRxRejectedCode
(
    RecordID int IDENTITY(1,1) PRIMARY KEY
)
