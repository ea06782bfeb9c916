#!/usr/bin/env bash
# Starts (start) or stops (stop) the services the program and the tests use, all on 127.0.0.1:
# MariaDB with the import database db/schema.sql.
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

case "${1:-start}" in
  start)
    start_mariadb
    ;;
  stop)
    ;;
esac
