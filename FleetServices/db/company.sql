-- company.sql: schema and stored procedures of ONE company database
-- (fleets, users and their rights, units with their last-position cache,
-- position log, OBD readings, alerts, notices, product versions).
-- Load with: mysql FleetDemo < company.sql   (as root: it also (re)creates dbo.MD5; re-runnable)
-- Also creates the database dbo and the stored function dbo.MD5(s) = lowercase hex MD5 of s,
-- used by the login query as on SQL Server (needs GRANT EXECUTE ON dbo.* for the app user).
-- All stored times are GMT; "now" is UTC_TIMESTAMP().
-- Procedure parameters come as text: ids/numbers are converted with FM_ToInt, dates
-- ('yyyy/MM/dd HH:mm:ss', GMT) with FM_ToDate; '' means "none" / "no bound".

CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4;
DROP FUNCTION IF EXISTS dbo.MD5;
CREATE FUNCTION dbo.MD5(s VARCHAR(4000) CHARACTER SET utf8mb4)
    RETURNS CHAR(32) CHARACTER SET utf8mb4
    DETERMINISTIC NO SQL
    RETURN LOWER(MD5(s));

DROP VIEW IF EXISTS FM_vUnitState;
DROP TABLE IF EXISTS UnitAlert;
DROP TABLE IF EXISTS OBDLog;
DROP TABLE IF EXISTS PositionLog;
DROP TABLE IF EXISTS UserWatchUnit;
DROP TABLE IF EXISTS unitinfo;
DROP TABLE IF EXISTS OBDType;
DROP TABLE IF EXISTS UserFunction;
DROP TABLE IF EXISTS FunctionInfo;
DROP TABLE IF EXISTS UserFleet;
DROP TABLE IF EXISTS userinfo;
DROP TABLE IF EXISTS Fleet;
DROP TABLE IF EXISTS Notice;
DROP TABLE IF EXISTS ProductVersion;

CREATE TABLE Fleet (
    PK_FleetID       INT NOT NULL PRIMARY KEY,
    FleetName        VARCHAR(100) NOT NULL,
    FK_ParentFleetID INT NULL
);

-- Password: plain text or lowercase hex MD5 (the login query accepts either)
CREATE TABLE userinfo (
    PK_UserID         INT NOT NULL PRIMARY KEY,
    UserName          VARCHAR(50) NOT NULL,
    Password          VARCHAR(100) NOT NULL,
    FK_PrimaryFleetID INT NOT NULL,
    UNIQUE KEY UX_userinfo_UserName (UserName)
);

-- fleets granted to a user
CREATE TABLE UserFleet (
    FK_UserID  INT NOT NULL,
    FK_FleetID INT NOT NULL,
    PRIMARY KEY (FK_UserID, FK_FleetID)
);

CREATE TABLE FunctionInfo (
    PK_FunctionCode VARCHAR(20) NOT NULL PRIMARY KEY,
    FunctionName    VARCHAR(100) NOT NULL
);

-- functions granted to a user
CREATE TABLE UserFunction (
    FK_UserID       INT NOT NULL,
    FK_FunctionCode VARCHAR(20) NOT NULL,
    PRIMARY KEY (FK_UserID, FK_FunctionCode)
);

CREATE TABLE OBDType (
    PK_OBD_Type_ID INT NOT NULL PRIMARY KEY,
    OBDTypeName    VARCHAR(50) NOT NULL
);

-- one row per unit (tracker in a vehicle); Last* columns are the last-position cache
CREATE TABLE unitinfo (
    FK_UnitID           INT NOT NULL PRIMARY KEY,
    Identifier          VARCHAR(50) NOT NULL,
    ObjectDescription   VARCHAR(100) NULL,
    FK_FleetID          INT NOT NULL,
    FK_OBD_Type_ID      INT NULL,              -- NULL: no OBD
    timezone            SMALLINT NOT NULL DEFAULT 0,  -- minutes from GMT
    UnitSIMPhoneNumber  VARCHAR(30) NULL,
    Driver              VARCHAR(100) NULL,
    Manufacturer        VARCHAR(100) NULL,
    YearOfManufacture   VARCHAR(10) NULL,
    LastPositionDatetime DATETIME NULL,        -- NULL: never reported
    LastACCState        BOOLEAN NULL,          -- TINYINT(1): goes back as bit ("True"/"False")
    LastLatitude        DOUBLE NULL,
    LastLongitude       DOUBLE NULL,
    LastDirection       INT NULL,
    LastResource        VARCHAR(20) NULL,
    LastLocation_area   VARCHAR(100) NULL,
    LastLocation_street VARCHAR(100) NULL,
    LastLocation_poi    VARCHAR(100) NULL,
    LastSpeed           INT NULL,
    LastReportID        INT NULL,
    KEY IX_unitinfo_FleetID (FK_FleetID)
);

