#!/usr/bin/env bash
# Builds the add-in, the stand-ins and the tests, starts the licence server stand-in, then
#   ./run.sh test    runs the tests (under Xvfb, with a HOME, so a registry and database, of their own), or
#   ./run.sh start   starts the add-in in the Outlook stand-in host on the store named by OUTLOOK_STORE.
# The licence server stand-in is stopped when either ends.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build EmailFiler.slnx -v q -nologo
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe &
server=$!
trap 'kill $server' EXIT
for _ in $(seq 60); do (exec 3<>/dev/tcp/localhost/8731) 2>/dev/null && break; sleep 0.5; done
case "${1:-}" in
  test) HOME=$(mktemp -d) xvfb-run -a dotnet test tests --no-build -nologo --logger "console;verbosity=normal" ;;
  start) mono stubs/OutlookHost/bin/Debug/net48/OutlookHost.exe ;;
  *) echo "usage: ./run.sh test|start" >&2; exit 2 ;;
esac
