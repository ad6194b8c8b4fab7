#!/usr/bin/env bash
# 全テストをビルドして実行する（Mono、xvfb-run）。最後の行に "N passed, N failed" を出す。
set -u
top=$(cd "$(dirname "$0")" && pwd)
cd "$top"
dotnet build tests/Tests.csproj -nologo -v q || { echo "build failed"; exit 1; }
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
out=$(mktemp)
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$out" | tail -1)
rm -f "$out"
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
