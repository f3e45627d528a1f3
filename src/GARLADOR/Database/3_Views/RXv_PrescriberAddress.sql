CREATE VIEW dbo.RXv_PrescriberAddress
AS
SELECT
    pr.address AS [address],
    pr.addressline2 AS [addressline2],
    pr.Alt_Phone AS [Alt_Phone],
    pr.City AS [City],
    pr.Fax_Phone AS [Fax_Phone],
    pr.Office_Phone AS [Office_Phone],
    pr.RecordID AS [PrescriberID],
    pr.State AS [State],
    pr.Zip AS [Zip]
FROM rx_prescriber pr
