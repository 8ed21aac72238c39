#!/bin/bash
# Starts the database and the program under the current display.
set -e
cd "$(dirname "$0")"
bash db/start.sh
dotnet build src -v quiet -nologo
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono DRGNational.exe
