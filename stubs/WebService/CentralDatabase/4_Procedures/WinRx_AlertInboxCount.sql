-- How many new alerts a pharmacy has.
CREATE PROCEDURE dbo.WinRx_AlertInboxCount
    @ReceiverID varchar(50)
AS
BEGIN
    SELECT count(*) AS AlertCount FROM RX_Alert WHERE ReceiverID = @ReceiverID AND Status = '1'
END
