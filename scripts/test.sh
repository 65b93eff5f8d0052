#!/usr/bin/env bash
# The test command: installs what is missing, starts MariaDB and the SQL Server stand-in on
# loopback with a fresh database, builds the program and its tests, runs the tests under Mono
# (in Xvfb) and ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/services.sh --fresh || { echo "0 passed, 1 failed"; exit 1; }
dotnet build tests/CalbeTro.Tests/CalbeTro.Tests.csproj -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
XUNIT="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
RESULTS="$(mktemp -d)/xunit-results.xml"
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1920x1080x24" mono "$XUNIT" tests/CalbeTro.Tests/bin/Release/net48/CalbeTro.Tests.dll \
  -parallel none -nologo -xml "$RESULTS" "$@"
rc=$?
if [ -s "$RESULTS" ]; then
  a=$(grep -o '<assembly [^>]*>' "$RESULTS")
  get() { echo "$a" | sed -nE "s/.* $1=\"([0-9]+)\".*/\1/p"; }
  passed=$(get passed); failed=$(( $(get failed) + $(get errors) )); skipped=$(get skipped)
else
  passed=0; failed=1; skipped=0; [ $rc -eq 0 ] && rc=1
fi
echo "$passed passed, $failed failed, $skipped skipped"
exit $rc
