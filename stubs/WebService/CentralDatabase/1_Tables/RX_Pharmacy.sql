-- ezMAR: the pharmacies registered with ezMAR (StateName and CityName are ids of States and Cities).
CREATE TABLE dbo.RX_Pharmacy
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    PHName varchar(255) NULL,
    PharmacyCode varchar(50) NULL,
    FacilityCode varchar(50) NULL,
    AddressLine1 varchar(255) NULL,
    AddressLine2 varchar(255) NULL,
    CityName int NULL,
    StateName int NULL,
    Zip varchar(20) NULL,
    Phone varchar(20) NULL,
    Fax varchar(20) NULL,
    Email varchar(255) NULL,
    Remark varchar(max) NULL,
    Status varchar(1) NULL,
    IsPhrmDownloaded bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
