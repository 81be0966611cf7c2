#!/bin/bash
# Builds the site, its stand-ins and the tests; starts the site on fresh data (start.sh),
# runs the tests under Mono, stops the site, prints "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build ERPSchool.csproj -nologo -v q
dotnet build stubs/SqlServerStandIn -nologo -v q
dotnet build stubs/HttpStandIn -nologo -v q
dotnet build tests/ERPSchool.Tests.csproj -nologo -v q
export ERP_RUN_DIR=$PWD/tests/bin/run ERP_TESTS=1
rm -rf "$ERP_RUN_DIR"
./start.sh --detach
trap './start.sh stop' EXIT
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
status=0
mono "$runner" tests/bin/ERPSchool.Tests.dll -xml tests/bin/results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
