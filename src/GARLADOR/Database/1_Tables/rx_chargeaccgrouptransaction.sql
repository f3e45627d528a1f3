CREATE TABLE dbo.rx_chargeaccgrouptransaction
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AmtCredited money NULL,
    AmtDebited money NULL,
    billingid int NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Isreturned bit NULL,
    Modifieddate datetime NULL,
    modifyby int NULL,
    PatientID int NULL,
    Perticular varchar(255) NULL,
    Remark varchar(max) NULL,
    RxID int NULL,
    status int NULL,
    transactiondate datetime NULL,
    Transtype int NULL
)
