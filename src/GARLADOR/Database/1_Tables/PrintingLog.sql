CREATE TABLE dbo.PrintingLog
(
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugName varchar(255) NULL,
    No varchar(255) NULL,
    PatientName varchar(255) NULL,
    RPHID int NULL,
    Rx_Status int NULL,
    Status int NULL,
    Type int NULL
)
