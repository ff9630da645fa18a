#!/usr/bin/env bash
# Builds everything, starts the municipality stand-in on 127.0.0.1:8090 and runs all tests
# under Mono inside xvfb-run.
set -e
cd "$(dirname "$0")/.."
dotnet build nfse.slnx -nologo -v q
dotnet stubs/municipio/bin/Debug/net10.0/municipio.dll 8090 &
trap 'kill $!' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8090) 2>/dev/null; do sleep 0.2; done
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/tests.dll
