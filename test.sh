#!/usr/bin/env bash
# Builds the program and its tests, and runs every test under Xvfb. Prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/BrateTro.Tests/BrateTro.Tests.csproj -nologo -v q
xvfb-run -a -s "-screen 0 1280x1024x24" mono --debug tests/BrateTro.Tests/bin/Debug/net48/BrateTro.Tests.exe
