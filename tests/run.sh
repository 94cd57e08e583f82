#!/bin/bash
# Builds every project, then runs the tests under mono in a virtual display, one after another.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build All.sln
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a -s "-screen 0 1920x1200x24" mono "$runner" tests/ModbusTcpClient.Tests/bin/Debug/net48/ModbusTcpClient.Tests.dll -parallel none