-- units a user watches
CREATE TABLE UserWatchUnit (
    FK_UserID INT NOT NULL,
    FK_UnitID INT NOT NULL,
    PRIMARY KEY (FK_UserID, FK_UnitID)
);

-- GPS position reports
CREATE TABLE PositionLog (
    PK_PositionLogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FK_UnitID        INT NOT NULL,
    PositionDatetime DATETIME NOT NULL,
    Latitude         DOUBLE NULL,
    Longitude        DOUBLE NULL,
    Direction        INT NULL,
    Speed            INT NULL,
    Mileage          DOUBLE NULL,
    ReportID         INT NULL,
    AccState         BOOLEAN NULL,             -- TINYINT(1): goes back as bit ("True"/"False")
    Resource         VARCHAR(20) NULL,
    Location_area    VARCHAR(100) NULL,
    Location_street  VARCHAR(100) NULL,
    Location_poi     VARCHAR(100) NULL,
    AnalogInput9     DOUBLE NULL,              -- supply voltage
    KEY IX_PositionLog_Unit_Time (FK_UnitID, PositionDatetime)
);

-- OBD readings
CREATE TABLE OBDLog (
    PK_OBDLogID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FK_UnitID        INT NOT NULL,
    PositionDatetime DATETIME NOT NULL,
    vs               INT NULL,                 -- vehicle speed
    obdo             DOUBLE NULL,              -- odometer
    tfu              DOUBLE NULL,              -- total fuel used
    erpm             SMALLINT NULL,            -- engine rpm
    ect              SMALLINT NULL,            -- coolant temperature
    cmv              DOUBLE NULL,              -- control module voltage
    KEY IX_OBDLog_Unit_Time (FK_UnitID, PositionDatetime)
);

-- alerts; each refers to one position log row
CREATE TABLE UnitAlert (
    PK_AlertID       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FK_PositionLogID INT NOT NULL,
    EventType        VARCHAR(20) NOT NULL,     -- 'ACC' (ignition) or 'ALARM'
    KEY IX_UnitAlert_PositionLogID (FK_PositionLogID)
);

-- FK_UserID NULL: for everyone
CREATE TABLE Notice (
    PK_NoticeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NoticeTime  DATETIME NOT NULL,
    Contents    VARCHAR(1000) NOT NULL,
    FK_UserID   INT NULL
);

CREATE TABLE ProductVersion (
    PK_ProductCode VARCHAR(50) NOT NULL PRIMARY KEY,
    Version        VARCHAR(20) NOT NULL
);

-- a unit with its last state, as the unit row set U reads it
CREATE VIEW FM_vUnitState AS
SELECT u.FK_UnitID, u.FK_FleetID, u.Identifier, u.ObjectDescription, u.FK_OBD_Type_ID,
       IF(u.LastPositionDatetime IS NULL, -1,
          TIMESTAMPDIFF(MINUTE, u.LastPositionDatetime, UTC_TIMESTAMP())) AS LostMinutes,
       u.LastPositionDatetime, u.LastACCState, u.LastLatitude, u.LastLongitude, u.LastDirection,
       u.LastResource, u.LastLocation_area, u.LastLocation_street, u.LastLocation_poi,
       u.LastSpeed, u.LastReportID,
       (SELECT COUNT(*) FROM UnitAlert a
          JOIN PositionLog p ON p.PK_PositionLogID = a.FK_PositionLogID
         WHERE p.FK_UnitID = u.FK_UnitID
           AND p.PositionDatetime >= UTC_TIMESTAMP() - INTERVAL 24 HOUR) AS Last24EventCount,
       u.UnitSIMPhoneNumber, u.Driver, o.OBDTypeName, u.Manufacturer, u.YearOfManufacture
