-- ezMAR: alerts between pharmacies and nursing homes (ReceiverID and SenderID are facility or
-- pharmacy codes, 0 the site administrator; Status 1 new, 0 read, 2 deleted).
CREATE TABLE dbo.RX_Alert
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    ReceiverID varchar(50) NULL,
    SenderID varchar(50) NULL,
    Subject varchar(255) NULL,
    AlertContent varchar(max) NULL,
    Status varchar(1) NULL,
    IsDownloaded bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
