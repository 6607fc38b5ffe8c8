#!/bin/sh
# Builds the program, creates its database when it is missing, and starts it with Mono.
set -e
cd "$(dirname "$0")/.."
scripts/db.sh
dotnet build src/JalroZo.csproj
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono JalroZo.exe
