#!/usr/bin/env bash
# Stand-in for the Oracle server: a local MariaDB that the System.Data.OracleClient stand-in talks to.
# Installs Debian's mariadb-server when missing, starts it on 127.0.0.1:3306 when it is not running,
# creates database and user torrelio and loads the schema. Safe to run twice.
set -e
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  nohup mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/mariadbd.log 2>&1 &
  for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
  mariadb-admin ping --silent >/dev/null
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS torrelio;
  CREATE USER IF NOT EXISTS 'torrelio'@'%' IDENTIFIED BY 'torrelio';
  CREATE USER IF NOT EXISTS 'torrelio'@'localhost' IDENTIFIED BY 'torrelio';
  GRANT ALL ON torrelio.* TO 'torrelio'@'%', 'torrelio'@'localhost';"
mariadb torrelio < TORRELIO.DAL/TORRELIO.sql
