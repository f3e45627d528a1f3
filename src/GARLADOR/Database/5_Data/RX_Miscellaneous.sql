-- The pharmacy's settings row at first start, which the screens that read the settings expect
-- (the Delivery Log scan, the PDMP mail after an upload). Every choice off, with what the settings
-- screen (Miscellaneous) needs to save it over again: no fax refill-request choice ('0', its
-- "Select"), and the discard-after days it hides and saves only at 10 or more as the 60 the label
-- screens take when none is set; one physician order sheet a patient (what it saves for a blank).
-- Claims are exchanged in the program's working folder: the claim
-- screens write Request.txt into RSIFilePath, and rsiwcomm.cfg, written at sign-in from RSISetting,
-- names the same folder as DATAPATH (the claim switch itself is the ClaimSwitchAddress setting).
INSERT INTO RX_Miscellaneous (Display_Backup_Warning, Apply_Verification_Queue, EnableSsl, IsScanRx, IsPharmacyLog, IsInvIntraction, IsDrugIntraction, Multiple_Refill_Request_On, DiscardAfterDateRange, DiscardAfterDateRangeForControlled, Status, RSIFilePath, RSISetting, NoOfOrderSheet)
VALUES (0, 0, 0, 0, 0, 0, 0, '0', 60, 60, 1, '.', 'DATAPATH=.', 1)
GO
-- Help > Ticket mails the ticket to DatabaseUpdateEmail, which no screen writes: the support mailbox.
UPDATE RX_Miscellaneous SET DatabaseUpdateEmail = 'support@localhost'
GO
