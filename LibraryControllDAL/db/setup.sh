#!/usr/bin/env bash
# Installs and starts MariaDB (in the original database server's place), then creates the
# PublicLibrary database, its user and its procedures. Safe to run again.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS PublicLibrary;
    CREATE USER IF NOT EXISTS 'library'@'localhost' IDENTIFIED BY 'library';
    GRANT ALL ON PublicLibrary.* TO 'library'@'localhost';"
mariadb PublicLibrary < PublicLibrary.sql
