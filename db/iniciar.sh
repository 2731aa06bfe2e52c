#!/usr/bin/env bash
# Starts MariaDB on 127.0.0.1:3306 with the settings the program needs, unless it is running already,
# and (re)creates the database from schema.sql and ejemplo.sql. Its data folder is $RENRIRA_DATOS.
# `bash db/iniciar.sh detener` stops it.
set -eu
cd "$(dirname "$0")"
DATOS=${RENRIRA_DATOS:-/tmp/renrira-mariadb}
SOCKET=$DATOS/mysqld.sock
if [ "${1:-}" = detener ]; then
  mariadb-admin --socket="$SOCKET" -uroot shutdown 2>/dev/null || true
  exit 0
fi
if ! mariadb-admin --socket="$SOCKET" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$DATOS/mysql" ]; then
    mkdir -p "$DATOS"
    mariadb-install-db --user="$(id -un)" --datadir="$DATOS" --auth-root-authentication-method=socket >/dev/null
  fi
  mariadbd --user="$(id -un)" --datadir="$DATOS" --socket="$SOCKET" --pid-file="$DATOS/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --lower-case-table-names=1 --sql-mode=NO_ENGINE_SUBSTITUTION \
    --log-error="$DATOS/error.log" >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --socket="$SOCKET" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
{ echo "drop database if exists renrira;"; cat schema.sql ejemplo.sql; } | mariadb --socket="$SOCKET" -uroot
