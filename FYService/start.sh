#!/usr/bin/env bash
# 启动 Web 服务: 用 ASP.NET 宿主 (stubs/AspNetHost, 代替 IIS) 在 127.0.0.1:${FY_WS_PORT:-8090} 上提供 FYService 文件夹。
# Starts the web services in the background after the database; builds nothing (run `dotnet build` first).
#   FY_WS_PORT  port of the host (default 8090); the client's NowURL is http://127.0.0.1:<port>/
#   FY_DB_PORT  port of the database (default 3307); db/start.sh runs first when nothing answers there
# Log and pid: .run/aspnethost-<port>.log / .pid at the repository root.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PORT="${FY_WS_PORT:-8090}"
DB_PORT="${FY_DB_PORT:-3307}"
RUN_DIR="$ROOT/.run"
LOG="$RUN_DIR/aspnethost-$PORT.log"
PID="$RUN_DIR/aspnethost-$PORT.pid"
WSDL="http://127.0.0.1:$PORT/FY_Gift.asmx?WSDL"
cd "$ROOT"
mkdir -p "$RUN_DIR"

#region 数据库
if ! mariadb-admin --no-defaults -h 127.0.0.1 -P "$DB_PORT" -u root ping >/dev/null 2>&1; then
    bash db/start.sh
fi
#endregion

#region 启动宿主
if curl -sf -m 60 -o /dev/null "$WSDL"; then
    echo "FYService/start.sh: the web services already answer on 127.0.0.1:$PORT"
    exit 0
fi
HOST_EXE="$(ls stubs/AspNetHost/bin/*/net48/AspNetHost.exe 2>/dev/null | head -n 1 || true)"
if [ -z "$HOST_EXE" ] || [ ! -f FYService/bin/FYService.dll ]; then
    echo "FYService/start.sh: build first (dotnet build): AspNetHost.exe or FYService/bin/FYService.dll is missing" >&2
    exit 1
fi
setsid nohup mono "$HOST_EXE" FYService "$PORT" > "$LOG" 2>&1 < /dev/null &
echo $! > "$PID"
#endregion

#region 等待 WSDL
for _ in $(seq 1 90); do
    if curl -sf -m 60 -o /dev/null "$WSDL"; then
        echo "FYService/start.sh: web services ready on http://127.0.0.1:$PORT/ (log $LOG)"
        exit 0
    fi
    if ! kill -0 "$(cat "$PID")" 2>/dev/null; then
        break
    fi
    sleep 1
done
echo "FYService/start.sh: the host did not answer $WSDL" >&2
tail -n 30 "$LOG" >&2 || true
exit 1
#endregion
