#!/usr/bin/env bash
# Builds if needed, then starts the stand-in BricsCAD host with the plug-in in the plug-in's
# folder; commands are read from standard input (QUIT or end of input stops it).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build caddirektelui.csproj -nologo -v q >&2
cd bin/Debug/net48
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
exec "${run[@]}" mono bricscad.exe caddirektelui.dll
