CREATE TABLE dbo.Rx_FaxReceived
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    FileName varchar(255) NULL,
    IsDelete bit NULL,
    PrintBy int NULL,
    PrintOn varchar(255) NULL,
    ReceivedDate datetime NULL DEFAULT GETDATE(),
    CallerID varchar(50) NULL,
    CSID varchar(50) NULL,
    NoOfPages int NULL,
    SenderName varchar(255) NULL,
    SenderFaxNumber varchar(50) NULL,
    Subject varchar(255) NULL,
    ProcessedRxS varchar(255) NULL,
    IsProcessed bit NULL
)
