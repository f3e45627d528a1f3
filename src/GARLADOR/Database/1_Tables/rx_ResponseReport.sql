CREATE TABLE dbo.rx_ResponseReport
(
    isdisplay bit NULL
)
