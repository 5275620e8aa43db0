#!/bin/bash
# Starts the program: database (created once, kept between starts), the meter stand-in, then the program.
# ./start.sh treemap runs the TreeMap example instead.
set -e
cd "$(dirname "$0")"
. ./scripts/common.sh
install_packages
export MONO_IOMAP=all
if [ "$1" = "treemap" ]; then
  dotnet build 002_DevExpressXtraTreeMap/example/TreeMapExample.csproj -c Release -nologo -v q
  exec mono 002_DevExpressXtraTreeMap/example/bin/Release/net48/TreeMapExample.exe
fi
start_database
mariadb dhSysDB -e "SELECT 1 FROM tlogin LIMIT 1" >/dev/null 2>&1 || create_database dhSysDB
dotnet build 001_orgfennolorsoft/orgfennolorsoft.csproj -c Release -nologo -v q
dotnet build stubs/MeterSim/MeterSim.csproj -c Release -nologo -v q
# Meter stand-in (unit ids 1-5): Modbus TCP on 127.0.0.1:5020, and Modbus RTU on a socat pty pair that stands
# in for the RS485 line, whose program end /dev/ttyUSB-MeterSim is listed among the serial ports.
rm -f /dev/ttyUSB-MeterSim /tmp/MeterSim-line
socat pty,raw,echo=0,link=/dev/ttyUSB-MeterSim pty,raw,echo=0,link=/tmp/MeterSim-line &
SOCAT=$!
trap 'kill $SIM $SOCAT 2>/dev/null' EXIT
for i in $(seq 1 50); do [ -e /tmp/MeterSim-line ] && break; sleep 0.1; done
mono stubs/MeterSim/bin/Release/net48/MeterSim.exe -p 5020 -s /tmp/MeterSim-line -u 1,2,3,4,5 &
SIM=$!
cd 001_orgfennolorsoft/bin/Release/net48
mono orgfennolorsoft.exe
