-- The pharmacy's settings row at first start: mail goes to the SMTP server on this machine
-- (stubs/MailServer, port 15825, no SSL) and text messages to the SMS gateway on this machine
-- (stubs/SmsGateway, port 15826). The mail password is "pharmacy", encoded as ClsGeneral.EncodePassword
-- keeps it. The settings screen (Miscellaneous) changes them; the choices it reads as numbers
-- start at their first item (Multiple_Refill_Request_On: the first LabelPrint_Size row of rx_master).
INSERT INTO RX_Miscellaneous (EmailFrom, EmailPassword, SMTPServer, SMTPPort, EnableSsl, SMSURL, SMSUserID, Password, MsgType, StampToSend,
    Display_Backup_Warning, Apply_Verification_Queue, IsScanRx, IsPharmacyLog, IsInvIntraction, IsDrugIntraction, Multiple_Refill_Request_On)
VALUES ('pharmacy@localhost', 'cGhhcm1hY3k=', '127.0.0.1', '15825', 0, 'http://127.0.0.1:15826/', 'pharmacy', '', 'text', 'PHARMACY',
    0, 0, 0, 0, 0, 0, 2499)
GO
