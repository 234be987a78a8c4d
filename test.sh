#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb; ends on "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")"
dotnet build FENDEVEX.sln -nologo -v q -clp:ErrorsOnly || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
passed=0; failed=0; rc=0
# One Mono process per test assembly, so one assembly's crash cannot hide another's results.
for dll in bin/*.Tests.dll; do
  log=$(mktemp)
  xvfb-run -a mono "$runner" "$dll" -parallel none 2>&1 | tee "$log" || rc=1
  line=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1)
  if [ -z "$line" ]; then echo "no result from $dll"; failed=$((failed + 1)); rc=1; continue; fi
  read -r t e f s <<<"$(echo "$line" | grep -Eo '[0-9]+' | tr '\n' ' ')"
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
  rm -f "$log"
done
echo "$passed passed, $failed failed"
exit $rc
