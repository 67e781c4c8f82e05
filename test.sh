#!/usr/bin/env bash
# Builds the plug-in and its tests, then runs every test (under Xvfb when no display is set).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/caddirektelui.Tests.csproj -nologo
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
timeout 1200 "${run[@]}" dotnet test tests/caddirektelui.Tests.csproj --no-build -nologo
