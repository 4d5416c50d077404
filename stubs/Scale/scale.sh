#!/bin/bash
# Stand-in for a weighbridge indicator on a serial line: a pseudo-terminal pair (socat) whose one end the program
# opens as its port (tbl_baskool_setting.Port_Name = /tmp/ttyScaleB) and whose other end scale_writer.py feeds.
#   scale.sh start                                   pty pair /tmp/ttyScaleA <-> /tmp/ttyScaleB (background)
#   scale.sh send --model PU800 --weight 12340 ...   (re)starts the writer on the A end (background)
#   scale.sh stop                                    stops the writer and the pair
# SCALE_A / SCALE_B / SCALE_RUN change the link names and the pid/log folder.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
A=${SCALE_A:-/tmp/ttyScaleA}; B=${SCALE_B:-/tmp/ttyScaleB}; run=${SCALE_RUN:-/tmp/scale}
mkdir -p "$run"

stop_pid() { [ -f "$run/$1.pid" ] && kill "$(cat "$run/$1.pid")" 2>/dev/null || true; rm -f "$run/$1.pid"; }

case "${1:-}" in
  start)
    if [ -f "$run/socat.pid" ] && kill -0 "$(cat "$run/socat.pid")" 2>/dev/null && [ -e "$A" ] && [ -e "$B" ]; then exit 0; fi
    command -v socat >/dev/null || { echo "scale.sh: socat missing (apt-get install socat)" >&2; exit 1; }
    stop_pid socat; rm -f "$A" "$B"
    socat -d -d "pty,raw,echo=0,link=$A" "pty,raw,echo=0,link=$B" >"$run/socat.log" 2>&1 &
    echo $! >"$run/socat.pid"
    for _ in $(seq 50); do [ -e "$A" ] && [ -e "$B" ] && exit 0; sleep 0.1; done
    echo "scale.sh: socat did not make $A / $B" >&2; exit 1 ;;
  send)
    shift; python3 "$here/scale_writer.py" --dump "$@" >/dev/null || exit 2
    bash "$0" start; stop_pid writer
    python3 "$here/scale_writer.py" --port "$A" "$@" >"$run/writer.log" 2>&1 &
    echo $! >"$run/writer.pid" ;;
  stop)
    stop_pid writer; stop_pid socat; rm -f "$A" "$B" ;;
  *) echo "usage: $0 start | send --model M --weight W [--weight-file F] [--interval S] | stop" >&2; exit 2 ;;
esac
