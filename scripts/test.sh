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
# The runner runs the tests in its own application domain (-noappdomain), so that no unload
# aborts the UI thread at the end; the tests' configuration becomes the runner's.
rm -rf .run/xunit
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')"
cp -r "${packages%/}/xunit.runner.console/2.9.3/tools/net48" .run/xunit
sed 's|<configuration>|<configuration>\n  <startup><supportedRuntime version="v4.0" sku=".NETFramework,Version=v4.8" /></startup>|' \
    tests/BellaLix.Tests/App.config > .run/xunit/xunit.console.exe.config
set +e
timeout -k 10 1800 xvfb-run -a -s "-screen 0 1600x1000x24" mono .run/xunit/xunit.console.exe tests/BellaLix.Tests/bin/Debug/net48/BellaLix.Tests.dll \
    -noshadow -noappdomain -parallel none "$@" | tee .run/test.log
status=${PIPESTATUS[0]}
set -e
# The runner's own summary, as the plain closing line. Mono may end the runner with an error
# from its timer thread after the summary is written (and a hang is cut off); the summary decides then.
summary=$(sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' .run/test.log | tail -1)
[ -n "$summary" ] || exit $(( status == 0 ? 1 : status ))
read -r total errors failed skipped <<< "$summary"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
[ $((errors + failed)) = 0 ]
