CREATE TABLE dbo.Rx_DrugCompoundDetail
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    ChargePerMinute varchar(50) NULL,
    CompoundTime varchar(50) NULL,
    CompoundType varchar(50) NULL,
    Dis_unit_form varchar(50) NULL,
    Dos_fr_des_code varchar(50) NULL,
    DrugID int NULL,
    MarkUp varchar(50) NULL,
    Route_admin varchar(50) NULL,
    SubTotal varchar(50) NULL,
    TotalMinute varchar(50) NULL,
    TotalMixtureCost varchar(50) NULL
)
