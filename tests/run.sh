#!/bin/bash
# Builds the program and its tests, then runs the xunit tests under Mono in a virtual X display.
# Ends with "N passed, N failed"; exits non-zero when a test fails or nothing ran.
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build tests/NodeMonitor.Tests/NodeMonitor.Tests.csproj -nologo -v q || exit 1
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
OUT=tests/NodeMonitor.Tests/bin/Debug/net48
LOG=$(mktemp)
run() {
    (cd "$OUT" && MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" \
        mono "$RUNNER" NodeMonitor.Tests.dll -parallel none -noappdomain "$@") 2>&1 | tee "$LOG"
}
run "$@"
LINE=$(grep -E "Total: [0-9]+" "$LOG" | tail -1)
# Mono under Xvfb now and then aborts the whole runner (no summary at all): run it once more.
if [ -z "$LINE" ]; then
    echo "runner ended without a summary; running the tests again"
    run "$@"
    LINE=$(grep -E "Total: [0-9]+" "$LOG" | tail -1)
fi
TOTAL=$(echo "$LINE" | sed -E 's/.*Total: ([0-9]+).*/\1/')
FAILED=$(echo "$LINE" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
ERRORS=$(echo "$LINE" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
SKIPPED=$(echo "$LINE" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
rm -f "$LOG"
if [ -z "$LINE" ]; then echo "0 passed, 1 failed"; exit 1; fi
FAILED=$((FAILED + ERRORS))
echo "$((TOTAL - FAILED - SKIPPED)) passed, $FAILED failed"
[ "$FAILED" -eq 0 ] && [ "$TOTAL" -gt 0 ]
