#!/usr/bin/env bash
# Starts the setting tool together with the ISW-8082-3 stand-in (stubs/isw8082-3) on a pseudo-terminal.
# Usage: ./start.sh [standby|on]   (the stand-in unit's power state; default standby)
set -e
cd "$(dirname "$0")"
./build.sh
port=/tmp/ttyISW
mem=$(mktemp /tmp/isw8082-3-memory.XXXXXX)
cp stubs/isw8082-3/memory.txt "$mem"
socat PTY,link=$port,raw,echo=0 EXEC:"mono stubs/isw8082-3/bin/Release/net48/isw8082-3.exe $mem ${1:-standby}" &
unit=$!
trap 'kill $unit 2>/dev/null; rm -f "$mem"' EXIT
sleep 1
echo "ISW-8082-3 stand-in ($mem, ${1:-standby}) on $port: type $port into the COM port list."
LD_PRELOAD=$PWD/bin/serialshim.so mono bin/Debug/net48/ISW_8082_3Tool.exe
