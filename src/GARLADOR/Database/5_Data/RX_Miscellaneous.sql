-- The pharmacy's settings row at first start, which the screens that read the settings expect
-- (the Delivery Log scan, the PDMP mail after an upload). Every choice off; the settings screen
-- (Miscellaneous) writes over it.
INSERT INTO RX_Miscellaneous (Display_Backup_Warning, Apply_Verification_Queue, EnableSsl, IsScanRx, IsPharmacyLog, IsInvIntraction, IsDrugIntraction, Status)
VALUES (0, 0, 0, 0, 0, 0, 0, 1)
GO
