#!/usr/bin/env bash
# 启动私有 MariaDB（仅 127.0.0.1），重建数据库 fycard，并按文件名顺序载入 db/*.sql。
# Starts a private MariaDB on 127.0.0.1 and (re)loads the database fycard from db/*.sql.
#   FY_DB_DIR  data directory (default /tmp/fy-mariadb); the socket is $FY_DB_DIR/sock
#   FY_DB_PORT TCP port       (default 3307)
# Idempotent: when a server already answers on the port it is used as it is. The database is loaded
# when it does not exist yet, or anew (dropped and loaded) with the argument --reload.
set -euo pipefail

DB_DIR="${FY_DB_DIR:-/tmp/fy-mariadb}"
DB_PORT="${FY_DB_PORT:-3307}"
SQL_DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
SOCK="$DB_DIR/sock"
PATH="$PATH:/usr/sbin:/usr/bin"

#region 等待 mariadb-server 安装
find_mariadbd() { command -v mariadbd 2>/dev/null || true; }

if [ -z "$(find_mariadbd)" ]; then
    echo "db/start.sh: mariadbd not found, waiting for the mariadb-server install..."
    for _ in $(seq 1 60); do
        [ -n "$(find_mariadbd)" ] && command -v mariadb >/dev/null 2>&1 && break
        sleep 5
    done
fi
if [ -z "$(find_mariadbd)" ] || ! command -v mariadb >/dev/null 2>&1; then
    echo "db/start.sh: installing mariadb-server with apt-get"
    export DEBIAN_FRONTEND=noninteractive
    apt-get -o DPkg::Lock::Timeout=600 install -y mariadb-server mariadb-client \
        || { apt-get -o DPkg::Lock::Timeout=600 update && apt-get -o DPkg::Lock::Timeout=600 install -y mariadb-server mariadb-client; }
fi
MARIADBD="$(find_mariadbd)"
#endregion

#region 启动服务器
ping_tcp()  { mariadb-admin --no-defaults -h 127.0.0.1 -P "$DB_PORT" -u root ping >/dev/null 2>&1; }
ping_sock() { mariadb-admin --no-defaults -S "$SOCK" -u root ping >/dev/null 2>&1; }

if ping_tcp; then
    echo "db/start.sh: a server already answers on 127.0.0.1:$DB_PORT"
else
    mkdir -p "$DB_DIR"
    if [ ! -d "$DB_DIR/mysql" ]; then
        mariadb-install-db --no-defaults --datadir="$DB_DIR" --user=root \
            --auth-root-authentication-method=normal --lower-case-table-names=1 \
            > "$DB_DIR/install.log" 2>&1 \
            || { cat "$DB_DIR/install.log" >&2; exit 1; }
    fi
    setsid nohup "$MARIADBD" --no-defaults --datadir="$DB_DIR" --user=root \
        --bind-address=127.0.0.1 --port="$DB_PORT" --socket="$SOCK" \
        --pid-file="$DB_DIR/mariadbd.pid" --log-error="$DB_DIR/err.log" \
        --lower-case-table-names=1 --sql-mode=MSSQL \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        < /dev/null > /dev/null 2>&1 &
    for _ in $(seq 1 120); do
        ping_tcp && break
        sleep 0.5
    done
    if ! ping_tcp; then
        echo "db/start.sh: the server did not answer on 127.0.0.1:$DB_PORT" >&2
        tail -n 30 "$DB_DIR/err.log" >&2 || true
        exit 1
    fi
fi
#endregion

#region 重建数据库并载入脚本
if ping_sock; then
    CLIENT=(mariadb --no-defaults -S "$SOCK" -u root --default-character-set=utf8mb4)
else
    CLIENT=(mariadb --no-defaults -h 127.0.0.1 -P "$DB_PORT" -u root --default-character-set=utf8mb4)
fi

if [ "${1:-}" != "--reload" ] && "${CLIENT[@]}" -e "USE fycard" 2>/dev/null; then
    echo "db/start.sh: fycard ready on 127.0.0.1:$DB_PORT (kept as it is)"
    exit 0
fi
"${CLIENT[@]}" -e "DROP DATABASE IF EXISTS fycard; CREATE DATABASE fycard CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
for f in "$SQL_DIR"/*.sql; do
    [ -e "$f" ] || continue
    echo "db/start.sh: loading $(basename "$f")"
    "${CLIENT[@]}" fycard < "$f"
done
echo "db/start.sh: fycard ready on 127.0.0.1:$DB_PORT (socket $SOCK)"
#endregion
