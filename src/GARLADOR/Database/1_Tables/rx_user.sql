CREATE TABLE dbo.rx_user
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    accesscode varchar(255) NULL,
    Address varchar(255) NULL,
    AdminPass varchar(255) NULL,
    City varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    EmailID varchar(255) NULL,
    Fax varchar(255) NULL,
    FirstName varchar(255) NULL,
    LastName varchar(255) NULL,
    Pass varchar(255) NULL,
    PCChargeUserID varchar(255) NULL,
    Phone varchar(255) NULL,
    Rph_Initials varchar(255) NULL,
    State varchar(255) NULL,
    State_license varchar(255) NULL,
    Status int NULL,
    UserID varchar(255) NULL,
    Username varchar(255) NULL,
    UserType int NULL,
    Zip varchar(255) NULL
)