FROM unitinfo u
LEFT JOIN OBDType o ON o.PK_OBD_Type_ID = u.FK_OBD_Type_ID;

DROP FUNCTION IF EXISTS FM_ToInt;
DROP FUNCTION IF EXISTS FM_ToDate;
DROP PROCEDURE IF EXISTS FM_selectUnitRows;

DELIMITER //

-- text -> INT; NULL when empty or not an integer
CREATE FUNCTION FM_ToInt(s VARCHAR(100)) RETURNS INT
    DETERMINISTIC NO SQL
    RETURN IF(TRIM(s) REGEXP '^-?[0-9]{1,9}$', CAST(TRIM(s) AS SIGNED), NULL) //

-- 'yyyy/MM/dd HH:mm:ss' text -> DATETIME; NULL when empty or not a date
CREATE FUNCTION FM_ToDate(s VARCHAR(100)) RETURNS DATETIME
    DETERMINISTIC NO SQL
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION RETURN NULL;   -- strict mode: a bad date is an error
    RETURN IF(TRIM(s) = '', NULL, CAST(TRIM(s) AS DATETIME));
END //

-- internal: the unit rows U of the units in tmp_FMUnitList (page pgno of size pgsize;
-- 0 = all), then one row with their total count
CREATE PROCEDURE FM_selectUnitRows(IN p_userid INT, IN p_pgno INT, IN p_pgsize INT)
BEGIN
    SELECT s.FK_UnitID, t.recIndex, s.Identifier, s.ObjectDescription, s.FK_OBD_Type_ID,
           s.LostMinutes, s.LastPositionDatetime, s.LastACCState, s.LastLatitude, s.LastLongitude,
           s.LastDirection, s.LastResource, s.LastLocation_area, s.LastLocation_street,
           s.LastLocation_poi, s.LastSpeed, s.LastReportID, s.Last24EventCount,
           IF(EXISTS (SELECT 1 FROM UserWatchUnit w
                       WHERE w.FK_UserID = p_userid AND w.FK_UnitID = s.FK_UnitID), 1, 0) AS Add2Watched
    FROM tmp_FMUnitList t
    JOIN FM_vUnitState s ON s.FK_UnitID = t.FK_UnitID
    WHERE IFNULL(p_pgno, 0) <= 0 OR IFNULL(p_pgsize, 0) <= 0
       OR t.recIndex BETWEEN (p_pgno - 1) * p_pgsize + 1 AND p_pgno * p_pgsize
    ORDER BY t.recIndex;

    SELECT COUNT(*) AS TotalCount FROM tmp_FMUnitList;
END //

-- exec FM_getProductVersion FMAndroid -> version
CREATE OR REPLACE PROCEDURE FM_getProductVersion(IN p_product VARCHAR(50))
BEGIN
    SELECT Version AS version FROM ProductVersion WHERE PK_ProductCode = TRIM(p_product);
END //

-- exec FM_getUserAuthFunctions 'userid' -> PK_FunctionCode, FunctionName
CREATE OR REPLACE PROCEDURE FM_getUserAuthFunctions(IN p_userid VARCHAR(50))
BEGIN
    SELECT f.PK_FunctionCode, f.FunctionName
    FROM UserFunction uf
    JOIN FunctionInfo f ON f.PK_FunctionCode = uf.FK_FunctionCode
    WHERE uf.FK_UserID = FM_ToInt(p_userid)
    ORDER BY f.PK_FunctionCode;
END //

-- exec FM_getUserAuthFleets 'userid' -> PK_FleetID, FleetName, FK_ParentFleetID, UnitCount
CREATE OR REPLACE PROCEDURE FM_getUserAuthFleets(IN p_userid VARCHAR(50))
BEGIN
    SELECT f.PK_FleetID, f.FleetName, f.FK_ParentFleetID,
           (SELECT COUNT(*) FROM unitinfo u WHERE u.FK_FleetID = f.PK_FleetID) AS UnitCount
    FROM UserFleet uf
    JOIN Fleet f ON f.PK_FleetID = uf.FK_FleetID
    WHERE uf.FK_UserID = FM_ToInt(p_userid)
    ORDER BY f.PK_FleetID;
END //

