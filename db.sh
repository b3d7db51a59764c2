#!/usr/bin/env bash
# Starts the local PostgreSQL server of the SelraVel database (port 55432, as App.config names it)
# unless it runs already, and loads src/SelraVel.sql into a new database "selravel" where there is none.
# With --fresh the database is dropped and made anew first.
set -euo pipefail
cd "$(dirname "$0")"
port=55432
dir=${SELRAVEL_PGDATA:-${TMPDIR:-/tmp}/selravel-pg}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -c "$*"; else bash -c "$*"; fi; }
if [ ! -f "$dir/PG_VERSION" ]; then
  mkdir -p "$dir"
  [ "$(id -u)" = 0 ] && chown postgres "$dir"
  as_pg "$bin/initdb -D '$dir' -U postgres --auth=trust" > /dev/null
fi
if ! as_pg "$bin/pg_ctl -D '$dir' status" > /dev/null 2>&1; then
  as_pg "$bin/pg_ctl -D '$dir' -l '$dir/server.log' -w -o \"-k '$dir' -p $port -c listen_addresses=localhost\" start" > /dev/null
fi
psql=(env PGOPTIONS='-c client_min_messages=warning' psql -X -q -v ON_ERROR_STOP=1 -h localhost -p "$port" -U postgres)
if [ "${1:-}" = --fresh ]; then
  "${psql[@]}" -d postgres -c 'DROP DATABASE IF EXISTS selravel'
fi
if [ -z "$("${psql[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'selravel'")" ]; then
  "${psql[@]}" -d postgres -c 'CREATE DATABASE selravel'
  "${psql[@]}" -d selravel -f src/SelraVel.sql
fi
