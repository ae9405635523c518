-- demo.sql: demo data for FWResource and the demo company database FleetDemo.
-- Empties the tables first, so it can be reloaded at any time: mysql < demo.sql
-- Times are computed at load time from UTC_TIMESTAMP() and stored in GMT.
-- The demo units are in UTC+8 (timezone 480); L = the units' local date two days ago,
-- a local time "L hh:mm" is stored as L hh:mm - 8 hours.

-- ===================================================================== FWResource
USE FWResource;

TRUNCATE TABLE FWG_Advertise;
TRUNCATE TABLE FWG_UserRegister;
TRUNCATE TABLE FWG_Company;
TRUNCATE TABLE XDB;

INSERT INTO FWG_Company (PK_GlobalID, Company, Active, FMServiceURL, FMServiceLogo, FMServiceIcon,
    FMServiceTitle, FMServiceKey, FMHomeImgURL, FMMainImgURL, FMMainLinkURL, FMWebAppURL, VehicleStateStyle)
VALUES
(1001, 'demo', 1,
 'http://127.0.0.1:8080/FleetMobileService_WCF/FMService.asmx',
 'http://127.0.0.1:8080/FleetEZ/img/logo.png',
 'http://127.0.0.1:8080/FleetEZ/img/icon.png',
 'FleetEZ Demo', 'demo.FleetEZ',
 'http://127.0.0.1:8080/FleetEZ/img/home.jpg',
 'http://127.0.0.1:8080/FleetEZ/img/main.jpg',
 'http://www.demo-fleet.example/',
 'http://127.0.0.1:8080/FleetEZ/', '1'),
(1002, 'second', 1,
 'http://127.0.0.1:8080/second/FleetMobileService_WCF/FMService.asmx',
 'http://127.0.0.1:8080/second/img/logo.png',
 'http://127.0.0.1:8080/second/img/icon.png',
 'Second Fleet', 'second.FleetEZ',
 'http://127.0.0.1:8080/second/img/home.jpg',
 'http://127.0.0.1:8080/second/img/main.jpg',
 'http://www.second-fleet.example/',
 'http://127.0.0.1:8080/second/', '1'),
(1003, 'third', 0,
 'http://127.0.0.1:8080/third/FleetMobileService_WCF/FMService.asmx',
 'http://127.0.0.1:8080/third/img/logo.png',
 'http://127.0.0.1:8080/third/img/icon.png',
 'Third Fleet', 'third.FleetEZ',
 'http://127.0.0.1:8080/third/img/home.jpg',
 'http://127.0.0.1:8080/third/img/main.jpg',
 'http://www.third-fleet.example/',
 'http://127.0.0.1:8080/third/', '1');

INSERT INTO FWG_Advertise (FK_GlobalID, SortOrder, AdvImg, AdvURL) VALUES
(1001, 1, 'http://127.0.0.1:8080/FleetEZ/img/adv1.jpg', 'http://www.demo-fleet.example/offer1'),
(1001, 2, 'http://127.0.0.1:8080/FleetEZ/img/adv2.jpg', 'http://www.demo-fleet.example/offer2');

INSERT INTO XDB (company, ConnectionString_SQL, ConnectionString_SQL_2) VALUES
('demo', 'Data Source=127.0.0.1,14330;Initial Catalog=FleetDemo;User ID=fleet;Password=fleet;', NULL);

-- ===================================================================== FleetDemo
USE FleetDemo;

TRUNCATE TABLE UnitAlert;
TRUNCATE TABLE OBDLog;
TRUNCATE TABLE PositionLog;
TRUNCATE TABLE UserWatchUnit;
TRUNCATE TABLE unitinfo;
TRUNCATE TABLE OBDType;
TRUNCATE TABLE UserFunction;
TRUNCATE TABLE FunctionInfo;
TRUNCATE TABLE UserFleet;
TRUNCATE TABLE userinfo;
TRUNCATE TABLE Fleet;
TRUNCATE TABLE Notice;
TRUNCATE TABLE ProductVersion;

SET @now = UTC_TIMESTAMP();
SET @L = DATE(@now + INTERVAL 8 HOUR) - INTERVAL 2 DAY;     -- local date two days ago
SET @g = CAST(@L AS DATETIME) - INTERVAL 8 HOUR;            -- GMT of local L 00:00

INSERT INTO Fleet (PK_FleetID, FleetName, FK_ParentFleetID) VALUES
(1, 'Demo Fleet', NULL),
(2, 'North Branch', 1);

