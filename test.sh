#!/bin/bash
# Builds everything and runs the tests under Mono; the last line is "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build FifaMaster09.sln -c Release -v quiet -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
MONO_IOMAP=all timeout 1500 xvfb-run -a mono "$runner" tests/bin/Release/net48/Tests.dll -noappdomain -parallel none > TestResults.log 2>&1
rc=$?
set -e
grep -v "^\s*$" TestResults.log | tail -40
total=$(grep -oE "Total: [0-9]+" TestResults.log | grep -oE "[0-9]+" | awk '{s+=$1} END {print s+0}')
failed=$(grep -oE "Failed: [0-9]+" TestResults.log | grep -oE "[0-9]+" | awk '{s+=$1} END {print s+0}')
skipped=$(grep -oE "Skipped: [0-9]+" TestResults.log | grep -oE "[0-9]+" | awk '{s+=$1} END {print s+0}')
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$rc" = 0 ] && [ "$total" -gt 0 ]
