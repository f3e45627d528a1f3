-- Dispense (delivery) statuses by the ids the code tests (3 delivered with a recipient; 4, 5 and 9 not delivered).
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (1, 'NEW', 'Not Dispensed')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (2, 'RFD', 'Ready For Delivery')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (3, 'DEL', 'Delivered')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (4, 'OFD', 'Out For Delivery')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (5, 'RET', 'Returned')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (9, 'ND', 'Not Delivered')
