#!/usr/bin/env bash
# Builds BellaLix, starts MariaDB and the SQL Server stand-in (scripts/services.sh), runs the
# tests under Mono inside xvfb-run, and stops what it started.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
export MONO_IOMAP=all
dotnet build BellaLix.sln -nologo -v q
BELLALIX_FRESH=1 bash scripts/services.sh start
trap 'bash scripts/services.sh stop' EXIT
runner="$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
set +e
xvfb-run -a mono "$runner" tests/BellaLix.Tests/bin/Debug/net48/BellaLix.Tests.dll -noshadow -parallel none "$@" | tee .run/test.log
status=${PIPESTATUS[0]}
set -e
# The runner's own summary, as the plain closing line.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' .run/test.log | tail -1 |
  while read -r total errors failed skipped; do
    echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
  done
exit $status
