#!/usr/bin/env bash
# Installs what the tests need from Debian's packages, starts PostgreSQL and MariaDB on
# 127.0.0.1 and creates the test database, user (dratetor / dratetor), tables and procedures on both,
# then starts the example web site (examples/web/start.sh; stop it with examples/web/stop.sh).
set -e
need=""
for p in mono-complete mariadb-server unixodbc odbc-postgresql xvfb nginx mono-fastcgi-server4; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pg_ctlcluster 15 main start 2>/dev/null || true
service mariadb start >/dev/null
mariadb < "$(dirname "$0")/Dratetor.Tests/db/mysql.sql"
su postgres -c "psql -qtc \"SELECT 1 FROM pg_roles WHERE rolname='dratetor'\" | grep -q 1 || psql -qc \"CREATE ROLE dratetor LOGIN PASSWORD 'dratetor'\""
su postgres -c "psql -qtc \"SELECT 1 FROM pg_database WHERE datname='dratetor_test'\" | grep -q 1 || psql -qc 'CREATE DATABASE dratetor_test OWNER dratetor'"
PGPASSWORD=dratetor PGOPTIONS=--client-min-messages=warning psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U dratetor dratetor_test -f "$(dirname "$0")/Dratetor.Tests/db/postgresql.sql"
bash "$(dirname "$0")/../examples/web/stop.sh"
bash "$(dirname "$0")/../examples/web/start.sh"
