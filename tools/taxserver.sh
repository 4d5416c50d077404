#!/bin/bash
# Starts the tax system stand-in (stubs/TaxServer/taxserver.py) on 127.0.0.1:${TAXSERVER_PORT:-16500} in the
# background unless it already answers; log /tmp/taxserver.log, state /tmp/taxserver/state.json.
set -euo pipefail
cd "$(dirname "$0")/.."
port=${TAXSERVER_PORT:-16500}
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
up && exit 0
nohup python3 stubs/TaxServer/taxserver.py --port "$port" ${TAXSERVER_KEYS:+--keys "$TAXSERVER_KEYS"} \
  >>/tmp/taxserver.log 2>&1 </dev/null &
echo $! >/tmp/taxserver.pid
for _ in $(seq 50); do up && exit 0; sleep 0.2; done
echo "tax server stand-in did not start; see /tmp/taxserver.log" >&2
exit 1
