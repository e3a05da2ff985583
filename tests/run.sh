#!/usr/bin/env bash
# Builds the game and its tests, then runs the tests under Xvfb with a throw-away HOME (the hall
# of fame and saved games are written there).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/LOTRgame.Tests -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home=$(mktemp -d)
status=0
# Tests with the trait Run=Alone (the program's quit) run in a process of their own.
for only in -notrait -trait; do
    HOME=$home xvfb-run -a mono "$runner" tests/LOTRgame.Tests/bin/Debug/net48/LOTRgame.Tests.dll -parallel none $only Run=Alone >> "$home/out" 2>&1 || status=1
done
cat "$home/out"
# The runners' summaries as one plain line: "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$home/out" |
    awk '{ p += $1 - $2 - $3 - $4; f += $2 + $3 } END { print p " passed, " f " failed" }'
exit $status
