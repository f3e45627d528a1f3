CREATE TABLE dbo.Rx_Cob
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    ClaimTransmitID int NULL,
    InsurancePlanId varchar(255) NULL,
    InternalControlNo varchar(255) NULL,
    IsRejected bit NULL,
    isreversed bit NULL,
    OP_Coverage_Type int NULL,
    OP_Id int NULL,
    OP_Id_Qualifier varchar(255) NULL,
    rxid int NULL
)
