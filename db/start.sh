#!/bin/sh
# Starts MariaDB where it is not running, creates the database and the program's user, loads the schema.
set -e
cd "$(dirname "$0")"
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
until mariadb-admin ping >/dev/null 2>&1; do sleep 1; done
mariadb <<SQL
CREATE DATABASE IF NOT EXISTS servertest DEFAULT CHARSET utf8mb4;
CREATE USER IF NOT EXISTS 'servertest'@'127.0.0.1' IDENTIFIED BY 'servertest';
GRANT ALL ON servertest.* TO 'servertest'@'127.0.0.1';
SQL
mariadb --default-character-set=utf8mb4 servertest < schema.sql
