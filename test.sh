#!/usr/bin/env bash
# Builds the shim, the stand-in unit and the setting tool, then runs all tests under a virtual X display.
set -e
cd "$(dirname "$0")"
./build.sh
LD_PRELOAD=$PWD/bin/serialshim.so xvfb-run -a dotnet test tests/ISW_8082_3Tool.Tests.csproj
