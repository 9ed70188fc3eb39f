#!/usr/bin/env bash
# Installs and starts what is needed (setup.sh), builds everything and runs all tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
source scripts/setup.sh
export MONO_IOMAP=all
dotnet build examples/Remarks/Remarks.csproj
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests
