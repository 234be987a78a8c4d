#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb; ends on "N passed, N failed".
set -eo pipefail
cd "$(dirname "$0")"
dotnet build FENDEVEX.sln -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$runner" bin/*.Tests.dll -parallel none -noshadow 2>&1 | tee /tmp/fendevex-tests.log
rc=${PIPESTATUS[0]}
set -e
total=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' /tmp/fendevex-tests.log | tail -1)
read -r t e f s <<<"$(echo "$total" | grep -Eo '[0-9]+' | tr '\n' ' ')"
echo "$((t - f - s)) passed, $((f + e)) failed"
exit $rc
