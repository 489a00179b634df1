#!/usr/bin/env bash
# すべてをビルドし、すべてのテストを Mono と Xvfb で実行する
set -euo pipefail
cd "$(dirname "$0")"
dotnet build talranex.slnx
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log=$(mktemp)
status=0
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/talranex.Tests/bin/Debug/net48/talranex.Tests.dll -noshadow 2>&1 | grep -v '^ALSA lib' | tee "$log" || status=$?
# 集計を「N passed, N failed」の形で出す
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tr -dc '0-9 ' | tr -s ' ')
read -r total errors failed skipped <<< "${summary:-0 0 0 0}"
echo "xunit: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
rm -f "$log"
[ "$total" -gt 0 ] || status=1
exit $status
