-- ezMAR: the nursing homes (LTC facilities) served by the pharmacies (PharmacyCode).
CREATE TABLE dbo.RX_NursingHome
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    NHName varchar(255) NULL,
    FacilityCode varchar(50) NULL,
    PharmacyCode varchar(50) NULL,
    ContactName varchar(255) NULL,
    AddressLine1 varchar(255) NULL,
    AddressLine2 varchar(255) NULL,
    City varchar(255) NULL,
    State varchar(255) NULL,
    Zip varchar(20) NULL,
    Phone varchar(20) NULL,
    Fax varchar(20) NULL,
    AltPhone1 varchar(20) NULL,
    AltPhone2 varchar(20) NULL,
    FirstPhysician varchar(255) NULL,
    SecondPhysician varchar(255) NULL,
    PassMedsToAll bit NULL,
    Email varchar(255) NULL,
    Remark varchar(max) NULL,
    Status varchar(1) NULL,
    IsPhrmDownloaded bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
