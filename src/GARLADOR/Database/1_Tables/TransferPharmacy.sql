CREATE TABLE dbo.TransferPharmacy
(
    RecordId int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    City varchar(255) NULL,
    Fax varchar(255) NULL,
    Name varchar(255) NULL,
    Phone varchar(255) NULL,
    RPH varchar(255) NULL,
    State int NULL,
    Zip varchar(255) NULL
)
