-- setup.sql: run once as root before the other files.
-- Creates the FWResource database, the demo company database FleetDemo,
-- the database dbo (home of the stored function dbo.MD5) and the app user fleet/fleet.
CREATE DATABASE IF NOT EXISTS FWResource CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS FleetDemo CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4;

CREATE USER IF NOT EXISTS 'fleet'@'localhost' IDENTIFIED BY 'fleet';
CREATE USER IF NOT EXISTS 'fleet'@'127.0.0.1' IDENTIFIED BY 'fleet';

GRANT ALL PRIVILEGES ON FWResource.* TO 'fleet'@'localhost';
GRANT ALL PRIVILEGES ON FleetDemo.* TO 'fleet'@'localhost';
GRANT EXECUTE ON dbo.* TO 'fleet'@'localhost';
GRANT ALL PRIVILEGES ON FWResource.* TO 'fleet'@'127.0.0.1';
GRANT ALL PRIVILEGES ON FleetDemo.* TO 'fleet'@'127.0.0.1';
GRANT EXECUTE ON dbo.* TO 'fleet'@'127.0.0.1';
