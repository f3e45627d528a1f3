-- The compound label's other settings (Compound Label Setting saves them): drug name and sig line lengths, bar code size.
INSERT INTO dbo.Rx_ComppundLabelSettingOthers (RxLabelDrugLength, RetailRxLabelSigLength, LabelBarcodeHeight, LabelBarcodeWidth) VALUES ('33', '40', '80', '40')
