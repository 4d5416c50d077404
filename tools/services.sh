#!/bin/bash
# Starts what the program and its tests need on this machine: MariaDB (standing in for SQL Server)
# with the program's database and user, and the test database.
set -euo pipefail
service mariadb start >/dev/null
for db in classic classic_test; do
  mariadb -e "CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4;"
done
for host in 127.0.0.1 localhost; do
  mariadb -e "CREATE USER IF NOT EXISTS 'classic'@'$host' IDENTIFIED BY 'classic';
    GRANT ALL PRIVILEGES ON classic.* TO 'classic'@'$host';
    GRANT ALL PRIVILEGES ON classic_test.* TO 'classic'@'$host';"
done
mariadb -e "FLUSH PRIVILEGES;"
# The message broker of the central-server features (Shared.Messaging.Standard stand-in).
service rabbitmq-server status >/dev/null 2>&1 || service rabbitmq-server start >/dev/null
