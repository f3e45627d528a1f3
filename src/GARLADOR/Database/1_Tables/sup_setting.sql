CREATE TABLE dbo.sup_setting
(
    CustomerAccountNumber varchar(255) NULL,
    IsActive bit NULL,
    issftp int NULL,
    VendorAccountNumber varchar(255) NULL,
    VendorName varchar(255) NULL,
    VendorPOSSendDir varchar(255) NULL,
    VendorSFTPLogin varchar(255) NULL,
    VendorSFTPPassword varchar(255) NULL,
    VendorSFTPSendingDir varchar(255) NULL,
    VendorSFTPUrl varchar(255) NULL
)
