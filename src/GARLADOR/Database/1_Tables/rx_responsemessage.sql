CREATE TABLE dbo.rx_responsemessage
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Active int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    ResponseMessage varchar(max) NULL
)
