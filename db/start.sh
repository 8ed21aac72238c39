#!/bin/bash
# Starts the private MariaDB server that stands in for SQL Server (127.0.0.1, port 3307) and
# creates, fills and seeds the DRGNational database. A second call finds the server running and
# only reloads the stored procedures; --reset drops the database and loads it anew.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
DATA="${DRG_DB_DIR:-/var/lib/drgnational-db}"
PORT="${DRG_DB_PORT:-3307}"
SOCK="$DATA/mysqld.sock"
SQL="mariadb --user=root --socket=$SOCK"

if ! mariadb-admin --user=root --socket="$SOCK" ping >/dev/null 2>&1; then
    if [ ! -d "$DATA/data/mysql" ]; then
        mkdir -p "$DATA/data"
        mariadb-install-db --user=root --datadir="$DATA/data" --auth-root-authentication-method=socket \
            --lower-case-table-names=1 --skip-test-db >"$DATA/install.log" 2>&1
    fi
    mariadbd --user=root --datadir="$DATA/data" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
        --pid-file="$DATA/mysqld.pid" --log-error="$DATA/error.log" --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci --log-bin-trust-function-creators=1 \
        >/dev/null 2>&1 &
    for i in $(seq 1 60); do
        mariadb-admin --user=root --socket="$SOCK" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi

if [ "$1" = "--reset" ]; then
    $SQL -e "DROP DATABASE IF EXISTS DRGNational"
fi
$SQL -e "CREATE DATABASE IF NOT EXISTS DRGNational CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'drg'@'127.0.0.1' IDENTIFIED BY 'drg';
CREATE USER IF NOT EXISTS 'drg'@'localhost' IDENTIFIED BY 'drg';
GRANT ALL PRIVILEGES ON DRGNational.* TO 'drg'@'127.0.0.1';
GRANT ALL PRIVILEGES ON DRGNational.* TO 'drg'@'localhost';
GRANT SELECT ON mysql.proc TO 'drg'@'127.0.0.1';"
if [ -z "$($SQL -N -e "SHOW TABLES FROM DRGNational LIKE 'dbversion'")" ]; then
    $SQL DRGNational < "$HERE/schema.sql"
    $SQL DRGNational < "$HERE/seed.sql"
fi
$SQL DRGNational < "$HERE/procedures.sql"
