#!/usr/bin/env bash
# Builds everything, starts the program (./start.sh: database, SQL Server stand-in, both sites),
# runs the tests against it, stops what it started, and ends with a line "N passed, N failed".
cd "$(dirname "$0")"
mkdir -p run
if ! ./start.sh; then
    ./start.sh stop
    echo "0 passed, 1 failed"
    exit 1
fi
dotnet test tests/FleetTests/FleetTests.csproj --no-build 2>&1 | tee run/test.out
rc=${PIPESTATUS[0]}
./start.sh stop
passed=$(grep -oE "Passed: +[0-9]+" run/test.out | tail -1 | grep -oE "[0-9]+")
failed=$(grep -oE "Failed: +[0-9]+" run/test.out | tail -1 | grep -oE "[0-9]+")
if [ $rc -ne 0 ] && [ "${failed:-0}" = 0 ]; then
    failed=1
fi
echo "${passed:-0} passed, ${failed:-0} failed"
exit $rc
