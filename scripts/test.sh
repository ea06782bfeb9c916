#!/usr/bin/env bash
# The test command: installs what is needed, builds, starts the services and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build tests/ImportApp.Tests/ImportApp.Tests.csproj -c Release -nologo -v q
dotnet build stubs/PortalStandIn/PortalStandIn.csproj -c Release -nologo -v q
dotnet build src/TraueranzeigenImporter/TraueranzeigenImporter.csproj -c Release -nologo -v q
bash scripts/services.sh start
trap 'bash scripts/services.sh stop' EXIT
# Mono's file dialogs fail when the user has no Desktop folder.
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all
XUNIT="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
TESTS=tests/ImportApp.Tests/bin/Release/net48/ImportApp.Tests.dll
xvfb-run -a mono "$XUNIT" "$TESTS" -noshadow -parallel none -noclass ImportApp.Tests.StartUpTests
# The start-up tests need the program's entry assembly, which only a run without xunit's own
# AppDomain gives them.
xvfb-run -a mono "$XUNIT" "$TESTS" -noshadow -parallel none -appdomains denied -class ImportApp.Tests.StartUpTests
