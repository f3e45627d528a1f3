CREATE TABLE dbo.rx_SubmitedOrder
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    CreatedUserId varchar(255) NULL,
    CustomerAccNo varchar(255) NULL,
    MckessonAccNo varchar(255) NULL,
    PoOrderNo varchar(255) NULL,
    SentString varchar(255) NULL,
    TotalItemsent money NULL
)
