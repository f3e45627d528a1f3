-- SureScripts at first start: on (SS_Live), the messages posted to the network's stand-in on
-- this machine (stubs/SureScripts, port 15820).
INSERT INTO ss_setting (IsSSClientOnly, SS_Live, SS_URL) VALUES (0, '1', 'http://127.0.0.1:15820/')
GO
