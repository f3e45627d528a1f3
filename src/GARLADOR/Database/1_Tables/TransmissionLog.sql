CREATE TABLE dbo.TransmissionLog
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AuthorizationNo varchar(255) NULL,
    ClaimTransID varchar(255) NULL,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugName varchar(255) NULL,
    ModifiedDate datetime NULL,
    PatientName varchar(255) NULL,
    PreviousClaimID varchar(255) NULL,
    RPHID int NULL,
    RxID int NULL,
    Status int NULL
)
