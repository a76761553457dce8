#!/usr/bin/env bash
# Starts and stops the services BellaLix needs: a private MariaDB on 127.0.0.1:13306 (data in .run/mariadb;
# when new, the database BellaLix is loaded from database/: schema, procedures, seed)
# and the SQL Server stand-in on 127.0.0.1:14330.
# Usage: scripts/services.sh start|stop    (BELLALIX_FRESH=1 start: wipe the data and load the database anew)
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$ROOT/.run"
DATA="$RUN/mariadb"
SOCK="$RUN/mysql.sock"
DB_PORT=13306
SQL_PORT=14330
DB_NAME=BellaLix
MYSQL_ARGS=(--no-defaults --protocol=TCP --host=127.0.0.1 --port=$DB_PORT --user=root)

running() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

wait_for() { # seconds, description, command...
    local n=$1 what=$2; shift 2
    for ((i = 0; i < n * 5; i++)); do
        "$@" >/dev/null 2>&1 && return 0
        sleep 0.2
    done
    echo "services: $what did not come up" >&2
    return 1
}

stop_pid() { # pidfile
    if running "$1"; then
        local pid; pid=$(cat "$1")
        kill "$pid"
        for ((i = 0; i < 150; i++)); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
        kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
    fi
    rm -f "$1"
}

start_mariadb() {
    if running "$RUN/mariadb.pid"; then return 0; fi
    local fresh=0
    if [ ! -d "$DATA" ]; then
        fresh=1
        mariadb-install-db --no-defaults --user=root --datadir="$DATA" --auth-root-authentication-method=normal \
            --lower-case-table-names=1 > "$RUN/mariadb-install.log" 2>&1 \
            || { cat "$RUN/mariadb-install.log" >&2; rm -rf "$DATA"; return 1; }
    fi
    mariadbd --no-defaults --user=root --datadir="$DATA" --bind-address=127.0.0.1 --port=$DB_PORT \
        --socket="$SOCK" --pid-file="$RUN/mariadbd.pid" --log-error="$RUN/mariadb.log" \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --lower-case-table-names=1 \
        > /dev/null 2>&1 &
    echo $! > "$RUN/mariadb.pid"
    wait_for 60 MariaDB mariadb "${MYSQL_ARGS[@]}" -e "SELECT 1"
    if [ $fresh = 1 ]; then
        mariadb "${MYSQL_ARGS[@]}" -e "CREATE DATABASE IF NOT EXISTS $DB_NAME"
        local f
        for f in "$ROOT/database/schema.sql" "$ROOT/database/procedures.sql" "$ROOT/database/seed.sql"; do
            if [ -f "$f" ] && ! mariadb "${MYSQL_ARGS[@]}" "$DB_NAME" < "$f"; then
                echo "services: loading ${f#$ROOT/} failed" >&2
                stop_pid "$RUN/mariadb.pid"
                rm -rf "$DATA"   # so that the next start loads it anew
                return 1
            fi
        done
    fi
}

start_sqlserver() {
    if running "$RUN/sqlserver.pid"; then return 0; fi
    local out="$RUN/sqlserver"
    if [ ! -f "$out/SqlServerStandIn.dll" ] || [ -n "$(find "$ROOT/stubs/SqlServer" -newer "$out/SqlServerStandIn.dll" \( -name '*.cs' -o -name '*.csproj' \) -not -path '*/obj/*' | head -1)" ]; then
        dotnet build "$ROOT/stubs/SqlServer/SqlServerStandIn.csproj" -c Release -o "$out" > "$RUN/sqlserver-build.log" 2>&1 \
            || { cat "$RUN/sqlserver-build.log" >&2; return 1; }
    fi
    dotnet "$out/SqlServerStandIn.dll" --port $SQL_PORT --mysql "Server=127.0.0.1;Port=$DB_PORT;User ID=root;Password=;" \
        > "$RUN/sqlserver.log" 2>&1 &
    echo $! > "$RUN/sqlserver.pid"
    wait_for 60 "SQL Server stand-in" bash -c "exec 3<>/dev/tcp/127.0.0.1/$SQL_PORT"
}

case "${1:-}" in
    start)
        mkdir -p "$RUN"
        if [ "${BELLALIX_FRESH:-0}" = 1 ]; then
            stop_pid "$RUN/sqlserver.pid"
            stop_pid "$RUN/mariadb.pid"
            rm -rf "$DATA"
        fi
        start_mariadb
        start_sqlserver
        ;;
    stop)
        stop_pid "$RUN/smtp.pid"   # started by scripts/start.sh
        stop_pid "$RUN/sqlserver.pid"
        stop_pid "$RUN/mariadb.pid"
        ;;
    *)
        echo "usage: $0 start|stop" >&2
        exit 2
        ;;
esac
