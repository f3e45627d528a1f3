-- ezMAR: deliveries sent by the pharmacies to the nursing homes (one row per patient).
-- CycleType 0 weekly packs, 1 cassettes, 2 bingo packs.
CREATE TABLE dbo.RX_Delivery
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    DeliveryID varchar(50) NULL,
    PharmacyID varchar(50) NULL,
    LTCID varchar(50) NULL,
    PatientID bigint NULL,
    CycleType varchar(1) NULL,
    SStatus varchar(1) NULL,
    RStatus varchar(1) NULL,
    DeliveryDate datetime NULL,
    CreatedDate datetime NULL,
    ReceivingDate datetime NULL,
    ReceivedBy bigint NULL,
    DeliveredBy bigint NULL,
    NoOfPacks int NULL,
    MedsName varchar(max) NULL,
    Timing varchar(255) NULL,
    Remark varchar(max) NULL
)
