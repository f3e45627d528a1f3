CREATE TABLE dbo.Rx_LabelFormType
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Active bit NULL,
    CreatedBy varchar(50) NULL,
    CreatedDate datetime NULL,
    FormName varchar(255) NULL,
    ModifiedBy varchar(50) NULL,
    ModifiedDate datetime NULL
)
