CREATE TABLE dbo.rx_setting
(
    AutoRefillMinQty int NULL,
    BillingMode int NULL,
    DeliveryPreviewMandatory int NULL,
    HL7Route varchar(255) NULL,
    IsChargeAccForLTC int NULL,
    IsChequeNoForPayment int NULL,
    IsDeliveryForLTC int NULL,
    LTCHighCopayLimit money NULL,
    NDCValidate int NULL,
    OTCFees money NULL,
    RPMandatory int NULL,
    ShowLossMakingOnVerifyQ int NULL,
    ShowOverDueBal int NULL,
    ShowRemarkOnVerifyQ int NULL,
    SigCodeMandatory int NULL
)
