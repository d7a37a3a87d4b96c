#!/bin/bash
# Builds both programs, the stand-ins and the tests, then runs the tests under mono (Xvfb for the forms).
set -e
cd "$(dirname "$0")"
dotnet build tests/valvaLin.Tests.csproj -nologo -v q
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
cd tests/bin/Debug
# A private temp folder: the server counts its clients in a file there.
TMPDIR=$(mktemp -d) MONO_IOMAP=all timeout 900 xvfb-run -a mono "$RUNNER" valvaLin.Tests.dll -parallel none -noshadow "$@"
