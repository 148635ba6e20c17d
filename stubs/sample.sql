-- Sample rows for the README's start: three task types with tasks, one without, type-10 tasks
-- shown as "Sequential Task", and detailed rows over several error codes.
INSERT INTO TS_TaskType VALUES (1, 'Migration'), (2, 'Print'), (3, 'Export'), (4, 'Check In');
INSERT INTO TS_Task VALUES (1, 'Migrate Plant', 1), (2, 'Migrate Office', 1), (3, 'Print Drawings', 2),
  (4, 'Export STEP', 3), (5, 'Nightly Chain', 10), (6, 'Weekly Chain', 10);
INSERT INTO TS_Log VALUES (1, 1), (2, 2), (3, 3), (4, 4), (5, 5), (6, 6);
INSERT INTO TS_DetailedLog VALUES
  (1, 1, 'bolt.ipt in C:\Plant\frame.iam', 2),
  (2, 1, 'C:\Plant\base.ipt', 3),
  (3, 1, 'C:\Plant\arm.ipt', 5),
  (4, 1, 'C:\Plant\frame.iam', 28),
  (5, 2, 'nut.ipt in C:\Office\desk.iam', 2),
  (6, 2, 'C:\Office\chair.iam', 4),
  (7, 2, 'C:\Office\lamp.ipt', 99),
  (8, 3, 'C:\Print\sheet1.idw', 18),
  (9, 3, 'C:\Print\sheet2.idw', 30),
  (10, 4, 'C:\Export\gear.ipt', 20),
  (11, 5, 'C:\Chain\shaft.ipt', 14),
  (12, 6, 'C:\Chain\hub.ipt', 2);
