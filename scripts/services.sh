#!/usr/bin/env bash
# Starts (start) or stops (stop) the services the program and the tests use, all on 127.0.0.1,
# with their logs and pid files in $RUN: MariaDB with the import database db/schema.sql;
# PortalSites (stubs/PortalSites), the stand-in for the portals' web live servers, on port 8736;
# PortalStandIn (stubs/PortalStandIn), the stand-in for the portal's SOAP web services, on port 8731
# (uploaded files in $RUN/portal-files); an SMTP listener (aiosmtpd, 2525, mails into
# $RUN/mail), an FTP server (pyftpdlib, 2121, user importer/importer, root $RUN/ftp) and an SFTP
# server (sshd, 2255, user appserver/appserver as in the SftpPassword setting, writable folder
# $RUN/sftp, host key $RUN/sshd/host_key) for the outside hosts the program mails and uploads to;
# OcrStandIn (stubs/OcrStandIn), the stand-in for the online OCR web service, on port 8732.
set -euo pipefail
cd "$(dirname "$0")/.."

start_mariadb() {
  if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
  fi
  mysql -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS db_anzeigenimporter DEFAULT CHARACTER SET utf8;
CREATE USER IF NOT EXISTS 'importer'@'localhost' IDENTIFIED BY 'importer';
CREATE USER IF NOT EXISTS 'importer'@'127.0.0.1' IDENTIFIED BY 'importer';
GRANT ALL ON db_anzeigenimporter.* TO 'importer'@'localhost';
GRANT ALL ON db_anzeigenimporter.* TO 'importer'@'127.0.0.1';
SQL
  mysql -u root db_anzeigenimporter < db/schema.sql
}

RUN=/tmp/importapp-services
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

start_daemon() { # name port command...
  local name=$1 port=$2; shift 2
  listening "$port" && return 0
  setsid nohup "$@" >"$RUN/$name.log" 2>&1 </dev/null &
  echo $! >"$RUN/$name.pid"
  for _ in $(seq 300); do listening "$port" && return 0; sleep 0.1; done
  echo "$name did not start: $(cat "$RUN/$name.log")" >&2; return 1
}

start_portal_sites() {
  start_daemon portal-sites 8736 /usr/bin/python3 stubs/PortalSites/portal_sites.py 8736 API_KEY_PLACEHOLDER
}

start_portal_standin() {
  local exe=stubs/PortalStandIn/bin/Release/net48/PortalStandIn.exe
  [ -f "$exe" ] || dotnet build stubs/PortalStandIn/PortalStandIn.csproj -c Release -nologo -v q
  mkdir -p "$RUN/portal-files"
  start_daemon portal-standin 8731 mono "$exe" stubs/PortalStandIn/seed.xml 8731 "$RUN/portal-files"
}

start_ocr_standin() {
  start_daemon ocr-standin 8732 /usr/bin/python3 stubs/OcrStandIn/ocr_standin.py 8732
}

start_smtp() {
  mkdir -p "$RUN/mail/cur" "$RUN/mail/new" "$RUN/mail/tmp"
  start_daemon smtp 2525 /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$RUN/mail"
}

start_ftp() {
  mkdir -p "$RUN/ftp"
  start_daemon ftp 2121 /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u importer -P importer -d "$RUN/ftp" -w
}

start_sshd() {
  id appserver >/dev/null 2>&1 || useradd -M -d "$RUN/sftp" -s /bin/sh appserver
  echo appserver:appserver | chpasswd
  mkdir -p "$RUN/sshd" "$RUN/sftp" /run/sshd
  chown appserver "$RUN/sftp"
  [ -f "$RUN/sshd/host_key" ] || ssh-keygen -q -t ed25519 -N "" -f "$RUN/sshd/host_key"
  cat >"$RUN/sshd/sshd_config" <<CFG
ListenAddress 127.0.0.1
Port 2255
HostKey $RUN/sshd/host_key
PidFile $RUN/sshd.pid
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
StrictModes no
AllowUsers appserver
Subsystem sftp internal-sftp
CFG
  start_daemon sshd 2255 /usr/sbin/sshd -D -f "$RUN/sshd/sshd_config"
}

stop_daemons() {
  for name in portal-sites portal-standin ocr-standin smtp ftp sshd; do
    [ -f "$RUN/$name.pid" ] && kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
    rm -f "$RUN/$name.pid"
  done
}

case "${1:-start}" in
  start)
    start_mariadb
    mkdir -p "$RUN"
    start_portal_sites
    start_portal_standin
    start_ocr_standin
    start_smtp
    start_ftp
    start_sshd
    ;;
  stop)
    stop_daemons
    ;;
esac
