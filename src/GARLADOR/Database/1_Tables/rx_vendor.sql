CREATE TABLE dbo.rx_vendor
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    VendorName varchar(255) NULL,
    City varchar(255) NULL,
    ContactName varchar(255) NULL,
    CustomerAccNo varchar(255) NULL,
    Fax varchar(255) NULL,
    Phone varchar(255) NULL,
    RepresentativeEmail varchar(255) NULL,
    RepresentativeFax varchar(255) NULL,
    RepresentativeName varchar(255) NULL,
    RepresentativePhone varchar(255) NULL,
    State varchar(255) NULL,
    Status int NULL,
    VendorAccNo varchar(255) NULL,
    Zip varchar(255) NULL
)
