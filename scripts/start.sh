#!/usr/bin/env bash
# Starts the program as a user would: MariaDB and the SQL Server stand-in on loopback (started
# if not running; the database is created and seeded on first start), then the built program
# under Mono, on the user's display or, without one, in Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/services.sh
dotnet build src/CalbeTro.csproj -c Release -nologo -v q
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  exec mono src/bin/Release/net48/CalbeTro.exe
else
  exec xvfb-run -a -s "-screen 0 1920x1080x24" mono src/bin/Release/net48/CalbeTro.exe
fi
