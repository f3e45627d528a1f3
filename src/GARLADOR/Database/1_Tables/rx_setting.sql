CREATE TABLE dbo.rx_setting
(
    AutoRefillMinQty int NULL,
    BillingMode int NULL,
    DeliveryPreviewMandatory int NULL,
    HL7Route varchar(255) NULL,
    IsChargeAccForLTC int NULL,
    IsChequeNoForPayment int NULL,
    IsDeliveryForLTC int NULL,
    LTCHighCopayLimit decimal(18,2) NULL,
    NDCValidate int NULL,
    OTCFees decimal(18,2) NULL,
    RPMandatory int NULL,
    ShowLossMakingOnVerifyQ int NULL,
    ShowOverDueBal int NULL,
    ShowRemarkOnVerifyQ int NULL,
    SigCodeMandatory int NULL
)
