#!/usr/bin/env bash
# Builds and runs the WinForm example under Xvfb: bash examples/winform/run.sh click
set -e
cd "$(dirname "$0")"
dotnet build -v q -nologo WinFormExample.csproj >/dev/null
xvfb-run -a mono bin/Debug/net48/WinFormExample.exe "$@"
