-- The one settings row that the compound screen's Modifier Codes link and sign-in read: no modifier
-- code address (the link opens the CMS list) and no application config to write (sign-in keeps the
-- connection string in it).
INSERT INTO dbo.rx_ConfigSetting (CompuntDrugModCodeURL) VALUES (NULL)
