CREATE TABLE dbo.RX_ProcessDurCodes
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CoAgebt_Id varchar(255) NULL,
    CoAgent_Id_Qualifier varchar(255) NULL,
    Createddate datetime NULL DEFAULT GETDATE(),
    Level_Of_Effort varchar(255) NULL,
    OriginallyPrescribedQuantity decimal(18,2) NULL,
    Reason_For_Profession_Code varchar(255) NULL,
    Reason_For_Service_Code varchar(255) NULL,
    Result_For_Service_Code varchar(255) NULL,
    RxID int NULL
)
