#!/usr/bin/env bash
# Builds the solution and runs every test under mono with a virtual display; ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build ControlIDExtract.sln -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
xvfb-run -a mono "$runner" tests/bin/Release/net48/ControlIDExtract.Tests.dll -noappdomain -parallel none 2>&1 | tee "$out"
code=${PIPESTATUS[0]}
total=$(grep -oP 'Total: \K[0-9]+' "$out" | tail -1)
failed=$(grep -oP 'Failed: \K[0-9]+' "$out" | tail -1)
errors=$(grep -oP 'Errors: \K[0-9]+' "$out" | tail -1)
skipped=$(grep -oP 'Skipped: \K[0-9]+' "$out" | tail -1)
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); [ "$total" -gt 0 ] || failed=$((failed + 1))
echo "$(( total - ${failed} - ${skipped:-0} )) passed, ${failed} failed"
[ "$code" -eq 0 ] && [ "$failed" -eq 0 ]
