CREATE TABLE dbo.Rx_MigrateSureScript
(
    recordID int IDENTITY(1,1) PRIMARY KEY,
    MessageData varchar(max) NULL,
    MessageType varchar(50) NULL,
    ReceivedDate datetime NULL,
    RxRecordID int NULL,
    RXRefillID int NULL,
    SentDate datetime NULL
)
