#!/bin/sh
# Builds and starts the program under Mono; without a display it runs under Xvfb.
# Installs Mono, Xvfb and libgdiplus when missing. The database (data/<catalog>.db beside the
# program, or the folder AUDITNEW_DATA names) is created from db/schema.sql when absent.
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth libgdiplus libsqlite3-0 >/dev/null
fi
dotnet build AuditNew.csproj -v q -nologo || exit 1
export MONO_IOMAP=all
cd bin/Debug/net48
if [ -n "$DISPLAY" ]; then exec mono AuditNew.exe; else exec xvfb-run -a mono AuditNew.exe; fi
