CREATE TABLE dbo.pos_cashledger
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Amount money NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    PaymentModedesc varchar(max) NULL,
    refid int NULL,
    Remark varchar(max) NULL,
    RphID varchar(50) NULL,
    RxID int NULL,
    TransDate datetime NULL
)
