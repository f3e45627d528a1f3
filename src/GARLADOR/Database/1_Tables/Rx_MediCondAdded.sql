CREATE TABLE dbo.Rx_MediCondAdded
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    conditionid int NULL,
    PatientId int NULL
)
