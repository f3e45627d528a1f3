CREATE TABLE dbo.RX_PatientFamily
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    Cell_Phone varchar(255) NULL,
    City varchar(255) NULL,
    Createddate datetime NULL DEFAULT GETDATE(),
    EmailID varchar(255) NULL,
    FamilyID int NULL,
    Fax varchar(255) NULL,
    FMName varchar(255) NULL,
    Gender varchar(255) NULL,
    LabelLanguage varchar(255) NULL,
    LocationCode varchar(255) NULL,
    MaritalStatus int NULL,
    Phone varchar(255) NULL,
    Remark varchar(max) NULL,
    State varchar(255) NULL,
    Status int NULL,
    Work_Phone varchar(255) NULL,
    Zip varchar(255) NULL
)
