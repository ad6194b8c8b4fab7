#!/usr/bin/env bash
# SimpleGraphV2 を起動する。必要ならビルドしてから Mono で実行する。
# 使い方: ./run.sh [データファイル]
set -e
top=$(cd "$(dirname "$0")" && pwd)
exe="$top/SimpleGraphV2/bin/Debug/net48/SimpleGraphV2.exe"
newer=$(find "$top/GdiDraw/src" "$top/SimpleGraphV2/src" "$top/SimpleGraphV2/data" "$top/stubs" -newer "$exe" -type f 2>/dev/null | head -1 || true)
if [ ! -f "$exe" ] || [ -n "$newer" ]; then
  dotnet build "$top/SimpleGraphV2/SimpleGraphV2.csproj" -nologo -v q >&2
fi
export MONO_IOMAP=all
exec mono "$exe" "$@"
