-- SureScripts directory lists: the service levels (bits of a pharmacy's or prescriber's service
-- level, as ClsGeneral.GetServiceCodes splits it) and the pharmacy specialties.
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('1', 'New Rx', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('2', 'Refill', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('4', 'Change', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('8', 'Rx Fill', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('16', 'Cancel', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('32', 'Medication History', 'ServiceLevel')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('Retail', 'Retail', 'SpecialtyID')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('MailOrder', 'Mail Order', 'SpecialtyID')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('Specialty', 'Specialty', 'SpecialtyID')
INSERT INTO dbo.ss_master (code, Description, type) VALUES ('LongTermCare', 'Long Term Care', 'SpecialtyID')
GO
