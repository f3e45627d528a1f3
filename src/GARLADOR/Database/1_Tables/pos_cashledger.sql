CREATE TABLE dbo.pos_cashledger
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    PaymentModedesc varchar(max) NULL,
    refid int NULL
)
