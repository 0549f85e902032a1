#!/usr/bin/env bash
# Starts NewObroRel with its stand-ins: the SQL Server stand-in (schema + sample data, 127.0.0.1:1433), the GM server
# stand-in (127.0.0.1:15010, it prints the notices it gets), then the
# program under Mono (on $DISPLAY, or on a virtual one when there is none). The stand-ins stop when the program closes.
# The program keeps its files (dbConnection.dat, ...) and the stand-in its database in ./run/.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NewObroRel.sln
mkdir -p run
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe --port "${SQL_PORT:-1433}" --db run/game.db \
  --schema 003_NewObroRel/src/Database/GameDatabase.sql --user sa --password obrorel \
  --load stubs/SqlServer/sample-data.sql &
STANDINS=$!
mono stubs/GmServer/bin/Debug/net48/GmServer.exe "${GM_PORT:-15010}" &
STANDINS="$STANDINS $!"
trap 'kill $STANDINS 2>/dev/null || true' EXIT
cd run
if [ -n "${DISPLAY:-}" ]; then
  mono ../003_NewObroRel/src/bin/Debug/net48/NewObroRel.exe
else
  xvfb-run -a mono ../003_NewObroRel/src/bin/Debug/net48/NewObroRel.exe
fi
