CREATE TABLE dbo.IVROutgoingMessage
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    MessageType int NULL,
    OutgoingMessage varchar(max) NULL,
    RxNumber varchar(255) NULL
)
