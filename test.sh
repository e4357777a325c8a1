#!/usr/bin/env bash
# Builds everything in Program.sln and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
# The mail helper the program starts (EASHelper.exe) ends only when a call back to the program fails; end those a test left running,
# which otherwise hold the run's output open.
trap 'pkill -f "$PWD/tests/Program.Tests/bin/Debug/EASHelper.exe" || true' EXIT
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
# The tests run in the runner's own domain, the runner copied beside them with their config: Mono's unload of a test
# domain aborts the program's threads still running, and at times fails on it (an assertion on ThreadAbortException).
bin=tests/Program.Tests/bin/Debug
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.runner.reporters.net452.dll,xunit.runner.utility.net452.dll} $bin/
cp $bin/Program.Tests.dll.config $bin/xunit.console.exe.config
xvfb-run -a -s "-screen 0 1280x800x24" mono $bin/xunit.console.exe $bin/Program.Tests.dll -parallel none -noshadow -appdomains denied
