CREATE TABLE dbo.IVRIncomingMessage
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    IncomingMessage varchar(max) NULL,
    MessageType varchar(10) NULL,
    RxNumber varchar(255) NULL
)
