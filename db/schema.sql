-- The import database db_anzeigenimporter: the tables and columns that DBConnection and
-- DbConnectorImportApp read and write. DBConnection.GetConfigs reads tbl_config's first 35
-- columns by position into LHConfig's constructor, so their order follows that constructor.
-- Every column is NOT NULL: GetString and GetBoolean throw on NULL.

CREATE TABLE IF NOT EXISTS tbl_config (
  iLhID INT NOT NULL PRIMARY KEY,
  vName VARCHAR(255) NOT NULL DEFAULT '',
  iImportType INT NOT NULL DEFAULT 0,
  bValidateXML TINYINT(1) NOT NULL DEFAULT 0,
  vXMLSchema VARCHAR(255) NOT NULL DEFAULT '',
  bExtractZip TINYINT(1) NOT NULL DEFAULT 0,
  bFTPBackup TINYINT(1) NOT NULL DEFAULT 0,
  iAnzeigenTyp INT NOT NULL DEFAULT 1,
  vShortName VARCHAR(255) NOT NULL DEFAULT '',
  bHasXML1 TINYINT(1) NOT NULL DEFAULT 0,
  vXMLSchemaCustomerName VARCHAR(255) NOT NULL DEFAULT '',
  vWSPortalUrl VARCHAR(255) NOT NULL DEFAULT '',
  vWSMemUrl VARCHAR(255) NOT NULL DEFAULT '',
  vWSObituaryUrl VARCHAR(255) NOT NULL DEFAULT '',
  bHasPdfFiles TINYINT(1) NOT NULL DEFAULT 0,
  iOwnerID INT NOT NULL DEFAULT -1, -- -1: none set; the import takes the portal's standard grave owner
  vIpAddress VARCHAR(255) NOT NULL DEFAULT 'ftp://0.0.0.0',
  iPort INT NOT NULL DEFAULT 21,
  vFtpUser VARCHAR(255) NOT NULL DEFAULT '',
  vFtpPass VARCHAR(255) NOT NULL DEFAULT '',
  vFtpFolder VARCHAR(255) NOT NULL DEFAULT '',
  vFolder_ON_FTP VARCHAR(255) NOT NULL DEFAULT '',
  bPassiveMode TINYINT(1) NOT NULL DEFAULT 1,
  bDublettenkontrolle TINYINT(1) NOT NULL DEFAULT 1,
  bHasMultipleXMLFiles TINYINT(1) NOT NULL DEFAULT 0,
  bOCRProcessing TINYINT(1) NOT NULL DEFAULT 0,
  bVerknuepfungMitBusinessItemUndEmail TINYINT(1) NOT NULL DEFAULT 0,
  bUseTextFilter TINYINT(1) NOT NULL DEFAULT 0,
  vEmailReceiver VARCHAR(255) NOT NULL DEFAULT '',
  vPortalUrl VARCHAR(255) NOT NULL DEFAULT '',
  bSFTP_Transfer TINYINT(1) NOT NULL DEFAULT 0,
  vSFTP_Upload_Folder VARCHAR(255) NOT NULL DEFAULT '',
  bSetAdVisibleAfterImport TINYINT(1) NOT NULL DEFAULT 0,
  vSFTPServerIP VARCHAR(255) NOT NULL DEFAULT '',
  vSFTPServerFingerPrint VARCHAR(255) NOT NULL DEFAULT '',
  vInstructions TEXT NOT NULL,
  vEmptyPackageMailRecipients VARCHAR(1000) NOT NULL DEFAULT '',
  bUseTinyPNG TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS tbl_abrechnungen (
  iLicenceHolderID INT NOT NULL,
  dtTagDesImports DATETIME NOT NULL,
  iAnzahlAnzeigen INT NOT NULL,
  vNameDesImports VARCHAR(500) NOT NULL DEFAULT '',
  iID INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS tbl_importuser (
  iid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  vUserName VARCHAR(255) NOT NULL
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS tbl_log (
  iID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  iLicenceHolderID INT NOT NULL,
  dtZeitpunktLog DATETIME NOT NULL,
  vLogMessage TEXT NOT NULL
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS tbl_statistics (
  iID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  iLicenceHolderID INT NOT NULL,
  iDay INT NOT NULL,
  iMonth INT NOT NULL,
  iYear INT NOT NULL,
  iCountProfilePhotos INT NOT NULL,
  vUserName VARCHAR(255) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8;
