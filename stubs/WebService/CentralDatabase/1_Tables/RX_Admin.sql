-- ezMAR: users of the ezMAR site; type 3 is a pharmacy's administrator. Password is kept as
-- the program's Encrypt.encryptPassword makes it.
CREATE TABLE dbo.RX_Admin
(
    AdminID int IDENTITY(1,1) PRIMARY KEY,
    Name varchar(255) NULL,
    Username varchar(255) NULL,
    Password varchar(255) NULL,
    Initial varchar(10) NULL,
    Email varchar(255) NULL,
    [type] varchar(1) NULL,
    FacilityCode varchar(50) NULL,
    Status varchar(1) NULL,
    IsPhrmDownloaded bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
