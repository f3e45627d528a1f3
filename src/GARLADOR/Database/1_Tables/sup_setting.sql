CREATE TABLE dbo.sup_setting
(
    CustomerAccountNumber varchar(255) NULL,
    IsActive bit NULL,
    issftp int NULL,
    VendorAccountNumber varchar(255) NULL,
    VendorName varchar(255) NULL
)
