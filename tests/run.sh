#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono in a virtual display.
# Prints a closing line "N passed, N failed"; exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
bash stubs/setup.sh || exit 1
dotnet build tests/ThaiReferSync.Tests.csproj -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Debug/net48/ThaiReferSync.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee /tmp/thairefersync-tests.log
summary=$(grep -E "Total: [0-9]+" /tmp/thairefersync-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Errors: ([0-9]+), Failed: ([0-9]+).*/\1 \2/' <<<"$summary" | awk '{print $1+$2}')
if [ -z "$summary" ]; then total=0; failed=1; fi
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ]
