CREATE TABLE dbo.Rx_EligibilityTransmission
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    PatientID int NULL,
    PlanID int NULL,
    PName varchar(255) NULL,
    Request varchar(max) NULL,
    Response varchar(max) NULL,
    RPHID int NULL,
    TransactionType varchar(255) NULL
)
