#!/bin/bash
# Starts the site with what it needs from stubs/: the SQL Server stand-in (schema loaded), the HTTP
# stand-in (SMS gateway, COSEC device), mono-fastcgi-server4 on the repo root and nginx on 127.0.0.1:8080.
#   ./start.sh [seed.sql ...]    build if needed, start, print the URLs, wait; Ctrl-C stops everything
#   ./start.sh --detach [...]    the same, but return once all is up
#   ./start.sh stop              stop what a detached start started
# ERP_RUN_DIR (default ./run) holds the SQLite data file, the logs and the pids.
# ERP_TESTS=1 also serves the test helper pages under tests/.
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
[ -f stubs/HttpStandIn/bin/HttpStandIn.dll ] || dotnet build stubs/HttpStandIn -nologo -v q || exit 1
stop

dotnet stubs/SqlServerStandIn/bin/SqlServerStandIn.dll --port 1433 --db "$RUN/data.sqlite" App_Data/schema.sql "${seeds[@]}" > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
wait_port 1433

dotnet stubs/HttpStandIn/bin/HttpStandIn.dll --port 8025 --outbox "$RUN/sms-outbox.txt" > "$RUN/http.log" 2>&1 &
echo $! > "$RUN/http.pid"
wait_port 8025

fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:9000 > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
wait_port 9000

sed -e "s|@RUN@|$RUN|g" -e "s|@ROOT@|$ROOT|g" nginx.conf |
    if [ "$ERP_TESTS" = 1 ]; then grep -v 'location /tests/'; else cat; fi > "$RUN/nginx.conf"
nginx -c "$RUN/nginx.conf" -p "$RUN" > "$RUN/nginx.log" 2>&1 &
echo $! > "$RUN/nginx.pid"
wait_port 8080

echo "SQL Server stand-in: 127.0.0.1,1433 (data in $RUN/data.sqlite)"
echo "HTTP stand-in (SMS gateway, COSEC device): 127.0.0.1:8025 (SMS outbox $RUN/sms-outbox.txt)"
echo "Staff attendance:    http://127.0.0.1:8080/003_channel/src/en/channel/Attendance.aspx?data=SERIAL,MAC,CARD,ddMMyyyyHHmmss"
echo "Student/staff:       http://127.0.0.1:8080/001_DALVATOnewapp/src/DALVATO_-_new_app/DALVATO_-_new_app/attendancestudentnempfinwithsms.aspx?data=SERIAL,MAC,CARD,ddMMyyyyHHmmss"
echo "AutoComplete:        http://127.0.0.1:8080/002_AppCode/src/Touch_Portal/Auto_Complete/AutoComplete.asmx"
if [ $detach = 0 ]; then
    trap 'stop; exit 0' INT TERM
    wait
fi
