CREATE TABLE dbo.rx_ResponseReport
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    class varchar(255) NULL,
    classDisplayName varchar(255) NULL,
    field varchar(255) NULL,
    FieldDisplayName varchar(255) NULL,
    Format varchar(50) NULL,
    isdisplay bit NULL,
    MasterDataType varchar(255) NULL
)
