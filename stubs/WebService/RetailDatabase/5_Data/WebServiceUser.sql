-- The service user that a new pharmacy database names (mModuleConfig, ModuleName SelnoRaWebService).
INSERT INTO WebServiceUser (UserName, Password, Status) VALUES ('GARLADOR', 'GARLADOR', 1)
GO
