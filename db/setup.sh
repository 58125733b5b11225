#!/usr/bin/env bash
# Starts PostgreSQL and makes the role fpj, its database fpj and the tables of db/schema.sql, anew.
set -e
cd "$(dirname "$0")"
# A server of an earlier run that is still being ended holds the socket's lock for a while: try again.
for i in $(seq 60); do service postgresql start >/dev/null 2>&1 && break; sleep 2; done
service postgresql start >/dev/null
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
SELECT 'CREATE ROLE fpj LOGIN PASSWORD ''fpj''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'fpj')\gexec
SELECT 'CREATE DATABASE fpj OWNER fpj' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'fpj')\gexec
SQL
PGPASSWORD=fpj PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U fpj fpj -f schema.sql
