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
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/tests.dll | tee /tmp/xunit.$$.log
rc=${PIPESTATUS[0]}
# The plain closing line: N passed, N failed.
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/xunit.$$.log |
  awk '{ print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 + 0 " skipped" }'
rm -f /tmp/xunit.$$.log
exit $rc
