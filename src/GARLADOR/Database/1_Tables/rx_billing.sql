CREATE TABLE dbo.rx_billing
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    billingmode int NULL,
    ChargeAccGroup int NULL,
    City varchar(255) NULL,
    CreditCard varchar(255) NULL,
    CvvNo varchar(255) NULL,
    Description varchar(max) NULL,
    EmailID varchar(255) NULL,
    Exp_Date datetime NULL,
    isprimary bit NULL,
    patientid int NULL,
    Phone varchar(255) NULL,
    Pname varchar(255) NULL,
    Remark varchar(max) NULL,
    state int NULL,
    status int NULL,
    Zip varchar(255) NULL
)
