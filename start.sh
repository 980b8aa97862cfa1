#!/usr/bin/env bash
# Starts the program the way a kiosk runs it: builds, starts the SQL Server stand-in in the
# background (data in ./veri, port 14330 as App.config says), runs the program under Mono, and
# stops the stand-in when the program closes. Without a desktop, start Xvfb and set DISPLAY first.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/LogoUretim.Module.csproj -v q -nologo
dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo
export LOGOURETIM_SQL_PORT="${LOGOURETIM_SQL_PORT:-14330}"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data "${LOGOURETIM_VERI:-$PWD/veri}" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$LOGOURETIM_SQL_PORT) 2>/dev/null && break; sleep 0.2; done
MONO_IOMAP=all mono src/bin/Debug/net48/LogoUretim.Module.exe
