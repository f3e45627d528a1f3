-- ezMAR: the mail account that registration mails of new pharmacies are sent from (Password as
-- ClsGeneral.EncodePassword keeps it).
CREATE TABLE dbo.WinRx_EzMarEmail
(
    EmailFrom varchar(255) NULL,
    Password varchar(255) NULL,
    SMTPServer varchar(255) NULL,
    PORT varchar(10) NULL,
    EnableSSL varchar(5) NULL,
    BccTo varchar(255) NULL,
    CCTo varchar(255) NULL
)
