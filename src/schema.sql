-- The task scheduler's log database. The form reads TS_DetailedLog.* by position: the file's
-- text at index 2 and its error code at index 3.
CREATE TABLE TS_TaskType (TaskTypeID INTEGER PRIMARY KEY, TaskTypeName TEXT);
CREATE TABLE TS_Task (TaskID INTEGER PRIMARY KEY, TaskName TEXT, TaskType INTEGER);
CREATE TABLE TS_Log (LogID INTEGER PRIMARY KEY, TaskID INTEGER);
CREATE TABLE TS_DetailedLog (DetailedLogID INTEGER PRIMARY KEY, LogID INTEGER, FileName TEXT, ErrorCode INTEGER);
