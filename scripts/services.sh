#!/usr/bin/env bash
# Starts (start) or stops (stop) the services the program and the tests use, all on 127.0.0.1:
# MariaDB with the import database db/schema.sql;
# PortalSites (stubs/PortalSites), the stand-in for the portals' web live servers, on port 8736.
# PortalStandIn (stubs/PortalStandIn), the stand-in for the portal's SOAP web services, on port 8731.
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

case "${1:-start}" in
  start)
    start_mariadb
    start_portal_sites
    start_portal_standin
    ;;
  stop)
    stop_portal_sites
    stop_portal_standin
    ;;
esac
