#!/usr/bin/env bash
# Starts the local MariaDB server for ZenbeVio (data folder .db/ in the work tree, ignored by
# git, port 3307 on 127.0.0.1) and creates its user.
#   bash db/server.sh            start (if not running)
#   bash db/server.sh sample     the same, then (re)create the database zenbevio from
#                                db/schema.sql and the sample data stubs/beispieldaten.sql
#   bash db/server.sh stop       stop the server
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DATA="$ROOT/.db/data"
SOCK="$ROOT/.db/mysqld.sock"
PORT=3307
DB=zenbevio
BENUTZER=zenbevio
PASSWORT=zenbevio
SQL="mariadb -h127.0.0.1 -P$PORT -u$BENUTZER -p$PASSWORT"

if [ "${1:-}" = "stop" ]; then
    [ -S "$SOCK" ] && mariadb-admin --socket="$SOCK" -uroot shutdown || true
    exit 0
fi

# A server already answering on the port (e.g. that of another work tree) is used as it is.
if ! $SQL -e "SELECT 1" >/dev/null 2>&1; then
    if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
        mkdir -p "$ROOT/.db"
        if [ ! -d "$DATA/mysql" ]; then
            mariadb-install-db --user=root --datadir="$DATA" --auth-root-authentication-method=socket \
                --lower-case-table-names=1 >"$ROOT/.db/install.log" 2>&1
        fi
        mariadbd --user=root --datadir="$DATA" --socket="$SOCK" --port=$PORT --bind-address=127.0.0.1 \
            --pid-file="$ROOT/.db/mysqld.pid" --log-error="$ROOT/.db/error.log" \
            --lower-case-table-names=1 --sql-mode=IGNORE_SPACE,NO_BACKSLASH_ESCAPES \
            --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
            --skip-log-bin >/dev/null 2>&1 &
        for i in $(seq 1 60); do
            mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
            sleep 0.5
        done
    fi
    # The user may create its own databases too (the tests make a fresh zenbevio_test).
    mariadb --socket="$SOCK" -uroot -e "CREATE USER IF NOT EXISTS '$BENUTZER'@'127.0.0.1' IDENTIFIED BY '$PASSWORT';
        GRANT ALL ON *.* TO '$BENUTZER'@'127.0.0.1';"
fi
if [ "${1:-}" = "sample" ]; then
    $SQL -e "DROP DATABASE IF EXISTS $DB; CREATE DATABASE $DB"
    $SQL $DB < "$ROOT/db/schema.sql"
    $SQL $DB < "$ROOT/stubs/beispieldaten.sql"
fi
