#!/usr/bin/env bash
# Starts everything as ./start.sh does, in the background, runs the tests against it, then stops it all.
# The started processes' console, fastcgi-mono-server4's among them, goes to start.log.
set -euo pipefail
cd "$(dirname "$0")"
export START_LOG=$PWD/start.log
export PG_CONNECTION='Host=127.0.0.1;Username=ipv;Password=ipv;Database=VQE0_ipvcentraldb'
./start.sh > "$START_LOG" 2>&1 &
started=$!
trap 'kill $started 2> /dev/null; wait $started || true' EXIT
until grep -q '^http://127.0.0.1:8080/DataService.svc$' "$START_LOG"; do
  if ! kill -0 $started 2> /dev/null; then
    cat "$START_LOG"
    exit 1
  fi
  sleep 1
done
dotnet test --no-build
