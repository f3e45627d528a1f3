CREATE TABLE dbo.Rx_Cob
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AuthorizationNo varchar(255) NULL,
    ClaimTransmitID int NULL,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    InsurancePlanId varchar(255) NULL,
    InternalControlNo varchar(255) NULL,
    IsCob bit NULL DEFAULT 0,
    IsRejected bit NULL DEFAULT 0,
    isreversed bit NULL DEFAULT 0,
    MessageLines varchar(max) NULL,
    OP_Coverage_Type varchar(255) NULL,
    OP_Id varchar(255) NULL,
    OP_Id_Qualifier varchar(255) NULL,
    RPHID varchar(255) NULL,
    rxid int NULL,
    Status varchar(50) NULL
)
