#!/usr/bin/env bash
# Installs Mono, its FastCGI server, nginx and PostgreSQL, starts PostgreSQL and loads db/northwind.sql
# into the database that src/Web.config names. Running it again reloads the data.
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete mono-fastcgi-server4 nginx postgresql >/dev/null
service postgresql start
as_postgres() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'northwind'")" = 1 ] ||
    as_postgres "CREATE ROLE northwind LOGIN PASSWORD 'northwind'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'northwind'")" = 1 ] ||
    as_postgres "CREATE DATABASE northwind OWNER northwind"
PGPASSWORD=northwind PGOPTIONS=--client-min-messages=warning psql -q -h localhost -U northwind -d northwind -v ON_ERROR_STOP=1 -f db/northwind.sql
