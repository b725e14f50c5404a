#!/usr/bin/env bash
# Builds the back end, then serves src/ with fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (default 8080),
# in the foreground until stopped; stopping it stops both.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}

dotnet build src/AlroRa.Web.csproj -nologo -v q
[ -f src/App_Data/SeldeRen.db ] || sqlite3 src/App_Data/SeldeRen.db < src/App_Data/SeldeRen.sql
mkdir -p eventlog
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
sed -e "s|@PORT@|$PORT|; s|@RUN@|$run|g; s|@ROOT@|$PWD/src|" nginx.conf > "$run/nginx.conf"

MONO_EVENTLOG_TYPE="local:$PWD/eventlog" fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=unix:"$run/fastcgi.sock" &
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/PhotoService.svc and http://127.0.0.1:$PORT/SeldeRenSyncService.svc"
wait -n
