-- Registration mails go to the mail server stand-in on this machine (stubs/MailServer, port 15825).
INSERT INTO WinRx_EzMarEmail (EmailFrom, Password, SMTPServer, PORT, EnableSSL, BccTo, CCTo) VALUES ('ezmar@localhost', 'ZXptYXI=', '127.0.0.1', '15825', '0', '', '')
GO
