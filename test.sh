#!/usr/bin/env bash
# Builds everything, starts the stand-in of the fund's web service, runs the tests under Mono,
# stops the server and prints "N passed, N failed".
cd "$(dirname "$0")"
export TZ=UTC MONO_IOMAP=all WELNENOR_HOME="$(mktemp -d)" PORT="${PORT:-52881}"
dotnet build WelneNor.sln -nologo -v q -clp:ErrorsOnly || exit 1
stubs/ApplicationMobile/start.sh || exit 1
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/WelneNor.Tests/bin/Debug/net48/WelneNor.Tests.dll -nologo -noshadow "$@" >test.log 2>&1
rc=$?
stubs/ApplicationMobile/stop.sh
sed 's/^\xEF\xBB\xBF//' test.log | grep -v '^\s*$'
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test.log |
    awk '{t+=$1;e+=$2;f+=$3;s+=$4} END {printf "%d passed, %d failed\n", t-e-f-s, f+e}'
exit $rc
