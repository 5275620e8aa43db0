#!/bin/bash
# Installs what is missing, prepares the database, builds everything and runs the tests.
set -e
cd "$(dirname "$0")"
. ./scripts/common.sh
install_packages
start_database
create_database dhSysDB
dotnet build meters.slnx -c Release -nologo -v q
export MONO_IOMAP=all
xvfb-run -a dotnet test meters.slnx -c Release --no-build -nologo -v q
