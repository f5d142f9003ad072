#!/usr/bin/env bash
# Builds everything and runs all the tests: starts the local PostgreSQL, creates the DbMaid database
# anew from Lorledex/Data/DbMaid.sql (role lorledex, as the config files say), then runs
# `dotnet test` under Xvfb (the updater's window is tested). Run as root (it uses `su postgres`).
set -euo pipefail
cd "$(dirname "$0")"
version=$(pg_lsclusters -h | awk 'NR == 1 {print $1}')
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'lorledex') THEN
    CREATE ROLE lorledex LOGIN PASSWORD 'lorledex';
  END IF;
END $$;
DROP DATABASE IF EXISTS dbmaid;
CREATE DATABASE dbmaid OWNER lorledex;
SQL
PGPASSWORD=lorledex psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U lorledex -d dbmaid -f Lorledex/Data/DbMaid.sql
MONO_IOMAP=all xvfb-run -a dotnet test Lorledex.sln
