-- The administrator of a new database: sign-in name ADMIN, password admin.
-- Pass is Encrypt.encryptPassword of the upper-case password (Base64 of its SHA-256), as
-- Admins keeps it; the first sign-in asks for a new password (Login.ShowChangePassword).
INSERT INTO rx_user (UserID, UserName, Pass, Rph_Initials, FirstName, LastName, UserType, Status, AccessCode)
VALUES ('Admin', 'admin', 'g11tyItwi8ZG1tuCyFPvQYL6u9So3lnCE/K1qzrn2b4=', 'ADMIN', 'ADMIN', 'ADMIN', 0, 1, '0')
GO
