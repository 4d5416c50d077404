#!/bin/bash
# Starts the stand-ins for the hosts the program talks to (stubs/Hosts: the central server with its
# video server and broker responder, the SMS provider, the mail server, the Radin shop-scale API) in
# the background on 127.0.0.1; ports from src/App.config. Idempotent. Log: /tmp/classic-hosts.log.
# Usage: tools/hosts.sh [start|stop|status]. Env: HOSTS_DATA (default /tmp/classic-hosts),
# HOSTS_RECEIPTS (Radin receipts JSON), HOSTS_CONFIG (default src/App.config).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
proj="$root/stubs/Hosts"
HOSTS_CONFIG="${HOSTS_CONFIG:+$(realpath "$HOSTS_CONFIG")}"  # mono runs from the exe's folder
exe="$proj/bin/Debug/net48/Hosts.exe"
pidfile=/tmp/classic-hosts.pid
log=/tmp/classic-hosts.log

running() {
  [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null && grep -q Hosts.exe "/proc/$(cat "$pidfile")/cmdline" 2>/dev/null
}

case "${1:-start}" in
  stop)
    if running; then kill "$(cat "$pidfile")"; echo "hosts: stopped"; fi
    rm -f "$pidfile"; exit 0 ;;
  status)
    if running; then echo "hosts: running (pid $(cat "$pidfile"))"; exit 0; else echo "hosts: not running"; exit 1; fi ;;
  start) ;;
  *) echo "usage: $0 [start|stop|status]" >&2; exit 2 ;;
esac

if running; then echo "hosts: already running (pid $(cat "$pidfile"))"; exit 0; fi

if [ ! -f "$exe" ] || [ -n "$(find "$proj" "$root/stubs/Messaging" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$exe" | head -1)" ]; then
  dotnet build "$proj/Hosts.csproj" -v q -nologo >>"$log" 2>&1 || { echo "hosts: build failed, see $log" >&2; exit 1; }
fi

args=(--config "${HOSTS_CONFIG:-$root/src/App.config}" --data "${HOSTS_DATA:-/tmp/classic-hosts}")
[ -n "${HOSTS_RECEIPTS:-}" ] && args+=(--receipts "$HOSTS_RECEIPTS")
cd "$(dirname "$exe")"
nohup mono Hosts.exe "${args[@]}" >>"$log" 2>&1 &
echo $! >"$pidfile"

port=$(grep -o 'key="ServerBaseUrl" value="[^"]*' "${HOSTS_CONFIG:-$root/src/App.config}" | grep -o ':[0-9]\+/' | tr -d ':/' || true)
for _ in $(seq 1 60); do
  if curl -s -o /dev/null "http://127.0.0.1:${port:-16000}/stand-in"; then echo "hosts: started (pid $(cat "$pidfile")), log $log"; exit 0; fi
  running || break
  sleep 0.5
done
echo "hosts: did not start, see $log" >&2
exit 1
