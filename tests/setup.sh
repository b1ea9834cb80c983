#!/usr/bin/env bash
# Installs what the tests need from Debian's packages, starts PostgreSQL and MariaDB on
# 127.0.0.1 and creates the test database and user (dratetor / dratetor) on both.
set -e
need=""
for p in mono-complete mariadb-server unixodbc odbc-postgresql; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pg_ctlcluster 15 main start 2>/dev/null || true
service mariadb start >/dev/null
mariadb -e "CREATE DATABASE IF NOT EXISTS dratetor_test;
  CREATE USER IF NOT EXISTS 'dratetor'@'127.0.0.1' IDENTIFIED BY 'dratetor';
  CREATE USER IF NOT EXISTS 'dratetor'@'localhost' IDENTIFIED BY 'dratetor';
  GRANT ALL ON dratetor_test.* TO 'dratetor'@'127.0.0.1';
  GRANT ALL ON dratetor_test.* TO 'dratetor'@'localhost';"
su postgres -c "psql -qtc \"SELECT 1 FROM pg_roles WHERE rolname='dratetor'\" | grep -q 1 || psql -qc \"CREATE ROLE dratetor LOGIN PASSWORD 'dratetor'\""
su postgres -c "psql -qtc \"SELECT 1 FROM pg_database WHERE datname='dratetor_test'\" | grep -q 1 || psql -qc 'CREATE DATABASE dratetor_test OWNER dratetor'"
