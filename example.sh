#!/usr/bin/env bash
# Builds and runs the iutility library example (under Xvfb when no display is set).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build example/example.csproj -nologo -v q >&2
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
exec "${run[@]}" mono example/bin/Debug/net48/example.exe
