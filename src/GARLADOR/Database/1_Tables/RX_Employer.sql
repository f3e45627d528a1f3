CREATE TABLE dbo.RX_Employer
(
    Address varchar(255) NULL,
    BillingEntityTypeIndicator varchar(255) NULL,
    CarrierId varchar(255) NULL,
    City varchar(255) NULL,
    ClaimRefID_InjuryDescription varchar(max) NULL,
    Createddate datetime NULL DEFAULT GETDATE(),
    Emailid varchar(255) NULL,
    EmployerContactName varchar(255) NULL,
    EmployerID int NULL,
    EmployerName varchar(255) NULL,
    Fax varchar(255) NULL,
    InjuryDate datetime NULL,
    Modifieddate datetime NULL,
    PatientID int NULL,
    Phone varchar(255) NULL,
    PName varchar(255) NULL,
    Remark varchar(max) NULL,
    State varchar(255) NULL,
    Status int NULL,
    Zip varchar(255) NULL
)
