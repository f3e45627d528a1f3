CREATE TABLE dbo.Rx_Deliverytransaction
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DeliveredBy int NULL,
    DeliveryDate datetime NULL,
    DeliveryStatus int NULL,
    PatientId int NULL,
    rxNo int NULL
)
