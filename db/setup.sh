#!/usr/bin/env bash
# Installs and starts MariaDB when needed, then creates the UMKB database, its user and its tables.
# Safe to run again. The user and password match src/appsettings.json.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mariadb >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi

if ! mariadb-admin ping >/dev/null 2>&1; then
  service mariadb start
  for _ in $(seq 30); do
    mariadb-admin ping >/dev/null 2>&1 && break
    sleep 1
  done
  mariadb-admin ping >/dev/null
fi

mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS umkb CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'umkb'@'127.0.0.1' IDENTIFIED BY 'umkb';
GRANT ALL PRIVILEGES ON umkb.* TO 'umkb'@'127.0.0.1';
SQL
mariadb umkb < umkb.sql
