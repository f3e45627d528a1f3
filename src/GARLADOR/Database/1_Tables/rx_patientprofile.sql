CREATE TABLE dbo.rx_patientprofile
(
    isPRN bit NULL,
    ParentRxProfileID int NULL,
    patientid int NULL,
    rxgroupid varchar(255) NULL,
    rxid int NULL,
    Suspended varchar(255) NULL,
    SuspendedReason varchar(255) NULL
)
