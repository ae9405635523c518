-- fwresource.sql: schema and stored procedures of the FWResource database
-- (global ids of the companies, their FleetMobile service info, adverts,
-- user registrations, and XDB: where each company database is).
-- Load with: mysql FWResource < fwresource.sql   (re-runnable; drops and re-creates everything)
-- All times are GMT (UTC_TIMESTAMP()).

DROP TABLE IF EXISTS FWG_Advertise;
DROP TABLE IF EXISTS FWG_UserRegister;
DROP TABLE IF EXISTS FWG_Company;
DROP TABLE IF EXISTS XDB;

-- one row per global id (a company's FleetMobile service)
CREATE TABLE FWG_Company (
    PK_GlobalID       INT NOT NULL PRIMARY KEY,
    Company           VARCHAR(50) NOT NULL,
    Active            INT NOT NULL DEFAULT 1,
    FMServiceURL      VARCHAR(255) NULL,
    FMServiceLogo     VARCHAR(255) NULL,
    FMServiceIcon     VARCHAR(255) NULL,
    FMServiceTitle    VARCHAR(100) NULL,
    FMServiceKey      VARCHAR(100) NULL,
    FMHomeImgURL      VARCHAR(255) NULL,
    FMMainImgURL      VARCHAR(255) NULL,
    FMMainLinkURL     VARCHAR(255) NULL,
    FMWebAppURL       VARCHAR(255) NULL,
    VehicleStateStyle VARCHAR(10) NULL
);

-- adverts of a company, shown in SortOrder
CREATE TABLE FWG_Advertise (
    PK_AdvID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FK_GlobalID INT NOT NULL,
    SortOrder   INT NOT NULL DEFAULT 0,
    AdvImg      VARCHAR(255) NOT NULL,
    AdvURL      VARCHAR(255) NOT NULL,
    KEY IX_FWG_Advertise_GlobalID (FK_GlobalID, SortOrder)
);

-- one row per registration of a mobile user; UserRegCode is handed to the app
CREATE TABLE FWG_UserRegister (
    UserRegCode     VARCHAR(20) NOT NULL PRIMARY KEY,
    FK_GlobalID     INT NOT NULL,
    FWSite          VARCHAR(255) NULL,
    RegisterUser    VARCHAR(255) NULL,
    ProductCode     VARCHAR(100) NULL,
    Date_Registered DATETIME NOT NULL,
    Date_Expired    DATETIME NULL,
    Date_LastOnline DATETIME NULL,
    Active          INT NOT NULL DEFAULT 1
);

-- company database connection strings (company = service key up to its first '.')
CREATE TABLE XDB (
    company                VARCHAR(50) NOT NULL PRIMARY KEY,
    ConnectionString_SQL   VARCHAR(500) NOT NULL,
    ConnectionString_SQL_2 VARCHAR(500) NULL
);

DELIMITER //

-- exec FWG_doFMUserRegister 'globalid','fwsite','username','product'
-- -> one row, column 0 = a new registration code ('' when the global id is unknown or inactive)
CREATE OR REPLACE PROCEDURE FWG_doFMUserRegister(
    IN p_globalid VARCHAR(50), IN p_fwsite VARCHAR(255),
    IN p_username VARCHAR(255), IN p_product VARCHAR(100))
BEGIN
    DECLARE v_gid INT DEFAULT NULL;
    DECLARE v_code VARCHAR(20) DEFAULT '';

    SET v_gid = (SELECT PK_GlobalID FROM FWG_Company
                 WHERE CAST(PK_GlobalID AS CHAR) = TRIM(p_globalid) AND Active = 1);

    IF v_gid IS NOT NULL THEN
        REPEAT
            SET v_code = UPPER(LEFT(MD5(UUID()), 10));
        UNTIL NOT EXISTS (SELECT 1 FROM FWG_UserRegister WHERE UserRegCode = v_code) END REPEAT;

        INSERT INTO FWG_UserRegister (UserRegCode, FK_GlobalID, FWSite, RegisterUser, ProductCode,
                                      Date_Registered, Date_Expired, Date_LastOnline, Active)
        VALUES (v_code, v_gid, p_fwsite, p_username, p_product,
                UTC_TIMESTAMP(), UTC_TIMESTAMP() + INTERVAL 1 YEAR, NULL, 1);
    END IF;

    SELECT v_code AS UserRegCode;
END //

-- exec FWG_getUserRegisterInfo 'regcode' -> the registration (no row for an unknown code)
CREATE OR REPLACE PROCEDURE FWG_getUserRegisterInfo(IN p_regcode VARCHAR(50))
BEGIN
    SELECT FK_GlobalID, ProductCode, RegisterUser, UserRegCode, FWSite,
           Date_Expired, Date_LastOnline, Active
    FROM FWG_UserRegister
    WHERE UserRegCode = TRIM(p_regcode);
END //

-- exec FWG_getFMServiceInfo 'globalid' -> the company's service info
CREATE OR REPLACE PROCEDURE FWG_getFMServiceInfo(IN p_globalid VARCHAR(50))
BEGIN
    SELECT Active, FMServiceURL, FMServiceLogo, FMServiceIcon, FMServiceTitle, FMServiceKey,
           FMHomeImgURL, FMMainImgURL, FMMainLinkURL, FMWebAppURL, VehicleStateStyle
    FROM FWG_Company
    WHERE CAST(PK_GlobalID AS CHAR) = TRIM(p_globalid);
END //

-- exec FWG_getAdvertiseInfo 'regcode' -> at most 6 adverts of the code's company
CREATE OR REPLACE PROCEDURE FWG_getAdvertiseInfo(IN p_regcode VARCHAR(50))
BEGIN
    SELECT a.AdvImg, a.AdvURL
    FROM FWG_UserRegister r
    JOIN FWG_Advertise a ON a.FK_GlobalID = r.FK_GlobalID
    WHERE r.UserRegCode = TRIM(p_regcode)
    ORDER BY a.SortOrder, a.PK_AdvID
    LIMIT 6;
END //

DELIMITER ;
