-- All alerts of a pharmacy but the deleted ones.
CREATE PROCEDURE dbo.WinRx_AlertInboxAll
    @ReceiverID varchar(50)
AS
BEGIN
    SELECT row_number() over (order by CreatedDate desc) as SNo, cast(0 as bit) as [Select], RecordID, dbo.fn_EzMarName(SenderID) as [From], left(isnull(Subject, ''), 50) as Sub, Subject, AlertContent, CreatedDate, Status, SenderID, ReceiverID, IsDownloaded FROM RX_Alert WHERE ReceiverID = @ReceiverID AND Status <> '2' ORDER BY CreatedDate DESC
END
