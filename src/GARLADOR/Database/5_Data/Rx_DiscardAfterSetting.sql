-- One discard-after row per label kind that asks GetDiscardAfterPrintDate for a date; the
-- Miscellaneous screen lists and updates these rows (0 days: no discard date).
INSERT INTO dbo.Rx_DiscardAfterSetting (labelName, Days, CotrolledRxDays) VALUES ('MTSLABEL', 0, 0)
INSERT INTO dbo.Rx_DiscardAfterSetting (labelName, Days, CotrolledRxDays) VALUES ('NHLABEL', 0, 0)
INSERT INTO dbo.Rx_DiscardAfterSetting (labelName, Days, CotrolledRxDays) VALUES ('OPUSCASSETTE', 0, 0)
INSERT INTO dbo.Rx_DiscardAfterSetting (labelName, Days, CotrolledRxDays) VALUES ('OPUSLABEL', 0, 0)
INSERT INTO dbo.Rx_DiscardAfterSetting (labelName, Days, CotrolledRxDays) VALUES ('RETAILCASSETTE', 0, 0)
