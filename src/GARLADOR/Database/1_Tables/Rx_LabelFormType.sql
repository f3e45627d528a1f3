CREATE TABLE dbo.Rx_LabelFormType
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Active bit NULL,
    FormName varchar(255) NULL,
    ModifiedDate datetime NULL
)
