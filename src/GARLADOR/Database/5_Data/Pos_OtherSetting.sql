-- Search Online Drug asks the retail drug catalogue service only when this settings row exists
-- (no screen writes it): the catalogue database of the central services stand-in on this machine.
INSERT INTO dbo.Pos_OtherSetting (licenceConnstring) VALUES ('Data Source=127.0.0.1,14330;Initial Catalog=SelnoRaRetail;User ID=sa;Password=GARLADOR;Encrypt=False')
