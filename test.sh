#!/usr/bin/env bash
# Builds the program and its tests, and runs the tests under Mono (needs DISPLAY: the tests create forms).
# Prints "N passed, N failed" on a line of its own; exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/PrilaRen.Tests/PrilaRen.Tests.csproj -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The stand-in services, started afresh so the online library is the seed's.
pkill -f stubs/services/webservice.py
bash stubs/services/start.sh || exit 1
export http_proxy=http://127.0.0.1:8099
# The optical disc of the MP3 card tests: a tmpfs named as a CD device (an ISO image cannot be mounted here).
mkdir -p /tmp/prilaren-cdrom
mountpoint -q /tmp/prilaren-cdrom || mount -t tmpfs -o size=20m /dev/cdrom /tmp/prilaren-cdrom || exit 1
cd tests/PrilaRen.Tests/bin/Debug/net48
rm -f data/storage.mdb data/covers/*.jpg
MONO_IOMAP=all timeout 1200 mono "$runner" PrilaRen.Tests.dll -noshadow -verbose | tee /tmp/prilaren-tests.log
rc=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/prilaren-tests.log | tail -1)
read -r total errors failed skipped < <(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
[ -n "$summary" ] || exit 1
exit $rc
