#!/usr/bin/env bash
# Builds SGP4 Tester and starts it under Mono from its own output folder, with the stand-ins from stubs/.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/SGP4Tester.csproj" -c Release
cd "$root/src/bin/Release/net48"
cp "$root"/stubs/get_lookangles_sec*.exe .
port=${STUBS_PORT:-8642}
. "$root/stubs/env.sh"
mono SGP4Tester.exe
