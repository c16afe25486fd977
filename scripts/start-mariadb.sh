#!/usr/bin/env bash
# Starts a throwaway MariaDB for the tests and the example: Debian's mariadb-server, its data in a
# temporary folder, bound to 127.0.0.1:3306, with user elletec (password elletec) who may make and
# drop the elletec databases. Running it again while that server is up does no harm.
set -eu
dir=${TMPDIR:-/tmp}/elletec-mariadb
if ! command -v mariadbd >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
sql() { mariadb --socket="$dir/mysqld.sock" -uroot -e "$1"; }
if ! sql 'SELECT 1' >/dev/null 2>&1; then
    rm -rf "$dir" && mkdir -p "$dir"
    mariadb-install-db --user=root --datadir="$dir/data" --auth-root-authentication-method=normal --skip-test-db >/dev/null
    setsid mariadbd --no-defaults --user=root --datadir="$dir/data" --socket="$dir/mysqld.sock" --bind-address=127.0.0.1 \
        --port=3306 --skip-name-resolve --log-error="$dir/error.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do sql 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
fi
sql "CREATE USER IF NOT EXISTS 'elletec'@'%' IDENTIFIED BY 'elletec'; GRANT ALL ON \`elletec%\`.* TO 'elletec'@'%';" \
    || { cat "$dir/error.log"; exit 1; }
