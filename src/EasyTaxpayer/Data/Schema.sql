-- Schema of the program's data file (SQLite, read through stubs/OleDb, the OLE DB replacement). When the data
-- file is missing, the replacement makes it by running this file, which ships beside the exe. Each part adds the
-- tables and columns its kept, readable SQL reads or writes under its own "-- part:" comment.
-- Types: INT (read as Int32), DOUBLE, TEXT, BIT (read as bool), DATETIME (text 'yyyy-MM-dd HH:mm:ss', read as
-- DateTime). A Jet default of Now() is DEFAULT (datetime('now','localtime')).

-- part: db (start, DataAccess, User, UserAccess, Log, CustomShow, CustomSort, Utils)

-- DataAccess: CheckDatabase, CheckNewVersion (CurrentVersion equals the program's version, 0.0.0.0 while the
-- build stamps none), CheckSecondaryVersion, GetOperationPassword, GetCheckStatus, LoadLocalSettings, AutoBackup.
CREATE TABLE Operation (OperationID INT PRIMARY KEY, CurrentVersion TEXT, TCurrentVersion TEXT, PassOp TEXT,
    IsChecked BIT, LastCheck DATETIME, DefaultPath TEXT, ExportPathAuto BIT, SecondarySoftPath TEXT,
    LastBackup DATETIME, LastBackupWeb DATETIME);
INSERT INTO Operation (OperationID, CurrentVersion, TCurrentVersion, PassOp, IsChecked, DefaultPath, ExportPathAuto, SecondarySoftPath)
    VALUES (1, '0.0.0.0', '1.0.0.0', '', 0, '', 0, '');

-- Utils.CorrectItemValues: the first row is r_setting with at least 13 '#' fields; it adds the other keys
-- itself. r_Print_shopinfo is there, so it does not move print options from TableShopInfo.
CREATE TABLE TableSetting (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Key] TEXT, [Value] TEXT);
INSERT INTO TableSetting ([Key], [Value]) VALUES ('r_setting', '0#0#0#0#0#0#0#0#0#0#False#0#0#1000');
INSERT INTO TableSetting ([Key]) VALUES ('r_Print_shopinfo');
CREATE TABLE TableShopInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name BIT, Logo BIT, Tel BIT, FactorGroup BIT,
    Address BIT, FactorSubGroup BIT, FactorSerial BIT);

-- Utils.InitValues: Pattern.ReadDB reads one row; SMS.ReadDB reads four rows in this order.
CREATE TABLE Patterns (Patterns TEXT);
INSERT INTO Patterns (Patterns) VALUES ('');
CREATE TABLE Options (ID INTEGER PRIMARY KEY AUTOINCREMENT, RName TEXT, RValue TEXT);
INSERT INTO Options (RName, RValue) VALUES ('SMSPanels', ''), ('SMS', 'False'), ('SMSCount', ''), ('SMSSections', '');

-- User (T_User, prefix U_); the first user, ID 1, is the default and sees everything (MainForm.ShowUserAccess).
CREATE TABLE T_User (U_ID INT PRIMARY KEY, UserName TEXT, Password TEXT, FirstName TEXT, LastName TEXT,
    U_Default INT, SaveName BIT, SavePass BIT, LockDateTime TEXT, IncDec TEXT);
INSERT INTO T_User (U_ID, UserName, Password, FirstName, LastName, U_Default, SaveName, SavePass)
    VALUES (1, 'admin', '', 'مدیر', '', 1, 0, 0);
CREATE TABLE UserAccess (ID INT PRIMARY KEY, UserID INT, FormID INT, FormTag TEXT, Value INT,
    RegTime DATETIME DEFAULT (datetime('now','localtime')));

-- Log (Log.cs, DataAccess.CheckLogDateColumn).
CREATE TABLE Log (L_ID INT PRIMARY KEY, L_Name TEXT, L_Type INT, L_DateAndTime DATETIME, L_Desc TEXT, u_ID INT,
    u_Username TEXT, u_Firstname TEXT, u_Lastname TEXT, LogID INT, LogDate DATETIME);

-- The access-log report (UserLogReportForm) and DataAccess.DeleteUsers name the same users and log rows
-- Users, [User] and Logs.
CREATE VIEW Users AS SELECT U_ID AS ID, UserName, trim(ifnull(FirstName, '') || ' ' || ifnull(LastName, '')) AS FullName FROM T_User;
CREATE VIEW [User] AS SELECT * FROM Users;
CREATE TRIGGER UserDelete INSTEAD OF DELETE ON [User] BEGIN DELETE FROM T_User WHERE U_ID = OLD.ID; END;
CREATE VIEW Logs AS SELECT L_ID AS ID, L_Name AS Name, L_Type AS Type, L_DateAndTime AS DateAndTime,
    L_Desc AS [Desc], u_ID AS UserID FROM Log;

-- CustomShow, CustomSort (regTime is never written: Jet's default Now()).
CREATE TABLE customShow (id INT PRIMARY KEY, formName TEXT, columnName TEXT, columnNameFa TEXT,
    regTime DATETIME DEFAULT (datetime('now','localtime')), editTime DATETIME, userId INT);
CREATE TABLE customSort (id INT PRIMARY KEY, formName TEXT, level1Name TEXT, level1Asc BIT, level2Name TEXT,
    level2Asc BIT, useCustomShow BIT, regTime DATETIME DEFAULT (datetime('now','localtime')), editTime DATETIME,
    userId INT);
