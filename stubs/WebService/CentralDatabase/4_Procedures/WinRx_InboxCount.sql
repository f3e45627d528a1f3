-- How many new mails a pharmacy has.
CREATE PROCEDURE dbo.WinRx_InboxCount
    @ReceiverID varchar(50)
AS
BEGIN
    SELECT count(*) AS MailCount FROM RX_Mail WHERE ReceiverID = @ReceiverID AND RStatus = '1'
END
