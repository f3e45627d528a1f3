-- Dispense (delivery) statuses by the ids the code sets and tests: 1 picked up, 2 not picked up,
-- 3 delivered, 4 not delivered, 5 to be delivered, 9 out for delivery.
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (1, 'P', 'Picked Up')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (2, 'NP', 'Non-PickedUp')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (3, 'D', 'Delivered')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (4, 'ND', 'Non-Delivered')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (5, 'TBD', 'To Be Delivered')
INSERT INTO dbo.mrxdeliverystatus (ID, ShortDesc, Status) VALUES (9, 'OFD', 'Out For Delivery')
