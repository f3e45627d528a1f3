-- Auto refill queue statuses shown in the auto refill queue filter.
INSERT INTO dbo.mAutoRefillStatus (RecordID, [Desc]) VALUES (1, 'Pending')
INSERT INTO dbo.mAutoRefillStatus (RecordID, [Desc]) VALUES (2, 'Processed')
INSERT INTO dbo.mAutoRefillStatus (RecordID, [Desc]) VALUES (3, 'Failed')
