#!/usr/bin/env bash
# Brings up what ThaiReferSync needs on this machine: MariaDB with the program's own database
# (referdb, sql/referdb.sql), the HIS stand-in (hisdb, stubs/hisdb.sql) and the central server's
# stand-in database (referdb_dw, stubs/ReferServer/referdb_dw.sql), a user refer/refer for all
# three, and the central referral server stand-in (stubs/ReferServer) on 127.0.0.1.
# The three databases are made anew on every run.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe >/dev/null 2>&1 &))
  for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi

for db in referdb hisdb referdb_dw; do
  mysql -e "DROP DATABASE IF EXISTS $db; CREATE DATABASE $db CHARACTER SET utf8mb4;"
done
mysql -e "CREATE USER IF NOT EXISTS 'refer'@'localhost' IDENTIFIED BY 'refer'; CREATE USER IF NOT EXISTS 'refer'@'127.0.0.1' IDENTIFIED BY 'refer';
  GRANT ALL ON referdb.* TO 'refer'@'localhost'; GRANT ALL ON hisdb.* TO 'refer'@'localhost'; GRANT ALL ON referdb_dw.* TO 'refer'@'localhost';
  GRANT ALL ON referdb.* TO 'refer'@'127.0.0.1'; GRANT ALL ON hisdb.* TO 'refer'@'127.0.0.1'; GRANT ALL ON referdb_dw.* TO 'refer'@'127.0.0.1';"
mysql referdb < sql/referdb.sql
mysql hisdb < stubs/hisdb.sql
mysql referdb_dw < stubs/ReferServer/referdb_dw.sql

# Ends only the stand-in that an earlier run started, by the id it kept.
if [ -f /tmp/referserver.pid ]; then
  pid=$(cat /tmp/referserver.pid)
  kill "$pid" 2>/dev/null || true
  for i in $(seq 1 10); do kill -0 "$pid" 2>/dev/null || break; sleep 1; done
fi
dotnet build stubs/ReferServer/ReferServer.csproj -nologo -v q >/dev/null
nohup mono stubs/ReferServer/bin/Debug/net48/ReferServer.exe > /tmp/referserver.log 2>&1 &
echo $! > /tmp/referserver.pid
for i in $(seq 1 30); do
  curl -s -o /dev/null http://127.0.0.1:8732/api/ && break
  sleep 1
done
echo "MariaDB and the referral server stand-in are up (log: /tmp/referserver.log)"
