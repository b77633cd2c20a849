#!/usr/bin/env bash
# Stand-in for SQL Server: stops the TDS listener and the PostgreSQL cluster that start.sh started.
# With --clean the cluster's data goes too.
set -uo pipefail
dir=${SQLSERVER_DIR:-/tmp/sqlserver-standin}
if [ -f "$dir/server.pid" ]; then
  pid=$(cat "$dir/server.pid")
  grep -q SqlServerStandIn "/proc/$pid/cmdline" 2>/dev/null && kill "$pid"
  rm -f "$dir/server.pid"
fi
pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
if [ -n "$pgbin" ] && [ -f "$dir/pg/PG_VERSION" ]; then
  if [ "$(id -u)" = 0 ]; then as=(runuser -u postgres --); else as=(); fi
  "${as[@]}" "$pgbin/pg_ctl" -D "$dir/pg" -m fast -w stop >/dev/null 2>&1
fi
if [ "${1:-}" = "--clean" ]; then rm -rf "$dir"; fi
exit 0
