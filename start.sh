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
# Meter stand-in: Modbus TCP on 127.0.0.1:5020 (add a TCP/IP channel with that address in the program).
mono stubs/MeterSim/bin/Release/net48/MeterSim.exe 5020 &
SIM=$!
trap 'kill $SIM 2>/dev/null' EXIT
cd 001_orgfennolorsoft/bin/Release/net48
mono orgfennolorsoft.exe