INSERT INTO userinfo (PK_UserID, UserName, Password, FK_PrimaryFleetID) VALUES
(1, 'demo', LOWER(MD5('demo123')), 1),
(2, 'plain', 'plain123', 2);

INSERT INTO UserFleet (FK_UserID, FK_FleetID) VALUES (1, 1), (1, 2), (2, 2);

INSERT INTO FunctionInfo (PK_FunctionCode, FunctionName) VALUES
('MAP', 'Map'), ('ALERT', 'Alerts'), ('REPORT', 'Reports');

INSERT INTO UserFunction (FK_UserID, FK_FunctionCode) VALUES
(1, 'MAP'), (1, 'ALERT'), (1, 'REPORT'), (2, 'MAP');

INSERT INTO OBDType (PK_OBD_Type_ID, OBDTypeName) VALUES (1, 'OBD-II');

INSERT INTO unitinfo (FK_UnitID, Identifier, ObjectDescription, FK_FleetID, FK_OBD_Type_ID, timezone,
    UnitSIMPhoneNumber, Driver, Manufacturer, YearOfManufacture,
    LastPositionDatetime, LastACCState, LastLatitude, LastLongitude, LastDirection, LastResource,
    LastLocation_area, LastLocation_street, LastLocation_poi, LastSpeed, LastReportID)
VALUES
(101, 'DEMO-001', 'Truck One',   1, 1,    480, '0912000101', 'Alice Chen', 'Toyota',     '2020',
 @now,                  1, 25.0330, 121.5650,  90, 'GPS', 'Taipei', 'Main Rd', '',      60,  2),
(102, 'DEMO-002', 'Van Two',     1, NULL, 480, '0912000102', 'Bob Lin',    'Ford',       '2019',
 @now,                  1, 25.0340, 121.5640, 180, 'GPS', 'Taipei', 'Main Rd', '',       0,  2),
(103, 'DEMO-003', 'Truck Three', 1, 1,    480, '0912000103', 'Carol Wu',   'Isuzu',      '2018',
 @now,                  0, 25.0350, 121.5630, 270, 'GPS', 'Taipei', 'Main Rd', '',       0,  2),
(104, 'DEMO-004', 'Van Four',    2, NULL, 480, '0912000104', 'David Wang', 'Nissan',     '2021',
 @now,                  1, 25.0360, 121.5620,   0, 'GPS', 'Taipei', 'Main Rd', '',      30, 162),
(105, 'DEMO-005', 'Car Five',    2, NULL, 480, '0912000105', 'Eva Ho',     'Honda',      '2017',
 @now - INTERVAL 2 DAY, 0, 25.0370, 121.5610,  45, 'GPS', 'Taipei', '',        'Depot',  0,  2),
(106, 'DEMO-006', NULL,          2, NULL, 480, '0912000106', 'Frank Lee',  'Mitsubishi', '2022',
 NULL,               NULL,    NULL,     NULL, NULL, NULL,  NULL,     NULL,      NULL,  NULL, NULL);

INSERT INTO UserWatchUnit (FK_UserID, FK_UnitID) VALUES (1, 101), (1, 103);

-- ---- positions of unit 101 (and OBD readings at the same times) ----
-- A) L 08:00 .. 08:10: idle at idx 0,1 (idx 1 at the same spot as idx 0), then 60 km/h
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 10)
SELECT 101, @g + INTERVAL (8 * 60 + i) MINUTE,
       25.0300 + 0.001 * IF(i = 1, 0, i), 121.5600 + 0.001 * IF(i = 1, 0, i), 90,
       IF(i < 2, 0, 60), 1000 + i, 2, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5
FROM n;

INSERT INTO OBDLog (FK_UnitID, PositionDatetime, vs, obdo, tfu, erpm, ect, cmv)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 10)
SELECT 101, @g + INTERVAL (8 * 60 + i) MINUTE,
       IF(i < 2, 0, 60), 5000 + i, 100 + 0.2 * i, IF(i < 2, 800, 2000), 85, 14.2
FROM n;

-- B) L 08:11: ignition off
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
VALUES (101, @g + INTERVAL (8 * 60 + 11) MINUTE, 25.0420, 121.5720, 90, 0, 1010,
        2, 0, 'GPS', 'Taipei', 'Main Rd', '', 12.5);

INSERT INTO OBDLog (FK_UnitID, PositionDatetime, vs, obdo, tfu, erpm, ect, cmv)
VALUES (101, @g + INTERVAL (8 * 60 + 11) MINUTE, 0, 5010, 102.0, 0, 88, 12.6);

