#!/bin/bash
# A private MariaDB for IxteVel: its own data directory, socket and pid file under DIR,
# bound to 127.0.0.1:PORT, table names case-insensitive (--lower-case-table-names=1).
# The system service and /var/lib/mysql are not used.
#   db/mariadb.sh start DIR PORT   create DIR/data if missing (and then load db/schema.sql),
#                                  start mariadbd in the background, wait until it answers
#   db/mariadb.sh stop DIR         stop it
set -e
here="$(cd "$(dirname "$0")" && pwd)"
cmd="$1"
dir="$2"
if [ -z "$cmd" ] || [ -z "$dir" ]; then
    echo "usage: $0 start DIR PORT | stop DIR" >&2
    exit 2
fi
mkdir -p "$dir"
dir="$(cd "$dir" && pwd)"
sock="$dir/mysqld.sock"
pidf="$dir/mysqld.pid"
user="$(id -un)"

alive() {
    [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null
}

case "$cmd" in
start)
    port="$3"
    if [ -z "$port" ]; then
        echo "usage: $0 start DIR PORT" >&2
        exit 2
    fi
    if alive; then
        echo "mariadb already running in $dir" >&2
        exit 1
    fi
    fresh=0
    if [ ! -d "$dir/data/mysql" ]; then
        rm -rf "$dir/data"
        if ! mariadb-install-db --no-defaults --datadir="$dir/data" --user="$user" \
                --auth-root-authentication-method=normal --skip-test-db \
                >"$dir/install.log" 2>&1; then
            echo "mariadb-install-db failed, see $dir/install.log" >&2
            exit 1
        fi
        fresh=1
    fi
    mariadbd --no-defaults --user="$user" --datadir="$dir/data" \
        --socket="$sock" --pid-file="$pidf" --log-error="$dir/mysqld.log" \
        --port="$port" --bind-address=127.0.0.1 --skip-name-resolve --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        >/dev/null 2>&1 &
    pid=$!
    for i in $(seq 1 120); do
        if mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1; then
            break
        fi
        if ! kill -0 "$pid" 2>/dev/null; then
            echo "mariadbd did not start, see $dir/mysqld.log" >&2
            tail -n 20 "$dir/mysqld.log" >&2
            exit 1
        fi
        sleep 0.5
    done
    if ! mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1; then
        echo "mariadbd does not answer, see $dir/mysqld.log" >&2
        exit 1
    fi
    if [ "$fresh" = 1 ]; then
        if ! mariadb --no-defaults --socket="$sock" -uroot --default-character-set=utf8mb4 \
                <"$here/schema.sql" >"$dir/schema.log" 2>&1; then
            echo "loading schema.sql failed:" >&2
            cat "$dir/schema.log" >&2
            exit 1
        fi
    fi
    ;;
stop)
    if ! alive; then
        exit 0
    fi
    pid="$(cat "$pidf")"
    kill "$pid"
    for i in $(seq 1 120); do
        kill -0 "$pid" 2>/dev/null || exit 0
        sleep 0.5
    done
    echo "mariadbd ($pid) did not stop" >&2
    exit 1
    ;;
*)
    echo "usage: $0 start DIR PORT | stop DIR" >&2
    exit 2
    ;;
esac
