#!/usr/bin/env bash
# Builds both parts, their examples and the tests, then runs the tests under Mono with Xvfb.
# Ends with the line "N passed, N failed"; exits non-zero when a build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
shopt -s nullglob
for project in tests/Tests.csproj examples/*/*.csproj; do
    dotnet build -nologo -v q "$project"
done
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none 2>&1 | tee "$log" || status=$?
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ -n "$summary" ] && [ "$status" -eq 0 ] && [ "$((errors + failed))" -eq 0 ]
