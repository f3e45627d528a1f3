CREATE TABLE dbo.rx_patientprofile
(
    DOB datetime NULL,
    isPRN bit NULL,
    ParentRxProfileID int NULL,
    patientid int NULL,
    refills_display decimal(18,3) NULL,
    rxgroupid varchar(255) NULL,
    rxid int NULL,
    Suspended varchar(255) NULL,
    SuspendedReason varchar(255) NULL
)
