CREATE TABLE dbo.RX_DrugRefill
(
    Drug_Name varchar(255) NULL,
    EzMarid varchar(255) NULL,
    LTCCode varchar(255) NULL,
    RequestedOn datetime NULL,
    RefilledOn datetime NULL,
    Comment varchar(max) NULL,
    Status varchar(1) NULL
)
