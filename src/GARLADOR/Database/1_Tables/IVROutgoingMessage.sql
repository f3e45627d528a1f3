CREATE TABLE dbo.IVROutgoingMessage
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    MessageType varchar(10) NULL,
    OutgoingMessage varchar(max) NULL,
    RxNumber varchar(255) NULL
)
