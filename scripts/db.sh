#!/bin/sh
# Creates the MariaDB user of the program, and the database dbjalrozo from db/jalrozo.sql when it is missing.
set -e
cd "$(dirname "$0")/.."
mysql_root() { if [ "$(id -u)" = 0 ]; then mysql -u root "$@"; else sudo mysql -u root "$@"; fi; }
for host in localhost 127.0.0.1; do
  mysql_root -e "create user if not exists 'jalrozo'@'$host' identified by 'jalrozo'; grant all on \`dbjalrozo%\`.* to 'jalrozo'@'$host';"
done
if ! mysql_root -e "use dbjalrozo" 2>/dev/null; then
  mysql_root -e "create database dbjalrozo character set utf8mb4"
  mysql_root dbjalrozo < db/jalrozo.sql
fi
