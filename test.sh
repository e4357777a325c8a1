#!/usr/bin/env bash
# Builds everything in Program.sln and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x800x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/Program.Tests/bin/Debug/Program.Tests.dll -parallel none -noshadow
