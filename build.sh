#!/usr/bin/env bash
# Builds the serial shim, the ISW-8082-3 stand-in and the setting tool.
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -o bin/serialshim.so stubs/serialshim.c -ldl
dotnet build stubs/isw8082-3/isw8082-3.csproj -c Release -v q -nologo
dotnet build ISW_8082_3Tool.csproj -v q -nologo
