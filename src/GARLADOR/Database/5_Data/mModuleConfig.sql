-- The user and password with which the program calls the central web services (servicestimeinterval
-- holds the user, otherinfo the password, as Login and SearchOnlineDrug read them).
INSERT INTO mModuleConfig (ModuleName, servicestimeinterval, otherinfo) VALUES ('GARLADORWebService', 'GARLADOR', 'GARLADOR')
GO
INSERT INTO mModuleConfig (ModuleName, servicestimeinterval, otherinfo) VALUES ('SelnoRaWebService', 'GARLADOR', 'GARLADOR')
GO
