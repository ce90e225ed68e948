#!/usr/bin/env bash
# Starts the site: MariaDB, the SQL Server stand-in, fastcgi-mono-server4 and nginx on http://127.0.0.1:8080/.
#   bash run.sh        start everything and stay in the foreground until stopped (Ctrl+C)
#   bash run.sh test   start everything, run the tests in tests/, stop what it started
set -eu
cd "$(dirname "$0")"
root=$PWD
tds_port=1433
pids=()
stop() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; wait 2>/dev/null || true; }
trap stop EXIT
wait_port() { for _ in $(seq 1 120); do (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 1; done; echo "port $1 did not open" >&2; exit 1; }

need=()
for p in mono-devel mono-fastcgi-server4 nginx-light mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || need+=("$p"); done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

if ! mariadb-admin ping --silent 2>/dev/null; then
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --skip-test-db >/dev/null
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/training-mariadb.log 2>&1 &
    pids+=($!)
    for _ in $(seq 1 60); do mariadb-admin ping --silent 2>/dev/null && break; sleep 1; done
fi
mariadb < src/App_Data/schema.sql

dotnet build stubs/SqlServer -c Release -o stubs/SqlServer/bin/out -v q -nologo
dotnet stubs/SqlServer/bin/out/SqlServer.dll "$tds_port" "Server=127.0.0.1;Port=3306" &
pids+=($!)
wait_port "$tds_port"

dotnet build src -v q -nologo
fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:9000 >/tmp/training-fastcgi.log 2>&1 &
pids+=($!)
wait_port 9000
nginx -p "$root" -c host/nginx.conf &
pids+=($!)
wait_port 8080
echo "site on http://127.0.0.1:8080/"

if [ "${1:-}" = test ]; then
    dotnet test tests 2>&1 | tee /tmp/training-tests.log
    status=${PIPESTATUS[0]}
    sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' /tmp/training-tests.log
    exit "$status"
else
    wait
fi
