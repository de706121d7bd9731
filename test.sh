#!/usr/bin/env bash
# Builds everything, starts the stand-ins the tests need beside the test assembly, and runs the
# tests under Xvfb. The stand-ins stop when the tests end.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MES_JALTETOR.slnx -v q -nologo
. stubs/stubs.sh
start_stubs tests/MES_JALTETOR.Tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/MES_JALTETOR.Tests/MES_JALTETOR.Tests.csproj --no-build "$@"
