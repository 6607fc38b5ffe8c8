#!/bin/sh
# Builds the program and its tests, and runs the tests under Mono in a virtual X display.
set -e
cd "$(dirname "$0")/.."
scripts/db.sh
dotnet build tests/JalroZo.Tests/JalroZo.Tests.csproj
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/JalroZo.Tests/bin/Debug/net48/JalroZo.Tests.dll -parallel none "$@"
