#!/usr/bin/env bash
# Starts the MariaDB server that stands in for the Oracle database holding LROE_PKG, on 127.0.0.1:3306,
# creates the login lroe/lroe and loads stubs/LROE_PKG.sql. Installs Debian's mariadb-server when
# mariadbd is missing. A server that already answers is reused, so running it twice does no harm.
set -euo pipefail
cd "$(dirname "$0")"
DATOS="${DALRAZO_BD_DATOS:-/tmp/dalrazo-bd-mariadb}"

if ! command -v mariadbd >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi

if ! mariadb-admin --protocol=tcp -h 127.0.0.1 -P 3306 ping >/dev/null 2>&1; then
    if [ ! -d "$DATOS/mysql" ]; then
        mkdir -p "$DATOS"
        mariadb-install-db --user=mysql --datadir="$DATOS" >/dev/null 2>&1
    fi
    mkdir -p /run/mysqld
    chown mysql /run/mysqld
    setsid mariadbd --user=mysql --datadir="$DATOS" --bind-address=127.0.0.1 --port=3306 \
        --socket=/run/mysqld/mysqld.sock >"$DATOS.log" 2>&1 < /dev/null &
    for _ in $(seq 60); do
        mariadb-admin --protocol=tcp -h 127.0.0.1 -P 3306 ping >/dev/null 2>&1 && break
        sleep 1
    done
fi

mariadb -u root <<'SQL'
CREATE USER IF NOT EXISTS 'lroe'@'127.0.0.1' IDENTIFIED BY 'lroe';
GRANT ALL ON LROE_PKG.* TO 'lroe'@'127.0.0.1';
SQL
mariadb --protocol=tcp -h 127.0.0.1 -P 3306 -u lroe -plroe < LROE_PKG.sql
echo "LROE_PKG stand-in ready on 127.0.0.1:3306"
