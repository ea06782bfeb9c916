#!/usr/bin/env bash
# Starts (start) or stops (stop) the services the program and the tests use, all on 127.0.0.1:
# MariaDB with the import database db/schema.sql;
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
    start_ocr_standin
    ;;
  stop)
    stop_ocr_standin
    ;;
esac
