#!/usr/bin/env bash
# Builds the program, its tests and the stand-in server, starts a MariaDB of its own on 127.0.0.1
# (for the sqlType "mysql" tests), and runs every test under Xvfb. Prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BrateTro.sln -nologo -v q

# MariaDB with a data folder of its own, on 127.0.0.1 only; the account and database are those of App.config.
data=$(mktemp -d /tmp/bratetro-mariadb.XXXXXX)
mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket > "$data.log" 2>&1
mariadbd --user=root --datadir="$data" --bind-address=127.0.0.1 --port=3306 --socket="$data/mysqld.sock" \
  --pid-file="$data/mysqld.pid" --log-error="$data.err" &
mariadb_pid=$!
trap 'kill "$mariadb_pid"; wait "$mariadb_pid" || true; rm -rf "$data" "$data.log" "$data.err"' EXIT
for i in $(seq 1 60); do [ -S "$data/mysqld.sock" ] && break; sleep 0.5; done
mariadb --socket="$data/mysqld.sock" -uroot -e "CREATE DATABASE bratetro CHARACTER SET utf8mb4;
  CREATE USER 'bratetro'@'127.0.0.1' IDENTIFIED BY 'bratetro'; GRANT ALL ON bratetro.* TO 'bratetro'@'127.0.0.1';"
mariadb --socket="$data/mysqld.sock" -uroot bratetro < irisDb/sql/mysql.sql

xvfb-run -a -s "-screen 0 1280x1024x24" mono --debug tests/BrateTro.Tests/bin/Debug/net48/BrateTro.Tests.exe "$@"
