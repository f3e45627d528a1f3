CREATE TABLE dbo.Rx_DrugPlanRef
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Cost money NULL,
    DrugPackRefID int NULL,
    PackSize decimal(18,3) NULL,
    PlanID int NULL,
    PseudoDin varchar(255) NULL,
    RxPrice money NULL
)
