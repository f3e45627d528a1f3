-- ezMAR: refill requests that the nursing homes (LTCCode) put to their pharmacies (PharmacyCode)
-- for a drug; Status 0 pending, 1 answered (the pharmacy's answer in Comment, given on RefilledOn).
CREATE TABLE dbo.RX_DrugRefill
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Drug_Name varchar(255) NULL,
    LTCCode varchar(50) NULL,
    PharmacyCode varchar(50) NULL,
    RequestedOn datetime NULL,
    RefilledOn datetime NULL,
    Comment varchar(max) NULL,
    Status varchar(1) NULL
)
