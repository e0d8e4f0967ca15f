#!/usr/bin/env bash
# Prepares the SMART database stand-in on this machine's PostgreSQL: starts it, creates the role
# smart (password smart) and the database named by the argument (smart when none), and applies
# seed.sql, which keeps the rows already there.
set -e
banco=${1:-smart}
pg_lsclusters -h | while read -r versao nome _; do pg_ctlcluster "$versao" "$nome" start 2>/dev/null || true; done
sql() { runuser -u postgres -- psql -tAc "$1"; }
[ "$(sql "select 1 from pg_roles where rolname = 'smart'")" = 1 ] || sql "create role smart login password 'smart'" >/dev/null
[ "$(sql "select 1 from pg_database where datname = '$banco'")" = 1 ] || runuser -u postgres -- createdb -O smart "$banco"
PGPASSWORD=smart psql -h localhost -U smart -d "$banco" -q -f "$(dirname "$0")/seed.sql"
