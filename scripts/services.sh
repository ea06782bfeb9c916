#!/usr/bin/env bash
# Starts (start) or stops (stop) the services the program and the tests use, all on 127.0.0.1:
# MariaDB with the import database db/schema.sql;
# PortalSites (stubs/PortalSites), the stand-in for the portals' web live servers, on port 8736.
# PortalStandIn (stubs/PortalStandIn), the stand-in for the portal's SOAP web services, on port 8731;
# an SMTP listener (aiosmtpd, 2525, mails into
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

SITES_DIR="${TMPDIR:-/tmp}/importapp-portal-sites"

start_portal_sites() {
  if [ -f "$SITES_DIR/pid" ] && kill -0 "$(cat "$SITES_DIR/pid")" 2>/dev/null; then
    return
  fi
  mkdir -p "$SITES_DIR"
  nohup /usr/bin/python3 stubs/PortalSites/portal_sites.py 8736 API_KEY_PLACEHOLDER >"$SITES_DIR/log" 2>&1 &
  echo $! >"$SITES_DIR/pid"
  for _ in $(seq 1 20); do
    (exec 3<>/dev/tcp/127.0.0.1/8736) 2>/dev/null && return
    sleep 0.5
  done
  echo "PortalSites did not start, see $SITES_DIR/log" >&2
  return 1
}

stop_portal_sites() {
  if [ -f "$SITES_DIR/pid" ]; then
    kill "$(cat "$SITES_DIR/pid")" 2>/dev/null || true
    rm -f "$SITES_DIR/pid"
  fi
}

STANDIN_DIR="${TMPDIR:-/tmp}/importapp-portal-standin"
STANDIN_EXE=stubs/PortalStandIn/bin/Release/net48/PortalStandIn.exe

start_portal_standin() {
  if [ -f "$STANDIN_DIR/pid" ] && kill -0 "$(cat "$STANDIN_DIR/pid")" 2>/dev/null; then
    return
  fi
  [ -f "$STANDIN_EXE" ] || dotnet build stubs/PortalStandIn/PortalStandIn.csproj -c Release -nologo -v q
  mkdir -p "$STANDIN_DIR/files"
  nohup mono "$STANDIN_EXE" stubs/PortalStandIn/seed.xml 8731 "$STANDIN_DIR/files" >"$STANDIN_DIR/log" 2>&1 &
  echo $! >"$STANDIN_DIR/pid"
  for _ in $(seq 1 60); do
    (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && return
    sleep 0.5
  done
  echo "PortalStandIn did not start, see $STANDIN_DIR/log" >&2
  return 1
}

stop_portal_standin() {
  if [ -f "$STANDIN_DIR/pid" ]; then
    kill "$(cat "$STANDIN_DIR/pid")" 2>/dev/null || true
    rm -f "$STANDIN_DIR/pid"
  fi
}

RUN=/tmp/importapp-services
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

start_daemon() { # name port command...
  local name=$1 port=$2; shift 2
  listening "$port" && return 0
  setsid nohup "$@" >"$RUN/$name.log" 2>&1 </dev/null &
  echo $! >"$RUN/$name.pid"
  for _ in $(seq 50); do listening "$port" && return 0; sleep 0.1; done
  echo "$name did not start: $(cat "$RUN/$name.log")" >&2; return 1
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
  for name in smtp ftp sshd; do
    [ -f "$RUN/$name.pid" ] && kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
    rm -f "$RUN/$name.pid"
  done
}

OCR_DIR="${TMPDIR:-/tmp}/importapp-ocr-standin"

start_ocr_standin() {
  if [ -f "$OCR_DIR/pid" ] && kill -0 "$(cat "$OCR_DIR/pid")" 2>/dev/null; then
    return
  fi
  mkdir -p "$OCR_DIR"
  nohup /usr/bin/python3 stubs/OcrStandIn/ocr_standin.py 8732 >"$OCR_DIR/log" 2>&1 &
  echo $! >"$OCR_DIR/pid"
  for _ in $(seq 1 60); do
    (exec 3<>/dev/tcp/127.0.0.1/8732) 2>/dev/null && return
    sleep 0.5
  done
  echo "OcrStandIn did not start, see $OCR_DIR/log" >&2
  return 1
}

stop_ocr_standin() {
  if [ -f "$OCR_DIR/pid" ]; then
    kill "$(cat "$OCR_DIR/pid")" 2>/dev/null || true
    rm -f "$OCR_DIR/pid"
  fi
}

case "${1:-start}" in
  start)
    start_mariadb
    start_portal_sites
    start_portal_standin
    mkdir -p "$RUN"
    start_smtp
    start_ftp
    start_sshd
    start_ocr_standin
    ;;
  stop)
    stop_portal_sites
    stop_portal_standin
    stop_daemons
    stop_ocr_standin
    ;;
esac
