CREATE TABLE dbo.Rx_ComppundLabelSettingOthers
(
    LabelBarcodeHeight varchar(255) NULL,
    LabelBarcodeWidth varchar(255) NULL,
    RetailRxLabelSigLength varchar(255) NULL,
    RxLabelDrugLength varchar(255) NULL
)
