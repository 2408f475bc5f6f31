#!/usr/bin/env bash
# Starts PostgreSQL and the CUPS PDF printer (the stand-in for a real printer), then (re)creates the
# cybelix database with the schema and the sample data.
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
su postgres -c "psql -q -c \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'cybelix') THEN CREATE ROLE cybelix LOGIN PASSWORD 'cybelix'; END IF; END\\\$\\\$\""
su postgres -c "psql -q -c 'DROP DATABASE IF EXISTS cybelix' -c 'CREATE DATABASE cybelix OWNER cybelix'"
PGPASSWORD=cybelix PGOPTIONS='--client-min-messages=warning' psql -h 127.0.0.1 -U cybelix -d cybelix -q -v ON_ERROR_STOP=1 -f schema.sql -f sample.sql
if command -v cupsd >/dev/null; then
    pgrep -x cupsd >/dev/null || cupsd
    sleep 1
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || lpadmin -p PDF -E -v cups-pdf:/ -m raw
    lpadmin -d PDF
fi
