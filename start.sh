#!/usr/bin/env bash
# Installs what is missing, builds, then starts PostgreSQL, the SQL Server stand-in (stubs/SqlServerStandIn),
# fastcgi-mono-server4 and nginx on 127.0.0.1, and stays in the foreground until Ctrl-C, then stops what it started.
# fastcgi-mono-server4's console, where Page_Load writes, is this terminal.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
export PG_CONNECTION="${PG_CONNECTION:-Host=127.0.0.1;Username=ipv;Password=ipv;Database=VQE0_ipvcentraldb}"

packages="mono-complete mono-fastcgi-server4 nginx-light postgresql"
if ! dpkg -s $packages > /dev/null 2>&1; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi

dotnet build

run=$(mktemp -d)
started_cluster=
stop() {
  kill $(jobs -p) 2> /dev/null || true
  wait
  [ -z "$started_cluster" ] || pg_ctlcluster $started_cluster stop
  rm -rf "$run"
}
trap stop EXIT
trap 'exit 130' INT TERM

read -r pg_version pg_cluster _ pg_status _ < <(pg_lsclusters -h | head -n 1)
if [ "$pg_status" != online ]; then
  pg_ctlcluster "$pg_version" "$pg_cluster" start
  started_cluster="$pg_version $pg_cluster"
fi
as_postgres() { (cd / && runuser -u postgres -- psql -qtA -c "$1"); }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'ipv'")" = 1 ] || as_postgres "CREATE ROLE ipv LOGIN PASSWORD 'ipv'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'VQE0_ipvcentraldb'")" = 1 ] || as_postgres 'CREATE DATABASE "VQE0_ipvcentraldb" OWNER ipv'
PGPASSWORD=ipv PGOPTIONS='--client-min-messages=warning' \
  psql -q -h 127.0.0.1 -U ipv -d VQE0_ipvcentraldb -v ON_ERROR_STOP=1 -f src/App_Data/VQE0_ipvcentraldb.sql

wait_port() {
  for _ in $(seq 100); do
    (exec 3<> "/dev/tcp/127.0.0.1/$1") 2> /dev/null && return
    sleep 0.2
  done
  echo "nothing answers on 127.0.0.1:$1" >&2
  exit 1
}

dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll 1433 "$PG_CONNECTION" &
wait_port 1433
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
wait_port 9000
cat > "$run/nginx.conf" <<NGINX
daemon off;
pid nginx.pid;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8080;
    root $root/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
NGINX
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
wait_port 8080

echo "http://127.0.0.1:8080/WebForm1.aspx"
echo "http://127.0.0.1:8080/DataService.svc"
wait
