#!/bin/bash
# Starts the site with what it needs from stubs/: the SQL Server stand-in (schema loaded).
#   ./start.sh [seed.sql ...]    build if needed, start, print the URLs, wait; Ctrl-C stops everything
#   ./start.sh --detach [...]    the same, but return once all is up
#   ./start.sh stop              stop what a detached start started
# ERP_RUN_DIR (default ./run) holds the SQLite data file, the logs and the pids.
cd "$(dirname "$0")"
ROOT=$PWD
RUN=${ERP_RUN_DIR:-$ROOT/run}
mkdir -p "$RUN"
RUN=$(cd "$RUN" && pwd)

stop() {
    for pidfile in "$RUN"/*.pid; do
        [ -e "$pidfile" ] || continue
        kill "$(cat "$pidfile")" 2>/dev/null
        rm -f "$pidfile"
    done
}

wait_port() {
    for _ in $(seq 1 150); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "nothing answers on port $1; see $RUN/*.log" >&2
    stop
    exit 1
}

if [ "$1" = stop ]; then stop; exit 0; fi
detach=0
if [ "$1" = --detach ]; then detach=1; shift; fi
seeds=()
for seed in "$@"; do seeds+=("$(cd "$(dirname "$seed")" && pwd)/$(basename "$seed")"); done

[ -f bin/ERPSchool.dll ] || dotnet build ERPSchool.csproj -nologo -v q || exit 1
[ -f stubs/SqlServerStandIn/bin/SqlServerStandIn.dll ] || dotnet build stubs/SqlServerStandIn -nologo -v q || exit 1
stop

dotnet stubs/SqlServerStandIn/bin/SqlServerStandIn.dll --port 1433 --db "$RUN/data.sqlite" App_Data/schema.sql "${seeds[@]}" > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
wait_port 1433

echo "SQL Server stand-in: 127.0.0.1,1433 (data in $RUN/data.sqlite)"
if [ $detach = 0 ]; then
    trap 'stop; exit 0' INT TERM
    wait
fi
