#!/usr/bin/env bash
# Installs what is missing (apt), starts MariaDB and the SQL Server stand-in (stubs/SqlServer) on
# loopback. Idempotent; run as root. With --fresh (and on first start) the database is (re)created
# and loaded from db/schema.sql and db/seed.sql.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DATA="${CALBETRO_DB_DIR:-/tmp/calbetro-db}"
DB_PORT="${CALBETRO_DB_PORT:-3307}"
DB_NAME="NewDataSQL"
STANDIN_PORT="${STANDIN_PORT:-1433}"
STANDIN_LOG="${STANDIN_LOG:-/tmp/calbetro-standin.log}"
STANDIN_PID="/tmp/calbetro-standin-$STANDIN_PORT.pid"
SOCK="$DATA/run/mysqld.sock"
FRESH=0
[ "${1:-}" = "--fresh" ] && FRESH=1

# 1. apt packages
missing=()
for p in mono-devel libgdiplus xvfb xauth mariadb-server; do
    dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "install ok installed" || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    echo "services: installing ${missing[*]}"
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -qq
    apt-get install -y -qq --no-install-recommends "${missing[@]}" >/dev/null
fi

# 2. MariaDB
sql() { mariadb --no-defaults -uroot --socket="$SOCK" "$@"; }
if ! mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1; then
    mkdir -p "$DATA/data" "$DATA/run"
    if [ ! -d "$DATA/data/mysql" ]; then
        mariadb-install-db --no-defaults --user=root --datadir="$DATA/data" \
            --auth-root-authentication-method=normal --skip-test-db >"$DATA/install.log" 2>&1 \
            || { echo "services: mariadb-install-db failed, see $DATA/install.log" >&2; exit 1; }
    fi
    nohup mariadbd --no-defaults --user=root --datadir="$DATA/data" --socket="$SOCK" \
        --pid-file="$DATA/run/mysqld.pid" --bind-address=127.0.0.1 --port="$DB_PORT" \
        --skip-name-resolve --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --lower-case-table-names=1 --log-error="$DATA/error.log" >/dev/null 2>&1 &
    for _ in $(seq 1 60); do
        mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1 && break
        sleep 0.5
    done
    mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1 \
        || { echo "services: MariaDB did not start, see $DATA/error.log" >&2; exit 1; }
fi
if [ $FRESH -eq 1 ]; then
    sql -e "DROP DATABASE IF EXISTS $DB_NAME"
fi
# A database with no tables yet (first start) is loaded like a fresh one.
[ "$(sql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = LOWER('$DB_NAME')")" != "0" ] || FRESH=1
sql -e "CREATE DATABASE IF NOT EXISTS $DB_NAME CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'tds'@'127.0.0.1' IDENTIFIED BY 'tds';
  GRANT ALL ON $DB_NAME.* TO 'tds'@'127.0.0.1';"
if [ $FRESH -eq 1 ]; then
    for f in "$ROOT"/db/schema.sql "$ROOT"/db/seed.sql; do
        if [ -f "$f" ]; then
            sql "$DB_NAME" <"$f" || { echo "services: loading $f failed" >&2; exit 1; }
        fi
    done
fi

# 3. SQL Server stand-in
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$STANDIN_PORT") 2>/dev/null; }
DLL="$ROOT/stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll"
before="$(stat -c %Y "$DLL" 2>/dev/null || echo 0)"
dotnet build "$ROOT/stubs/SqlServer/SqlServerStandIn.csproj" -c Release -v q -nologo >/tmp/calbetro-standin-build.log 2>&1 \
    || { cat /tmp/calbetro-standin-build.log >&2; echo "services: stand-in build failed" >&2; exit 1; }
after="$(stat -c %Y "$DLL")"
# A stand-in this script started from an older build is restarted.
if [ "$before" != "$after" ] && [ -f "$STANDIN_PID" ] && kill -0 "$(cat "$STANDIN_PID")" 2>/dev/null; then
    kill "$(cat "$STANDIN_PID")"
    for _ in $(seq 1 20); do port_open || break; sleep 0.25; done
fi
if ! port_open; then
    STANDIN_PORT="$STANDIN_PORT" STANDIN_MARIADB="${STANDIN_MARIADB:-Server=127.0.0.1;Port=$DB_PORT;User ID=tds;Password=tds;AllowUserVariables=true;ConvertZeroDateTime=true}" \
        nohup dotnet "$DLL" >>"$STANDIN_LOG" 2>&1 &
    echo $! >"$STANDIN_PID"
    for _ in $(seq 1 60); do port_open && break; sleep 0.5; done
    port_open || { tail -20 "$STANDIN_LOG" >&2; echo "services: stand-in did not listen on port $STANDIN_PORT" >&2; exit 1; }
fi
echo "services: MariaDB on 127.0.0.1:$DB_PORT, SQL Server stand-in on 127.0.0.1:$STANDIN_PORT (log $STANDIN_LOG)"
