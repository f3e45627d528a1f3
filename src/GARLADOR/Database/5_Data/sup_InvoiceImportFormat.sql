-- The layout of a wholesaler's invoice file (not Cardinal's: a fixed-width text file, one invoice
-- line a line) as Wholesaler Invoice Import reads it: each field's column in
-- Sup_WholesellerInvoiceDetail, its first position (from 1) and its width. A line whose customer
-- number reads ACCOUN (a header line beginning ACCOUNT) is skipped. An invoice in another layout is
-- read by changing these rows.
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('customernumber', 1, 6)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('invoicenumber', 8, 10)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('ndc', 19, 11)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('itemnumber', 31, 7)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('itemdescriptionbrand', 39, 30)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('invoicequantity', 70, 5)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('invoiceunitofmeasure', 76, 2)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('manufactureingsize', 79, 6)
INSERT INTO dbo.sup_InvoiceImportFormat (Field, Start, Width) VALUES ('purchasepricepackage', 86, 10)
