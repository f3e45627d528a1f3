-- The pharmacy's Rx processing settings row at first start, which the screens that read it expect
-- (Refill's Q Refill, the profile's labels, the Delivery Log's label kind, the sign-in's refill days).
-- Active, with what the settings screens (Rx Processing Setting, Miscellaneous Setting) need to show
-- and save it over again: each list on its first entry ('0' "Select", No, the one theme) and the
-- first delivery label.
INSERT INTO dbo.RX_PhrmRxProsessing (status, DAW, RX_Origin_Code, DUR_Refill_Action, Automically_Inactive_OldRX_Creating_Newnumber, Calculate_Days_Sully_from_Sig_Code, Default_Written_Date, Stop_RX_Origin_Code, Indicate_Control_Refills_Text, DeliveryLbl, Theme)
VALUES (1, '0', '0', '0', 0, 0, 0, 0, 0, 0, '1')
