#!/bin/bash
# Starts MariaDB if it is not running, creates the user selteto/selteto, drops and recreates
# each salon database named in the arguments from db/schema.sql, and always reloads the
# central database stand-in (stubs/licence/schema.sql) into selteto_central.
# Usage: bash scripts/db.sh selteto_test      bash scripts/db.sh selteto_salon
# Runs as root (socket login), with or without systemd.
set -e
cd "$(dirname "$0")/.."
exec 9>/tmp/selteto-db.lock   # one run at a time
flock 9
if ! mysqladmin ping >/dev/null 2>&1; then
  # 9>&- : the server must not inherit the lock
  service mariadb start >/dev/null 2>&1 9>&- || {
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mysqld_safe >/dev/null 2>&1 9>&- &
  }
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
mariadb <<'SQL'
CREATE USER IF NOT EXISTS 'selteto'@'localhost' IDENTIFIED BY 'selteto';
CREATE USER IF NOT EXISTS 'selteto'@'%' IDENTIFIED BY 'selteto';
GRANT ALL PRIVILEGES ON *.* TO 'selteto'@'localhost', 'selteto'@'%';
SQL
load() {
  mariadb -e "DROP DATABASE IF EXISTS \`$1\`; CREATE DATABASE \`$1\` CHARACTER SET utf8mb4;"
  mariadb "$1" < "$2"
}
for db in "$@"; do load "$db" db/schema.sql; done
load selteto_central stubs/licence/schema.sql
