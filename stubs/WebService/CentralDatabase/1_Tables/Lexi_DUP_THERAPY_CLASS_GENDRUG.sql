CREATE TABLE dbo.Lexi_DUP_THERAPY_CLASS_GENDRUG
(
    drug_id varchar(50) NULL,
    dtclass_ID int NULL,
    UPDATE_DATE datetime NULL
)
