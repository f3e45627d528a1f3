CREATE TABLE dbo.rx_rxother
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    IsAutoRefillRequest bit NULL,
    IsRePack bit NULL,
    OtherTimeFormat varchar(255) NULL,
    OtherTimeInfo varchar(255) NULL,
    OtherTimeQty varchar(255) NULL,
    OtherTimeStartDate datetime NULL,
    RePackCharges money NULL,
    RouteCode varchar(255) NULL,
    RXcontrolClass int NULL,
    rxid int NULL,
    SigCode varchar(255) NULL
)
