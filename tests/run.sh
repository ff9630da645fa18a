#!/usr/bin/env bash
# Builds everything and runs all tests under Mono inside xvfb-run.
set -e
cd "$(dirname "$0")/.."
dotnet build nfse.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/tests.dll
