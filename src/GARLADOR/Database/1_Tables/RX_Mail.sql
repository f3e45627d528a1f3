CREATE TABLE dbo.RX_Mail
(
    CreatedDate datetime NULL DEFAULT GETDATE(),
    MailContent varchar(max) NULL,
    ParentID int NULL,
    ReceiverID int NULL,
    RStatus int NULL,
    SenderID int NULL,
    SStatus int NULL,
    Subject varchar(255) NULL
)
