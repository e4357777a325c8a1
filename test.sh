#!/usr/bin/env bash
# Builds everything in Program.sln and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
# The mail helper the program starts (EASHelper.exe) ends only when a call back to the program fails; end those a test left running,
# which otherwise hold the run's output open.
trap 'pkill -f "$PWD/tests/Program.Tests/bin/Debug/EASHelper.exe" || true' EXIT
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x800x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/Program.Tests/bin/Debug/Program.Tests.dll -parallel none -noshadow