-- exec FM_getUserWatchUnits 'userid' -> U rows of the watched units; total count
CREATE OR REPLACE PROCEDURE FM_getUserWatchUnits(IN p_userid VARCHAR(50))
BEGIN
    DECLARE v_user INT DEFAULT FM_ToInt(p_userid);

    DROP TEMPORARY TABLE IF EXISTS tmp_FMUnitList;
    CREATE TEMPORARY TABLE tmp_FMUnitList (FK_UnitID INT NOT NULL PRIMARY KEY, recIndex INT NOT NULL);
    INSERT INTO tmp_FMUnitList (FK_UnitID, recIndex)
    SELECT u.FK_UnitID, ROW_NUMBER() OVER (ORDER BY u.FK_UnitID)
    FROM UserWatchUnit w
    JOIN unitinfo u ON u.FK_UnitID = w.FK_UnitID
    WHERE w.FK_UserID = v_user;

    CALL FM_selectUnitRows(v_user, 0, 0);
    DROP TEMPORARY TABLE tmp_FMUnitList;
END //

-- exec FM_setUserWatchUnits 'userid','unitid',1 | 'userid','unitid',-1 | 'userid',0,0
-- -> column 0: the number of units now on the user's list (-1: unknown action)
CREATE OR REPLACE PROCEDURE FM_setUserWatchUnits(IN p_userid VARCHAR(50), IN p_unitid VARCHAR(50),
                                                 IN p_action VARCHAR(20))
BEGIN
    DECLARE v_user INT DEFAULT FM_ToInt(p_userid);
    DECLARE v_unit INT DEFAULT FM_ToInt(p_unitid);
    DECLARE v_action INT DEFAULT FM_ToInt(p_action);

    IF v_action = 1 THEN
        INSERT INTO UserWatchUnit (FK_UserID, FK_UnitID)
        SELECT v_user, u.FK_UnitID FROM unitinfo u
        WHERE v_user IS NOT NULL AND u.FK_UnitID = v_unit
          AND NOT EXISTS (SELECT 1 FROM UserWatchUnit w
                           WHERE w.FK_UserID = v_user AND w.FK_UnitID = v_unit);
    ELSEIF v_action = -1 THEN
        DELETE FROM UserWatchUnit WHERE FK_UserID = v_user AND FK_UnitID = v_unit;
    ELSEIF v_action = 0 THEN
        DELETE FROM UserWatchUnit WHERE FK_UserID = v_user;
    END IF;

    IF v_action IN (1, -1, 0) THEN
        SELECT COUNT(*) AS WatchCount FROM UserWatchUnit WHERE FK_UserID = v_user;
    ELSE
        SELECT -1 AS WatchCount;
    END IF;
END //

-- exec FM_getUserFleetUnitsWithOnlineFilter 'userid','fleetid','search',subfleets,pgno,pgsize,'filter'
-- -> U rows of the page; total count before paging
CREATE OR REPLACE PROCEDURE FM_getUserFleetUnitsWithOnlineFilter(
    IN p_userid VARCHAR(50), IN p_fleetid VARCHAR(50), IN p_search VARCHAR(255),
    IN p_subfleets VARCHAR(10), IN p_pgno VARCHAR(20), IN p_pgsize VARCHAR(20), IN p_filter VARCHAR(10))
BEGIN
    DECLARE v_user INT DEFAULT FM_ToInt(p_userid);
    DECLARE v_fleet INT DEFAULT FM_ToInt(p_fleetid);
    DECLARE v_sub INT DEFAULT IFNULL(FM_ToInt(p_subfleets), 0);
    DECLARE v_search VARCHAR(255) DEFAULT IFNULL(TRIM(p_search), '');
    DECLARE v_filter VARCHAR(10) DEFAULT IFNULL(TRIM(p_filter), '');

    DROP TEMPORARY TABLE IF EXISTS tmp_FMUnitList;
    CREATE TEMPORARY TABLE tmp_FMUnitList (FK_UnitID INT NOT NULL PRIMARY KEY, recIndex INT NOT NULL);
    INSERT INTO tmp_FMUnitList (FK_UnitID, recIndex)
    SELECT s.FK_UnitID, ROW_NUMBER() OVER (ORDER BY s.FK_UnitID)
    FROM FM_vUnitState s
    WHERE s.FK_FleetID IN (
            WITH RECURSIVE fl AS (
                SELECT PK_FleetID FROM Fleet WHERE PK_FleetID = v_fleet
                UNION
                SELECT c.PK_FleetID FROM Fleet c JOIN fl ON c.FK_ParentFleetID = fl.PK_FleetID
                WHERE v_sub = 1)
            SELECT PK_FleetID FROM fl)
      AND (v_search = ''
           OR s.Identifier LIKE CONCAT('%', v_search, '%')
           OR s.ObjectDescription LIKE CONCAT('%', v_search, '%'))
      AND (v_filter NOT IN ('0', '1')
           OR (v_filter = '1' AND s.LostMinutes BETWEEN 0 AND 3)
           OR (v_filter = '0' AND NOT (s.LostMinutes BETWEEN 0 AND 3)));

    CALL FM_selectUnitRows(v_user, FM_ToInt(p_pgno), FM_ToInt(p_pgsize));
    DROP TEMPORARY TABLE tmp_FMUnitList;
