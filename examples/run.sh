#!/bin/bash
# Builds and runs the example against the site's stand-ins (started here on fresh data, stopped after).
set -e
cd "$(dirname "$0")/.."
dotnet build examples/Example.csproj -nologo -v q > /dev/null
export ERP_RUN_DIR=$PWD/examples/bin/run
rm -rf "$ERP_RUN_DIR"
./start.sh --detach > /dev/null
trap './start.sh stop' EXIT
mono examples/bin/Example.exe examples/bin/fee-report.pdf
