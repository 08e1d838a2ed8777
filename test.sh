#!/usr/bin/env bash
# Builds the tests and runs them under Mono from their own output folder, where the app and its data are copied.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/tests/SGP4Tester.Tests/SGP4Tester.Tests.csproj" -c Release
cd "$root/tests/SGP4Tester.Tests/bin/Release/net48"
port=${STUBS_PORT:-8643}
. "$root/stubs/env.sh"
mono SGP4Tester.Tests.exe
