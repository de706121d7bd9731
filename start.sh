#!/usr/bin/env bash
# Builds the terminal, starts the MES server and PLC stand-ins, and runs the terminal under Xvfb
# from the folder that holds its .ini files. The stand-ins stop when the terminal ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MES_JALTETOR.slnx -v q -nologo
. stubs/stubs.sh
APP_DIR=src/bin/Debug/net48
start_stubs "$APP_DIR"
cd "$APP_DIR"
xvfb-run -a -s "-screen 0 1280x1024x24" mono mes_jaltetor_A003.exe
