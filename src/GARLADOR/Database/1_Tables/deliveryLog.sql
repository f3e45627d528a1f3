CREATE TABLE dbo.deliveryLog
(
    recordId int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    Delivered_Date_Time varchar(255) NULL,
    DriverID int NULL,
    Drug varchar(255) NULL,
    Fill_Date datetime NULL,
    NurshingHomeID int NULL,
    Nursing_Home_Name varchar(255) NULL,
    Patient_Name varchar(255) NULL,
    PatientID int NULL,
    Recipient varchar(255) NULL,
    RxID int NULL,
    RxNumber varchar(255) NULL,
    Sign varchar(255) NULL,
    Status int NULL
)
