#!/usr/bin/env bash
# Stand-in for SQL Server: starts a throwaway PostgreSQL cluster and the TDS listener in front of it, then prints
# the connection string SqlClient uses. Settings (environment): SQLSERVER_PORT (14330), SQLSERVER_PASSWORD,
# SQLSERVER_DIR (where the cluster, the build and the logs go; /tmp/sqlserver-standin). stop.sh stops both.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${SQLSERVER_PORT:-14330}
pgport=$((port + 1))
password=${SQLSERVER_PASSWORD:-StandIn-Pass1}
dir=${SQLSERVER_DIR:-/tmp/sqlserver-standin}

pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
if [ -z "$pgbin" ]; then
  [ "$(id -u)" = 0 ] || { echo "PostgreSQL is missing: apt-get install -y postgresql" >&2; exit 1; }
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
  pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
fi

# PostgreSQL refuses to run as root: the cluster then belongs to the postgres user.
mkdir -p "$dir/pg"
if [ "$(id -u)" = 0 ]; then chown postgres "$dir/pg"; as=(runuser -u postgres --); else as=(); fi
if [ ! -f "$dir/pg/PG_VERSION" ]; then
  "${as[@]}" "$pgbin/initdb" -D "$dir/pg" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$dir/initdb.log"
fi
if ! "${as[@]}" "$pgbin/pg_ctl" -D "$dir/pg" status >/dev/null 2>&1; then
  "${as[@]}" "$pgbin/pg_ctl" -D "$dir/pg" -l "$dir/pg/server.log" -w \
    -o "-p $pgport -c listen_addresses=127.0.0.1 -c unix_socket_directories=$dir/pg" start >/dev/null
fi

# the listener: built into $dir/bin and started, unless something already listens on the port
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  dotnet build "$here/SqlServer.csproj" -c Release -o "$dir/bin" -nologo -v q >"$dir/build.log" 2>&1 || { cat "$dir/build.log" >&2; exit 1; }
  nohup dotnet "$dir/bin/SqlServerStandIn.dll" --port "$port" --password "$password" \
    --postgres "Host=127.0.0.1;Port=$pgport;Username=postgres" --pgbin "$pgbin" >"$dir/server.log" 2>&1 &
  echo $! >"$dir/server.pid"
  for _ in $(seq 100); do
    grep -q listening "$dir/server.log" && break
    kill -0 "$(cat "$dir/server.pid")" 2>/dev/null || { cat "$dir/server.log" >&2; exit 1; }
    sleep 0.2
  done
  grep -q listening "$dir/server.log" || { echo "the stand-in did not start: $dir/server.log" >&2; exit 1; }
fi
echo "Data Source=127.0.0.1,$port;User ID=sa;Password=$password"