END //

-- exec FM_getVehicleInfo 'unitid' -> one row: U plus UnitSIMPhoneNumber, Driver, OBDTypeName,
-- Manufacturer, YearOfManufacture
CREATE OR REPLACE PROCEDURE FM_getVehicleInfo(IN p_unitid VARCHAR(50))
BEGIN
    SELECT s.FK_UnitID, 1 AS recIndex, s.Identifier, s.ObjectDescription, s.FK_OBD_Type_ID,
           s.LostMinutes, s.LastPositionDatetime, s.LastACCState, s.LastLatitude, s.LastLongitude,
           s.LastDirection, s.LastResource, s.LastLocation_area, s.LastLocation_street,
           s.LastLocation_poi, s.LastSpeed, s.LastReportID, s.Last24EventCount, 0 AS Add2Watched,
           s.UnitSIMPhoneNumber, s.Driver, s.OBDTypeName, s.Manufacturer, s.YearOfManufacture
    FROM FM_vUnitState s
    WHERE s.FK_UnitID = FM_ToInt(p_unitid);
END //

-- exec FM_getUnitAlertsPerPage 'userid','unitid','startdt','enddt','pgno','pgsize','eventtype','poslogid'
-- -> alert rows of the page (newest first); total count before paging
CREATE OR REPLACE PROCEDURE FM_getUnitAlertsPerPage(
    IN p_userid VARCHAR(50), IN p_unitid VARCHAR(50), IN p_startdt VARCHAR(50), IN p_enddt VARCHAR(50),
    IN p_pgno VARCHAR(20), IN p_pgsize VARCHAR(20), IN p_eventtype VARCHAR(20), IN p_poslogid VARCHAR(50))
