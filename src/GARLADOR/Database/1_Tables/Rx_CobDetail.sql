CREATE TABLE dbo.Rx_CobDetail
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AmtPaidQualifier varchar(255) NULL,
    BenifitStageAmt varchar(50) NULL,
    BenifitStageQualifier varchar(255) NULL,
    CobID int NULL,
    OPAmountPaid varchar(50) NULL,
    OPRejectCode varchar(50) NULL,
    OPResponsibilityAmt varchar(50) NULL,
    OPResponsibilityAmtQuali varchar(255) NULL,
    RxID int NULL,
    Status varchar(50) NULL
)
