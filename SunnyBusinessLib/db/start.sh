#!/bin/sh
# Starts MariaDB on 127.0.0.1:3306 when nothing answers there, with a data directory of its own
# (.mariadb at the top of the checkout, initialised on first use), and loads schema.sql into it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="$here/../../.mariadb"
if mariadb-admin --no-defaults --host=127.0.0.1 --port=3306 ping >/dev/null 2>&1; then
    mariadb --user=root --default-character-set=utf8mb4 <"$here/schema.sql" 2>/dev/null || true
    exit 0
fi
if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --no-defaults --datadir="$data" --user="$(id -un)" --auth-root-authentication-method=normal >"$data/install.log" 2>&1
fi
nohup mariadbd --no-defaults --datadir="$data" --socket="$data/mysqld.sock" --pid-file="$data/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --user="$(id -un)" --log-error="$data/error.log" >/dev/null 2>&1 &
for i in $(seq 60); do
    mariadb-admin --no-defaults --socket="$data/mysqld.sock" --user=root ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb --no-defaults --socket="$data/mysqld.sock" --user=root --default-character-set=utf8mb4 <"$here/schema.sql"