BEGIN
    DECLARE v_hasunit INT DEFAULT IFNULL(TRIM(p_unitid), '') <> '';
    DECLARE v_hasuser INT DEFAULT IFNULL(TRIM(p_userid), '') <> '';
    DECLARE v_hasposlog INT DEFAULT IFNULL(TRIM(p_poslogid), '') <> '';
    DECLARE v_unit INT DEFAULT FM_ToInt(p_unitid);
    DECLARE v_user INT DEFAULT FM_ToInt(p_userid);
    DECLARE v_poslog INT DEFAULT FM_ToInt(p_poslogid);
    DECLARE v_start DATETIME DEFAULT FM_ToDate(p_startdt);
    DECLARE v_end DATETIME DEFAULT IFNULL(FM_ToDate(p_enddt), UTC_TIMESTAMP());
    DECLARE v_type VARCHAR(20) DEFAULT UPPER(IFNULL(TRIM(p_eventtype), ''));
    DECLARE v_pgno INT DEFAULT IFNULL(FM_ToInt(p_pgno), 0);
    DECLARE v_pgsize INT DEFAULT IFNULL(FM_ToInt(p_pgsize), 0);

    DROP TEMPORARY TABLE IF EXISTS tmp_FMAlertList;
    CREATE TEMPORARY TABLE tmp_FMAlertList (PK_AlertID INT NOT NULL PRIMARY KEY, recIndex INT NOT NULL);
    INSERT INTO tmp_FMAlertList (PK_AlertID, recIndex)
    SELECT a.PK_AlertID,
           ROW_NUMBER() OVER (ORDER BY p.PositionDatetime DESC, p.PK_PositionLogID DESC, a.PK_AlertID DESC)
    FROM UnitAlert a
    JOIN PositionLog p ON p.PK_PositionLogID = a.FK_PositionLogID
    WHERE (v_start IS NULL OR p.PositionDatetime >= v_start)
      AND p.PositionDatetime <= v_end
      AND (v_type IN ('', 'ALL') OR a.EventType = v_type)
      AND (v_hasposlog = 0 OR p.PK_PositionLogID = v_poslog)
      AND CASE WHEN v_hasunit = 1 THEN p.FK_UnitID = v_unit
               WHEN v_hasuser = 1 THEN p.FK_UnitID IN (
                    SELECT u.FK_UnitID FROM unitinfo u
                    JOIN UserFleet uf ON uf.FK_FleetID = u.FK_FleetID
                    WHERE uf.FK_UserID = v_user)
               ELSE 1 END;

    SELECT t.recIndex, p.PK_PositionLogID AS positionlogid, p.FK_UnitID, u.Identifier,
           IFNULL(u.ObjectDescription, '') AS ObjectDescription,
           IF(EXISTS (SELECT 1 FROM UserWatchUnit w
                       WHERE w.FK_UserID = v_user AND w.FK_UnitID = p.FK_UnitID), 1, 0) AS add2watched,
           p.PositionDatetime, p.Latitude, p.Longitude, p.Direction, p.Resource,
           p.Location_area, p.Location_street, p.Location_poi
    FROM tmp_FMAlertList t
    JOIN UnitAlert a ON a.PK_AlertID = t.PK_AlertID
    JOIN PositionLog p ON p.PK_PositionLogID = a.FK_PositionLogID
    LEFT JOIN unitinfo u ON u.FK_UnitID = p.FK_UnitID
    WHERE v_pgno <= 0 OR v_pgsize <= 0
       OR t.recIndex BETWEEN (v_pgno - 1) * v_pgsize + 1 AND v_pgno * v_pgsize
    ORDER BY t.recIndex;

    SELECT COUNT(*) AS TotalCount FROM tmp_FMAlertList;
    DROP TEMPORARY TABLE tmp_FMAlertList;
END //

-- exec FM_getNotices 'userid' -> time, contents (for everyone or that user, newest first)
CREATE OR REPLACE PROCEDURE FM_getNotices(IN p_userid VARCHAR(50))
BEGIN
    SELECT NoticeTime AS `time`, Contents AS contents
    FROM Notice
    WHERE FK_UserID IS NULL OR FK_UserID = FM_ToInt(p_userid)
    ORDER BY NoticeTime DESC, PK_NoticeID DESC;
END //

-- exec FM_getHistoryData 'unitid','startdt','enddt','<column list>'
-- -> positiondatetime, fk_unitid and the listed columns from the position log, by time
CREATE OR REPLACE PROCEDURE FM_getHistoryData(IN p_unitid VARCHAR(50), IN p_startdt VARCHAR(50),
                                              IN p_enddt VARCHAR(50), IN p_columns VARCHAR(500))
BEGIN
    DECLARE v_unit INT DEFAULT FM_ToInt(p_unitid);
    DECLARE v_start DATETIME DEFAULT IFNULL(FM_ToDate(p_startdt), '1000-01-01 00:00:00');
    DECLARE v_end DATETIME DEFAULT IFNULL(FM_ToDate(p_enddt), '9999-12-31 23:59:59');
    DECLARE v_sql VARCHAR(1000);

    SET v_sql = CONCAT('SELECT positiondatetime, fk_unitid, ', p_columns,
                       ' FROM PositionLog WHERE fk_unitid = ? AND positiondatetime >= ? AND positiondatetime <= ?',
                       ' ORDER BY positiondatetime, PK_PositionLogID');
    PREPARE fm_stmt FROM v_sql;
    EXECUTE fm_stmt USING v_unit, v_start, v_end;
    DEALLOCATE PREPARE fm_stmt;
END //

-- exec FM_getHistoryData_OBD 'unitid','startdt','enddt','<column>'
-- -> positiondatetime and the column from the OBD readings, by time
CREATE OR REPLACE PROCEDURE FM_getHistoryData_OBD(IN p_unitid VARCHAR(50), IN p_startdt VARCHAR(50),
                                                  IN p_enddt VARCHAR(50), IN p_column VARCHAR(100))
