CREATE TABLE dbo.RX_autorefillqueue
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    ProcessedDate datetime NULL,
    RefRxID int NULL,
    Remarks varchar(max) NULL,
    rxid int NULL,
    Status int NULL
)
