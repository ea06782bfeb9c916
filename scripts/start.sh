#!/usr/bin/env bash
# Starts ImportApp under Mono on this machine: installs what is needed, builds, starts MariaDB and
# the stand-ins (scripts/services.sh), adds the sample licence holders (db/sample_data.sql) and
# opens the main window (under Xvfb when no display is set). The program folder is the working
# folder; the services keep running afterwards (`bash scripts/services.sh stop` ends them).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build ImportApp.csproj -c Release -nologo -v q
dotnet build stubs/PortalStandIn/PortalStandIn.csproj -c Release -nologo -v q
bash scripts/services.sh start
mysql -u root db_anzeigenimporter < db/sample_data.sql
# The sample licence holders' folders on the local FTP server (vFolder_ON_FTP), where deliveries go.
mkdir -p /tmp/importapp-services/ftp/lh83 /tmp/importapp-services/ftp/lh230
cd bin/Release/net48
# The download folder is kept in c:\dontDelete\start.conf, which MONO_IOMAP maps to c:/dontDelete/start.conf
# under the program folder when writing and reading; that folder must exist. File.Exists takes the
# name as it stands, so a link of that name lets ReadConf find a folder saved in an earlier run.
mkdir -p c:/dontDelete
if [ -f c:/dontDelete/start.conf ]; then ln -sfn c:/dontDelete/start.conf 'c:\dontDelete\start.conf'; fi
# Mono's file dialogs fail when the user has no Desktop folder.
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all LANG=de_DE.UTF-8
if [ -n "${DISPLAY:-}" ]; then
  exec mono ImportApp.exe
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono ImportApp.exe
fi
