#!/usr/bin/env bash
# ./run.sh test: builds and runs all tests. ./run.sh start [user id] [enterprise id]: starts the
# example with sample data. Either starts PostgreSQL and the FTP server first, and stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=C.UTF-8
stop=()
trap 'for c in "${stop[@]}"; do eval "$c"; done' EXIT

if ! pg_lsclusters -h 15 main 2>/dev/null | grep -q online; then
  pg_lsclusters -h 15 main >/dev/null 2>&1 || pg_createcluster 15 main >/dev/null
  pg_ctlcluster 15 main start
  stop+=("pg_ctlcluster 15 main stop")
fi
admin() { runuser -u postgres -- psql -qtA -v ON_ERROR_STOP=1 "$@"; }
sql() { PGPASSWORD=messagecenter PGOPTIONS='-c client_min_messages=warning' psql -h 127.0.0.1 -U messagecenter -qtA -v ON_ERROR_STOP=1 -d "$@"; }
[ -n "$(admin -c "SELECT 1 FROM pg_roles WHERE rolname = 'messagecenter'")" ] ||
  admin -c "CREATE USER messagecenter WITH PASSWORD 'messagecenter'"
database() {
  [ -n "$(admin -c "SELECT 1 FROM pg_database WHERE datname = '$1'")" ] || admin -c "CREATE DATABASE $1 OWNER messagecenter"
  sql "$1" -f src/schema.sql
}

if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
  /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u messagecenter -P messagecenter -d example/ftp >/dev/null 2>&1 &
  stop+=("kill $!")
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break; sleep 0.1; done
fi

case "${1:-}" in
  test)
    database messagecenter_test
    xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests
    ;;
  start)
    database messagecenter
    sql messagecenter -f example/sample-data.sql
    dotnet build example -v q -nologo
    exe=(mono example/bin/Debug/net48/Example.exe "${2:-1}" "${3:-1}")
    if [ -n "${DISPLAY:-}" ]; then "${exe[@]}"; else xvfb-run -a -s "-screen 0 1280x1024x24" "${exe[@]}"; fi
    ;;
  *) echo "usage: ./run.sh test | ./run.sh start [user id] [enterprise id]" >&2; exit 2 ;;
esac
