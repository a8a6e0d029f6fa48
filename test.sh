#!/bin/sh
# Builds the program and its tests and runs the tests under Mono (Xvfb: the tests create forms).
# Installs Mono, Xvfb and libgdiplus when missing. Ends with the line "N passed, N failed".
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth libgdiplus libsqlite3-0 >/dev/null
fi
export MONO_IOMAP=all
run() {
  rm -rf AuditNew.Tests/TestResults
  xvfb-run -a dotnet test AuditNew.Tests/AuditNew.Tests.csproj --logger "trx;LogFileName=results.trx" --blame-hang-timeout 5m 2>&1 | tee /tmp/auditnew-test.log
}
run
# Mono's Windows Forms under Xvfb now and then crashes or hangs the test host; the run is then
# incomplete, so it is made once more, and an incomplete second run counts as a failure.
if grep -q "Test Run Aborted" /tmp/auditnew-test.log; then
  echo "The test host crashed or hung (see above): running the tests once more."
  run
fi
trx=AuditNew.Tests/TestResults/results.trx
if [ -f "$trx" ]; then
  passed=$(grep -o 'passed="[0-9]*"' "$trx" | head -1 | grep -o '[0-9]*')
  failed=$(grep -o 'failed="[0-9]*"' "$trx" | head -1 | grep -o '[0-9]*')
  grep -q "Test Run Aborted" /tmp/auditnew-test.log && failed=$((${failed:-0} + 1))
  echo "${passed:-0} passed, ${failed:-0} failed"
  [ "${failed:-0}" = 0 ] && [ "${passed:-0}" != 0 ]
else
  echo "0 passed, 1 failed"
  exit 1
fi
