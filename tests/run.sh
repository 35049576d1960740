#!/usr/bin/env bash
# The test command: builds everything, starts the database and the web service host if they are not up,
# runs the xunit tests under Mono and ends with a line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build MemberCard.sln -nologo -v q -clp:ErrorsOnly || exit 1
bash db/start.sh --reload || exit 1
bash FYService/start.sh || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
rm -f tests/bin/results.xml
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Tests.dll -noshadow -parallel none -xml tests/bin/results.xml
rc=$?
[ -f tests/bin/results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
passed=$(grep -o ' passed="[0-9]*"' tests/bin/results.xml | head -1 | grep -o '[0-9]*')
failed=$(grep -o ' failed="[0-9]*"' tests/bin/results.xml | head -1 | grep -o '[0-9]*')
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" -eq 0 ] && [ "${failed:-0}" -eq 0 ]
