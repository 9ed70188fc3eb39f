#!/usr/bin/env bash
# Installs and starts what is needed (setup.sh), builds the program and starts it with the device stand-in
# reading $TEMPER_DEVICE (by default /tmp/temper-device.txt, made from stubs/device.txt), under Xvfb when there
# is no display.
set -e
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build src/TEMPerNTC.csproj
if [ -z "$TEMPER_DEVICE" ]; then
    export TEMPER_DEVICE=/tmp/temper-device.txt
    [ -f "$TEMPER_DEVICE" ] || cp stubs/device.txt "$TEMPER_DEVICE"
fi
export MSN_ACCOUNTS=${MSN_ACCOUNTS:-$PWD/stubs/msn-accounts.txt}
export MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono TEMPerNTC.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono TEMPerNTC.exe; fi
