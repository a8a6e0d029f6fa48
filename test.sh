#!/bin/sh
# Builds the program and its tests and runs the tests under Mono (Xvfb: the tests create forms).
# Installs Mono, Xvfb and libgdiplus when missing. Ends with the line "N passed, N failed".
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth libgdiplus libsqlite3-0 >/dev/null
fi
export MONO_IOMAP=all
# A crashed Mono would attach gdb to print its threads, which can outlast the run.
export MONO_DEBUG=no-gdb-backtrace
results=AuditNew.Tests/TestResults
rm -rf $results
mkdir -p $results
dotnet build AuditNew.Tests/AuditNew.Tests.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
# Each test class runs in a test host of its own: a host's memory grows with the forms its tests
# create, and a crashed host costs only its class.
dotnet test AuditNew.Tests/AuditNew.Tests.csproj --no-build --list-tests | sed -n 's/^    \([A-Za-z0-9_]*\)\..*/\1/p' \
  | sort | uniq -c > $results/classes.txt

# One counter (total, passed, failed) of the results of the class being run.
count() {
  grep -o "$1=\"[0-9]*\"" $results/$class/results.trx 2>/dev/null | head -1 | grep -o '[0-9]*'
}

# Runs one class and adds its results to the counts. Mono's Windows Forms under Xvfb now and then
# crashes or hangs the test host: a run that ended before all of the class's tests had a result is
# made once more.
run_class() {
  class=$1 expected=$2
  for attempt in 1 2; do
    rm -rf $results/$class
    xvfb-run -a dotnet test AuditNew.Tests/AuditNew.Tests.csproj --no-build --filter "FullyQualifiedName~$class." \
      --results-directory $results/$class --logger "trx;LogFileName=results.trx" --blame-hang-timeout 5m < /dev/null > $results/$class.log 2>&1 &
    # A crashed host stops in Mono's crash report, which can hang: it is ended at once.
    while kill -0 $! 2>/dev/null; do
      grep -q "Native Crash Reporting" $results/$class.log && pkill -9 -f testhost.net48
      sleep 5
    done
    total=$(count total)
    [ "${total:-0}" -ge "$expected" ] && break
    echo "$class: the test host crashed or hung after ${total:-0} of $expected tests (see $results/$class.log)."
  done
  grep -E "^(Passed|Failed)!|^ *Failed |Assert|Exception" $results/$class.log | head -40
  p=$(count passed) f=$(count failed)
  passed=$((passed + ${p:-0}))
  failed=$((failed + ${f:-0}))
  # Tests of the class that got no result count as one failure.
  [ "${total:-0}" -lt "$expected" ] && failed=$((failed + 1))
}

passed=0 failed=0
while read -r expected class; do
  run_class "$class" "$expected"
done < $results/classes.txt
[ -s $results/classes.txt ] || failed=1
echo "$passed passed, $failed failed"
[ "$failed" = 0 ] && [ "$passed" != 0 ]
