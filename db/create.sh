#!/bin/sh
# Creates the role and the database dbConsoleData on this machine's PostgreSQL and loads
# db/schema.sql. Idempotent. PostgreSQL must already run; this runs psql as the postgres
# user (needs root or the postgres account). The role's name and password are the local
# development ones that MelriNix.exe.config's "MelriNix.PostgreSql" setting names.
set -eu
cd "$(dirname "$0")"
ROLE=${MELRINIX_DB_USER:-melrinix}
PASS=${MELRINIX_DB_PASSWORD:-melrinix}
DB=dbConsoleData
if [ "$(id -un)" = postgres ]; then PSQL="psql"; else PSQL="runuser -u postgres -- psql"; fi
$PSQL -v ON_ERROR_STOP=1 -q -d postgres -v role="$ROLE" -v pass="$PASS" <<'SQL'
SELECT format('CREATE ROLE %I LOGIN PASSWORD %L', :'role', :'pass')
 WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'role') \gexec
SELECT format('ALTER ROLE %I LOGIN PASSWORD %L', :'role', :'pass') \gexec
SELECT format('CREATE DATABASE %I OWNER %I', 'dbConsoleData', :'role')
 WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = 'dbConsoleData') \gexec
SQL
# The schema is loaded as the owning role, so it owns the tables it makes.
PGPASSWORD="$PASS" psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U "$ROLE" -d "$DB" -f schema.sql
echo "dbConsoleData ready for role $ROLE on 127.0.0.1"
