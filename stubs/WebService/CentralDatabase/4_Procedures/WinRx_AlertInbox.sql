-- The new alerts of a pharmacy.
CREATE PROCEDURE dbo.WinRx_AlertInbox
    @ReceiverID varchar(50)
AS
BEGIN
    SELECT row_number() over (order by CreatedDate desc) as SNo, cast(0 as bit) as [Select], RecordID, dbo.fn_EzMarName(SenderID) as [From], left(isnull(Subject, ''), 50) as Sub, Subject, AlertContent, CreatedDate, Status, SenderID, ReceiverID, IsDownloaded FROM RX_Alert WHERE ReceiverID = @ReceiverID AND Status = '1' ORDER BY CreatedDate DESC
END
