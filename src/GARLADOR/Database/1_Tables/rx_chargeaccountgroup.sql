CREATE TABLE dbo.rx_chargeaccountgroup
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    BillingMode int NULL,
    city varchar(255) NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    creditCard varchar(255) NULL,
    CvvNo varchar(255) NULL,
    Email varchar(255) NULL,
    Exp_Date datetime NULL,
    GroupName varchar(255) NULL,
    Modifieddate datetime NULL,
    ModifyBy int NULL,
    Phone varchar(255) NULL,
    Remark varchar(max) NULL,
    state int NULL,
    status int NULL,
    zip varchar(255) NULL
)
