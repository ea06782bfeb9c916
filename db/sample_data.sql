-- Licence holders for a start of the program on this machine (scripts/start.sh): their web
-- services point at the portal stand-in, their FTP accounts at the local FTP server (user and
-- password encrypted with the FtpCryptKey/FtpCryptIV settings; holders without FTP hold the
-- encrypted empty string, as the FTP windows decrypt every holder's), their mails at the local SMTP
-- listener. The portal stand-in's seed (stubs/PortalStandIn/seed.xml) holds the same ids.
INSERT IGNORE INTO tbl_config (iLhID, vName, iAnzeigenTyp, vShortName, bHasXML1, bHasPdfFiles,
  vWSPortalUrl, vWSMemUrl, vWSObituaryUrl, vIpAddress, iPort, vFtpUser, vFtpPass, vFtpFolder,
  vFolder_ON_FTP, bPassiveMode, vEmailReceiver, vPortalUrl, vInstructions, vEmptyPackageMailRecipients)
VALUES
  (83, 'Musterstädter Anzeiger', 1, 'MSA', 1, 1,
   'http://127.0.0.1:8731/ULWebservice_Portal.asmx', 'http://127.0.0.1:8731/ULWebservice_Mem.asmx', 'http://127.0.0.1:8731/UploadObituary.asmx',
   'ftp://127.0.0.1', 2121, '0+wtKwF9pjEpiAEgSD9kPQ==', '0+wtKwF9pjEpiAEgSD9kPQ==', '83', 'lh83', 1,
   'redaktion@mail.example', 'http://127.0.0.1:8731/', '', 'verlag83@mail.example'),
  (230, 'Hochzeitsbote', 3, 'HZB', 1, 1,
   'http://127.0.0.1:8731/ULWebservice_Portal.asmx', 'http://127.0.0.1:8731/ULWebservice_Mem.asmx', 'http://127.0.0.1:8731/UploadObituary.asmx',
   'ftp://127.0.0.1', 2121, '0+wtKwF9pjEpiAEgSD9kPQ==', '0+wtKwF9pjEpiAEgSD9kPQ==', '230', 'lh230', 1,
   '', 'http://127.0.0.1:8731/', '', ''),
  (901, 'Geburtenblatt', 2, 'GBB', 0, 1,
   'http://127.0.0.1:8731/ULWebservice_Portal.asmx', 'http://127.0.0.1:8731/ULWebservice_Mem.asmx', 'http://127.0.0.1:8731/UploadObituary.asmx',
   'ftp://0.0.0.0', 21, 'MCkYT4u2h+o=', 'MCkYT4u2h+o=', '901', '', 1, '', 'http://127.0.0.1:8731/', '', ''),
  (902, 'Glückwunschzeitung', 4, 'GWZ', 0, 1,
   'http://127.0.0.1:8731/ULWebservice_Portal.asmx', 'http://127.0.0.1:8731/ULWebservice_Mem.asmx', 'http://127.0.0.1:8731/UploadObituary.asmx',
   'ftp://0.0.0.0', 21, 'MCkYT4u2h+o=', 'MCkYT4u2h+o=', '902', '', 1, '', 'http://127.0.0.1:8731/', '', '');
REPLACE INTO tbl_importuser (iid, vUserName) VALUES (1, 'Erika Muster'), (2, 'Jonas Beispiel');