-- C) L 09:00 .. 09:05 at 50 km/h
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 5)
SELECT 101, @g + INTERVAL (9 * 60 + i) MINUTE,
       25.0500 + 0.001 * i, 121.5800 + 0.001 * i, 90,
       50, 1010 + 0.5 * i, 2, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5
FROM n;

INSERT INTO OBDLog (FK_UnitID, PositionDatetime, vs, obdo, tfu, erpm, ect, cmv)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 5)
SELECT 101, @g + INTERVAL (9 * 60 + i) MINUTE,
       50, 5010 + 0.5 * i, 102 + 0.1 * i, 1800, 90, 13.8
FROM n;

-- D) L 12:00 .. 12:02 at 40 km/h
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 2)
SELECT 101, @g + INTERVAL (12 * 60 + i) MINUTE,
       25.0600 + 0.001 * i, 121.5900 + 0.001 * i, 90,
       40, 1012.5 + i, 2, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5
FROM n;

INSERT INTO OBDLog (FK_UnitID, PositionDatetime, vs, obdo, tfu, erpm, ect, cmv)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 2)
SELECT 101, @g + INTERVAL (12 * 60 + i) MINUTE,
       40, 5012.5 + i, 102.5 + 0.2 * i, 1800, 90, 13.8
FROM n;

-- E) the next day L+1, 10:00 .. 10:02 at 30 km/h
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 2)
SELECT 101, @g + INTERVAL 1 DAY + INTERVAL (10 * 60 + i) MINUTE,
       25.0700 + 0.001 * i, 121.6000 + 0.001 * i, 90,
       30, 1020 + i, 2, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5
FROM n;

INSERT INTO OBDLog (FK_UnitID, PositionDatetime, vs, obdo, tfu, erpm, ect, cmv)
WITH RECURSIVE n AS (SELECT 0 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 2)
SELECT 101, @g + INTERVAL 1 DAY + INTERVAL (10 * 60 + i) MINUTE,
       30, 5020 + i, 104 + 0.1 * i, 1500, 86, 13.9
FROM n;

-- R1) unit 101, 90 minutes ago, alarm report, no OBD reading
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
VALUES (101, @now - INTERVAL 90 MINUTE, 25.0800, 121.6100, 90, 30, NULL,
        162, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5);

-- R2) unit 104, 30 minutes ago, alarm report
INSERT INTO PositionLog (FK_UnitID, PositionDatetime, Latitude, Longitude, Direction, Speed, Mileage,
    ReportID, AccState, Resource, Location_area, Location_street, Location_poi, AnalogInput9)
VALUES (104, @now - INTERVAL 30 MINUTE, 25.0360, 121.5620, 90, 30, NULL,
        162, 1, 'GPS', 'Taipei', 'Main Rd', '', 12.5);

-- ---- alerts ----
INSERT INTO UnitAlert (FK_PositionLogID, EventType)
SELECT PK_PositionLogID, 'ACC' FROM PositionLog
WHERE FK_UnitID = 101 AND PositionDatetime = @g + INTERVAL (8 * 60) MINUTE;

INSERT INTO UnitAlert (FK_PositionLogID, EventType)
SELECT PK_PositionLogID, 'ACC' FROM PositionLog
WHERE FK_UnitID = 101 AND PositionDatetime = @g + INTERVAL (8 * 60 + 11) MINUTE;

INSERT INTO UnitAlert (FK_PositionLogID, EventType)
SELECT PK_PositionLogID, 'ALARM' FROM PositionLog
WHERE FK_UnitID = 101 AND PositionDatetime = @g + INTERVAL (9 * 60 + 3) MINUTE;

INSERT INTO UnitAlert (FK_PositionLogID, EventType)
SELECT PK_PositionLogID, 'ALARM' FROM PositionLog
WHERE FK_UnitID = 101 AND PositionDatetime = @now - INTERVAL 90 MINUTE;

INSERT INTO UnitAlert (FK_PositionLogID, EventType)
SELECT PK_PositionLogID, 'ACC' FROM PositionLog
WHERE FK_UnitID = 104 AND PositionDatetime = @now - INTERVAL 30 MINUTE;

-- ---- notices ----
INSERT INTO Notice (NoticeTime, Contents, FK_UserID) VALUES
(@now - INTERVAL 1 DAY,  'Welcome to FleetEZ', NULL),
(@now - INTERVAL 2 HOUR, 'Maintenance tonight 22:00', NULL),
(@now - INTERVAL 3 HOUR, 'Please renew the permit of DEMO-005', 2);

INSERT INTO ProductVersion (PK_ProductCode, Version) VALUES ('FMAndroid', '2.3.1');
