#!/usr/bin/env bash
# Starts the two database servers that stubs/odbc.ini points at, on loopback, with their own data
# folders: PostgreSQL 15 on port 55432 (the source database odt_source) and MariaDB on port 33307
# (the target database odt_target). Both logins are odt / odt. A server that already answers is
# left running; the sample tables are made anew on every run, so running it twice is safe.
# Run it as root.
set -euo pipefail
dir=${ODT_DB_DIR:-/tmp/odt-db}
pgbin=/usr/lib/postgresql/15/bin
mkdir -p "$dir/pg" "$dir/maria"
chown postgres:postgres "$dir/pg"
chmod 700 "$dir/pg"

as_postgres() { runuser -u postgres -- "$@"; }
psql_pg() { as_postgres psql -h 127.0.0.1 -p 55432 -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
maria() { mariadb --socket="$dir/maria/mysqld.sock" -u root "$@"; }

# PostgreSQL
if ! as_postgres "$pgbin/pg_isready" -h 127.0.0.1 -p 55432 -q; then
	[ -f "$dir/pg/data/PG_VERSION" ] || as_postgres "$pgbin/initdb" -D "$dir/pg/data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
	as_postgres "$pgbin/pg_ctl" -D "$dir/pg/data" -l "$dir/pg/server.log" -w \
		-o "-c listen_addresses=127.0.0.1 -c port=55432 -c unix_socket_directories=$dir/pg" start >/dev/null
fi
psql_pg -d postgres <<'SQL'
SELECT 'CREATE ROLE odt LOGIN PASSWORD ''odt''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'odt')\gexec
SELECT 'CREATE DATABASE odt_source OWNER odt ENCODING ''UTF8''' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'odt_source')\gexec
SQL
PGPASSWORD=odt PGOPTIONS=--client-min-messages=warning psql -h 127.0.0.1 -p 55432 -U odt -d odt_source -v ON_ERROR_STOP=1 -q <<'SQL'
DROP SCHEMA IF EXISTS sales CASCADE;
CREATE SCHEMA sales;
CREATE TABLE sales.customers (id integer PRIMARY KEY, name varchar(60) NOT NULL, city varchar(60));
CREATE TABLE sales.orders (id integer PRIMARY KEY, customer_id integer NOT NULL, amount numeric(10,2), note varchar(200));
CREATE VIEW sales.big_orders AS SELECT id, customer_id, amount FROM sales.orders WHERE amount >= 100;
INSERT INTO sales.customers VALUES
	(1, 'Анна Петрова', 'Москва'),
	(2, 'Jürgen Müller', 'München'),
	(3, 'Zoë Dubois', NULL),
	(4, '李雷', '北京'),
	(5, 'Plain Name', 'Boston');
INSERT INTO sales.orders VALUES
	(1, 1, 150.25, 'Первый заказ'),
	(2, 1, 99.99, NULL),
	(3, 2, 1234.50, 'Größe L'),
	(4, 3, NULL, 'no amount'),
	(5, 5, 0.01, 'a < b & c');
SQL

# MariaDB
if ! mariadb-admin --socket="$dir/maria/mysqld.sock" -u root ping >/dev/null 2>&1; then
	[ -d "$dir/maria/data/mysql" ] || mariadb-install-db --user=root --datadir="$dir/maria/data" \
		--auth-root-authentication-method=socket >/dev/null 2>&1
	mariadbd --user=root --datadir="$dir/maria/data" --port=33307 --bind-address=127.0.0.1 \
		--socket="$dir/maria/mysqld.sock" --pid-file="$dir/maria/mysqld.pid" \
		--log-error="$dir/maria/server.log" --character-set-server=utf8mb4 >/dev/null 2>&1 &
	for i in $(seq 1 60); do
		mariadb-admin --socket="$dir/maria/mysqld.sock" -u root ping >/dev/null 2>&1 && break
		sleep 1
	done
fi
maria <<'SQL'
CREATE DATABASE IF NOT EXISTS odt_target CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'odt'@'localhost' IDENTIFIED BY 'odt';
CREATE USER IF NOT EXISTS 'odt'@'127.0.0.1' IDENTIFIED BY 'odt';
GRANT ALL ON odt_target.* TO 'odt'@'localhost';
GRANT ALL ON odt_target.* TO 'odt'@'127.0.0.1';
USE odt_target;
DROP VIEW IF EXISTS big_orders;
DROP TABLE IF EXISTS orders, customers;
CREATE TABLE customers (id int PRIMARY KEY, name varchar(60) NOT NULL, city varchar(60) NULL);
CREATE TABLE orders (id int PRIMARY KEY, customer_id int NOT NULL, amount decimal(10,2) NULL, note varchar(200) NULL);
CREATE VIEW big_orders AS SELECT id, customer_id, amount FROM orders WHERE amount >= 100;
SQL
echo "databases ready: PostgreSQL 127.0.0.1:55432 odt_source, MariaDB 127.0.0.1:33307 odt_target"
