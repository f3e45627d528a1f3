CREATE TABLE dbo.Rx_ChargeAccPaymentHistory
(
    TransID int IDENTITY(1,1) PRIMARY KEY,
    recordid int NULL,
    AmtCredited decimal(18,2) NULL,
    AmtDebited decimal(18,2) NULL,
    billingid int NULL,
    ChargeAccEditType varchar(255) NULL,
    createdby int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Isreturned bit NULL,
    Modifieddate datetime NULL,
    modifyby int NULL,
    PatientID int NULL,
    Perticular varchar(255) NULL,
    Remark varchar(max) NULL,
    RxID int NULL,
    Status int NULL,
    transactiondate datetime NULL,
    Transtype int NULL
)
