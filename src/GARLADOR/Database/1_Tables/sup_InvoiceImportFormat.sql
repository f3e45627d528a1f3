CREATE TABLE dbo.sup_InvoiceImportFormat
(
    Field varchar(255) NULL,
    Start int NULL,
    Width int NULL
)
