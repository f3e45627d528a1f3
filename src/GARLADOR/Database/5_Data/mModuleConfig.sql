-- The user and password with which the program calls the central web services (servicestimeinterval
-- holds the user, otherinfo the password, as Login and SearchOnlineDrug read them).
INSERT INTO mModuleConfig (ModuleName, servicestimeinterval, otherinfo) VALUES ('GARLADORWebService', 'GARLADOR', 'GARLADOR')
GO
INSERT INTO mModuleConfig (ModuleName, servicestimeinterval, otherinfo) VALUES ('SelnoRaWebService', 'GARLADOR', 'GARLADOR')
GO
-- The address that Home's NPI LookUp and the Prescriber screen's NPI link open: the public NPI registry.
INSERT INTO mModuleConfig (ModuleName, otherinfo) VALUES ('NPILookUp', 'https://npiregistry.cms.hhs.gov/')
GO
