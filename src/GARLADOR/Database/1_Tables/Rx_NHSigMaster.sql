CREATE TABLE dbo.Rx_NHSigMaster
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Days int NULL,
    isprn bit NULL,
    NHID int NULL,
    SigCode varchar(255) NULL,
    SigInfo varchar(max) NULL,
    timings varchar(255) NULL
)
