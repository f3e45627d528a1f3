-- The layout of the SIGIS eligible product list (a fixed-width text file, one item a line) as Sigis
-- Product Update reads it: each field's column in Sigis_ItemList, its first position (from 1) and
-- its width. A list in another layout is read by changing these rows.
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('UPC', 1, 12)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('GTIN', 13, 14)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('Description', 27, 60)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('FineLineCode', 87, 6)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('CategoryDescriptor', 93, 40)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('SubcategoryDescriptor', 133, 40)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('FinestCategoryDescriptor', 173, 40)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('ManufacturerName', 213, 40)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('ChangeDate', 253, 8)
INSERT INTO dbo.Sigis_FileFormat (Field, Start, Width) VALUES ('ChangeIndicator', 261, 1)
