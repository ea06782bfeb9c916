#!/usr/bin/env bash
# Installs the Debian packages that the build, the tests and the program need (once per machine).
set -euo pipefail
PACKAGES="mono-devel mariadb-server xvfb xauth ghostscript imagemagick python3-aiosmtpd python3-pyftpdlib openssh-server unar poppler-utils xdg-utils"
missing=""
for p in $PACKAGES; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
