-- All mails a pharmacy sent.
CREATE PROCEDURE dbo.WinRx_SentboxAll
    @SenderID varchar(50)
AS
BEGIN
    SELECT row_number() over (order by CreatedDate desc) as SNo, cast(0 as bit) as [Select], RecordID, RecordID as ID, dbo.fn_EzMarName(SenderID) as [From], dbo.fn_EzMarName(ReceiverID) as [To], left(isnull(Subject, ''), 50) as sub, Subject, MailContent, ParentID, RStatus, SStatus, CreatedDate, SenderID, ReceiverID, IsDownloaded FROM RX_Mail WHERE SenderID = @SenderID ORDER BY CreatedDate DESC
END
