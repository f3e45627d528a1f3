CREATE TABLE dbo.SS_ReceiveResponse
(
    DrugName varchar(255) NULL,
    PatientName varchar(255) NULL,
    PrescriberName varchar(255) NULL
)
