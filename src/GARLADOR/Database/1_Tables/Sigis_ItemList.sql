CREATE TABLE dbo.Sigis_ItemList
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CategoryDescriptor varchar(255) NULL,
    ChangeDate datetime NULL,
    ChangeIndicator varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Description varchar(max) NULL,
    FineLineCode varchar(255) NULL,
    FinestCategoryDescriptor varchar(255) NULL,
    GTIN varchar(255) NULL,
    ManufacturerName varchar(255) NULL,
    SubcategoryDescriptor varchar(255) NULL,
    UPC varchar(255) NULL,
    Updated int NULL
)
