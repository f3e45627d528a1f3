-- Lookup rows of rx_master for claim responses: transaction response status, transaction code and
-- the reasons for service of drug utilization review answers.
SET IDENTITY_INSERT dbo.rx_master ON
GO
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2600, 'ResStatus', 'P', 'Paid', 'P', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2601, 'ResStatus', 'D', 'Duplicate of paid', 'D', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2602, 'ResStatus', 'C', 'Captured', 'C', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2603, 'ResStatus', 'Q', 'Duplicate of captured', 'Q', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2604, 'ResStatus', 'A', 'Approved', 'A', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2605, 'ResStatus', 'S', 'Duplicate of approved', 'S', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2606, 'ResStatus', 'R', 'Rejected', 'R', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2607, 'TRANSACTIONCODE', 'B1', 'Billing', 'B1', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2608, 'TRANSACTIONCODE', 'B2', 'Reversal', 'B2', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2609, 'TRANSACTIONCODE', 'E1', 'Eligibility verification', 'E1', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2610, 'Reason_For_Service_Code', 'DD', 'Drug-drug interaction', 'DD', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2611, 'Reason_For_Service_Code', 'ER', 'Overuse (early refill)', 'ER', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2612, 'Reason_For_Service_Code', 'TD', 'Therapeutic duplication', 'TD', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2613, 'Reason_For_Service_Code', 'HD', 'High dose', 'HD', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2614, 'Reason_For_Service_Code', 'LD', 'Low dose', 'LD', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2615, 'Reason_For_Service_Code', 'DA', 'Drug-allergy', 'DA', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2616, 'Reason_For_Service_Code', 'ID', 'Ingredient duplication', 'ID', 1)
INSERT INTO dbo.rx_master (RecordID, [Type], Code, Description, TransmitCode, Status) VALUES (2617, 'Reason_For_Service_Code', 'MX', 'Excessive duration', 'MX', 1)
GO
SET IDENTITY_INSERT dbo.rx_master OFF
GO
