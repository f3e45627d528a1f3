-- ezMAR: mails between pharmacies and nursing homes (ReceiverID and SenderID are facility or
-- pharmacy codes, 0 the site administrator; RStatus and SStatus, the receiver's and the sender's
-- copy: 1 new, 0 read, 2 deleted).
CREATE TABLE dbo.RX_Mail
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    ReceiverID varchar(50) NULL,
    SenderID varchar(50) NULL,
    ParentID int NULL,
    Subject varchar(255) NULL,
    MailContent varchar(max) NULL,
    RStatus varchar(1) NULL,
    SStatus varchar(1) NULL,
    IsDownloaded bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
