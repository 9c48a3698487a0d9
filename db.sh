#!/bin/bash
# Starts this machine's PostgreSQL (installing it when missing) and creates the database, its user and the table.
set -e
cd "$(dirname "$0")"
command -v pg_ctlcluster >/dev/null || { apt-get update && apt-get install -y postgresql; }
service postgresql start
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAc "$1"; }
[ -n "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'gxuser'")" ] || sql "CREATE ROLE gxuser LOGIN PASSWORD 'gxuser'"
[ -n "$(sql "SELECT 1 FROM pg_database WHERE datname = 'centroarmazenagem'")" ] || sql "CREATE DATABASE centroarmazenagem OWNER gxuser"
PGPASSWORD=gxuser PGOPTIONS="-c client_min_messages=warning" psql -q -h localhost -U gxuser -d centroarmazenagem -v ON_ERROR_STOP=1 -f src/CentroArmazenagem.sql
