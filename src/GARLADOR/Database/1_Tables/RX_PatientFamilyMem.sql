CREATE TABLE dbo.RX_PatientFamilyMem
(
    Createddate datetime NULL DEFAULT GETDATE(),
    FamilyID int NULL,
    IsPrimaryMember bit NULL,
    PatientID int NULL,
    Status int NULL
)