BEGIN
    DECLARE v_unit INT DEFAULT FM_ToInt(p_unitid);
    DECLARE v_start DATETIME DEFAULT IFNULL(FM_ToDate(p_startdt), '1000-01-01 00:00:00');
    DECLARE v_end DATETIME DEFAULT IFNULL(FM_ToDate(p_enddt), '9999-12-31 23:59:59');
    DECLARE v_sql VARCHAR(1000);

    SET v_sql = CONCAT('SELECT positiondatetime, ', p_column,
                       ' FROM OBDLog WHERE fk_unitid = ? AND positiondatetime >= ? AND positiondatetime <= ?',
                       ' ORDER BY positiondatetime, PK_OBDLogID');
    PREPARE fm_stmt FROM v_sql;
    EXECUTE fm_stmt USING v_unit, v_start, v_end;
    DEALLOCATE PREPARE fm_stmt;
END //

-- exec FM_getTripDataSet 'unitid','startdt','enddt' -> 3 result sets:
-- (speedmax, unitidlesum, speedmax_obd, rpmmin, rpmmax, voltmin, voltmax, tempmin, tempmax);
-- (EventCount); rows of positiondatetime, mileage, mileage_obd, tfu, speed
CREATE OR REPLACE PROCEDURE FM_getTripDataSet(IN p_unitid VARCHAR(50), IN p_startdt VARCHAR(50),
                                              IN p_enddt VARCHAR(50))
BEGIN
    DECLARE v_unit INT DEFAULT FM_ToInt(p_unitid);
    DECLARE v_start DATETIME DEFAULT IFNULL(FM_ToDate(p_startdt), '1000-01-01 00:00:00');
    DECLARE v_end DATETIME DEFAULT IFNULL(FM_ToDate(p_enddt), '9999-12-31 23:59:59');

    SELECT ps.speedmax, idle.unitidlesum, ob.speedmax_obd, ob.rpmmin, ob.rpmmax,
           ob.voltmin, ob.voltmax, ob.tempmin, ob.tempmax
    FROM (SELECT MAX(Speed) AS speedmax
            FROM PositionLog
           WHERE FK_UnitID = v_unit AND PositionDatetime BETWEEN v_start AND v_end) ps
    CROSS JOIN
         -- idle: a position with ignition on and speed < 5, up to the next one if within 300 s
         (SELECT CAST(SUM(x.gap) AS SIGNED) AS unitidlesum
            FROM (SELECT AccState, Speed,
                         TIMESTAMPDIFF(SECOND, PositionDatetime,
                             LEAD(PositionDatetime) OVER (ORDER BY PositionDatetime, PK_PositionLogID)) AS gap
                    FROM PositionLog
                   WHERE FK_UnitID = v_unit AND PositionDatetime BETWEEN v_start AND v_end) x
           WHERE x.AccState = 1 AND x.Speed < 5 AND x.gap <= 300) idle
    CROSS JOIN
         (SELECT MAX(vs) AS speedmax_obd,
                 MIN(CASE WHEN erpm > 0 THEN erpm END) AS rpmmin,
                 MAX(CASE WHEN erpm > 0 THEN erpm END) AS rpmmax,
                 MIN(cmv) AS voltmin, MAX(cmv) AS voltmax,
                 MIN(ect) AS tempmin, MAX(ect) AS tempmax
            FROM OBDLog
           WHERE FK_UnitID = v_unit AND PositionDatetime BETWEEN v_start AND v_end) ob;

    SELECT COUNT(*) AS EventCount
    FROM UnitAlert a
    JOIN PositionLog p ON p.PK_PositionLogID = a.FK_PositionLogID
    WHERE p.FK_UnitID = v_unit AND p.PositionDatetime BETWEEN v_start AND v_end;

    SELECT p.PositionDatetime AS positiondatetime, p.Mileage AS mileage,
           o.obdo AS mileage_obd, o.tfu, p.Speed AS speed
    FROM PositionLog p
    LEFT JOIN OBDLog o ON o.FK_UnitID = p.FK_UnitID AND o.PositionDatetime = p.PositionDatetime
    WHERE p.FK_UnitID = v_unit AND p.PositionDatetime BETWEEN v_start AND v_end
    ORDER BY p.PositionDatetime, p.PK_PositionLogID;
END //

DELIMITER ;
